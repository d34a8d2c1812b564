using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;
using ElnoTro.TBTables;
using Xunit;
using static ElnoTro.Tests.Budgets;
using static ElnoTro.Tests.MainWindow;

namespace ElnoTro.Tests
{
    /// <summary>
    /// Part 006's table controls and dialogs on a budget made from the shipped seed, driven as the main window and a
    /// user drive them: tables 3A, 3B/3C, 1, 4A and their pages.
    /// </summary>
    public class TablesTests
    {
        // Seed: TXL4-011 5.5 技工 / 10.9 普工 per unit, 光缆 1015 m and 镀锌铁线 20 kg; TXL6-005 1.5 技工, 光缆接续车 0.5 台班
        // (242), 光时域反射仪 0.2 (153) and 光纤熔接机 0.3 (168). Budget '00': 48 / 19 per man-day.

        /// <summary>
        /// A click on a bar item of a control's menu (the item's own click path, which raises ItemClick).
        /// </summary>
        private static void ClickItem(object p_control, string p_strItem)
        {
            Call(Field<DevExpress.XtraBars.BarItem>(p_control, p_strItem), "OnViewClick");
        }

        /// <summary>
        /// A right-click on table 4's grid (its menu then acts on the focused row), the menu closed again.
        /// </summary>
        private static void RightClick(XUtlTable4Base p_table4, GridControl p_grid)
        {
            Call(p_grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 10, 30, 0));
            Field<DevExpress.XtraBars.PopupMenu>(p_table4, "cmuMain").HidePopup();
        }

        /// <summary>
        /// Answers the page dialog (XFrmPageInfo): the name, OK.
        /// </summary>
        private static Action<Form> PageName(string p_strName)
        {
            return f =>
            {
                Field<TextEdit>(f, "txtPageName").Text = p_strName;
                Field<SimpleButton>(f, "sBtnOK").PerformClick();
            };
        }

        /// <summary>
        /// Table 4A (domestic equipment) on the budget, as its page of the main window shows it.
        /// </summary>
        private static XUtlTable4Base Table4A(BudgetOP op)
        {
            XUtlTable4Base table4A = Show(new XUtlTable4Base());
            table4A.BudgetOP = op;
            table4A.IsInCountry = true;
            table4A.UpdateView();
            return table4A;
        }

        private static object Row(GridView p_view, string p_strField, object p_value)
        {
            for (int i = 0; i < p_view.RowCount; i++)
            {
                if (Equals(p_view.GetRowCellValue(i, p_view.Columns[p_strField]), p_value))
                {
                    return p_view.GetRow(i);
                }
            }
            throw new Xunit.Sdk.XunitException("no row " + p_strField + " = " + p_value);
        }

        /// <summary>
        /// TXL4-011 typed into the new row with quantity 2, TXL6-005 double-clicked in the quick-entry list with quantity 3.
        /// </summary>
        private static XUtlTable3A EnterTwoRations(BudgetOP op)
        {
            XUtlTable3A table3A = Show(new XUtlTable3A());
            table3A.BudgetOP = op;
            table3A.UpdateView();
            GridView view = Field<GridView>(table3A, "devgvTable3A");
            view.SetRowCellValue(GridControl.NewItemRowHandle, Field<GridColumn>(table3A, "colRationID"), "TXL4-011");
            view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(table3A, "colAmount"), 2.0);

            XUtlAssistantInput input = Field<XUtlAssistantInput>(table3A, "xUtlAssistantInput1");
            input.InputText = "TXL6-005";
            Application.DoEvents();
            GridView inputView = Field<GridView>(input, "devgvInput");
            inputView.FocusedRowHandle = 0;
            inputView.SelectRow(0);
            Field<Delegate>(input, "MouseDoubleClickItem").DynamicInvoke(input, EventArgs.Empty);
            view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(table3A, "colAmount"), 3.0);
            return table3A;
        }

        [Fact]
        public void Table3ARationsShowTheirManDaysMaterialsAndMachinesInPanelsTables3BC1()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                XUtlTable3A table3A = EnterTwoRations(op);
                EntityProjManDayNo page = op.Budget.ProjManDayNos[0] as EntityProjManDayNo;
                Assert.Equal(2, page.ProjManDays.Count);
                Assert.Equal("TXL6-005", (page.ProjManDays[1] as EntityManDay).RationID);

                // Man-days: 2 x 5.5 + 3 x 1.5 = 15.5 技工 plus 15% under 100 man-days; the panels of the focused row.
                Assert.Equal("17.83", Field<TextEdit>(table3A, "txtArtificerT").Text);
                Assert.Equal(15.5 * 0.15, (double)Field<GridView>(table3A, "devgvManDayAdj").GetRowCellValue(0, "ArtificerTAdj"), 6);
                GridView machines = Field<GridView>(table3A, "devgvMachine");
                Assert.Equal(1, machines.RowCount);
                Assert.Equal(1.5, (double)machines.GetRowCellValue(0, "EqNoT"), 6);
                Assert.Equal(2, Field<GridView>(table3A, "devgvInstrument").RowCount);
                GridView view = Field<GridView>(table3A, "devgvTable3A");
                view.FocusedRowHandle = 0;
                GridView materials = Field<GridView>(table3A, "devgvMaterial");
                Assert.Equal(2030.0, (Row(materials, "EmName", "光缆") as EntityProjManDayTemp).Amount, 6);
                Assert.True(table3A.ChangeFlag);

                // Tables 3B and 3C: 3 x 0.5 x 242 and 3 x (0.2 x 153 + 0.3 x 168).
                XUtlTable3B table3B = Show(new XUtlTable3B { TableType = XUtlTable3B.ENUM_TABLETYPE.TABLEB3 });
                table3B.BudgetOP = op;
                table3B.UpdateView();
                Assert.Equal(1, Field<GridView>(table3B, "devgvTable3BC").RowCount);
                Assert.Equal("363", Field<TextEdit>(table3B, "txtSum").Text);
                XUtlTable3B table3C = Show(new XUtlTable3B { TableType = XUtlTable3B.ENUM_TABLETYPE.TABLEC3 });
                table3C.BudgetOP = op;
                table3C.UpdateView();
                Assert.Equal(2, Field<GridView>(table3C, "devgvTable3BC").RowCount);
                Assert.Equal("243", Field<TextEdit>(table3C, "txtSum").Text);

                // Table 1 as the main window shows it after leaving 3A: the budget updated, the total fee rebuilt.
                Assert.True(op.UpdateBudget(), op.FeeManager.ErrorMessage);
                op.BuildTotalFee();
                XUtlTable1 table1 = Show(new XUtlTable1());
                table1.BudgetOP = op;
                table1.UpdateView();
                EntityTotalFee total = Row(Field<GridView>(table1, "devgvTable1"), "FeeName", "总计") as EntityTotalFee;
                Assert.Equal(1331.93, Fee(op, "人工费").FeeValue, 6);
                Assert.Equal(11610.84, total.BuildFee, 6);
                // BudgetOP set to null: table 1 no longer shows the budget's rows.
                table1.BudgetOP = null;
                Assert.Equal(0, Field<GridView>(table1, "devgvTable1").RowCount);
            }
        }

        [Fact]
        public void Table3APagesAddedRenamedAndDeletedThroughThePageMenu()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                XUtlTable3A table3A = EnterTwoRations(op);
                XtraTabControl pages = Field<XtraTabControl>(table3A, "xtraTabCtlTable3A");
                Answer(() => ClickItem(table3A, "cmiNewPage"), PageName("管道"));
                Assert.Equal(2, pages.TabPages.Count);
                Assert.Equal(1, pages.SelectedTabPageIndex);
                Assert.Equal("管道", (op.Budget.ProjManDayNos[1] as EntityProjManDayNo).Rep3Name);
                Assert.Equal(0, Field<GridView>(table3A, "devgvTable3A").DataRowCount);

                Answer(() => ClickItem(table3A, "cmiReNamePage"), PageName("管道二"));
                Assert.Equal("管道二", pages.TabPages[1].Text);

                pages.SelectedTabPageIndex = 0;
                Assert.Equal(2, Field<GridView>(table3A, "devgvTable3A").DataRowCount);
                Answer(() => ClickItem(table3A, "cmiDeletePage"), box => box.DialogResult = DialogResult.Yes);
                Assert.Single(pages.TabPages);
                Assert.Equal("管道二", pages.TabPages[0].Text);
                Assert.Equal(0, op.Budget.ArtificerT, 6);
                Assert.Equal(0, op.FeeManager.GetVarEntity("机械使用费").VarValue, 6);
            }
        }

        [Fact]
        public void Table3AUnknownRationNumberIsRefusedWithAMessage()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                XUtlTable3A table3A = Show(new XUtlTable3A());
                table3A.BudgetOP = op;
                table3A.UpdateView();
                GridView view = Field<GridView>(table3A, "devgvTable3A");
                Answer(() => view.SetRowCellValue(GridControl.NewItemRowHandle, Field<GridColumn>(table3A, "colRationID"), "XX-999"), box => box.Close());
                EntityManDay day = (op.Budget.ProjManDayNos[0] as EntityProjManDayNo).ProjManDays[0] as EntityManDay;
                Assert.Equal(0, day.Artificer);
                Assert.Empty(day.ProjManDayTemps);
            }
        }

        [Fact]
        public void Table4ARowsAddedCopiedPastedAndDeletedChangeTheTotals()
        {
            using (TestEnv env = new TestEnv())
            {
                XUtlTable4Base table4A = Table4A(NewBudget());
                GridView view = Field<GridView>(table4A, "devgvTable4");
                TextEdit txtStotal = Field<TextEdit>(table4A, "txtStotalPrice");

                Assert.True(table4A.DoNew());
                view.SetRowCellValue(0, Field<GridColumn>(table4A, "colNum"), 2.0);
                view.SetRowCellValue(0, Field<GridColumn>(table4A, "colPrice"), 100.0);
                Assert.Equal("200", txtStotal.Text);

                // Right-click on the grid (the menu then acts on items), copy and paste as the main window does.
                GridControl grid = Field<GridControl>(table4A, "devgcTable4");
                view.FocusedRowHandle = 0;
                view.SelectRow(0);
                RightClick(table4A, grid);
                Assert.True(table4A.DoCopy());
                Assert.True(table4A.DoPaste());
                Assert.Equal(2, view.DataRowCount);
                Assert.Equal("400", txtStotal.Text);

                grid.Focus();
                view.ClearSelection();
                view.FocusedRowHandle = 1;
                view.SelectRow(1);
                Assert.True(table4A.DoDelete());
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal("200", txtStotal.Text);
                Assert.True(table4A.ChangeFlag);

                // A second page with a row, deleted through the page strip's menu: 全部合计 and the fee drop back at once.
                TextEdit txtSum = Field<TextEdit>(table4A, "txtSumPrice");
                string strSum = txtSum.Text;
                XtraTabControl pages = Field<XtraTabControl>(table4A, "xtraTclPage");
                Answer(() => ClickItem(table4A, "cmiNewEmNo"), dlg => Field<SimpleButton>(dlg, "sBtnOK").PerformClick());
                pages.SelectedTabPageIndex = 1;
                Assert.True(table4A.DoNew());
                view.SetRowCellValue(0, Field<GridColumn>(table4A, "colNum"), 1.0);
                view.SetRowCellValue(0, Field<GridColumn>(table4A, "colPrice"), 20.0);
                Assert.NotEqual(strSum, txtSum.Text);
                Call(pages, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 3, pages.Height - 3, 0));
                Field<DevExpress.XtraBars.PopupMenu>(table4A, "cmuMain").HidePopup();
                Answer(() => ClickItem(table4A, "cmiDelete"), box => box.DialogResult = DialogResult.OK);
                Assert.Equal(strSum, txtSum.Text);
                Assert.Equal(double.Parse(strSum), Fee(table4A.BudgetOP, "国内主要设备购置费").FeeValue, 6);

                // A saved page 页1 deleted and a new page added, again named 页1: its rows count once in its total.
                Answer(() => ClickItem(table4A, "cmiNewEmNo"), dlg => Field<SimpleButton>(dlg, "sBtnOK").PerformClick());
                TBBudgetIO io = new TBBudgetIO();
                Assert.True(io.Create(Path.Combine(env.Dir, "甲.TB")));
                table4A.BudgetOP.IO = io;
                Assert.True(table4A.BudgetOP.WriteBudget());
                io.Close();
                pages.SelectedTabPageIndex = 1;
                Call(pages, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 3, pages.Height - 3, 0));
                Field<DevExpress.XtraBars.PopupMenu>(table4A, "cmuMain").HidePopup();
                Answer(() => ClickItem(table4A, "cmiDelete"), box => box.DialogResult = DialogResult.OK);
                Answer(() => ClickItem(table4A, "cmiNewEmNo"), dlg => Field<SimpleButton>(dlg, "sBtnOK").PerformClick());
                pages.SelectedTabPageIndex = 1;
                Assert.Equal("页1", pages.SelectedTabPage.Text);
                Assert.True(table4A.DoNew());
                view.SetRowCellValue(0, Field<GridColumn>(table4A, "colNum"), 2.0);
                view.SetRowCellValue(0, Field<GridColumn>(table4A, "colPrice"), 20.0);
                view.SetRowCellValue(0, Field<GridColumn>(table4A, "colNum"), 1.0);
                Assert.Equal("20", txtStotal.Text);
                // Shown again by the main window: the strip stays on 页1 and its ticked 合计 is typed into 页1.
                table4A.UpdateView();
                Field<CheckEdit>(table4A, "chkCTotalPrice").Checked = true;
                Field<TextEdit>(table4A, "txtCTotalPrice").Text = "30";
                Call(table4A, "txtCTotalPrice_Leave", table4A, EventArgs.Empty);
                Assert.Equal("页1", pages.SelectedTabPage.Text);
                Assert.Equal(30, (table4A.BudgetOP.Budget.EmNosMain[2] as EntityEmNo).CTotalPrice);
                // Another budget shown in the same control opens its own first page, not the last one's 页1.
                table4A.BudgetOP = NewBudget();
                table4A.UpdateView();
                Assert.Equal("0", txtStotal.Text);
                Assert.Equal(0, view.DataRowCount);

                // The 费用 check of the main window hides the fee panel and reads it back.
                Assert.True(table4A.FeeViewVisable);
                table4A.ShowPanelView(2, false);
                Assert.False(table4A.FeeViewVisable);

                // Text that is no number typed into the ticked 合计 (domestic, then foreign) is put back on leaving.
                foreach (string strBox in new[] { "txtCTotalPrice", "txtCTotalPriceU" })
                {
                    XUtlTable4Base table4 = Table4A(NewBudget());
                    table4.IsInCountry = strBox == "txtCTotalPrice";
                    table4.UpdateView();
                    Field<CheckEdit>(table4, strBox.Replace("txt", "chk")).Checked = true;
                    Field<TextEdit>(table4, strBox).Text = "abc";
                    Call(table4, strBox + "_Leave", table4, EventArgs.Empty);
                    Assert.Equal("0", Field<TextEdit>(table4, strBox).Text);
                }
            }
        }

        [Fact]
        public void Table4PageAndSubtotalAddedAndRenamedThroughThePageDialog()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                XUtlTable4Base table4A = Table4A(op);
                XtraTabControl pages = Field<XtraTabControl>(table4A, "xtraTclPage");

                Answer(() => ClickItem(table4A, "cmiNewEmNo"), dlg => Field<SimpleButton>(dlg, "sBtnOK").PerformClick());
                Assert.Equal(2, pages.TabPages.Count);
                Assert.Equal("页1", pages.TabPages[1].Text);
                Assert.Equal(2, op.Budget.EmNosMain.Count);

                pages.SelectedTabPageIndex = 1;
                // A row inserted on the new page: the strip keeps the new page selected.
                Assert.True(table4A.DoNew());
                Assert.Equal(1, pages.SelectedTabPageIndex);
                Assert.Single((op.Budget.EmNosMain[1] as EntityEmNo).EmItems);
                Answer(() => ClickItem(table4A, "cmiReName"), PageName("机房设备"));
                Assert.Equal("机房设备", pages.TabPages[1].Text);
                Assert.Equal("机房设备", (op.Budget.EmNosMain[1] as EntityEmNo).Rep4Name);

                // 小计 on the second of two rows (the one inserted above and another) puts both under one group row; a
                // right-click on it renames and deletes it.
                GridView view = Field<GridView>(table4A, "devgvTable4");
                GridControl grid = Field<GridControl>(table4A, "devgcTable4");
                string strGroupText = null;
                view.CustomDrawGroupRow += (s, e) => strGroupText = ((GridGroupRowInfo)e.Info).GroupText;
                view.FocusedRowHandle = 0;
                for (int i = 1; i <= 2; i++)
                {
                    Assert.True(i == 1 || table4A.DoNew());
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(table4A, "colNum"), 2.0);
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(table4A, "colPrice"), 100.0 * i);
                }
                view.FocusedRowHandle = 1;
                RightClick(table4A, grid);
                ClickItem(table4A, "cmiSubTotal");
                grid.Refresh();
                Application.DoEvents();
                Assert.Matches(@"^组: 小计\s+组合计: 600$", strGroupText);
                // 小计 with the focus on the group row, after a row that can take one, adds no group.
                int iGroups = (op.Budget.EmNosMain[1] as EntityEmNo).EmGroups.Count;
                view.FocusedRowHandle = 0;
                RightClick(table4A, grid);
                view.FocusedRowHandle = -1;
                RightClick(table4A, grid);
                Assert.True(Field<DevExpress.XtraBars.BarItem>(table4A, "cmiSubTotal").Enabled);
                ClickItem(table4A, "cmiSubTotal");
                Assert.Equal(iGroups, (op.Budget.EmNosMain[1] as EntityEmNo).EmGroups.Count);

                view.FocusedRowHandle = -1;
                RightClick(table4A, grid);
                Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, Field<DevExpress.XtraBars.BarItem>(table4A, "cmiReNameSubTotal").Visibility);
                Answer(() => ClickItem(table4A, "cmiReNameSubTotal"), PageName("机柜小计"));
                Application.DoEvents();
                Assert.Matches(@"^组: 机柜小计\s+组合计: 600$", strGroupText);
                EntityEmGroup group = (op.Budget.EmNosMain[1] as EntityEmNo).EmGroups[0] as EntityEmGroup;
                Assert.Equal("机柜小计", group.GroupName);

                RightClick(table4A, grid);
                Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Always, Field<DevExpress.XtraBars.BarItem>(table4A, "cmiDelSubTotal").Visibility);
                ClickItem(table4A, "cmiDelSubTotal");
                Application.DoEvents();
                Assert.Equal(ENUM_ENTITY_STATE.STATE_DELETED, group.State);
                Assert.Matches(@"^组: 小计\s+组合计: 600$", strGroupText);
                // Deleting the other subtotal too leaves no group: the rows do not go back under the deleted one.
                view.FocusedRowHandle = -1;
                RightClick(table4A, grid);
                ClickItem(table4A, "cmiDelSubTotal");
                Assert.Equal(0, view.GroupCount);
                Assert.Equal(0, ((op.Budget.EmNosMain[1] as EntityEmNo).EmItems[0] as EntityEmItem).GroupId);
                Field<XtraTabControl>(table4A, "xtraTabCtlTable4").SelectedTabPage = Field<XtraTabPage>(table4A, "tbpgMainMaterial");
                Assert.Equal(ENUM_ENNO_TYPEID.EmNosMaterial, table4A.SelEmNoType);
                // Back on the equipment, the renamed page is the one selected.
                Field<XtraTabControl>(table4A, "xtraTabCtlTable4").SelectedTabPage = Field<XtraTabPage>(table4A, "tbpgMainEquip");
                Assert.Equal("机房设备", pages.SelectedTabPage.Text);

                // 小计 on the middle of three rows (1×100, 2×125, 1×100000, the material page): the rows above and below it get a
                // group each, none is left in a nameless group. A new row goes above the focused one.
                Field<XtraTabControl>(table4A, "xtraTabCtlTable4").SelectedTabPage = Field<XtraTabPage>(table4A, "tbpgMainMaterial");
                foreach (double[] row in new[] { new[] { 1.0, 100000 }, new[] { 2.0, 125 }, new[] { 1.0, 100 } })
                {
                    Assert.True(table4A.DoNew());
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(table4A, "colNum"), row[0]);
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(table4A, "colPrice"), row[1]);
                }
                view.FocusedRowHandle = 1;
                RightClick(table4A, grid);
                ClickItem(table4A, "cmiSubTotal");
                string strGroupTexts = "";
                view.CustomDrawGroupRow += (s, e) => strGroupTexts += ((GridGroupRowInfo)e.Info).GroupText + "|";
                grid.Refresh();
                Application.DoEvents();
                Assert.Matches(@"^组: 小计\s+组合计: 350\|组: 小计\s+组合计: 100000\|$", strGroupTexts);
                // 删除 with only the group row selected deletes no row.
                grid.Focus();
                view.ClearSelection();
                view.FocusedRowHandle = -1;
                view.SelectRow(-1);
                Assert.True(table4A.DoDelete());
                Assert.Equal(3, view.DataRowCount);
                // The lower subtotal deleted, the tab switched, then the only one left deleted: no group comes back on the
                // next switch.
                XtraTabControl types = Field<XtraTabControl>(table4A, "xtraTabCtlTable4");
                foreach (int iGroupRow in new[] { -2, -1 })
                {
                    view.FocusedRowHandle = iGroupRow;
                    RightClick(table4A, grid);
                    ClickItem(table4A, "cmiDelSubTotal");
                    types.SelectedTabPage = Field<XtraTabPage>(table4A, "tbpgMainEquip");
                    types.SelectedTabPage = Field<XtraTabPage>(table4A, "tbpgMainMaterial");
                }
                Assert.Equal(0, view.GroupCount);
            }
        }

        [Fact]
        public void Table4CollectPageGathersTable3AMaterialsRoundedByTheirUnit()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                EnterRation(op, "TXL4-011", 1.5);
                Recalculate(op);
                XUtlTable4Base table4A = Table4A(op);
                Field<XtraTabControl>(table4A, "xtraTabCtlTable4").SelectedTabPage = Field<XtraTabPage>(table4A, "tbpgMainMaterial");
                GridView view = Field<GridView>(table4A, "devgvTable4");
                Assert.Equal(1522.5, (Row(view, "EmName", "光缆") as EntityEmItem).Amout, 6);

                // 整理页: 1.5 x 1015 m of 光缆 and 1.5 x 20 kg of 镀锌铁线, rounded to whole units (the units' Num1 is 0).
                ClickItem(table4A, "cmiReCollect");
                EntityEmItem cable = Row(view, "EmName", "光缆") as EntityEmItem;
                Assert.Equal(1523, cable.Amout, 6);
                Assert.Equal(1523 * cable.Price, cable.TotalPrice, 6);
                // The freight follows the rounded amount: 1.3% of 1523 x 3.5.
                Assert.Equal(69.2965, (Row(Field<GridView>(table4A, "devgvFee"), "FeeName", "运杂费(光缆)") as EntityEmFee).FeeValue, 6);
                Assert.Equal(30, (Row(view, "EmName", "镀锌铁线") as EntityEmItem).Amout, 6);
            }
        }

        [Fact]
        public void ChargeSettingRefusesAChildFeeWithoutNameUnderAnUnchangedFee()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                EntityFee parent = Fee(op, "建筑安装工程费");
                parent.State = ENUM_ENTITY_STATE.Original;
                XFrmChargeSetting frm = new XFrmChargeSetting();
                // 添加 under 建筑安装工程费 and 确定 with the new fee unnamed: a warning, and the dialog stays until closed.
                Answer(() => frm.ShowWindow(null, op), f =>
                {
                    DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(f, "treeListCharge");
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tree.Nodes)
                    {
                        if (tree.GetDataRecordByNode(node) == parent) tree.SetFocusedNode(node);
                    }
                    Call(f, "btnAdd_Click", f, EventArgs.Empty);
                    Call(f, "btnOk_Click", f, EventArgs.Empty);
                }, box => box.Close(), f => f.Close());
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            }
        }
    }
}
