/*
 * A modal dialog lets the user edit a list of operator entities in a grid and save them through
 * OperatorOP. ShowWindow loads the list into m_arrOperatorList, binds the grid and opens the
 * dialog. Adding, editing and clearing a password set each entity's state to new or modify and
 * clear m_bSave. Deleting a stored operator flags it for deletion and moves it into
 * m_arrDelOperatorList. SaveData validates the remaining rows, then sends them together with the
 * deleted ones in one call, while refresh and closing first offer to save pending changes.
 */
namespace ElnoTro.TBDictManager
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ElnoTro.PublicFunctions;
    using ElnoTro.TBBase;
    using ElnoTro.TBCommonControl;
    using ElnoTro.TBCommonIO;

    public class XFrmUser : ImeXtraForm
    {
        private GridColumn Colname;
        private GridColumn ColBugetID;
        private GridColumn ColNum;
        private GridColumn colCancel;
        private BarButtonItem tbiBtnAdd;
        private BarButtonItem tbiBtnClearPwd;
        private BarButtonItem tbiBtnDelete;
        private BarButtonItem tbiBtnExit;
        private BarButtonItem tbiBtnRefresh;
        private BarButtonItem tbiBtnSave;
        private Bar tlbTools;
        private Bar tlbStatus;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private IContainer components = null;
        private BarManager devbarMain;
        private GridControl devGCPerson;
        private TBGridView devGVPerson;
        private PopupMenu devpopupMenuMain;
        /// <summary>
        /// Holds operators already in storage that were removed from the grid and flagged
        /// ENTITY_DELETE. ShowWindow creates this list, and it is emptied after a successful save
        /// or reload so each deletion is sent once.
        /// </summary>
        private ArrayList m_arrDelOperatorList = null;
        /// <summary>
        /// Serves as the grid's data source. GetOperatorEntitys fills it by ref, so the grid is
        /// rebound after every reload.
        /// </summary>
        private ArrayList m_arrOperatorList = null;
        /// <summary>
        /// True while nothing is pending. Every change sets it false, and SaveData returns true at
        /// once while it is still true.
        /// </summary>
        private bool m_bSave = true;
        private OperatorOP m_operatorOP = null;

        public XFrmUser()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The id is fetched from PublicFunOP.GetID before the row is shown. The ENTITY_NEW state
        /// tells the save call to insert the row rather than update it.
        /// </summary>
        private void AddOperator()
        {
            EntityOperators @operator = new EntityOperators();
            int iValue = 0;
            PublicFunOP.GetID(ENUM_TABLE_ID.Operator, ref iValue);
            @operator.Operator.O_ID = iValue;
            @operator.State = ENUM_ENTITY_STATE.ENTITY_NEW;
            this.m_arrOperatorList.Add(@operator);
            // When the list holds only the new item, the grid is bound afresh by setting null and
            // then the list. Otherwise LayoutChanged redraws the view so the appended item
            // appears.
            if (this.m_arrOperatorList.Count == 1)
            {
                this.devGCPerson.DataSource = null;
                this.devGCPerson.DataSource = this.m_arrOperatorList;
            }
            else
            {
                this.devGVPerson.LayoutChanged();
            }
            // Focuses the last row and opens its editor so the user can start typing right away.
            this.devGVPerson.FocusedRowHandle = this.devGVPerson.RowCount - 1;
            this.devGVPerson.ShowEditor();
            this.m_bSave = false;
        }

        /// <summary>
        /// Checks the DisplayID field of every entity in arrData. SaveData reads only the boolean
        /// result and ignores both ref outputs.
        /// </summary>
        private bool CheckData(ArrayList arrData, ref object strName, ref int iPosetion)
        {
            return PublicFunctions.CheckValidEntitys("DisplayID", arrData, ref strName, ref iPosetion);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A focused row can end one of three ways. A row never stored is just removed from the
        /// grid. A stored row that OperatorOP refuses to delete stays and shows a warning. Any
        /// other row is flagged ENTITY_DELETE, queued in m_arrDelOperatorList and removed from
        /// view.
        /// </summary>
        private void DeleteOperator()
        {
            if (this.devGVPerson.RowCount != 0)
            {
                EntityOperators row = this.devGVPerson.GetRow(this.devGVPerson.FocusedRowHandle) as EntityOperators;
                if (MessageBox.Show(this, "您确定要删除操作员：" + row.O_NAME + "吗？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (row.State == ENUM_ENTITY_STATE.ENTITY_NEW)
                    {
                        this.devGVPerson.DeleteRow(this.devGVPerson.FocusedRowHandle);
                    }
                    else if (!this.m_operatorOP.OperatorCanDel(row.Operator.O_ID))
                    {
                        MessageBox.Show(this, "操作员：" + row.O_NAME + " 正在使用，不能删除！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        row.State = ENUM_ENTITY_STATE.ENTITY_DELETE;
                        this.m_arrDelOperatorList.Add(row);
                        this.devGVPerson.DeleteRow(this.devGVPerson.FocusedRowHandle);
                        this.m_bSave = false;
                    }
                }
            }
        }

        /// <summary>
        /// Only unchanged rows become ENTITY_MODIFY, so a new row keeps ENTITY_NEW and is still
        /// inserted on save.
        /// </summary>
        private void devGVPerson_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            EntityOperators row = this.devGVPerson.GetRow(e.RowHandle) as EntityOperators;
            if (row.State == ENUM_ENTITY_STATE.ENTITY_UNCHANGE)
            {
                row.State = ENUM_ENTITY_STATE.ENTITY_MODIFY;
            }
            this.m_bSave = false;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XFrmUser));
            this.devbarMain = new BarManager(this.components);
            this.tlbTools = new Bar();
            this.tbiBtnAdd = new BarButtonItem();
            this.tbiBtnDelete = new BarButtonItem();
            this.tbiBtnRefresh = new BarButtonItem();
            this.tbiBtnClearPwd = new BarButtonItem();
            this.tbiBtnSave = new BarButtonItem();
            this.tbiBtnExit = new BarButtonItem();
            this.tlbStatus = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.devGCPerson = new GridControl();
            this.devGVPerson = new TBGridView();
            this.Colname = new GridColumn();
            this.ColNum = new GridColumn();
            this.ColBugetID = new GridColumn();
            this.colCancel = new GridColumn();
            this.devpopupMenuMain = new PopupMenu(this.components);
            ((ISupportInitialize) this.devbarMain).BeginInit();
            ((ISupportInitialize) this.devGCPerson).BeginInit();
            ((ISupportInitialize) this.devGVPerson).BeginInit();
            ((ISupportInitialize) this.devpopupMenuMain).BeginInit();
            base.SuspendLayout();
            this.devbarMain.Bars.AddRange(new Bar[] { this.tlbTools, this.tlbStatus });
            this.devbarMain.DockControls.Add(this.barDockControlTop);
            this.devbarMain.DockControls.Add(this.barDockControlBottom);
            this.devbarMain.DockControls.Add(this.barDockControlLeft);
            this.devbarMain.DockControls.Add(this.barDockControlRight);
            this.devbarMain.Form = this;
            this.devbarMain.Items.AddRange(new BarItem[] { this.tbiBtnAdd, this.tbiBtnRefresh, this.tbiBtnDelete, this.tbiBtnClearPwd, this.tbiBtnSave, this.tbiBtnExit });
            this.devbarMain.MaxItemId = 0x11;
            this.devbarMain.StatusBar = this.tlbStatus;
            this.tlbTools.BarName = "Tools";
            this.tlbTools.DockCol = 0;
            this.tlbTools.DockRow = 0;
            this.tlbTools.DockStyle = BarDockStyle.Top;
            this.tlbTools.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.tbiBtnAdd), new LinkPersistInfo(this.tbiBtnDelete), new LinkPersistInfo(this.tbiBtnRefresh), new LinkPersistInfo(this.tbiBtnClearPwd), new LinkPersistInfo(this.tbiBtnSave, true), new LinkPersistInfo(this.tbiBtnExit) });
            this.tlbTools.OptionsBar.UseWholeRow = true;
            this.tlbTools.Text = "工具条";
            this.tbiBtnAdd.Caption = "新建";
            this.tbiBtnAdd.Glyph = Properties.Resources.添加16;
            this.tbiBtnAdd.Hint = "新建";
            this.tbiBtnAdd.Id = 0;
            this.tbiBtnAdd.Name = "tbiBtnAdd";
            this.tbiBtnAdd.ItemClick += new ItemClickEventHandler(this.tbiBtnAdd_ItemClick);
            this.tbiBtnDelete.Caption = "删除";
            this.tbiBtnDelete.Glyph = (Image) resources.GetObject("tbiBtnDelete.Glyph");
            this.tbiBtnDelete.Hint = "删除";
            this.tbiBtnDelete.Id = 2;
            this.tbiBtnDelete.Name = "tbiBtnDelete";
            this.tbiBtnDelete.ItemClick += new ItemClickEventHandler(this.tbiBtnDelete_ItemClick);
            this.tbiBtnRefresh.Caption = "刷新";
            this.tbiBtnRefresh.Glyph = Properties.Resources.刷新16;
            this.tbiBtnRefresh.Hint = "刷新";
            this.tbiBtnRefresh.Id = 1;
            this.tbiBtnRefresh.Name = "tbiBtnRefresh";
            this.tbiBtnRefresh.ItemClick += new ItemClickEventHandler(this.tbiBtnRefresh_ItemClick);
            this.tbiBtnClearPwd.Caption = "清除密码";
            this.tbiBtnClearPwd.Glyph = Properties.Resources.clear16;
            this.tbiBtnClearPwd.Hint = "清除密码";
            this.tbiBtnClearPwd.Id = 5;
            this.tbiBtnClearPwd.Name = "tbiBtnClearPwd";
            this.tbiBtnClearPwd.ItemClick += new ItemClickEventHandler(this.tbiBtnClearPwd_ItemClick);
            this.tbiBtnSave.Caption = "保存";
            this.tbiBtnSave.Glyph = (Image) resources.GetObject("tbiBtnSave.Glyph");
            this.tbiBtnSave.Hint = "保存";
            this.tbiBtnSave.Id = 6;
            this.tbiBtnSave.Name = "tbiBtnSave";
            this.tbiBtnSave.ItemClick += new ItemClickEventHandler(this.tbiBtnSave_ItemClick);
            this.tbiBtnExit.Caption = "退出";
            this.tbiBtnExit.Glyph = (Image) resources.GetObject("tbiBtnExit.Glyph");
            this.tbiBtnExit.Hint = "退出";
            this.tbiBtnExit.Id = 7;
            this.tbiBtnExit.Name = "tbiBtnExit";
            this.tbiBtnExit.ItemClick += new ItemClickEventHandler(this.tbiBtnExit_ItemClick);
            this.tlbStatus.BarName = "Status";
            this.tlbStatus.CanDockStyle = BarCanDockStyle.Bottom;
            this.tlbStatus.DockCol = 0;
            this.tlbStatus.DockRow = 0;
            this.tlbStatus.DockStyle = BarDockStyle.Bottom;
            this.tlbStatus.OptionsBar.AllowQuickCustomization = false;
            this.tlbStatus.OptionsBar.DrawDragBorder = false;
            this.tlbStatus.OptionsBar.DrawSizeGrip = true;
            this.tlbStatus.OptionsBar.UseWholeRow = true;
            this.tlbStatus.Text = "状态栏";
            this.devGCPerson.Dock = DockStyle.Fill;
            this.devGCPerson.EmbeddedNavigator.Name = "";
            this.devGCPerson.Location = new Point(0, 0x1a);
            this.devGCPerson.MainView = this.devGVPerson;
            this.devGCPerson.Name = "devGCPerson";
            this.devGCPerson.Size = new Size(630, 0x181);
            this.devGCPerson.TabIndex = 4;
            this.devGCPerson.ViewCollection.AddRange(new BaseView[] { this.devGVPerson });
            this.devGVPerson.Columns.AddRange(new GridColumn[] { this.Colname, this.ColNum, this.ColBugetID, this.colCancel });
            this.devGVPerson.GridControl = this.devGCPerson;
            this.devGVPerson.IndicatorWidth = 0x1f;
            this.devGVPerson.Name = "devGVPerson";
            this.devGVPerson.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            this.devGVPerson.OptionsCustomization.AllowColumnMoving = false;
            this.devGVPerson.OptionsDetail.EnableMasterViewMode = false;
            this.devGVPerson.OptionsFilter.AllowFilterEditor = false;
            this.devGVPerson.OptionsView.ColumnAutoWidth = false;
            this.devGVPerson.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.devGVPerson.OptionsView.ShowGroupPanel = false;
            this.devGVPerson.ShowCustomInFilterPopupList = false;
            this.devGVPerson.ShowRowNo = true;
            this.devGVPerson.UseCustomDraw = true;
            this.devGVPerson.CellValueChanged += new CellValueChangedEventHandler(this.devGVPerson_CellValueChanged);
            this.Colname.Caption = "姓名";
            this.Colname.FieldName = "O_NAME";
            this.Colname.Name = "Colname";
            this.Colname.Visible = true;
            this.Colname.VisibleIndex = 0;
            this.Colname.Width = 0x5d;
            this.ColNum.Caption = "编号";
            this.ColNum.FieldName = "DisplayID";
            this.ColNum.Name = "ColNum";
            this.ColNum.Visible = true;
            this.ColNum.VisibleIndex = 1;
            this.ColNum.Width = 110;
            this.ColBugetID.Caption = "概预算证编号";
            this.ColBugetID.FieldName = "BudgetNo";
            this.ColBugetID.Name = "ColBugetID";
            this.ColBugetID.Visible = true;
            this.ColBugetID.VisibleIndex = 2;
            this.ColBugetID.Width = 0x7a;
            this.colCancel.Caption = "离职";
            this.colCancel.FieldName = "Cancel";
            this.colCancel.Name = "colCancel";
            this.colCancel.Visible = true;
            this.colCancel.VisibleIndex = 3;
            this.devpopupMenuMain.Manager = this.devbarMain;
            this.devpopupMenuMain.Name = "devpopupMenuMain";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(630, 0x1b1);
            base.Controls.Add(this.devGCPerson);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "XFrmUser";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "人员管理";
            base.FormClosing += new FormClosingEventHandler(this.XFrmUser_FormClosing);
            ((ISupportInitialize) this.devbarMain).EndInit();
            ((ISupportInitialize) this.devGCPerson).EndInit();
            ((ISupportInitialize) this.devGVPerson).EndInit();
            ((ISupportInitialize) this.devpopupMenuMain).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The file path is the layout folder plus the form name. Exceptions are swallowed, so a
        /// missing or unreadable file leaves the designer layout in place.
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                this.devGVPerson.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + base.Name + "_devGVPerson.xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// If changes are pending and the user answers Yes, the data is saved first, and a failed
        /// save aborts the refresh so the edits stay. Answering No reloads anyway, which drops the
        /// pending edits and queued deletions.
        /// </summary>
        private void RefreshData()
        {
            if (!this.m_bSave && (MessageBox.Show(this, "您当前的数据已经修改，是否保存数据？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                if (!this.SaveData())
                {
                    return;
                }
            }
            base.Cursor = Cursors.WaitCursor;
            bool flag = this.m_operatorOP.GetOperatorEntitys(ref this.m_arrOperatorList);
            // The cursor is reset before any message box appears, so a failed load does not leave
            // the wait cursor showing.
            base.Cursor = Cursors.Default;
            if (!flag)
            {
                MessageBox.Show(this, "刷新数据发生错误！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The delete queue and the saved flag are reset only when the reload succeeded.
                this.m_arrDelOperatorList.Clear();
                this.m_bSave = true;
                this.devGCPerson.DataSource = null;
                this.devGCPerson.DataSource = this.m_arrOperatorList;
            }
        }

        private bool SaveData()
        {
            if (this.m_bSave)
            {
                return true;
            }
            base.Cursor = Cursors.WaitCursor;
            // Copies the list so the deleted entities appended below never enter the bound list.
            ArrayList arrData = new ArrayList();
            arrData.AddRange(this.m_arrOperatorList);
            object strName = "";
            int iPosetion = 0;
            // Validation runs before deleted entries are appended, so only rows still in the grid
            // are checked. A deleted row with the same DisplayID as a new row is therefore not
            // counted.
            if (!this.CheckData(arrData, ref strName, ref iPosetion))
            {
                base.Cursor = Cursors.Default;
                MessageBox.Show(this, "编号存在重复或者空值!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            arrData.AddRange(this.m_arrDelOperatorList);
            if (!this.m_operatorOP.SaveOperaters(arrData))
            {
                base.Cursor = Cursors.Default;
                MessageBox.Show(this, "保存过程发生错误！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Clearing the queue after success stops deleted rows from being sent again on the
            // next save.
            this.m_arrDelOperatorList.Clear();
            base.Cursor = Cursors.Default;
            this.m_bSave = true;
            return true;
        }

        private void SaveLayout()
        {
            try
            {
                // Writes to the same path LoadLayout reads, and any exception is ignored.
                this.devGVPerson.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + base.Name + "_devGVPerson.xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// This method must be called in place of ShowDialog, because it creates OperatorOP and the
        /// delete list that the handlers rely on. A failed load returns false without showing the
        /// form.
        /// </summary>
        public bool ShowWindow()
        {
            this.m_operatorOP = new OperatorOP();
            if (!this.m_operatorOP.GetOperatorEntitys(ref this.m_arrOperatorList))
            {
                MessageBox.Show("获取操作员信息时发生错误！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            this.devGCPerson.DataSource = null;
            this.devGCPerson.DataSource = this.m_arrOperatorList;
            this.m_bSave = true;
            this.m_arrDelOperatorList = new ArrayList();
            // Returns true only when the dialog closes with DialogResult.OK, which the exit button
            // sets.
            return (base.ShowDialog() == DialogResult.OK);
        }

        private void tbiBtnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AddOperator();
        }

        private void tbiBtnClearPwd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.devGVPerson.RowCount != 0)
            {
                EntityOperators row = this.devGVPerson.GetRow(this.devGVPerson.FocusedRowHandle) as EntityOperators;
                // The password is set to an empty string, and an unchanged row is moved to
                // ENTITY_MODIFY so the save call writes it.
                row.Operator.O_PassWord = "";
                if (row.State == ENUM_ENTITY_STATE.ENTITY_UNCHANGE)
                {
                    row.State = ENUM_ENTITY_STATE.ENTITY_MODIFY;
                }
                this.m_bSave = false;
            }
        }

        private void tbiBtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DeleteOperator();
        }

        private void tbiBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which raises FormClosing and its
            // save prompt.
            base.DialogResult = DialogResult.OK;
        }

        private void tbiBtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefreshData();
        }

        private void tbiBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Committing the open cell first ensures its value and the CellValueChanged state
            // change reach the list before SaveData runs.
            this.devGVPerson.CloseEditor();
            this.SaveData();
        }

        /// <summary>
        /// A failed save sets e.Cancel so the form stays open with the edits intact. Answering No
        /// closes the form and discards them.
        /// </summary>
        private void XFrmUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.m_bSave && (MessageBox.Show(this, "您当前的数据已经修改，是否保存数据？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                if (!this.SaveData())
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
