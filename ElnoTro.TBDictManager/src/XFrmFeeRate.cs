/*
 * Runs a modal editor for the fee rates of the budget whose ID is held in m_strBudgetID. The left
 * docked grid lists EntityFeeRate objects. The right side shows the specialities linked to the
 * focused rate, and below them one input page chosen by the rate's type: a single value, a
 * formula, or a table of segment items. ShowWindow must run first: it creates m_feeOP and
 * m_budgetOP, then InitAllData loads the shared rate list and InitForm fills the lookup sources
 * and grid filters. Edits never write to the store directly. They set each entity's State (NEW,
 * MODIFIED or DELETE) and clear m_bSaved. SaveData later hands the whole list, deleted entries
 * included, to m_feeOP.SaveAllFeeRate.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ElnoTro.TBCommonControl;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;
using System.Data;

namespace ElnoTro.TBDictManager
{
    public class XFrmFeeRate : ImeXtraForm
    {
        /// <summary>
        /// Budget key used to load rates and stamped on every new rate and item; InitForm enables
        /// the speciality panel only while it equals "00".
        /// </summary>
        private string m_strBudgetID = "00";
        /// <summary>
        /// One ArrayList object serves as the rate grid's DataSource and as
        /// m_budgetOP.Budget.FeeRates, so entries added here are seen by both.
        /// </summary>
        private ArrayList m_arrFeeRateList;             //费率名称列表
        private FeeOP m_feeOP;                          //费率IO类
        /// <summary>
        /// Holds the budget and its FeeManager; DeleteFeeRate rebuilds the FeeManager's calculation
        /// queue to test whether a rate is still referenced, and the formula editor reads variables
        /// from it.
        /// </summary>
        private BudgetOP m_budgetOP;
        /// <summary>
        /// True when the entities match the store. Every edit path sets it to false; SaveData,
        /// RefreshData and FormClosing read it to decide whether to save or prompt.
        /// </summary>
        private bool m_bSaved = true;
        /// <summary>
        /// Created once per ShowWindow call and reused for each formula edit; disposed in
        /// XFrmFeeRate_FormClosed.
        /// </summary>
        private XFrmFormulaEdit m_frmFormula;

        #region 窗体设计器生成的代码

        /// <summary>
        /// Owns the DockManager and BarManager, so Dispose releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager devDockMain;
        private DevExpress.XtraBars.Docking.DockPanel devDockPnlFee;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl devGCFeeRate;
        private ElnoTro.TBCommonControl.TBGridView devGVFeeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeRateName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton xbtnDelFee;
        private DevExpress.XtraEditors.SimpleButton xbtnAddFee;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar tlbTools;
        private DevExpress.XtraBars.BarButtonItem tbiSave;
        private DevExpress.XtraBars.BarButtonItem tbiExit;
        private DevExpress.XtraBars.BarButtonItem tbiRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colRateType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupRateType;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel layoutSpecialty;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton btnAllIn;
        private DevExpress.XtraEditors.SimpleButton btnIn;
        private DevExpress.XtraEditors.SimpleButton btnOut;
        private DevExpress.XtraEditors.SimpleButton btnAllOut;
        private DevExpress.XtraGrid.GridControl devgcSpeciality;
        private DevExpress.XtraGrid.Views.Grid.GridView devgvSpeciality;
        private DevExpress.XtraGrid.GridControl devgcAllSpeciality;
        private DevExpress.XtraGrid.Views.Grid.GridView devgvAllSpeciality;
        private DevExpress.XtraTab.XtraTabControl tctlInput;
        private DevExpress.XtraTab.XtraTabPage tbpgNumric;
        private DevExpress.XtraTab.XtraTabPage tbpgFormula;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtRateValue;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.Bar tlbStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraTab.XtraTabPage tbpgTable;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnDelSubSection;
        private DevExpress.XtraEditors.SimpleButton BtnAddSubSection;
        private DevExpress.XtraEditors.TextEdit txtIncreaseRate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtIncreaseSeg;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cboCalcBase;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl devgcFeeRateItem;
        private ElnoTro.TBCommonControl.TBGridView devgvFeeRateItem;
        private DevExpress.XtraGrid.Columns.GridColumn colStartBase;
        private DevExpress.XtraGrid.Columns.GridColumn colEndBase;
        private DevExpress.XtraGrid.Columns.GridColumn colStartValue;
        private DevExpress.XtraGrid.Columns.GridColumn colEndValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecname;
        private DevExpress.XtraGrid.Columns.GridColumn colCurSpecialty;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogId;
        private DevExpress.XtraGrid.Columns.GridColumn colStateValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecStateValue;
        private DevExpress.XtraGrid.Columns.GridColumn colItemStateValue;
        private DevExpress.XtraEditors.ButtonEdit btnEditFormula;
        private DevExpress.XtraGrid.Columns.GridColumn colDescribe;

        /// <summary>
        /// Releases designer components only on an explicit dispose, then lets the base form clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Three text editors (txtRateValue, txtIncreaseSeg, txtIncreaseRate)
        /// share txtRateValue_EditValueChanged. The segment add and delete buttons are wired to
        /// simpleButton3_Click and simpleButton2_Click. tctlInput hides its tab headers, so the
        /// input page changes only when ShowFeeRateInfo selects it. repLupRateType maps the integer
        /// RateType to a display name through its ID and Name columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmFeeRate));
            this.devDockMain = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.devDockPnlFee = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.xbtnDelFee = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnAddFee = new DevExpress.XtraEditors.SimpleButton();
            this.devGCFeeRate = new DevExpress.XtraGrid.GridControl();
            this.devGVFeeRate = new ElnoTro.TBCommonControl.TBGridView();
            this.colFeeRateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLupRateType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescribe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.tlbTools = new DevExpress.XtraBars.Bar();
            this.tbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.tlbStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutSpecialty = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.devgcSpeciality = new DevExpress.XtraGrid.GridControl();
            this.devgvSpeciality = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurSpecialty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.devgcAllSpeciality = new DevExpress.XtraGrid.GridControl();
            this.devgvAllSpeciality = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSpecname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAllIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllOut = new DevExpress.XtraEditors.SimpleButton();
            this.tctlInput = new DevExpress.XtraTab.XtraTabControl();
            this.tbpgTable = new DevExpress.XtraTab.XtraTabPage();
            this.devgcFeeRateItem = new DevExpress.XtraGrid.GridControl();
            this.devgvFeeRateItem = new ElnoTro.TBCommonControl.TBGridView();
            this.colStartBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnDelSubSection = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAddSubSection = new DevExpress.XtraEditors.SimpleButton();
            this.txtIncreaseRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtIncreaseSeg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cboCalcBase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tbpgNumric = new DevExpress.XtraTab.XtraTabPage();
            this.txtRateValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tbpgFormula = new DevExpress.XtraTab.XtraTabPage();
            this.btnEditFormula = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.devDockMain)).BeginInit();
            this.devDockPnlFee.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGCFeeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGVFeeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupRateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.layoutSpecialty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcSpeciality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvSpeciality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcAllSpeciality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvAllSpeciality)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tctlInput)).BeginInit();
            this.tctlInput.SuspendLayout();
            this.tbpgTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcFeeRateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvFeeRateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseSeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalcBase.Properties)).BeginInit();
            this.tbpgNumric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRateValue.Properties)).BeginInit();
            this.tbpgFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditFormula.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // devDockMain
            // 
            this.devDockMain.Form = this;
            this.devDockMain.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.devDockPnlFee});
            this.devDockMain.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // devDockPnlFee
            // 
            this.devDockPnlFee.Controls.Add(this.dockPanel1_Container);
            this.devDockPnlFee.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.devDockPnlFee.ID = new System.Guid("fe6a5273-46cc-438e-8085-eb48c1b24227");
            this.devDockPnlFee.Location = new System.Drawing.Point(0, 26);
            this.devDockPnlFee.Margin = new System.Windows.Forms.Padding(0);
            this.devDockPnlFee.Name = "devDockPnlFee";
            this.devDockPnlFee.Options.ShowCloseButton = false;
            this.devDockPnlFee.Size = new System.Drawing.Size(470, 479);
            this.devDockPnlFee.Text = "费率";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(464, 451);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.devGCFeeRate, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(464, 451);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Controls.Add(this.xbtnDelFee, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.xbtnAddFee, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 420);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(464, 31);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // xbtnDelFee
            // 
            this.xbtnDelFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnDelFee.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xbtnDelFee.Image = global::ElnoTro.TBDictManager.Properties.Resources.减;
            this.xbtnDelFee.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.xbtnDelFee.Location = new System.Drawing.Point(439, 5);
            this.xbtnDelFee.Name = "xbtnDelFee";
            this.xbtnDelFee.Size = new System.Drawing.Size(22, 23);
            this.xbtnDelFee.TabIndex = 0;
            this.xbtnDelFee.Text = "删除";
            this.xbtnDelFee.Click += new System.EventHandler(this.xbtnDelFee_Click);
            // 
            // xbtnAddFee
            // 
            this.xbtnAddFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnAddFee.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xbtnAddFee.Image = global::ElnoTro.TBDictManager.Properties.Resources.加;
            this.xbtnAddFee.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.xbtnAddFee.Location = new System.Drawing.Point(409, 5);
            this.xbtnAddFee.Name = "xbtnAddFee";
            this.xbtnAddFee.Size = new System.Drawing.Size(22, 23);
            this.xbtnAddFee.TabIndex = 0;
            this.xbtnAddFee.Text = "添加";
            this.xbtnAddFee.Click += new System.EventHandler(this.xbtnAddFee_Click);
            // 
            // devGCFeeRate
            // 
            this.devGCFeeRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGCFeeRate.EmbeddedNavigator.Name = "";
            this.devGCFeeRate.Location = new System.Drawing.Point(3, 3);
            this.devGCFeeRate.MainView = this.devGVFeeRate;
            this.devGCFeeRate.Name = "devGCFeeRate";
            this.devGCFeeRate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLupRateType});
            this.devGCFeeRate.Size = new System.Drawing.Size(458, 414);
            this.devGCFeeRate.TabIndex = 0;
            this.devGCFeeRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGVFeeRate});
            // 
            // devGVFeeRate
            // 
            this.devGVFeeRate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFeeRateName,
            this.colRateType,
            this.colNotes,
            this.colStateValue,
            this.colDescribe});
            this.devGVFeeRate.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.devGVFeeRate.GridControl = this.devGCFeeRate;
            this.devGVFeeRate.IndicatorWidth = 31;
            this.devGVFeeRate.Name = "devGVFeeRate";
            this.devGVFeeRate.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devGVFeeRate.OptionsDetail.AllowZoomDetail = false;
            this.devGVFeeRate.OptionsDetail.EnableMasterViewMode = false;
            this.devGVFeeRate.OptionsFilter.AllowFilterEditor = false;
            this.devGVFeeRate.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devGVFeeRate.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devGVFeeRate.OptionsView.ColumnAutoWidth = false;
            this.devGVFeeRate.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devGVFeeRate.OptionsView.ShowGroupPanel = false;
            this.devGVFeeRate.ShowCustomInFilterPopupList = false;
            this.devGVFeeRate.ShowRowNo = true;
            this.devGVFeeRate.UseCustomDraw = false;
            this.devGVFeeRate.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devGVFeeRate_FocusedRowChanged);
            this.devGVFeeRate.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devGVFeeRate_CellValueChanged);
            // 
            // colFeeRateName
            // 
            this.colFeeRateName.Caption = "费率名称";
            this.colFeeRateName.FieldName = "FeeRateName";
            this.colFeeRateName.Name = "colFeeRateName";
            this.colFeeRateName.Visible = true;
            this.colFeeRateName.VisibleIndex = 0;
            this.colFeeRateName.Width = 135;
            // 
            // colRateType
            // 
            this.colRateType.Caption = "类型";
            this.colRateType.ColumnEdit = this.repLupRateType;
            this.colRateType.FieldName = "RateType";
            this.colRateType.Name = "colRateType";
            this.colRateType.Visible = true;
            this.colRateType.VisibleIndex = 1;
            this.colRateType.Width = 87;
            // 
            // repLupRateType
            // 
            this.repLupRateType.AutoHeight = false;
            this.repLupRateType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLupRateType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 80),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repLupRateType.DisplayMember = "Name";
            this.repLupRateType.Name = "repLupRateType";
            this.repLupRateType.NullText = "";
            this.repLupRateType.ShowFooter = false;
            this.repLupRateType.ShowHeader = false;
            this.repLupRateType.ShowLines = false;
            this.repLupRateType.ValueMember = "ID";
            // 
            // colNotes
            // 
            this.colNotes.Caption = "备注";
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 3;
            this.colNotes.Width = 89;
            // 
            // colStateValue
            // 
            this.colStateValue.Caption = "状态";
            this.colStateValue.FieldName = "StateValue";
            this.colStateValue.Name = "colStateValue";
            // 
            // colDescribe
            // 
            this.colDescribe.Caption = "值";
            this.colDescribe.FieldName = "Describe";
            this.colDescribe.Name = "colDescribe";
            this.colDescribe.OptionsColumn.AllowEdit = false;
            this.colDescribe.Visible = true;
            this.colDescribe.VisibleIndex = 2;
            this.colDescribe.Width = 228;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tlbTools,
            this.tlbStatus});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.devDockMain;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbiSave,
            this.tbiExit,
            this.tbiRefresh});
            this.barManager1.MainMenu = this.tlbTools;
            this.barManager1.MaxItemId = 3;
            this.barManager1.StatusBar = this.tlbStatus;
            // 
            // tlbTools
            // 
            this.tlbTools.BarName = "Tools";
            this.tlbTools.DockCol = 0;
            this.tlbTools.DockRow = 0;
            this.tlbTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tlbTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiExit, true)});
            this.tlbTools.OptionsBar.MultiLine = true;
            this.tlbTools.OptionsBar.UseWholeRow = true;
            this.tlbTools.Text = "工具栏";
            // 
            // tbiRefresh
            // 
            this.tbiRefresh.Caption = "刷新";
            this.tbiRefresh.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.刷新16;
            this.tbiRefresh.Hint = "刷新";
            this.tbiRefresh.Id = 2;
            this.tbiRefresh.Name = "tbiRefresh";
            this.tbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // tbiSave
            // 
            this.tbiSave.Caption = "保存";
            this.tbiSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiSave.Glyph")));
            this.tbiSave.Hint = "保存";
            this.tbiSave.Id = 0;
            this.tbiSave.Name = "tbiSave";
            this.tbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiSave_ItemClick);
            // 
            // tbiExit
            // 
            this.tbiExit.Caption = "退出";
            this.tbiExit.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiExit.Glyph")));
            this.tbiExit.Hint = "退出";
            this.tbiExit.Id = 1;
            this.tbiExit.Name = "tbiExit";
            this.tbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiExit_ItemClick);
            // 
            // tlbStatus
            // 
            this.tlbStatus.BarName = "状态栏";
            this.tlbStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.tlbStatus.DockCol = 0;
            this.tlbStatus.DockRow = 0;
            this.tlbStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.tlbStatus.OptionsBar.AllowQuickCustomization = false;
            this.tlbStatus.OptionsBar.AllowRename = true;
            this.tlbStatus.OptionsBar.DrawDragBorder = false;
            this.tlbStatus.OptionsBar.DrawSizeGrip = true;
            this.tlbStatus.OptionsBar.UseWholeRow = true;
            this.tlbStatus.Text = "状态栏";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(470, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutSpecialty);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tctlInput);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(349, 479);
            this.splitContainerControl1.SplitterPosition = 162;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutSpecialty
            // 
            this.layoutSpecialty.ColumnCount = 3;
            this.layoutSpecialty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutSpecialty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.layoutSpecialty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutSpecialty.Controls.Add(this.groupControl1, 0, 0);
            this.layoutSpecialty.Controls.Add(this.groupControl2, 2, 0);
            this.layoutSpecialty.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.layoutSpecialty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutSpecialty.Location = new System.Drawing.Point(0, 0);
            this.layoutSpecialty.Name = "layoutSpecialty";
            this.layoutSpecialty.RowCount = 1;
            this.layoutSpecialty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutSpecialty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.layoutSpecialty.Size = new System.Drawing.Size(345, 158);
            this.layoutSpecialty.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.devgcSpeciality);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(145, 152);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "当前专业";
            // 
            // devgcSpeciality
            // 
            this.devgcSpeciality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcSpeciality.EmbeddedNavigator.Name = "";
            this.devgcSpeciality.Location = new System.Drawing.Point(2, 21);
            this.devgcSpeciality.MainView = this.devgvSpeciality;
            this.devgcSpeciality.Name = "devgcSpeciality";
            this.devgcSpeciality.Size = new System.Drawing.Size(141, 129);
            this.devgcSpeciality.TabIndex = 0;
            this.devgcSpeciality.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvSpeciality});
            // 
            // devgvSpeciality
            // 
            this.devgvSpeciality.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurSpecialty,
            this.colSpecStateValue});
            this.devgvSpeciality.GridControl = this.devgcSpeciality;
            this.devgvSpeciality.Name = "devgvSpeciality";
            this.devgvSpeciality.OptionsBehavior.Editable = false;
            this.devgvSpeciality.OptionsFilter.AllowFilterEditor = false;
            this.devgvSpeciality.OptionsSelection.InvertSelection = true;
            this.devgvSpeciality.OptionsView.ColumnAutoWidth = false;
            this.devgvSpeciality.OptionsView.ShowColumnHeaders = false;
            this.devgvSpeciality.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvSpeciality.OptionsView.ShowGroupPanel = false;
            this.devgvSpeciality.OptionsView.ShowHorzLines = false;
            this.devgvSpeciality.OptionsView.ShowIndicator = false;
            this.devgvSpeciality.OptionsView.ShowVertLines = false;
            this.devgvSpeciality.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devgvSpeciality_FocusedRowChanged);
            // 
            // colCurSpecialty
            // 
            this.colCurSpecialty.Caption = "专业";
            this.colCurSpecialty.FieldName = "SpecialityName";
            this.colCurSpecialty.Name = "colCurSpecialty";
            this.colCurSpecialty.Visible = true;
            this.colCurSpecialty.VisibleIndex = 0;
            this.colCurSpecialty.Width = 190;
            // 
            // colSpecStateValue
            // 
            this.colSpecStateValue.Caption = "状态";
            this.colSpecStateValue.FieldName = "StateValue";
            this.colSpecStateValue.Name = "colSpecStateValue";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.devgcAllSpeciality);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(197, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(145, 152);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "专业";
            // 
            // devgcAllSpeciality
            // 
            this.devgcAllSpeciality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcAllSpeciality.EmbeddedNavigator.Name = "";
            this.devgcAllSpeciality.Location = new System.Drawing.Point(2, 21);
            this.devgcAllSpeciality.MainView = this.devgvAllSpeciality;
            this.devgcAllSpeciality.Name = "devgcAllSpeciality";
            this.devgcAllSpeciality.Size = new System.Drawing.Size(141, 129);
            this.devgcAllSpeciality.TabIndex = 1;
            this.devgcAllSpeciality.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvAllSpeciality});
            // 
            // devgvAllSpeciality
            // 
            this.devgvAllSpeciality.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSpecname});
            this.devgvAllSpeciality.GridControl = this.devgcAllSpeciality;
            this.devgvAllSpeciality.Name = "devgvAllSpeciality";
            this.devgvAllSpeciality.OptionsBehavior.Editable = false;
            this.devgvAllSpeciality.OptionsSelection.InvertSelection = true;
            this.devgvAllSpeciality.OptionsView.ColumnAutoWidth = false;
            this.devgvAllSpeciality.OptionsView.ShowColumnHeaders = false;
            this.devgvAllSpeciality.OptionsView.ShowGroupPanel = false;
            this.devgvAllSpeciality.OptionsView.ShowHorzLines = false;
            this.devgvAllSpeciality.OptionsView.ShowIndicator = false;
            this.devgvAllSpeciality.OptionsView.ShowVertLines = false;
            // 
            // colSpecname
            // 
            this.colSpecname.Caption = "专业名称";
            this.colSpecname.FieldName = "Specname";
            this.colSpecname.Name = "colSpecname";
            this.colSpecname.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSpecname.Visible = true;
            this.colSpecname.VisibleIndex = 0;
            this.colSpecname.Width = 190;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.btnAllIn, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnIn, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnOut, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnAllOut, 0, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(154, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.38461F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.97902F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.58042F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.58042F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.33333F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(37, 152);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // btnAllIn
            // 
            this.btnAllIn.Location = new System.Drawing.Point(3, 26);
            this.btnAllIn.Name = "btnAllIn";
            this.btnAllIn.Size = new System.Drawing.Size(31, 23);
            this.btnAllIn.TabIndex = 0;
            this.btnAllIn.Text = "<<";
            this.btnAllIn.Click += new System.EventHandler(this.btnAllIn_Click);
            // 
            // btnIn
            // 
            this.btnIn.Location = new System.Drawing.Point(3, 58);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(31, 22);
            this.btnIn.TabIndex = 1;
            this.btnIn.Text = "<";
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(3, 88);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(31, 22);
            this.btnOut.TabIndex = 2;
            this.btnOut.Text = ">";
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnAllOut
            // 
            this.btnAllOut.Location = new System.Drawing.Point(3, 118);
            this.btnAllOut.Name = "btnAllOut";
            this.btnAllOut.Size = new System.Drawing.Size(31, 23);
            this.btnAllOut.TabIndex = 3;
            this.btnAllOut.Text = ">>";
            this.btnAllOut.Click += new System.EventHandler(this.btnAllOut_Click);
            // 
            // tctlInput
            // 
            this.tctlInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlInput.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tctlInput.Location = new System.Drawing.Point(0, 0);
            this.tctlInput.Name = "tctlInput";
            this.tctlInput.SelectedTabPage = this.tbpgTable;
            this.tctlInput.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tctlInput.Size = new System.Drawing.Size(345, 307);
            this.tctlInput.TabIndex = 2;
            this.tctlInput.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpgNumric,
            this.tbpgFormula,
            this.tbpgTable});
            // 
            // tbpgTable
            // 
            this.tbpgTable.Controls.Add(this.devgcFeeRateItem);
            this.tbpgTable.Controls.Add(this.panelControl2);
            this.tbpgTable.Name = "tbpgTable";
            this.tbpgTable.Size = new System.Drawing.Size(336, 298);
            this.tbpgTable.Text = "分段";
            // 
            // devgcFeeRateItem
            // 
            this.devgcFeeRateItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcFeeRateItem.EmbeddedNavigator.Name = "";
            this.devgcFeeRateItem.Location = new System.Drawing.Point(0, 0);
            this.devgcFeeRateItem.MainView = this.devgvFeeRateItem;
            this.devgcFeeRateItem.Name = "devgcFeeRateItem";
            this.devgcFeeRateItem.Size = new System.Drawing.Size(336, 246);
            this.devgcFeeRateItem.TabIndex = 6;
            this.devgcFeeRateItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvFeeRateItem});
            // 
            // devgvFeeRateItem
            // 
            this.devgvFeeRateItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStartBase,
            this.colEndBase,
            this.colStartValue,
            this.colEndValue,
            this.colCatalogId,
            this.colItemStateValue});
            this.devgvFeeRateItem.GridControl = this.devgcFeeRateItem;
            this.devgvFeeRateItem.IndicatorWidth = 31;
            this.devgvFeeRateItem.Name = "devgvFeeRateItem";
            this.devgvFeeRateItem.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvFeeRateItem.OptionsCustomization.AllowFilter = false;
            this.devgvFeeRateItem.OptionsCustomization.AllowGroup = false;
            this.devgvFeeRateItem.OptionsCustomization.AllowSort = false;
            this.devgvFeeRateItem.OptionsDetail.EnableMasterViewMode = false;
            this.devgvFeeRateItem.OptionsFilter.AllowFilterEditor = false;
            this.devgvFeeRateItem.OptionsMenu.EnableColumnMenu = false;
            this.devgvFeeRateItem.OptionsMenu.EnableFooterMenu = false;
            this.devgvFeeRateItem.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvFeeRateItem.OptionsNavigation.EnterMoveNextColumn = true;
            this.devgvFeeRateItem.OptionsView.ColumnAutoWidth = false;
            this.devgvFeeRateItem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvFeeRateItem.OptionsView.ShowGroupPanel = false;
            this.devgvFeeRateItem.ShowCustomInFilterPopupList = false;
            this.devgvFeeRateItem.ShowRowNo = true;
            this.devgvFeeRateItem.UseCustomDraw = false;
            this.devgvFeeRateItem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvFeeRateItem_CellValueChanged);
            // 
            // colStartBase
            // 
            this.colStartBase.Caption = "起始段";
            this.colStartBase.FieldName = "StartBase";
            this.colStartBase.Name = "colStartBase";
            this.colStartBase.Visible = true;
            this.colStartBase.VisibleIndex = 0;
            this.colStartBase.Width = 80;
            // 
            // colEndBase
            // 
            this.colEndBase.Caption = "结束段";
            this.colEndBase.FieldName = "EndBase";
            this.colEndBase.Name = "colEndBase";
            this.colEndBase.Visible = true;
            this.colEndBase.VisibleIndex = 1;
            this.colEndBase.Width = 85;
            // 
            // colStartValue
            // 
            this.colStartValue.Caption = "起始值";
            this.colStartValue.FieldName = "StartValue";
            this.colStartValue.Name = "colStartValue";
            this.colStartValue.Visible = true;
            this.colStartValue.VisibleIndex = 2;
            this.colStartValue.Width = 87;
            // 
            // colEndValue
            // 
            this.colEndValue.Caption = "结束值";
            this.colEndValue.FieldName = "EndValue";
            this.colEndValue.Name = "colEndValue";
            this.colEndValue.Visible = true;
            this.colEndValue.VisibleIndex = 3;
            this.colEndValue.Width = 86;
            // 
            // colCatalogId
            // 
            this.colCatalogId.Caption = "专业";
            this.colCatalogId.FieldName = "CatalogId";
            this.colCatalogId.Name = "colCatalogId";
            // 
            // colItemStateValue
            // 
            this.colItemStateValue.Caption = "状态";
            this.colItemStateValue.FieldName = "StateValue";
            this.colItemStateValue.Name = "colItemStateValue";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.BtnDelSubSection);
            this.panelControl2.Controls.Add(this.BtnAddSubSection);
            this.panelControl2.Controls.Add(this.txtIncreaseRate);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txtIncreaseSeg);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.cboCalcBase);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 246);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(336, 52);
            this.panelControl2.TabIndex = 5;
            // 
            // BtnDelSubSection
            // 
            this.BtnDelSubSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDelSubSection.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BtnDelSubSection.Image = global::ElnoTro.TBDictManager.Properties.Resources.减;
            this.BtnDelSubSection.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnDelSubSection.Location = new System.Drawing.Point(306, 2);
            this.BtnDelSubSection.Name = "BtnDelSubSection";
            this.BtnDelSubSection.Size = new System.Drawing.Size(22, 23);
            this.BtnDelSubSection.TabIndex = 7;
            this.BtnDelSubSection.Text = "删除";
            this.BtnDelSubSection.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // BtnAddSubSection
            // 
            this.BtnAddSubSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAddSubSection.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.BtnAddSubSection.Image = global::ElnoTro.TBDictManager.Properties.Resources.加;
            this.BtnAddSubSection.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnAddSubSection.Location = new System.Drawing.Point(278, 3);
            this.BtnAddSubSection.Name = "BtnAddSubSection";
            this.BtnAddSubSection.Size = new System.Drawing.Size(22, 23);
            this.BtnAddSubSection.TabIndex = 6;
            this.BtnAddSubSection.Text = "添加";
            this.BtnAddSubSection.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // txtIncreaseRate
            // 
            this.txtIncreaseRate.Location = new System.Drawing.Point(218, 4);
            this.txtIncreaseRate.Name = "txtIncreaseRate";
            this.txtIncreaseRate.Properties.Mask.EditMask = "(-?)\\d+?(\\.\\d+)?";
            this.txtIncreaseRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIncreaseRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtIncreaseRate.Size = new System.Drawing.Size(55, 21);
            this.txtIncreaseRate.TabIndex = 5;
            this.txtIncreaseRate.EditValueChanged += new System.EventHandler(this.txtRateValue_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(191, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "增加";
            // 
            // txtIncreaseSeg
            // 
            this.txtIncreaseSeg.Location = new System.Drawing.Point(130, 4);
            this.txtIncreaseSeg.Name = "txtIncreaseSeg";
            this.txtIncreaseSeg.Properties.Mask.EditMask = "(-?)\\d+?(\\.\\d+)?";
            this.txtIncreaseSeg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIncreaseSeg.Properties.Mask.ShowPlaceHolders = false;
            this.txtIncreaseSeg.Size = new System.Drawing.Size(55, 21);
            this.txtIncreaseSeg.TabIndex = 3;
            this.txtIncreaseSeg.EditValueChanged += new System.EventHandler(this.txtRateValue_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 7);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(117, 14);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = ">最大起始段，每增加";
            // 
            // cboCalcBase
            // 
            this.cboCalcBase.Location = new System.Drawing.Point(58, 28);
            this.cboCalcBase.Name = "cboCalcBase";
            this.cboCalcBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCalcBase.Properties.DropDownRows = 15;
            this.cboCalcBase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCalcBase.Size = new System.Drawing.Size(242, 21);
            this.cboCalcBase.TabIndex = 1;
            this.cboCalcBase.EditValueChanged += new System.EventHandler(this.cboCalcBase_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(4, 31);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "计算基础";
            // 
            // tbpgNumric
            // 
            this.tbpgNumric.Controls.Add(this.txtRateValue);
            this.tbpgNumric.Controls.Add(this.labelControl2);
            this.tbpgNumric.Name = "tbpgNumric";
            this.tbpgNumric.Size = new System.Drawing.Size(336, 298);
            this.tbpgNumric.Text = "数值";
            // 
            // txtRateValue
            // 
            this.txtRateValue.Location = new System.Drawing.Point(38, 9);
            this.txtRateValue.Name = "txtRateValue";
            this.txtRateValue.Properties.Mask.EditMask = "(-?)\\d+?(\\.\\d+)?";
            this.txtRateValue.Properties.Mask.IgnoreMaskBlank = false;
            this.txtRateValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRateValue.Properties.Mask.ShowPlaceHolders = false;
            this.txtRateValue.Size = new System.Drawing.Size(154, 21);
            this.txtRateValue.TabIndex = 3;
            this.txtRateValue.EditValueChanged += new System.EventHandler(this.txtRateValue_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "数值";
            // 
            // tbpgFormula
            // 
            this.tbpgFormula.Controls.Add(this.btnEditFormula);
            this.tbpgFormula.Controls.Add(this.labelControl3);
            this.tbpgFormula.Name = "tbpgFormula";
            this.tbpgFormula.Size = new System.Drawing.Size(336, 298);
            this.tbpgFormula.Text = "公式";
            // 
            // btnEditFormula
            // 
            this.btnEditFormula.Location = new System.Drawing.Point(45, 4);
            this.btnEditFormula.Name = "btnEditFormula";
            this.btnEditFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnEditFormula.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEditFormula.Size = new System.Drawing.Size(287, 21);
            this.btnEditFormula.TabIndex = 1;
            this.btnEditFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditFormula_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "公式";
            // 
            // XFrmFeeRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 527);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.devDockPnlFee);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "XFrmFeeRate";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "费率设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.XFrmFeeRate_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmFeeRate_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XFrmFeeRate_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.devDockMain)).EndInit();
            this.devDockPnlFee.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGCFeeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGVFeeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupRateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.layoutSpecialty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcSpeciality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvSpeciality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcAllSpeciality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvAllSpeciality)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tctlInput)).EndInit();
            this.tctlInput.ResumeLayout(false);
            this.tbpgTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcFeeRateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvFeeRateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseSeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCalcBase.Properties)).EndInit();
            this.tbpgNumric.ResumeLayout(false);
            this.tbpgNumric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRateValue.Properties)).EndInit();
            this.tbpgFormula.ResumeLayout(false);
            this.tbpgFormula.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditFormula.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Only builds the controls; no data is loaded until ShowWindow runs.
        /// </summary>
        public XFrmFeeRate()
        {
            InitializeComponent();
        }
       
        #region 初始化数据

        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="owner">父窗体</param>
        /// 
        public bool ShowWindow(IWin32Window owner)
        {
            // Both operator objects must exist before InitAllData, InitForm or any event handler
            // runs, because every one of them uses them.
            m_feeOP = new FeeOP();
            m_budgetOP = new BudgetOP();
            // This applies to the FeeManager that exists before loading; InitAllData later
            // replaces m_budgetOP.FeeManager with a new instance.
            m_budgetOP.FeeManager.SetDeepOn = false;
            // The budget IO reads budget "00" over the shared global connection.
            DBBudgetIO dbBudgetIO = new DBBudgetIO();
            dbBudgetIO.BudgetID = "00";
            dbBudgetIO.Connection = GlobalVariables.GlobalCon;
            m_budgetOP.IO = (BudgetIO)dbBudgetIO;
            // On a load failure the dialog is never shown and the caller gets false.
            if (!InitAllData())
            {
                MessageBox.Show(this, "获取数据时发生错误！", GlobalConstant.GlobalMsgError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // InitForm must follow a successful load, because it walks m_arrFeeRateList to fill
            // speciality names and filters.
            InitForm();
            // The formula editor is created after the data is ready and kept for the form's
            // lifetime.
            m_frmFormula = new XFrmFormulaEdit();
            // Returns true only when the dialog ends with DialogResult.OK, which the exit toolbar
            // item sets.
            return (ShowDialog(owner) == DialogResult.OK);
        }

        //初始化数据
        private bool InitAllData()
        {
            // ReadBudget fills strErr, but this method passes on only the boolean result.
            string strErr = "";
            if (!m_budgetOP.ReadBudget(ref strErr))
            {
                return false;
            }
            // The list is passed by ref, so on each reload m_arrFeeRateList may become a different
            // list object.
            if (!m_feeOP.GetFeeRateByBudgetID(m_strBudgetID, ref m_arrFeeRateList))
            {
                return false;
            }
            // The budget must point at the freshly loaded list before the new FeeManager is
            // initialised from it.
            m_budgetOP.Budget.FeeRates = m_arrFeeRateList;
            // A fresh FeeManager is created on every load, so variables and queues from an earlier
            // load are discarded.
            m_budgetOP.FeeManager = new FeeManager();
            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            // Clearing and resetting the DataSource makes the grid re-read the list even when the
            // same reference is assigned again.
            devGCFeeRate.DataSource = null;
            devGCFeeRate.DataSource = m_arrFeeRateList;
            return true;
        }
        /// <summary>
        /// 新建费率
        /// </summary>
        private void AddFeeRate()
        {
            // A new rate gets the form's budget ID and an ID drawn from the rate table's ID
            // sequence.
            EntityFeeRate feeRate = new EntityFeeRate();
            feeRate.FeeRate.BudgetID = m_strBudgetID;

            int nNextID = 0;
            PublicFunOP.GetID(ENUM_TABLE_ID.ID_FEERATE_FEERATE, ref nNextID);
            feeRate.FeeRate.FeeRateId = nNextID;
            // Starts with empty catalog and item lists, so later loops and Add calls never meet
            // null on a new rate.
            feeRate.FeeRateCatalogList = new ArrayList();
            feeRate.FeeRateItemList = new ArrayList();

            feeRate.State = ENUM_ENTITY_STATE.NEW;

            // If the FeeManager rejects the rate, the FeeManager's error message is shown and the
            // rate is added to neither list.
            if (!m_budgetOP.FeeManager.InsertCalcQueue(feeRate))
            {
                MessageBox.Show(this, m_budgetOP.FeeManager.ErrorMessage, GlobalConstant.GlobalMsgError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Added to the FeeManager's variables and to the shared rate list, so formulas and the
            // grid both see it.
            m_budgetOP.FeeManager.VarList.Add(feeRate);
            m_arrFeeRateList.Add(feeRate);
            // When the list was empty before this add, the grid is rebound; otherwise
            // LayoutChanged and RefreshData are enough to show the new row.
            if (m_arrFeeRateList.Count == 1)
            {
                devGCFeeRate.DataSource = null;
                devGCFeeRate.DataSource = m_arrFeeRateList;
            }
            else
            {
                devGVFeeRate.LayoutChanged();
            }
            devGVFeeRate.RefreshData();

            // Focuses the last visible row and opens its editor, so the user can type the new
            // rate's name at once.
            devGVFeeRate.FocusedRowHandle = devGVFeeRate.RowCount - 1;
            devGVFeeRate.ShowEditor();
            m_bSaved = false;
        }
        
        /// <summary>
        /// 删除费率
        /// </summary>
        private void DeleteFeeRate()
        {
            // Nothing to delete when the grid shows no rows.
            if (devGVFeeRate.RowCount == 0)
            {
                return;
            }
            // Remembered so focus can move to the row above after the delete.
            int focusedHandle = devGVFeeRate.FocusedRowHandle;  //临时保存焦点行
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle)
                as EntityFeeRate;
            // The default button is No, so pressing Enter cancels the delete.
            if (MessageBox.Show(this, "您确定要删除费率：" + feeRate.FeeRateName + " 吗？", GlobalConstant.GlobalMsgInfo,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            //检查是否使用
            ENUM_ENTITY_STATE old = feeRate.State;
            // Marks the rate DELETE for a moment and rebuilds the calculation queue; a failed
            // rebuild means something still depends on this rate.
            feeRate.State = ENUM_ENTITY_STATE.DELETE;
            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            bool bResult = m_budgetOP.FeeManager.GentCalcQueue();
            // Restores the old state and rebuilds the queue again, so the FeeManager matches the
            // real data whether the test passed or failed.
            feeRate.State = old;
            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            m_budgetOP.FeeManager.GentCalcQueue();

            if (!bResult)
            {
                MessageBox.Show(this, "费率名称：" + feeRate.FeeRateName + " 正在使用，不能删除", GlobalConstant.GlobalMsgError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Unsaved rows are removed outright. Stored rows are only marked, and the
            // "[StateValue] !=" filter in SetGridViewFilter hides them.
            if (feeRate.State == ENUM_ENTITY_STATE.NEW)
            {
                //没有保存的数据，直接删除
                devGVFeeRate.DeleteRow(devGVFeeRate.FocusedRowHandle);
            }
            else
            {
                //将列表物理删除时，系统会发生异常，故采取此方案
                feeRate.State = ENUM_ENTITY_STATE.DELETE;   //标记为删除，保存时才是真正删除
                devGVFeeRate.RefreshData();
            }

            // Focus moves up one row only when the deleted row's handle was 2 or more. For
            // example, deleting handle 3 focuses 2; deleting handle 0 or 1 leaves focus where the
            // grid puts it.
            if (focusedHandle - 1 > 0)
            {
                devGVFeeRate.SelectRowAndFocused(focusedHandle - 1);

            }
            // Both the removal and the mark count as unsaved changes.
            m_bSaved = false;
        }

        /// <summary>
        /// 检查费率名称是否重复
        /// </summary>
        private bool CheckFeeRateName(EntityFeeRate p_feeRate)
        {
            // Returns false when any other non-deleted rate has exactly the same name. Matching
            // IDs exclude the rate under test, so a rate never clashes with itself.
            bool bResult = true;
            for (int i = 0; i < m_arrFeeRateList.Count; i++)
            {
                EntityFeeRate eFeeRate = m_arrFeeRateList[i] as EntityFeeRate;
                if (eFeeRate.State != ENUM_ENTITY_STATE.DELETE &&
                    eFeeRate.FeeRate.FeeRateId != p_feeRate.FeeRate.FeeRateId &&
                    eFeeRate.FeeRateName.CompareTo(p_feeRate.FeeRateName) == 0)
                {
                    bResult = false;
                    break;
                }
            }
            return bResult;
        }
        /// <summary>
        /// True when at least one catalog entry is not marked DELETE; an empty list gives false.
        /// </summary>
        private static bool HasActiveCatalog(IList p_list)
        {
            foreach (EntityFeeRateCatalog catalog in p_list)
            {
                if (catalog.State != ENUM_ENTITY_STATE.DELETE)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        private bool CheckData()
        {
            // Validates only rates that are neither CLEAR nor DELETE. It stops at the first
            // problem found.
            bool bResult = true;
            //检查是否为空和是否重名
            for (int i = 0; i < m_arrFeeRateList.Count; i++)
            {
                EntityFeeRate feeRate = m_arrFeeRateList[i] as EntityFeeRate;
                if (feeRate.State != ENUM_ENTITY_STATE.CLEAR &&
                    feeRate.State != ENUM_ENTITY_STATE.DELETE)
                {
                    // A blank or whitespace-only name focuses that rate's row and opens its
                    // editor, so the user can fix it at once.
                    if (feeRate.FeeRateName == null || feeRate.FeeRateName.Trim() == "")
                    {
                        MessageBox.Show(this, "费率名称不能为空！", GlobalConstant.GlobalMsgInfo,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // GetRowHandle turns the list index into the grid's row handle, which may
                        // differ from the index once rows are filtered.
                        devGVFeeRate.FocusedRowHandle = devGVFeeRate.GetRowHandle(i);
                        devGVFeeRate.ShowEditor();
                        return false;
                    }
                    else if (feeRate.FeeRateCatalogList == null || !HasActiveCatalog(feeRate.FeeRateCatalogList))
                    {
                        // A rate with no catalog list, or with every catalog marked DELETE, fails.
                        // The loop then breaks and the method returns false without moving focus.
                        bResult = false;
                    }
                    if (!bResult)
                    {
                        MessageBox.Show(this, "费率至少要有一个专业！", GlobalConstant.GlobalMsgInfo,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    }

                    // The duplicate-name check runs only after the name and speciality checks pass
                    // for this rate.
                    if (!CheckFeeRateName(feeRate))
                    {
                        MessageBox.Show(this, "存在相同的费率：" + feeRate.FeeRateName, GlobalConstant.GlobalMsgInfo,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        devGVFeeRate.FocusedRowHandle = devGVFeeRate.GetRowHandle(i);
                        devGVFeeRate.ShowEditor();
                        return false;
                    }
                }

            }
            // Reached either after a clean pass over all rates, returning true, or after the
            // speciality break, returning false.
            return bResult;
        }
        private bool SaveData()
        {
            // With nothing unsaved, it reports success without validating or touching the store.
            if (m_bSaved)
            {
                return true;
            }
            // Validation runs before the wait cursor, so a failed check leaves the cursor
            // unchanged.
            if (!CheckData())
            {
                return false;
            }

            this.Cursor = Cursors.WaitCursor;
            // The whole list goes to the store, including rows marked DELETE. The cursor is reset
            // on both the failure path and the success path.
            if (!m_feeOP.SaveAllFeeRate(m_arrFeeRateList))
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "保存过程发生错误，请检查数据后重试！", GlobalConstant.GlobalMsgError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            this.Cursor = Cursors.Default;
            // After a successful save the flag is cleared, and the filters are reapplied to the
            // list as it now stands.
            m_bSaved = true;
            SetGridViewFilter();
            return true;
        }

        /// <summary>
        /// 刷新当前数据
        /// </summary>
        private void RefreshData()
        {
            // On Yes the data is saved first, and a failed save aborts the refresh. On No the
            // unsaved edits are discarded by the reload.
            if (!m_bSaved)
            {
                if (MessageBox.Show(this, "当前数据发生改变，您是否要保存数据？", GlobalConstant.GlobalMsgInfo,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
                {
                    if (!SaveData())
                    {
                        return;
                    }
                }
            }


            this.Cursor = Cursors.WaitCursor;
            // Reloads everything through the same path as ShowWindow, then rebuilds the lookups
            // and filters.
            if (!InitAllData())
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "获取数据时发生错误！", GlobalConstant.GlobalMsgError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            InitForm();
            // The freshly loaded data matches the store, so the form counts as saved.
            m_bSaved = true;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 新建列表项
        /// </summary>
        private void AddFeeRateItem()
        {
            // A new segment item needs both a focused rate and a focused speciality; without a
            // rate it returns silently, and without a speciality it shows a warning.
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle)
                as EntityFeeRate;
            if (feeRate == null)
            {
                return;
            }
            EntityFeeRateCatalog feeRateCatalog = devgvSpeciality.GetRow(devgvSpeciality.FocusedRowHandle) as EntityFeeRateCatalog;
            if (feeRateCatalog == null)
            {
                MessageBox.Show(this, "没有可用的专业，请先设置专业。", GlobalConstant.GlobalMsgInfo,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            EntityFeeRateItem item = new EntityFeeRateItem();
            item.FeeRateItem.BudgetID = m_strBudgetID;
            item.FeeRateItem.FeeRateId = feeRate.FeeRate.FeeRateId;
            // The speciality ID is stored both on the wrapper and on the item record. The grid
            // filter in ShowFeeRateInfo matches on CatalogId.
            item.CatalogId = feeRateCatalog == null ? "" : feeRateCatalog.FeeRateCatalog.CatalogId;

            int nNextID = 0;
            PublicFunOP.GetID(ENUM_TABLE_ID.ID_FEERATE_ITEM, ref nNextID);
            item.FeeRateItem.ItemId = nNextID;

            item.State = ENUM_ENTITY_STATE.NEW;
            item.FeeRateItem.CatalogId = feeRateCatalog.FeeRateCatalog.CatalogId;
            // Continues from the last visible row. For example, if that row runs from base 100 to
            // 200 with values 3 to 5, the new row gets StartBase 200, StartValue 5 and EndValue 5.
            if (devgvFeeRateItem.RowCount > 0)
            {
                EntityFeeRateItem lastItem = devgvFeeRateItem.GetRow(devgvFeeRateItem.RowCount - 1)
                    as EntityFeeRateItem;
                item.StartBase = lastItem.EndBase;
                item.StartValue = lastItem.EndValue;

                item.EndValue = item.StartValue;
            }

            // The item joins the rate's full item list. The view shows it only if it passes the
            // current speciality filter, which it does because it carries the focused speciality's
            // ID.
            feeRate.FeeRateItemList.Add(item);

            // Depending on how many rows the view currently shows, it either resets the DataSource
            // to the item list or calls RebindData.
            if (devgvFeeRateItem.RowCount == 1)
            {
                devgcFeeRateItem.DataSource = null;
                devgcFeeRateItem.DataSource = feeRate.FeeRateItemList;
            }
            else
            {
                devgvFeeRateItem.RebindData();
            }
            // Focuses the row for the item just appended to the list and opens its editor.
            devgvFeeRateItem.FocusedRowHandle = devgvFeeRateItem.GetRowHandle(feeRate.FeeRateItemList.Count - 1);
            devgvFeeRateItem.ShowEditor();
            m_bSaved = false;
        }
        /// <summary>
        /// 删除列表项
        /// </summary>
        private void DeleteFeeRateItem()
        {
            // Nothing to delete when no item rows are visible.
            if (devgvFeeRateItem.RowCount == 0)
            {
                return;
            }
            int focusedHandle = devgvFeeRateItem.FocusedRowHandle;  //临时保存焦点行
            EntityFeeRateItem item = devgvFeeRateItem.GetRow(devgvFeeRateItem.FocusedRowHandle)
                as EntityFeeRateItem;

            // Items never saved are removed from the list. Saved ones are only marked, and
            // ShowFeeRateInfo's "[StateValue] !=" filter hides them.
            if (item.State == ENUM_ENTITY_STATE.NEW)
            {
                //没有保存的数据，直接删除
                devgvFeeRateItem.DeleteRow(devgvFeeRateItem.FocusedRowHandle);
            }
            else
            {
                //将列表物理删除时，系统会发生异常，故采取此方案
                item.State = ENUM_ENTITY_STATE.DELETE;   //标记为删除，保存时才是真正删除
            }

            devgvFeeRateItem.RefreshData();
            // Moves focus to the row above the one removed.
            devgvFeeRateItem.FocusedRowHandle = focusedHandle - 1;
            m_bSaved = false;
        }

        private void CheckInSpeciality()
        {
            // Adds the speciality focused in the right-hand grid, a DataTable row, to the focused
            // rate.
            if (devgvAllSpeciality.RowCount == 0)
            {
                return;
            }
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle)
                as EntityFeeRate;
            if (feeRate == null)
            {
                return;
            }
            
            // The source row supplies SpecialityId as the catalog key and Specname as its display
            // name.
            DataRow dr = devgvAllSpeciality.GetDataRow(devgvAllSpeciality.FocusedRowHandle);
            string strSpecialityId = dr["SpecialityId"].ToString();
            int i;
            EntityFeeRateCatalog feeRateCatalog;

            //检查费率是否已经有此专业
            for (i = 0; i < feeRate.FeeRateCatalogList.Count; i++)
            {
                // A speciality already linked is never added twice. A link marked DELETE is
                // restored as MODIFIED; an active one leaves the method with nothing changed.
                feeRateCatalog = feeRate.FeeRateCatalogList[i] as EntityFeeRateCatalog;
                if (feeRateCatalog.FeeRateCatalog.CatalogId == strSpecialityId)
                {
                    if (feeRateCatalog.State == ENUM_ENTITY_STATE.DELETE)
                    {
                        feeRateCatalog.State = ENUM_ENTITY_STATE.MODIFIED;
                        devgvSpeciality.LayoutChanged();
                    }
                    return;
                }
            }

            // A new link records the rate ID, the speciality ID and its display name, and starts
            // in the NEW state.
            feeRateCatalog = new EntityFeeRateCatalog();
            feeRateCatalog.FeeRateCatalog.FeeRateId = feeRate.FeeRate.FeeRateId;
            feeRateCatalog.FeeRateCatalog.CatalogId = strSpecialityId;
            feeRateCatalog.SpecialityName = dr["Specname"].ToString();
            feeRateCatalog.State = ENUM_ENTITY_STATE.NEW;

            feeRate.FeeRateCatalogList.Add(feeRateCatalog);
            // When this is the rate's first link, the grid is rebound; otherwise LayoutChanged
            // shows the added row.
            if (feeRate.FeeRateCatalogList.Count == 1)
            {
                devgcSpeciality.DataSource = null;
                devgcSpeciality.DataSource = feeRate.FeeRateCatalogList;
            }
            else
            {
                devgvSpeciality.LayoutChanged();
            }

            // Focuses the last row, which is the link just added, firing the speciality focus
            // handler for it.
            devgvSpeciality.FocusedRowHandle = devgvSpeciality.RowCount - 1;

            devgvSpeciality.RefreshData();

            m_bSaved = false;
        }
        private void CheckOutSpeciality()
        {
            // Removes the focused speciality link from the focused rate.
            if (devgvSpeciality.RowCount == 0)
            {
                return;
            }
            EntityFeeRateCatalog feeRateCatalog = devgvSpeciality.GetRow(devgvSpeciality.FocusedRowHandle)
                as EntityFeeRateCatalog;
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle) as EntityFeeRate;
            // For rate types 2 and 3, the segment items tied to this rate and speciality are
            // dropped too: new ones are removed, saved ones are marked DELETE.
            if (feeRate.RateType == 2 || feeRate.RateType == 3)
            {
                // Loops over a copy, so removing from the real list does not break the foreach.
                foreach (EntityFeeRateItem item in new ArrayList(feeRate.FeeRateItemList))
                {
                    if (item.FeeRateItem.FeeRateId == feeRateCatalog.FeeRateCatalog.FeeRateId
                        && item.FeeRateItem.CatalogId == feeRateCatalog.FeeRateCatalog.CatalogId)
                    {
                        if (item.State == ENUM_ENTITY_STATE.NEW)
                        {
                            feeRate.FeeRateItemList.Remove(item);
                        }
                        else
                        {
                             item.State = ENUM_ENTITY_STATE.DELETE;
                        }
                    }
                }
            }
            // An unsaved link is deleted from the list through the grid. A saved link is marked
            // DELETE and hidden by the speciality filter.
            if (feeRateCatalog.State == ENUM_ENTITY_STATE.NEW)
            {
                devgvSpeciality.DeleteRow(devgvSpeciality.FocusedRowHandle);
            }
            else
            {
                feeRateCatalog.State = ENUM_ENTITY_STATE.DELETE;
            }

            devgvSpeciality.LayoutChanged();
            devgvSpeciality.RefreshData();
            devgvFeeRateItem.RefreshData();

            // A CLEAR rate becomes MODIFIED, so the save includes its changed links.
            if (feeRate.State == ENUM_ENTITY_STATE.CLEAR)
            {
                feeRate.State = ENUM_ENTITY_STATE.MODIFIED;
            }
            m_bSaved = false;
        }
        private void CheckInAllSpeciality()
        {
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle)
                as EntityFeeRate;
            if (feeRate == null)
            {
                return;
            }
            // Adds every speciality shown in the right-hand grid, one at a time, with the same
            // rules as CheckInSpeciality: links marked DELETE come back as MODIFIED, and missing
            // ones are added as NEW.
            bool bExist = false;
            for (int j = 0; j < devgvAllSpeciality.RowCount; j++)
            {
                bExist = false;
                DataRow dr = devgvAllSpeciality.GetDataRow(j);
                string strSpecialityId = dr["SpecialityId"].ToString();

                //检查费率是否已经有此专业
                for (int i = 0; i < feeRate.FeeRateCatalogList.Count; i++)
                {
                    EntityFeeRateCatalog feeRateCatalog = feeRate.FeeRateCatalogList[i] as EntityFeeRateCatalog;
                    if (feeRateCatalog.FeeRateCatalog.CatalogId == strSpecialityId)
                    {
                        if (feeRateCatalog.State == ENUM_ENTITY_STATE.DELETE)
                        {
                            feeRateCatalog.State = ENUM_ENTITY_STATE.MODIFIED;
                        }
                        bExist = true;
                        break;
                    }
                }

                if (!bExist)
                {
                    EntityFeeRateCatalog feeRateCatalog = new EntityFeeRateCatalog();
                    feeRateCatalog.FeeRateCatalog.FeeRateId = feeRate.FeeRate.FeeRateId;
                    feeRateCatalog.FeeRateCatalog.CatalogId = strSpecialityId;
                    feeRateCatalog.SpecialityName = dr["Specname"].ToString();
                    feeRateCatalog.State = ENUM_ENTITY_STATE.NEW;

                    feeRate.FeeRateCatalogList.Add(feeRateCatalog);
                }
            }
            // Rebinds the catalog grid once after all additions instead of refreshing after each
            // one.
            devgcSpeciality.DataSource = null;
            devgcSpeciality.DataSource = feeRate.FeeRateCatalogList;
            m_bSaved = false;
        }
        private void CheckOutAllSpeciality()
        {
            // Does nothing when the focused rate shows no active links.
            if (devgvSpeciality.RowCount == 0)
            {
                return;
            }
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle)
                as EntityFeeRate;
            // Walks the list backwards, so removing index i never shifts an entry that is still to
            // be visited.
            for (int i = feeRate.FeeRateCatalogList.Count - 1; i > -1; i--)
            {
                EntityFeeRateCatalog feeRateCatalog = feeRate.FeeRateCatalogList[i] as EntityFeeRateCatalog;
                if (feeRateCatalog.State != ENUM_ENTITY_STATE.DELETE)
                {
                    if (feeRateCatalog.State == ENUM_ENTITY_STATE.NEW)
                    {
                        feeRate.FeeRateCatalogList.Remove(feeRateCatalog);
                    }
                    else
                    {
                        feeRateCatalog.State = ENUM_ENTITY_STATE.DELETE;
                    }
                }
            }
            // Unlike the single remove, this drops or marks every segment item of a type 2 or 3
            // rate, whatever its speciality.
            if (feeRate.RateType == 2 || feeRate.RateType == 3)
            {
                foreach (EntityFeeRateItem item in new ArrayList(feeRate.FeeRateItemList))
                {
                    if (item.State == ENUM_ENTITY_STATE.NEW)
                    {
                        feeRate.FeeRateItemList.Remove(item);
                    }
                    else
                    {
                        item.State = ENUM_ENTITY_STATE.DELETE;
                    }
                }
            }

            devgvSpeciality.RefreshData();
            devgvFeeRateItem.RefreshData();

            // A CLEAR rate becomes MODIFIED, so the save includes the removed links and items.
            if (feeRate.State == ENUM_ENTITY_STATE.CLEAR)
            {
                feeRate.State = ENUM_ENTITY_STATE.MODIFIED;
            }
            m_bSaved = false;
        }

        //初始化计算基础字段
        private void InitBaseFee()
        {
            // The calculation-base choices are rebuilt from scratch each time: first every fee
            // name, then the ParamMean of each parameter whose ParamId is 100 or more.
            cboCalcBase.Properties.Items.Clear();
            if (m_budgetOP.Budget == null)
            {
                return;
            }
            if (m_budgetOP.Budget.FeesForAll != null)
            {
                foreach (EntityFee fee in m_budgetOP.Budget.FeesForAll)
                {
                    cboCalcBase.Properties.Items.Add(fee.FeeName);
                }
            }
            if (m_budgetOP.Budget.Params != null)
            {
                foreach (BudgetParam param in m_budgetOP.Budget.Params)
                {
                    if (param.ParamId >= 100)
                    {
                        cboCalcBase.Properties.Items.Add(param.ParamMean);
                    }
                }
            }
            
        }

        //初始化窗体
        private void InitForm()
        {
            // The speciality table feeds the right-hand grid and the name lookups below. If it has
            // no Specname column, the column indexer returns null and this line throws.
            DataTable dtSpeciality = null;
            m_feeOP.GetDispSpeciality(ref dtSpeciality);
            colSpecname.FieldName = dtSpeciality.Columns["Specname"].ColumnName;
            devgcAllSpeciality.DataSource = null;
            devgcAllSpeciality.DataSource = dtSpeciality;
            // Must follow the DataSource assignment, because GetSpecialityName reads the table
            // back from devgcAllSpeciality.DataSource.
            SetFeeRateCatalogSpecName();
            InitBaseFee();
            // The rate-type lookup needs its data before the grid draws the type column.
            InitRateTypeSource();
            // Adding and removing specialities is allowed only for budget "00".
            layoutSpecialty.Enabled = (m_strBudgetID == "00");
            SetGridViewFilter();
        }

        /// <summary>
        /// 设置Grid过滤条件
        /// </summary>
        private void SetGridViewFilter()
        {
            // With no rates, both filters are cleared.
            if (m_arrFeeRateList.Count == 0)
            {
                devGVFeeRate.ActiveFilterString = "";
                devgvSpeciality.ActiveFilterString = "";
                return;
            }
            // Hides rates marked DELETE by comparing StateValue with the integer value of DELETE.
            devGVFeeRate.ActiveFilterString = "[StateValue] != " + (int)ENUM_ENTITY_STATE.DELETE;
            // Only the first rate's catalog list decides whether the speciality filter is set;
            // when that list is empty, the filter is cleared.
            if ((m_arrFeeRateList[0] as EntityFeeRate).FeeRateCatalogList.Count == 0)
            {
                devgvSpeciality.ActiveFilterString = "";
                return;
            }
            // Any exception from setting this filter is ignored, leaving the earlier filter in
            // place.
            try
            {
                devgvSpeciality.ActiveFilterString = "[StateValue] != " + (int)ENUM_ENTITY_STATE.DELETE;
            }
            catch
            {
            }
        }
        //设置费率专业费率中专业名称
        private void SetFeeRateCatalogSpecName()
        {
            // Fills the display name of every speciality link of every rate; links whose ID is not
            // in the table get an empty name.
            for (int i = 0; i < m_arrFeeRateList.Count; i++)
            {
                EntityFeeRate feeRate = m_arrFeeRateList[i] as EntityFeeRate;
                for (int j = 0; j < feeRate.FeeRateCatalogList.Count; j++)
                {
                    EntityFeeRateCatalog feeRateCatalog =
                        feeRate.FeeRateCatalogList[j] as EntityFeeRateCatalog;
                    feeRateCatalog.SpecialityName = GetSpecialityName(feeRateCatalog.FeeRateCatalog.CatalogId);
                }
            }
        }

        private string GetSpecialityName(string p_strSpecialityId)
        {
            // Linear scan of the speciality table bound to the right-hand grid; it returns "" when
            // no row has that SpecialityId.
            DataTable dtSpeciality = devgcAllSpeciality.DataSource as DataTable;
            for (int i = 0; i < dtSpeciality.Rows.Count; i++)
            {
                DataRow dr = dtSpeciality.Rows[i];
                if (dr["SpecialityId"].ToString() == p_strSpecialityId)
                {
                    return dr["Specname"].ToString();
                }
            }
            return "";
        }

        private void InitRateTypeSource()
        {
            // Builds the four rate-type choices as ID and Name rows. repLupRateType shows Name and
            // stores the integer ID in RateType.
            DataTable dtRateType = new DataTable();
            DataColumn dtColumn;
            DataRow dataRow;
            // Create first column.
            dtColumn = new DataColumn("ID");
            dtColumn.DataType = System.Type.GetType("System.Int32");
            dtRateType.Columns.Add(dtColumn);
            dtColumn = new DataColumn("Name");
            dtColumn.DataType = System.Type.GetType("System.String");
            dtRateType.Columns.Add(dtColumn);

            dataRow = dtRateType.NewRow();
            dataRow[0] = (int)EntityFeeRate.ENUM_FEERATE_TYPE.NUMERIC;
            dataRow[1] = "数值";
            dtRateType.Rows.Add(dataRow);
            dataRow = dtRateType.NewRow();
            dataRow[0] = (int)EntityFeeRate.ENUM_FEERATE_TYPE.FORMULAR;
            dataRow[1] = "公式";
            dtRateType.Rows.Add(dataRow);
            dataRow = dtRateType.NewRow();
            dataRow[0] = (int)EntityFeeRate.ENUM_FEERATE_TYPE.INCREASEADD;
            // Segmented interpolation type.
            dataRow[1] = "分段插值";
            dtRateType.Rows.Add(dataRow);
            
            dataRow = dtRateType.NewRow();
            dataRow[0] = (int)EntityFeeRate.ENUM_FEERATE_TYPE.SUBSECTIONADD;
            // Segmented accumulation type.
            dataRow[1] = "分段累加";
            dtRateType.Rows.Add(dataRow);

            repLupRateType.DataSource = dtRateType;
        }

        //显示费率详细信息
        private void ShowFeeRateInfo(EntityFeeRate p_feeRate)
        {
            // Rebinds the speciality grid to this rate's links, then picks the input page from
            // RateType.
            devgcSpeciality.DataSource = null;
            devgcSpeciality.DataSource = p_feeRate.FeeRateCatalogList;
            switch (p_feeRate.RateType)
            {
                case (int)EntityFeeRate.ENUM_FEERATE_TYPE.NUMERIC:
                    tctlInput.SelectedTabPage = tbpgNumric;
                    // With no visible links, the value editor binds to the rate itself; otherwise
                    // it binds to the first link. OnValidation writes the text back only when the
                    // editor validates.
                    if (devgvSpeciality.RowCount == 0)
                    {
                        txtRateValue.DataBindings.Clear();
                        // The text is set by hand before binding, so the editor shows the rate's
                        // current value straight away.
                        txtRateValue.Text = p_feeRate.Ratevalue.ToString();
                        txtRateValue.DataBindings.Add("Text", p_feeRate, "Ratevalue", true, DataSourceUpdateMode.OnValidation);
                    }
                    else
                    {
                        devgvSpeciality.FocusedRowHandle = 0;
                        EntityFeeRateCatalog feeRateCatalog = devgvSpeciality.GetRow(0)
                            as EntityFeeRateCatalog;
                        txtRateValue.DataBindings.Clear();
                        txtRateValue.DataBindings.Add("Text", feeRateCatalog, "Ratevalue", true, DataSourceUpdateMode.OnValidation); 

                    }
                    break;
                case (int)EntityFeeRate.ENUM_FEERATE_TYPE.FORMULAR:
                    tctlInput.SelectedTabPage = tbpgFormula;
                    // The formula text comes from the rate when it has no links, otherwise from
                    // the first link. It is not data-bound, so changes come only through
                    // btnEditFormula_ButtonClick.
                    if (p_feeRate.FeeRateCatalogList.Count == 0)
                    {
                        btnEditFormula.Text = p_feeRate.Formula;
                    }
                    else
                    {
                        devgvSpeciality.FocusedRowHandle = 0;
                        EntityFeeRateCatalog feeRateCatalog = devgvSpeciality.GetRow(0)
                            as EntityFeeRateCatalog;
                        btnEditFormula.Text = feeRateCatalog.Formula;
                    }
                    break;
                case (int)EntityFeeRate.ENUM_FEERATE_TYPE.INCREASEADD:
                case (int)EntityFeeRate.ENUM_FEERATE_TYPE.SUBSECTIONADD:
                    // The item grid is bound to the rate's full item list, and the calculation
                    // base is bound to the rate with OnPropertyChanged, so each selection is
                    // written back at once.
                    devgvFeeRateItem.ActiveFilterString = "";
                    devgcFeeRateItem.DataSource = null;
                    devgcFeeRateItem.DataSource = p_feeRate.FeeRateItemList;
                    cboCalcBase.DataBindings.Clear();
                    cboCalcBase.DataBindings.Add("Text", p_feeRate, "FeeRateBase", true, DataSourceUpdateMode.OnPropertyChanged);
                    if (devgvSpeciality.RowCount > 0)
                    {
                        devgvSpeciality.FocusedRowHandle = 0;
                        EntityFeeRateCatalog feeRateCatalog = devgvSpeciality.GetRow(0)
                            as EntityFeeRateCatalog;
                        try
                        {
                            // Shows only the first link's items that are not marked DELETE. For
                            // example, ID A01 gives "[CatalogId] = 'A01' and [StateValue] != n",
                            // where n is the integer value of DELETE. Any exception here is
                            // ignored.
                            devgvFeeRateItem.ActiveFilterString =
                                string.Format("[CatalogId] = '{0}' and [StateValue] != " + (int)ENUM_ENTITY_STATE.DELETE
                                +" ", feeRateCatalog.FeeRateCatalog.CatalogId);
                        }
                        catch
                        {
                        }
                        // The step and increase editors bind to the first link's LastIncX and
                        // LastIncY.
                        txtIncreaseSeg.DataBindings.Clear();
                        txtIncreaseSeg.DataBindings.Add("Text", feeRateCatalog, "LastIncX", true, DataSourceUpdateMode.OnPropertyChanged);
                        txtIncreaseRate.DataBindings.Clear();
                        txtIncreaseRate.DataBindings.Add("Text", feeRateCatalog, "LastIncY", true, DataSourceUpdateMode.OnPropertyChanged);
                    }
                    tctlInput.SelectedTabPage = tbpgTable;
                    break;
            }
            // Moving focus to -1 and back to 0 makes devgvSpeciality raise FocusedRowChanged even
            // when row 0 was already focused, so its handler rebinds the editors.
            devgvSpeciality.FocusedRowHandle = -1;
            devgvSpeciality.FocusedRowHandle = 0;
        }
        #endregion
        #region 菜单事件

        #endregion

        #region 控件事件
        private void devGVFeeRate_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a change to a CLEAR rate flips it to MODIFIED and clears m_bSaved; NEW and
            // MODIFIED rates keep their state.
            EntityFeeRate feeRate = devGVFeeRate.GetRow(e.RowHandle)
                as EntityFeeRate;
            if (feeRate.State == ENUM_ENTITY_STATE.CLEAR)
            {
                feeRate.State = ENUM_ENTITY_STATE.MODIFIED;
                m_bSaved = false;
            }
            // When the type changes, the rate's unsaved segment items are dropped while saved ones
            // stay, and the input page is rebuilt for the new type.
            if (e.Column.FieldName.ToUpper() == "RATETYPE")
            {
                for (int i = feeRate.FeeRateItemList.Count -1; i > -1; i--)
                {
                    EntityFeeRateItem item = feeRate.FeeRateItemList[i] as EntityFeeRateItem;
                    if (item.State == ENUM_ENTITY_STATE.NEW)
                    {
                        feeRate.FeeRateItemList.Remove(item);
                    }
                }
                ShowFeeRateInfo(feeRate);
            }
        }

        private void devGVFeeRate_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // No rate is focused when the grid is empty, so there is nothing to show.
            EntityFeeRate feeRate = devGVFeeRate.GetRow(e.FocusedRowHandle)
                as EntityFeeRate;
            if (feeRate == null)
            {
                return;
            }
            ShowFeeRateInfo(feeRate);
        }
        private void devgvSpeciality_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            EntityFeeRateCatalog feeRateCatalog = devgvSpeciality.GetRow(e.FocusedRowHandle)
                as EntityFeeRateCatalog;
            if (feeRateCatalog == null)
            {
                return;
            }
            // What happens depends on the visible input page: the value editor is rebound, the
            // formula text is reloaded, or the item filter and the step editors switch to this
            // speciality.
            if (tctlInput.SelectedTabPage == tbpgNumric)
            {
                txtRateValue.DataBindings.Clear();
                txtRateValue.DataBindings.Add("Text", feeRateCatalog, "Ratevalue", true,
                    DataSourceUpdateMode.OnValidation);
            }
            else if (tctlInput.SelectedTabPage == tbpgFormula)
            {
                btnEditFormula.Text = feeRateCatalog.Formula;
            }
            else
            {
                devgvFeeRateItem.ActiveFilterString = "";
                EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle)
                    as EntityFeeRate;
                // The item filter is applied only when the rate has items; otherwise it stays
                // cleared.
                if (feeRate.FeeRateItemList.Count > 0)
                {
                    devgvFeeRateItem.ActiveFilterString =
                        string.Format("[CatalogId] = '{0}' and [StateValue] != " + (int)ENUM_ENTITY_STATE.DELETE
                        + " ",
                        feeRateCatalog.FeeRateCatalog.CatalogId);
                }

                txtIncreaseSeg.DataBindings.Clear();
                txtIncreaseSeg.DataBindings.Add("Text", feeRateCatalog, "LastIncX", true, DataSourceUpdateMode.OnPropertyChanged);
                txtIncreaseRate.DataBindings.Clear();
                txtIncreaseRate.DataBindings.Add("Text", feeRateCatalog, "LastIncY", true, DataSourceUpdateMode.OnPropertyChanged);
            }

        }

        private void XFrmFeeRate_Shown(object sender, EventArgs e)
        {
            // Focusing row 0 fills the right-hand panels. m_bSaved is then set back to true, so
            // edit handlers fired while the editors were being filled do not leave the form
            // flagged as unsaved.
            devGVFeeRate.FocusedRowHandle = 0;
            m_bSaved = true;
        }
        private void tbiRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // May prompt to save before reloading from the store.
            RefreshData();

        }

        private void tbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing both grid editors commits any cell still being edited, so CheckData and the
            // save see the typed value.
            devGVFeeRate.CloseEditor();
            devgvFeeRateItem.CloseEditor();
            SaveData();

        }

        private void tbiExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Setting DialogResult on the modal form closes it. This raises FormClosing, which may
            // still cancel the close.
            this.DialogResult = DialogResult.OK;

        }

        private void XFrmFeeRate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On No the form closes and unsaved edits are lost; on Yes a failed save cancels the
            // close.
            if (!m_bSaved)
            {
                if (MessageBox.Show(this, "当前数据发生改变，您是否要保存数据？", GlobalConstant.GlobalMsgInfo,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                    == DialogResult.Yes)
                {
                    if (!SaveData())
                    {
                        e.Cancel = true;
                    }
                }
            }

        }
        private void xbtnAddFee_Click(object sender, EventArgs e)
        {
            AddFeeRate();
        }

        private void xbtnDelFee_Click(object sender, EventArgs e)
        {
            DeleteFeeRate();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            AddFeeRateItem();

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DeleteFeeRateItem();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            CheckInSpeciality();
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            CheckOutSpeciality();

        }

        private void btnAllIn_Click(object sender, EventArgs e)
        {
            CheckInAllSpeciality();
        }

        private void btnAllOut_Click(object sender, EventArgs e)
        {
            CheckOutAllSpeciality();
        }

        private void devgvFeeRateItem_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a CLEAR item flips to MODIFIED and marks the form unsaved.
            EntityFeeRateItem item = devgvFeeRateItem.GetRow(e.RowHandle)
                as EntityFeeRateItem;
            if (item.State == ENUM_ENTITY_STATE.CLEAR)
            {
                item.State = ENUM_ENTITY_STATE.MODIFIED;
                m_bSaved = false;
            }
        }

        private void txtRateValue_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the value, step and increase editors. The entity changed is the first
            // binding's DataSource, a rate or a speciality link; an editor with no binding is
            // ignored.
            TextEdit txt = sender as TextEdit;
            if (txt.DataBindings.Count == 0)
            {
                return;
            }
            // The bound object is used through its TBObject base, so rates and links are handled
            // alike.
            TBObject obj = txt.DataBindings[0].DataSource as TBObject;
            if (obj.State == ENUM_ENTITY_STATE.CLEAR)
            {
                obj.State = ENUM_ENTITY_STATE.MODIFIED;
                m_bSaved = false;
            }
        }

        private void cboCalcBase_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule as the text editors: the bound rate leaves CLEAR for MODIFIED on its first
            // change.
            if (cboCalcBase.DataBindings.Count == 0)
            {
                return;
            }
            TBObject obj = cboCalcBase.DataBindings[0].DataSource as TBObject;
            if (obj.State == ENUM_ENTITY_STATE.CLEAR)
            {
                obj.State = ENUM_ENTITY_STATE.MODIFIED;
                m_bSaved = false;
            }
        }

        private void btnEditFormula_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Edits the focused speciality's formula when the speciality grid shows any row,
            // otherwise the rate's own formula.
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle) as EntityFeeRate;
            if (feeRate == null)
            {
                return;
            }
            EntityFeeRateCatalog feeRateCatalog = null;
            if (devgvSpeciality.RowCount > 0)
            {
                feeRateCatalog = devgvSpeciality.GetRow(devgvSpeciality.FocusedRowHandle)
                    as EntityFeeRateCatalog;
            }

            // Seeds the FeeManager variable named after the rate with the current formula before
            // opening the editor.
            EntityVariable v = m_budgetOP.FeeManager.GetVarEntity(feeRate.FeeRateName);
            if (feeRateCatalog == null)
            {
                v.Formula = feeRate.Formula;
            }
            else
            {
                v.Formula = feeRateCatalog.Formula;
            }

            // The formula is stored only when the editor returns true and the expression differs
            // from the shown text. For example, "A+B" in and "A+B" out changes nothing.
            if (m_frmFormula.ShowWindow(m_budgetOP.FeeManager, feeRate.FeeRateName, false)
                && btnEditFormula.Text.CompareTo(m_frmFormula.Expression) != 0)
            {
                btnEditFormula.Text = m_frmFormula.Expression;
                if (feeRateCatalog == null)
                {
                    feeRate.Formula = btnEditFormula.Text;
                    if (feeRate.State == ENUM_ENTITY_STATE.CLEAR)
                    {
                        feeRate.State = ENUM_ENTITY_STATE.MODIFIED;
                    }
                }
                else
                {
                    feeRateCatalog.Formula = btnEditFormula.Text;
                    if (feeRateCatalog.State == ENUM_ENTITY_STATE.CLEAR)
                    {
                        feeRateCatalog.State = ENUM_ENTITY_STATE.MODIFIED;
                    }
                }
                // Any stored formula change marks the form unsaved, even when the entity's state
                // was already NEW or MODIFIED.
                m_bSaved = false;
            }
        }

        private void XFrmFeeRate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the reused formula editor once the dialog has closed.
            if (m_frmFormula != null)
            {
                m_frmFormula.Dispose();
                m_frmFormula = null;
            }
        }
        #endregion
    }
}
