using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;
using TeleBudget.TBDictDBOP;
using Xunit;

namespace ElnoTro.Tests
{
    /// <summary>
    /// Part 002 on the shipped seed: the report builders of tables 2 to 5 filled from a budget, the fee formula editor,
    /// the quick-entry list and the change-password dialog. The dialogs run under xvfb.
    /// </summary>
    public class CommonControlTests
    {
        /// <summary>
        /// A budget as in BudgetTests: template '00', 2 x TXL4-011 and 3 x TXL6-005 on the default page, recalculated.
        /// </summary>
        private static BudgetOP BudgetWithRations()
        {
            BudgetOP op = new BudgetOP();
            Assert.True(op.NewBudget());
            op.SetBudgetFeeRate(false);
            Assert.True(op.FeeManager.InitVariable(op.Budget));
            Assert.True(op.FeeManager.GentCalcQueue(), op.FeeManager.ErrorMessage);
            EntityProjManDayNo page = op.Budget.ProjManDayNos[0] as EntityProjManDayNo;
            EnterRation(op, page, "TXL4-011", 2);
            EnterRation(op, page, "TXL6-005", 3);
            Assert.True(Table3OP.UpdatePageManDayBase(page));
            Assert.True(Table3OP.UpdatePageManDayAdj(page));
            page.SumArtificerT = page.ArtificerT + page.AdjArtificerT;
            page.SumCommworkerT = page.CommworkerT + page.AdjCommworkerT;
            _ = op.Budget.ArtificerT + op.Budget.CommWorkerT;
            foreach (BudgetParam param in op.Budget.Params)
            {
                EntityVariable var = op.FeeManager.GetVarEntity(param.ParamMean);
                if (var != null)
                {
                    var.VarValue = param.num1;
                }
            }
            op.ChangeFlag = true;
            Assert.True(op.UpdateBudget(), op.FeeManager.ErrorMessage);
            return op;
        }

        /// <summary>
        /// A ration row with a quantity and its man-days, as the table-3A editor sets them.
        /// </summary>
        private static void EnterRation(BudgetOP op, EntityProjManDayNo p_page, string p_strCode, double p_dAmount)
        {
            ArrayList rations;
            Assert.True(ProjRationOP.GetProjRationByCode(p_strCode, out rations));
            EntityManDay day;
            Assert.True(Table3OP.NewManDay(p_page, rations[0] as EntityProjRation, op.Budget.IsAutoRelate,
                op.Budget.IsAutoRelateMachine, op.Budget.IsAutoRelateInstrument, out day));
            day.Amount = p_dAmount;
            day.ArtificerT = day.Artificer * day.Amount * day.AdjParam;
            day.CommWorkerT = day.CommWorker * day.Amount * day.AdjParam;
        }

        private static EntityFee Fee(BudgetOP op, string p_strName)
        {
            return op.FeeManager.GetVarEntity(p_strName) as EntityFee;
        }

        /// <summary>
        /// The cells of a report's pages, as its HTML export writes them.
        /// </summary>
        private static string Html(XtraReport p_report, string p_strDir)
        {
            string strFile = Path.Combine(p_strDir, "report.html");
            p_report.ExportToHtml(strFile, new HtmlExportOptions());
            return File.ReadAllText(strFile);
        }

        private static string Cell(object p_value)
        {
            return "\">" + p_value + "</td>";
        }

        /// <summary>
        /// Runs p_act once on the first visible open form p_isIt accepts, from the modal loop that shows it (a dialog or a message box).
        /// </summary>
        private static void WhenOpen(Func<Form, bool> p_isIt, Action<Form> p_act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(p_isIt);
                if (form != null && form.Visible)
                {
                    timer.Dispose();
                    p_act(form);
                }
            };
            timer.Start();
        }

        private static bool IsMessageBox(Form p_form)
        {
            return p_form.GetType().Name == "MessageBoxForm";
        }

        private static T Find<T>(Control p_parent, string p_strName) where T : Control
        {
            return (T)p_parent.Controls.Find(p_strName, true).Single();
        }

        [Fact]
        public void Table2ReportCarriesTheBudgetsFees()
        {
            using (TestEnv env = new TestEnv())
            {
                BudgetOP op = BudgetWithRations();
                XtraReport report;
                Assert.True(XRepTable2A.NewReport(op.Budget, out report));
                string html = Html(report, env.Dir);
                Assert.Contains(Cell("建筑安装工程费"), html);
                Assert.Contains(Cell(string.Format("{0:N}", (float)Fee(op, "建筑安装工程费").FeeValue)), html);
                Assert.Contains(Cell("人工费"), html);
                Assert.NotEmpty(Fee(op, "人工费").FeeDepDisplay);
                Assert.Contains(Cell(Fee(op, "人工费").FeeDepDisplay), html);
                Assert.Contains(Cell(string.Format("{0:N}", (float)Fee(op, "人工费").FeeValue)), html);
            }
        }

        [Fact]
        public void Tables3B4A5AReportsCarryTheBudgetsRows()
        {
            using (TestEnv env = new TestEnv())
            {
                BudgetOP op = BudgetWithRations();
                XtraReport report;

                // Table 3B: 光缆接续车 0.5 台班 per 头, 3 头 at 242.
                Assert.True(XRepTable3B.NewReport(op.Budget, out report));
                string html = Html(report, env.Dir);
                Assert.Contains(Cell("光缆接续车"), html);
                Assert.Contains(Cell("TXL6-005"), html);
                Assert.Contains(Cell("363.00"), html);

                // Table 4A materials: 2 x 1015 m 光缆 at 3.5.
                Assert.True(XRepTable4A.NewEmNosMaterialReport(op.Budget, out report));
                html = Html(report, env.Dir);
                Assert.Contains(Cell("光缆"), html);
                Assert.Contains(Cell("2,030.00"), html);
                Assert.Contains(Cell("7,105.00"), html);

                // Table 5A: 设计费 on 工程费.
                Assert.True(XRepTable5A.NewReport(op.Budget, out report));
                html = Html(report, env.Dir);
                Assert.Contains(Cell("设计费"), html);
                Assert.True(Fee(op, "设计费").FeeValue > 0);
                Assert.Contains(Cell(Fee(op, "设计费").FeeValue), html);
                Assert.Contains(Cell(Fee(op, "工程建设其他费").FeeValue), html);
            }
        }

        [Fact]
        public void FormulaEditorSetsAFeesFormulaAndRecalculatesIt()
        {
            using (new TestEnv())
            {
                BudgetOP op = BudgetWithRations();
                double dLabour = Fee(op, "人工费").FeeValue;
                double dOther = Fee(op, "工程建设其他费").FeeValue;
                string strInfo = null, strResult = null;
                using (XFrmFormulaEdit frm = new XFrmFormulaEdit())
                {
                    frm.Shown += delegate
                    {
                        RichTextBox rt = Find<RichTextBox>(frm, "rtEditExpress");
                        rt.Text = "人工费";
                        rt.SelectionStart = rt.Text.Length;
                        Find<Button>(frm, "sBtnMul").PerformClick();
                        rt.Text += "2";
                        strInfo = Find<Label>(frm, "lblInfo").Text;
                        strResult = Find<Control>(frm, "txtResult").Text;
                        Find<Button>(frm, "sBtnOK").PerformClick();
                    };
                    Assert.True(frm.ShowWindow(op.FeeManager, "勘察费", true));
                }
                Assert.Equal("公式正确", strInfo);
                Assert.Equal((dLabour * 2).ToString(), strResult);
                Assert.Equal("人工费*2", Fee(op, "勘察费").Formula);
                Assert.Equal(dLabour * 2, Fee(op, "勘察费").FeeValue, 6);
                Assert.Equal(dOther + dLabour * 2, Fee(op, "工程建设其他费").FeeValue, 6);
            }
        }

        [Fact]
        public void FormulaEditorKeepsTheFormulaWhenTheNewOneIsWrong()
        {
            using (new TestEnv())
            {
                BudgetOP op = BudgetWithRations();
                string strFormula = Fee(op, "设计费").Formula;
                double dDesign = Fee(op, "设计费").FeeValue;
                string strInfo = null;
                bool bRefused = false;
                using (XFrmFormulaEdit frm = new XFrmFormulaEdit())
                {
                    frm.Shown += delegate
                    {
                        Find<RichTextBox>(frm, "rtEditExpress").Text = "设计费计算基础*无此变量";
                        strInfo = Find<Label>(frm, "lblInfo").Text;
                        WhenOpen(IsMessageBox, box => { bRefused = true; box.Close(); frm.DialogResult = DialogResult.Cancel; });
                        Find<Button>(frm, "sBtnOK").PerformClick();
                    };
                    Assert.False(frm.ShowWindow(op.FeeManager, "设计费", true));
                }
                Assert.True(bRefused);
                Assert.NotEqual("公式正确", strInfo);
                Assert.Equal(strFormula, Fee(op, "设计费").Formula);
                Assert.Equal(dDesign, Fee(op, "设计费").FeeValue);
            }
        }

        [Fact]
        public void AssistantInputListsRationsAndMaterialsAndRaisesDoubleClick()
        {
            using (new TestEnv())
            using (Form host = new Form { Size = new Size(900, 500) })
            {
                XUtlAssistantInput input = new XUtlAssistantInput { Dock = DockStyle.Fill, Name = "xutlAssistantInput" };
                host.Controls.Add(input);
                host.Show();
                GridView view = (GridView)Find<GridControl>(input, "devgcInput").MainView;

                input.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Ration);
                Assert.Equal(new object[] { "TXL4-011", "TXL6-005" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "RationID")));
                Assert.Equal("敷设管道光缆 12芯以下", view.GetRowCellValue(0, "I_Name"));

                input.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Material);
                Assert.Equal(new object[] { "光缆", "镀锌铁线" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "EmName")));

                // Double-click on the second row, as the mouse does it on the grid's table.
                ArrayList picked = null;
                input.MouseDoubleClickItem += delegate { input.GetSelectRows(out picked); };
                Application.DoEvents();
                DataGridView table = view.GridControl.Controls.OfType<DataGridView>().Single();
                Rectangle cell = table.GetCellDisplayRectangle(table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 1, false);
                Point point = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo onDoubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                onMouseDown.Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
                onDoubleClick.Invoke(table, new object[] { EventArgs.Empty });
                Assert.NotNull(picked);
                Assert.Equal("镀锌铁线", ((DataRow)picked.Cast<object>().Single())["EmName"]);

                // Typing filters on name and pinyin code.
                input.InputText = "GL";
                Assert.Equal(new object[] { "光缆" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "EmName")));
            }
        }

        [Fact]
        public void ModifyPwdChecksTheOldPasswordAndTheConfirmationAndWritesTheNewOne()
        {
            using (new TestEnv())
            {
                Operators op = OperatorsDBOP.GetOperatorByID("user1");
                string strStored = op.O_PassWord;
                int iRefused = 0;
                bool bKept = true;
                using (XFrmModifyPwd frm = new XFrmModifyPwd())
                {
                    TextBox txtOld = Find<TextBox>(frm, "txtOldPwd"), txtNew = Find<TextBox>(frm, "txtNewPwd"), txtConfirm = Find<TextBox>(frm, "txtConfirmPwd");
                    Button btnOK = Find<Button>(frm, "sBtnOK");
                    Action refuse = null;
                    refuse = delegate
                    {
                        WhenOpen(IsMessageBox, box =>
                        {
                            box.Close();
                            bKept &= op.O_PassWord == strStored && OperatorsDBOP.GetOperatorByID("user1").O_PassWord == strStored;
                            frm.BeginInvoke((Action)delegate
                            {
                                // first the wrong old password, then a confirmation that differs, then both right
                                if (++iRefused == 1)
                                {
                                    txtOld.Text = "123";
                                    txtConfirm.Text = "465";
                                    refuse();
                                }
                                else
                                {
                                    txtConfirm.Text = "456";
                                }
                                btnOK.PerformClick();
                            });
                        });
                    };
                    frm.Shown += delegate
                    {
                        txtOld.Text = "wrong";
                        txtNew.Text = "456";
                        txtConfirm.Text = "456";
                        refuse();
                        btnOK.PerformClick();
                    };
                    Assert.True(frm.ShowWindow(op));
                }
                Assert.Equal(2, iRefused);
                Assert.True(bKept);
                Assert.Equal("456", new EntityOperators(OperatorsDBOP.GetOperatorByID("user1")).O_PassWord);
                Assert.Equal("456", new EntityOperators(op).O_PassWord);
            }
        }
    }
}
