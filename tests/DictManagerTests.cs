/*
 * Tests that open each dictionary dialog modally, the way the program opens it, and drive it by
 * invoking its private handlers on a timer while the dialog's own modal loop runs. Open<T> owns
 * the whole cycle. It picks the connection, shows the form, and answers every message box on a
 * polling timer while recording that box's text. It runs the test's steps once after Shown, closes
 * the form and rethrows any step failure on the test thread. Each test then checks the recorded
 * messages, the lists a reopened dialog loads, or rows queried straight from the local database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ElnoTro.TBBase;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DrabeNix.ADODB;
using ElnoTro.TBDictManager;
using Xunit;
using static ElnoTro.Tests.MainWindow;

namespace ElnoTro.Tests
{
    /// <summary>
    /// The dictionary dialogs of part 005 opened as part 007 opens them, driven through their own handlers on the shipped seed.
    /// </summary>
    public class DictManagerTests
    {
        /// <summary>
        /// Opens a dialog as part 007 does (GlobalCon switched, p_show blocks in the modal loop, GlobalCon back to local)
        /// and runs p_steps on it after it is shown, then closes it. Message boxes are answered Yes/OK (No/Cancel when
        /// p_bYes is false; OK when that is the only button) and their texts returned.
        /// </summary>
        private static List<string> Open<T>(bool p_bRemote, Action<T> p_show, Action<T> p_steps, bool p_bYes = true) where T : Form, new()
        {
            // Texts of every message box answered, in the order they appeared; tests compare this
            // exact sequence, so an extra or missing prompt fails them.
            List<string> messages = new List<string>();
            // Holds an exception from the steps so it is rethrown after the modal loop returns,
            // instead of escaping from a Tick handler into the message loop that p_show is
            // running.
            Exception failure = null;
            // Switched before the form is constructed, so whatever its constructor and load code
            // read goes through the chosen connection; the finally block always puts the local one
            // back.
            GlobalVariables.GlobalCon = p_bRemote ? GlobalVariables.GlobalRemoteCon : GlobalVariables.GlobalLocalCon;
            T form = new T();
            // Both are Windows Forms timers, so they tick on the UI thread inside the modal loop
            // of p_show and inside any nested message-box loop; answer polls every 50 ms, drive
            // fires once 200 ms after Shown.
            Timer answer = new Timer { Interval = 50 };
            Timer drive = new Timer { Interval = 200 };
            answer.Tick += delegate
            {
                // Matched by type name and visibility; ToList takes a snapshot because answering a
                // box closes it and changes OpenForms while it is being walked.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    string text = Field<string>(box, "msgbox_text");
                    MessageBoxButtons buttons = Field<MessageBoxButtons>(box, "msgbox_buttons");
                    // A box that has been answered but not yet closed still shows None no more, so
                    // it is not recorded or answered twice on a later tick.
                    if (box.DialogResult == DialogResult.None)
                    {
                        messages.Add(text);
                        // Trace: OK only gives OK; OKCancel gives OK, or Cancel when p_bYes is
                        // false; any other button set gives Yes or No, so a YesNoCancel box with
                        // p_bYes false is answered No, not Cancel.
                        box.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK
                            : buttons == MessageBoxButtons.OKCancel ? (p_bYes ? DialogResult.OK : DialogResult.Cancel)
                            : p_bYes ? DialogResult.Yes : DialogResult.No;
                    }
                }
            };
            // Starting drive from Shown makes the steps wait until the dialog has loaded and is on
            // screen.
            form.Shown += delegate { drive.Start(); };
            drive.Tick += delegate
            {
                // Stopped first so the steps run once only, even though message boxes they raise
                // pump messages and would otherwise let this timer tick again.
                drive.Stop();
                try
                {
                    p_steps(form);
                    // Closing can itself raise a save question, which the answer timer handles and
                    // records; that is where the closing prompts in the expected message lists
                    // come from.
                    form.Close();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // A dialog still visible after Close had its closing refused; the test fails with
                // the messages seen so far, and Dispose ends the modal loop so the test does not
                // hang.
                if (form.Visible)
                {
                    failure = failure ?? new InvalidOperationException("the dialog stayed open: " + string.Join(" | ", messages));
                    form.Dispose();
                }
            };
            // Started before p_show because a handler can raise a message box during load, before
            // Shown.
            answer.Start();
            try
            {
                // Blocks until the dialog is closed or disposed, whether the form is shown through
                // ShowWindow or ShowDialog.
                p_show(form);
            }
            finally
            {
                // Disposing both timers stops them ticking into later dialogs or tests; the
                // connection is reset even when p_show throws.
                answer.Dispose();
                drive.Dispose();
                form.Dispose();
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            if (failure != null)
            {
                // Rethrown through ExceptionDispatchInfo so an assertion that failed inside the
                // steps keeps its own stack trace.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return messages;
        }

        /// <summary>
        /// Clicks a toolbar item or button of the dialog: calls the handler its designer wires to it.
        /// </summary>
        private static void Click(Form p_form, string p_strHandler)
        {
            // Sender and event args are both null, so any handler driven this way must not read
            // them.
            Call(p_form, p_strHandler, null, null);
        }

        [Fact]
        public void UnitAddedInTheDialogIsSavedAndFoundOnReopen()
        {
            using (new TestEnv())
            {
                // Assert.Empty means any message box during the add and save, or on closing, fails
                // the test.
                Assert.Empty(Open<XFrmUnit>(false, f => f.ShowWindow(), f =>
                {
                    Click(f, "tbiBtnAdd_ItemClick");
                    GridView view = Field<GridView>(f, "devGVUnit");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "ColName"), "公里");
                    Click(f, "tbiBtnSave_ItemClick");
                }));
                // A unit deleted, 刷新 answered No, then another unit saved: the discarded deletion is not saved.
                Assert.Equal(new[] { "您当前的数据已经修改，是否保存数据？" }, Open<XFrmUnit>(false, f => f.ShowWindow(), f =>
                {
                    GridView view = Field<GridView>(f, "devGVUnit");
                    // Row 0 is focused so the deletion hits a seed unit; with p_bYes false the
                    // refresh question is answered No, and the single expected message shows that
                    // neither the deletion nor closing after the save asked anything else.
                    view.FocusedRowHandle = 0;
                    Click(f, "tbiBtnDel_ItemClick");
                    Click(f, "tbiBtnRefresh_ItemClick");
                    Click(f, "tbiBtnAdd_ItemClick");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "ColName"), "百米");
                    Click(f, "tbiBtnSave_ItemClick");
                }, false));
                Open<XFrmUnit>(false, f => f.ShowWindow(), f =>
                    Assert.Contains("公里", Field<ArrayList>(f, "m_arrUnitList").Cast<EntityCodeItem>().Select(u => u.CodeItemName)));
                DataTable dt;
                // The seed unit 米 must still be stored and 百米 added; the expected order rests on
                // the seed row's CodeId sorting before the new row's.
                Assert.True(new CDataSet(GlobalVariables.GlobalLocalCon).Open("select CodeItemName from CodeItem where CodeItemName in ('米', '百米') order by CodeId", out dt));
                Assert.Equal(new object[] { "米", "百米" }, dt.Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        [Fact]
        public void MaterialAddedInTheDialogIsSavedAndFoundOnReopen()
        {
            using (new TestEnv())
            {
                string strLibrary = null, strType = null;
                // The four expected messages are the delete confirmations of the four delete
                // clicks below: the row 废料, the new library, the new type and the pasted library.
                List<string> messages = Open<XFrmEquip>(false, f => f.ShowWindow(ENUM_DICT_TYPE.MATERIAL), f =>
                {
                    Click(f, "tbiNewEquip_ItemClick");
                    GridView view = Field<GridView>(f, "devgvEquip");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colEquipName"), "钢绞线");
                    // A new row, a new library with a row under its type and a new type deleted before 保存 are not saved; the type's node is gone.
                    Click(f, "tbiNewEquip_ItemClick");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colEquipName"), "废料");
                    Click(f, "tbiDeleteEquip_ItemClick");
                    TreeView tree = Field<TreeView>(f, "trvequipment");
                    Click(f, "tbiNewCatalog_ItemClick");
                    // The new library's CodeId is kept so the final query can prove it never
                    // reached the database.
                    strLibrary = (tree.SelectedNode.Tag as EntityCodeItem).CodeId;
                    Call(f, "trvequipment_AfterLabelEdit", tree, new NodeLabelEditEventArgs(tree.SelectedNode, "废材料库"));
                    // The first child of the new library is selected so the next row is added
                    // under that type; selecting the parent again makes the library the target of
                    // the type deletion.
                    tree.SelectedNode = tree.SelectedNode.Nodes[0];
                    Click(f, "tbiNewEquip_ItemClick");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colEquipName"), "废库料");
                    tree.SelectedNode = tree.SelectedNode.Parent;
                    Click(f, "tbiDelType_ItemClick");
                    tree.SelectedNode = tree.Nodes[0];
                    Click(f, "bitNewType_ItemClick");
                    TreeNode type = tree.SelectedNode;
                    strType = (type.Tag as EntityCodeItem).CodeId;
                    Click(f, "tbiDelType_ItemClick");
                    // A removed TreeNode has no TreeView, which shows the type's node left the
                    // tree at once.
                    Assert.Null(type.TreeView);
                    Click(f, "tbiSave_ItemClick");
                    // A new library saved, then 保存 again after a row is added and again after a library is pasted and deleted (its rows not saved).
                    Click(f, "tbiNewCatalog_ItemClick");
                    Call(f, "trvequipment_AfterLabelEdit", tree, new NodeLabelEditEventArgs(tree.SelectedNode, "新材料库"));
                    Click(f, "tbiSave_ItemClick");
                    Click(f, "tbiNewEquip_ItemClick");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colEquipName"), "镀锌钢绞线");
                    Click(f, "tbiSave_ItemClick");
                    tree.SelectedNode = tree.Nodes[1];
                    // The tree gets focus so copy and paste act on the tree's selected library;
                    // the refresh step further down relies on the grid having focus instead.
                    tree.Focus();
                    Click(f, "tbiCopy_ItemClick");
                    Click(f, "tbiPaste_ItemClick");
                    Click(f, "tbiDelType_ItemClick");
                    Click(f, "tbiSave_ItemClick");
                });
                // 4 messages: one per delete click, and none from saving or closing.
                Assert.Equal(4, messages.Count);
                Assert.All(messages, m => Assert.StartsWith("您确定要删除", m));
                // Reopened: the library saved earlier is deleted with its row; the seed library, whose row a ration uses, is refused.
                Assert.Equal(1, GlobalVariables.GlobalLocalCon.ExecuteSQL("insert into RatiMaterial (TypeId, R_ID, EMID, RatiValue) values ('1', 1, @p0, 1)", 5));
                messages = Open<XFrmEquip>(false, f => f.ShowWindow(ENUM_DICT_TYPE.MATERIAL), f =>
                {
                    Assert.Contains("钢绞线", Field<ArrayList>(f, "m_arrEqipMaterShowList").Cast<EntityCodeEquiMaterial>().Select(m => m.EmName));
                    Assert.Equal(new[] { "自定义材料库", "新材料库" }, Field<ArrayList>(f, "m_arrEMCatalog").Cast<EntityCodeItem>().Select(c => c.CodeItemName));
                    TreeView tree = Field<TreeView>(f, "trvequipment");
                    tree.SelectedNode = tree.Nodes[2];
                    Click(f, "tbiDelType_ItemClick");
                    tree.SelectedNode = tree.Nodes[1];
                    Click(f, "tbiDelType_ItemClick");
                    Click(f, "tbiSave_ItemClick");
                });
                // Only the confirmation for the library at Nodes[2] and the refusal for the seed
                // library's used row appear.
                Assert.Equal(new[] { "您确定要删除新材料库 吗？", "设备名称：聚乙烯塑料管正在使用，不能删除！" }, messages);
                DataTable dt;
                Assert.True(new CDataSet(GlobalVariables.GlobalLocalCon).Open("select EmName from Code_EquiMaterial where EmName in ('钢绞线', '废料', '废库料', '镀锌钢绞线', '聚乙烯塑料管') order by EmId", out dt));
                // Only the seed material and 钢绞线 remain: 废料 was deleted before saving, 废库料 went
                // with its deleted library, and 镀锌钢绞线 went with 新材料库 on reopen.
                Assert.Equal(new object[] { "聚乙烯塑料管", "钢绞线" }, dt.Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.True(new CDataSet(GlobalVariables.GlobalLocalCon).Open("select CodeId from CodeItem where CodeId in (@p0, @p1)", out dt, strLibrary, strType));
                // Neither the discarded library nor the discarded type has a CodeItem row.
                Assert.Equal(0, dt.Rows.Count);
                // A name edited, 刷新 answered No, then a row added and saved: the discarded edit is not saved.
                messages = Open<XFrmEquip>(false, f => f.ShowWindow(ENUM_DICT_TYPE.MATERIAL), f =>
                {
                    GridView view = Field<GridView>(f, "devgvEquip");
                    // Row 0 is renamed in the grid only; the refresh question answered No must
                    // throw this edit away.
                    view.SetRowCellValue(0, Field<GridColumn>(f, "colEquipName"), "改名料");
                    // 刷新 from the grid, the tree not focused: the tree is built once.
                    TreeView tree = Field<TreeView>(f, "trvequipment");
                    int iNodes = tree.Nodes.Count;
                    Click(f, "tbiRefresh_ItemClick");
                    Assert.Equal(iNodes, tree.Nodes.Count);
                    Click(f, "tbiNewEquip_ItemClick");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colEquipName"), "铜线");
                    Click(f, "tbiSave_ItemClick");
                }, false);
                // The refresh question is the one message; saving the new row and closing ask
                // nothing.
                Assert.Equal(new[] { "当前数据已修改，是否保存修改？" }, messages);
                Assert.True(new CDataSet(GlobalVariables.GlobalLocalCon).Open("select EmName from Code_EquiMaterial where EmName in ('改名料', '铜线')", out dt));
                // The discarded name is absent and the row added after the refresh is stored.
                Assert.Equal(new object[] { "铜线" }, dt.Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        [Fact]
        public void MachineAddedInTheDialogIsSavedAndFoundOnReopen()
        {
            using (new TestEnv())
            {
                Assert.Empty(Open<XFrmMachine>(false, f => f.ShowWindow(), f =>
                {
                    GridView view = Field<GridView>(f, "devgvMachine");
                    // The grid is focused before the new-row handler runs, as a user's click would
                    // leave it.
                    view.Focus();
                    Click(f, "tbiNew_ItemClick");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colNumber"), "TXJ002");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colName"), "吹缆机");
                    Click(f, "tbiSave_ItemClick");
                }));
                Open<XFrmMachine>(false, f => f.ShowWindow(), f =>
                    Assert.Contains("吹缆机", Field<ArrayList>(f, "m_arrMashines").Cast<EntityCodeEquiMaterial>().Select(m => m.EmName)));
            }
        }

        [Fact]
        public void InstrumentAddedInTheDialogIsSavedAndFoundOnReopen()
        {
            using (new TestEnv())
            {
                Assert.Empty(Open<XFrmInstrument>(false, f => f.ShowWindow(), f =>
                {
                    GridView view = Field<GridView>(f, "devgvInstrument");
                    view.Focus();
                    Click(f, "tbiNew_ItemClick");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colNumber"), "TXY003");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colName"), "光功率计");
                    Click(f, "tbiSave_ItemClick");
                }));
                Open<XFrmInstrument>(false, f => f.ShowWindow(), f =>
                    Assert.Contains("光功率计", Field<ArrayList>(f, "m_arrInstrument").Cast<EntityCodeEquiMaterial>().Select(m => m.EmName)));
            }
        }

        [Fact]
        public void ClientAddedUnderANewGroupIsSavedAndFoundOnReopen()
        {
            using (new TestEnv())
            {
                Assert.Empty(Open<XFrmClient>(false, f => f.ShowDialog(), f =>
                {
                    // The same add handler is clicked twice; which grid has focus decides whether
                    // it adds a group or a client.
                    GridView groups = Field<GridView>(f, "devgvGroup"), clients = Field<GridView>(f, "devgvCompany");
                    groups.Focus();
                    Click(f, "tbiBtnAdd_ItemClick");
                    groups.SetRowCellValue(groups.FocusedRowHandle, Field<GridColumn>(f, "ColGroupFName"), "中国移动通信集团公司");
                    groups.SetRowCellValue(groups.FocusedRowHandle, Field<GridColumn>(f, "ColGroupSName"), "中国移动");
                    // The client is added while the new group is still focused, which puts it
                    // under that group; the reopen check compares the two CommGroupIDs.
                    clients.Focus();
                    Click(f, "tbiBtnAdd_ItemClick");
                    clients.SetRowCellValue(clients.FocusedRowHandle, Field<GridColumn>(f, "ColCompanyName"), "移动示例分公司");
                    clients.SetRowCellValue(clients.FocusedRowHandle, Field<GridColumn>(f, "ColIncSName"), "移动分公司");
                    Click(f, "tbiBtnSave_ItemClick");
                }));
                Open<XFrmClient>(false, f => f.ShowDialog(), f =>
                {
                    // Single also fails if the save wrote the group twice.
                    EntityCommGroup group = Field<ArrayList>(f, "m_arrCommGroups").Cast<EntityCommGroup>().Single(g => g.CommGroupFName == "中国移动通信集团公司");
                    Assert.Equal(group.CommGroupID, Field<ArrayList>(f, "m_arrCommCates").Cast<EntityCommunicateIncName>()
                        .Single(c => c.FromIncName == "移动示例分公司").CommGroupID);
                });
                // the client and then its group deleted and saved at once: both are gone on reopen
                Assert.Empty(Open<XFrmClient>(false, f => f.ShowDialog(), f =>
                {
                    GridView groups = Field<GridView>(f, "devgvGroup"), clients = Field<GridView>(f, "devgvCompany");
                    groups.Focus();
                    // The saved group is found by name among the grid's rows and focused, so the
                    // client grid shows its clients before the client is deleted.
                    groups.FocusedRowHandle = Enumerable.Range(0, groups.RowCount)
                        .Single(i => (groups.GetRow(i) as EntityCommGroup).CommGroupFName == "中国移动通信集团公司");
                    clients.Focus();
                    Click(f, "tbiBtnDel_ItemClick");
                    groups.Focus();
                    Click(f, "tbiBtnDel_ItemClick");
                    // One save after both deletions; Assert.Empty shows neither deletion asked for
                    // confirmation.
                    Click(f, "tbiBtnSave_ItemClick");
                }));
                Open<XFrmClient>(false, f => f.ShowDialog(), f =>
                    Assert.DoesNotContain("中国移动通信集团公司", Field<ArrayList>(f, "m_arrCommGroups").Cast<EntityCommGroup>().Select(g => g.CommGroupFName)));
            }
        }

        [Fact]
        public void RationAddedInTheDialogIsSavedAndFoundOnReopen()
        {
            using (new TestEnv())
            {
                Assert.Empty(Open<XFrmRation>(false, f => f.ShowDialog(), f =>
                {
                    TreeView tree = Field<TreeView>(f, "tvwContent");
                    // A third-level catalog node is selected so the new ration is added there.
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    GridView view = Field<GridView>(f, "devgvRation");
                    view.Focus();
                    Click(f, "tbiNew_ItemClick");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "ColRationName"), "TXL4-012");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "ColProName"), "敷设管道光缆 36芯以下");
                    Click(f, "tbiSave_ItemClick");
                }));
                Open<XFrmRation>(false, f => f.ShowDialog(), f =>
                {
                    TreeView tree = Field<TreeView>(f, "tvwContent");
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    // The ration is looked up in the Rations list of the top node's catalog, the
                    // collection the reopened dialog exposes for it.
                    EntityProjRation ration = ((EntityRationCatalog)tree.Nodes[0].Tag).Rations.Cast<EntityProjRation>().Single(r => r.RationID == "TXL4-012");
                    Assert.Equal("敷设管道光缆 36芯以下", ration.I_Name);
                });
            }
        }

        [Fact]
        public void FeeRateAddedInTheDialogIsSavedAndFoundOnReopen()
        {
            using (new TestEnv())
            {
                Assert.Empty(Open<XFrmFeeRate>(false, f => f.ShowWindow(null), f =>
                {
                    Click(f, "xbtnAddFee_Click");
                    GridView view = Field<GridView>(f, "devGVFeeRate");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "colFeeRateName"), "施工队伍调遣费费率");
                    // Focusing the first speciality lets btnIn move it into the new rate; a rate
                    // without a speciality is refused on save, as the next open shows.
                    Field<GridView>(f, "devgvAllSpeciality").FocusedRowHandle = 0;
                    Click(f, "btnIn_Click");
                    Click(f, "tbiSave_ItemClick");
                }));
                // All specialities taken out of a saved rate: 保存 refuses, closing without saving keeps them.
                Assert.Equal(new[] { "费率至少要有一个专业！", "当前数据发生改变，您是否要保存数据？" }, Open<XFrmFeeRate>(false, f => f.ShowWindow(null), f =>
                {
                    Click(f, "btnAllOut_Click");
                    Click(f, "tbiSave_ItemClick");
                }, false));
                Open<XFrmFeeRate>(false, f => f.ShowWindow(null), f =>
                    Assert.Single(Field<ArrayList>(f, "m_arrFeeRateList").Cast<EntityFeeRate>().Single(r => r.FeeRateName == "施工队伍调遣费费率").FeeRateCatalogList));
                DataTable dt;
                // The stored FeeRateCatalog rows for rate id 1 still number exactly one.
                Assert.True(new CDataSet(GlobalVariables.GlobalLocalCon).Open("select CatalogId from FeeRateCatalog where FeeRateId = 1", out dt));
                Assert.Equal(1, dt.Rows.Count);
            }
        }

        [Fact]
        public void FeeAddedToTheTemplateTreeIsSavedAndFoundOnReopen()
        {
            using (new TestEnv())
            {
                Assert.Empty(Open<XFrmCharge>(false, f => f.ShowWindow(), f =>
                {
                    TreeList tree = Field<TreeList>(f, "treeListCharge");
                    // The last child of the second top node is focused, so the new fee is added in
                    // that branch; the reopen check reads the layer code stored for it.
                    tree.SetFocusedNode(tree.Nodes[1].Nodes.LastNode);
                    Click(f, "tbiAdd_ItemClick");
                    tree.FocusedColumn = Field<TreeListColumn>(f, "tlColFreeName");
                    // The name is entered through the cell editor so the tree's own edit path
                    // stores it before saving.
                    tree.ShowEditor();
                    tree.ActiveEditor.EditValue = "工程其他保险费";
                    Click(f, "tbiSave_ItemClick");
                }));
                Open<XFrmCharge>(false, f => f.ShowWindow(), f =>
                    Assert.Equal("021701", Field<ArrayList>(f, "m_arrFeeList").Cast<EntityFee>().Single(e => e.FeeName == "工程其他保险费").FeeLayer));
            }
        }

        /// <summary>
        /// On the server as the remote dictionary page does: an operator added, saved and found on reopening, then deleted.
        /// </summary>
        [Fact]
        public void OperatorAddedOnTheServerIsFoundOnReopenAndDeleted()
        {
            using (TestEnv env = new TestEnv())
            {
                // This test alone connects to the server; Open is passed true so GlobalCon points
                // at the remote connection while each dialog is open.
                env.ConnectRemote();
                // A random eight-character id keeps repeated runs on the shared server from
                // colliding with operators left by earlier runs.
                string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
                Assert.Empty(Open<XFrmUser>(true, f => f.ShowWindow(), f =>
                {
                    Click(f, "tbiBtnAdd_ItemClick");
                    GridView view = Field<GridView>(f, "devGVPerson");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "ColNum"), id);
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "Colname"), "测试员");
                    Click(f, "tbiBtnSave_ItemClick");
                }));
                List<string> messages = Open<XFrmUser>(true, f => f.ShowWindow(), f =>
                {
                    GridView view = Field<GridView>(f, "devGVPerson");
                    // The operator's index in m_arrOperatorList is used as the grid row handle, so
                    // the delete below acts on the operator just saved.
                    view.FocusedRowHandle = Field<ArrayList>(f, "m_arrOperatorList").Cast<EntityOperators>().ToList().FindIndex(o => o.DisplayID == id);
                    Assert.Equal("测试员", ((EntityOperators)view.GetFocusedRow()).O_NAME);
                    Click(f, "tbiBtnDelete_ItemClick");
                    Click(f, "tbiBtnSave_ItemClick");
                });
                // The deletion's confirmation is the only prompt; saving and closing ask nothing.
                Assert.Equal(new[] { "您确定要删除操作员：测试员吗？" }, messages);
                Open<XFrmUser>(true, f => f.ShowWindow(), f =>
                    Assert.DoesNotContain(id, Field<ArrayList>(f, "m_arrOperatorList").Cast<EntityOperators>().Select(o => o.DisplayID)));
            }
        }

        /// <summary>
        /// An operator number that is already taken: Save refuses with its message and nothing reaches the database;
        /// closing asks to save and No leaves it so.
        /// </summary>
        [Fact]
        public void DuplicateOperatorNumberIsRefusedAndNothingIsSaved()
        {
            using (new TestEnv())
            {
                List<string> messages = Open<XFrmUser>(false, f => f.ShowWindow(), f =>
                {
                    Click(f, "tbiBtnAdd_ItemClick");
                    GridView view = Field<GridView>(f, "devGVPerson");
                    // The number user1 already exists among the seed operators, so saving is
                    // refused with the duplicate-or-empty message.
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "ColNum"), "user1");
                    view.SetRowCellValue(view.FocusedRowHandle, Field<GridColumn>(f, "Colname"), "重复员");
                    Click(f, "tbiBtnSave_ItemClick");
                }, false);
                // The refusal comes first, then the closing question answered No because p_bYes is
                // false.
                Assert.Equal(new[] { "编号存在重复或者空值!", "您当前的数据已经修改，是否保存数据？" }, messages);
                Open<XFrmUser>(false, f => f.ShowWindow(), f =>
                    Assert.Equal(new[] { "0", "user1" }, Field<ArrayList>(f, "m_arrOperatorList").Cast<EntityOperators>().Select(o => o.DisplayID)));
            }
        }
    }
}
