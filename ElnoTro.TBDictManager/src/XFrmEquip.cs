/*
 * Implements a modal editor for the equipment or material dictionary. A tree lists libraries at
 * level 0, the standard library first, and each library holds the same set of type nodes at level
 * 1. A grid shows the records of the selected library, optionally narrowed to one type. ShowWindow
 * picks the dictionary kind, InitForm loads types, libraries and records through CodeItemOP and
 * CodeEquiMaterialOP and builds the tree, and tree selection rebinds the grid to that library's
 * record list, loading the list when it is empty. Edits never reach the database at once: new,
 * modified and deleted entities carry an entity state and are collected in member lists until
 * SaveData sends them together through SaveAll and resets their states. m_bSaved tracks pending
 * changes and drives the save prompts on refresh, exit and closing, and for materials a second
 * grid shows the rations linked to the focused record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Docking;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;
using DrabeNix.Messenger;

namespace ElnoTro.TBDictManager
{    
    /// <summary>
    /// 设备维护，材料维护
    /// </summary>
   
    public class XFrmEquip : ImeXtraForm
    {      
        #region 私有变量        
        // 所有的设备类型项       
        private ArrayList m_arrDictItemList = new ArrayList();
        // 所有的设备材料
        private ArrayList m_arrEquipMaterialList = new ArrayList();
        // 界面绑定集合
        private ArrayList m_arrEqipMaterShowList = new ArrayList();
        //上级库集合
        private ArrayList m_arrEMCatalog = new ArrayList();

        // 要删除的设备类型项
        private ArrayList m_arrDelDictItemList = new ArrayList();
        // 要删除的的设备材料
        private ArrayList m_arrDelEquipMaterialList = new ArrayList();
        //要删除的上级库集合
        private ArrayList m_arrDelEMCatalog = new ArrayList();
        //获取数据的执行类
        CodeItemOP m_codeitemOP = new CodeItemOP();
        /// <summary>
        /// Data access objects for code items and for equipment/material records; ShowWindow
        /// replaces both with fresh instances before every load.
        /// </summary>
        CodeEquiMaterialOP m_materialOP = new CodeEquiMaterialOP();

        #endregion

        #region 当前模块成员变量声明

        /// <summary>
        /// Designer container that owns the bar manager, dock manager and popup menu; Dispose
        /// releases it.
        /// </summary>
        private IContainer components;

        private DevExpress.XtraBars.BarManager barEquip;
        private DevExpress.XtraBars.Bar tlbStatus;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManagerEquip;
        /// <summary>
        /// Main grid; its data source moves between the full record list set by InitForm and the
        /// record list of whichever library node is selected.
        /// </summary>
        private DevExpress.XtraGrid.GridControl devgcEquip;
        /// <summary>
        /// Rows are EntityCodeEquiMaterial objects and multi-select is on; filter strings on
        /// CateNo1, CateNo3 and StateValue decide which rows are visible.
        /// </summary>
        private ElnoTro.TBCommonControl.TBGridView devgvEquip;
        private DevExpress.XtraBars.Docking.DockPanel pnlType;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarButtonItem tbiDelType;
        private DevExpress.XtraBars.BarButtonItem tbiRefresh;
        private DevExpress.XtraBars.BarButtonItem tbiClose;
        private DevExpress.XtraBars.BarButtonItem tbiCopy;
        private DevExpress.XtraBars.BarButtonItem tbiPaste;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colEquipName;
        private DevExpress.XtraBars.BarButtonItem tbiShowRation;
        private DevExpress.XtraGrid.Columns.GridColumn colEquipNameEnglish;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPy;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceRMB;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colBbCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGbCode;
        private DevExpress.XtraBars.BarButtonItem tbiSave;
        private DevExpress.XtraBars.Docking.DockPanel pnlRation;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        /// <summary>
        /// Ration grid, filled only for materials, bound to a DataTable whose column names
        /// SetRationFieldName copies into the ration columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl devgcRation;
        private ElnoTro.TBCommonControl.TBGridView devgvRation;
        private DevExpress.XtraBars.BarButtonItem tbiShowType;
        private DevExpress.XtraGrid.Columns.GridColumn colRationNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colPym;
        private DevExpress.XtraGrid.Columns.GridColumn colRationUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colArtisan;
        private DevExpress.XtraGrid.Columns.GridColumn colWorker;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        /// <summary>
        /// One popup menu shared by the grid and the tree; the mouse handlers switch which items
        /// are visible or enabled before it opens.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu cmuEquip;
        private DevExpress.XtraBars.BarButtonItem tbiNewEquip;
        private DevExpress.XtraBars.BarButtonItem tbiDeleteEquip;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repcboMetricUnit;
        /// <summary>
        /// Lookup editor for the type column: stores CodeId into CateNo1 and shows CodeItemName,
        /// with its list supplied by BandingRepLupType.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit replupMericType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repItemTxtEmName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmID;
        private DevExpress.XtraBars.BarButtonItem cmiNewEquip;
        private DevExpress.XtraBars.BarButtonItem cmiDelete;
        private DevExpress.XtraBars.BarButtonItem cmiCopy;
        private DevExpress.XtraBars.BarButtonItem cmiPaste;
        private DevExpress.XtraBars.BarButtonItem cmiRefresh;
        /// <summary>
        /// Each node's Tag holds its EntityCodeItem, and handlers read ids from the Tag; node text
        /// is used only to recognise the standard libraries and to check for duplicate names.
        /// </summary>
        private System.Windows.Forms.TreeView trvequipment;
        private DevExpress.XtraBars.BarButtonItem tbiNewCatalog;
        private DevExpress.XtraBars.BarButtonItem cmiNewCatalog;

        /// <summary>
        /// 设置或者获取当前字典类型
        /// </summary>
        private ENUM_DICT_TYPE m_enumDictType;
        /// <summary>
        /// Word for the dictionary kind set by ShowWindow and inserted into the grid's delete
        /// confirmation.
        /// </summary>
        private string m_strDictTypeName = "";
        /// <summary>
        /// 保存状态
        /// </summary>
        private bool m_bSaved;
        /// <summary>
        /// 是否通过树的右键菜单新建库
        /// </summary>
        private bool _bIsBuildCatalog;
        #endregion

        #region 构造函数
        public XFrmEquip()
        {
            // Only builds the controls; no data is loaded until ShowWindow calls InitForm.
            InitializeComponent();

        }
        #endregion

        #region 资源释放
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing from code and after
            // InitializeComponent has created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer layout: besides placing controls it wires every toolbar item to its handler.
        /// The context items reuse the toolbar handlers, except cmiNewCatalog, and the tree, grid
        /// and form events that the rest of the class relies on are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmEquip));
            this.barEquip = new DevExpress.XtraBars.BarManager(this.components);
            this.tlbStatus = new DevExpress.XtraBars.Bar();
            this.barTools = new DevExpress.XtraBars.Bar();
            this.tbiNewCatalog = new DevExpress.XtraBars.BarButtonItem();
            this.tbiDelType = new DevExpress.XtraBars.BarButtonItem();
            this.tbiNewEquip = new DevExpress.XtraBars.BarButtonItem();
            this.tbiDeleteEquip = new DevExpress.XtraBars.BarButtonItem();
            this.tbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.tbiPaste = new DevExpress.XtraBars.BarButtonItem();
            this.tbiShowType = new DevExpress.XtraBars.BarButtonItem();
            this.tbiShowRation = new DevExpress.XtraBars.BarButtonItem();
            this.tbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManagerEquip = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.pnlType = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.trvequipment = new System.Windows.Forms.TreeView();
            this.pnlRation = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.devgcRation = new DevExpress.XtraGrid.GridControl();
            this.devgvRation = new ElnoTro.TBCommonControl.TBGridView();
            this.colRationNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPym = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRationUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArtisan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmiNewEquip = new DevExpress.XtraBars.BarButtonItem();
            this.cmiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.cmiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.cmiPaste = new DevExpress.XtraBars.BarButtonItem();
            this.cmiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.cmiNewCatalog = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.devgcEquip = new DevExpress.XtraGrid.GridControl();
            this.devgvEquip = new ElnoTro.TBCommonControl.TBGridView();
            this.colEquipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemTxtEmName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEquipNameEnglish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repcboMetricUnit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colPy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceRMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.replupMericType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBbCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGbCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmuEquip = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barEquip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerEquip)).BeginInit();
            this.pnlType.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.pnlRation.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcEquip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvEquip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemTxtEmName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcboMetricUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.replupMericType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuEquip)).BeginInit();
            this.SuspendLayout();
            // 
            // barEquip
            // 
            this.barEquip.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tlbStatus,
            this.barTools});
            this.barEquip.DockControls.Add(this.barDockControlTop);
            this.barEquip.DockControls.Add(this.barDockControlBottom);
            this.barEquip.DockControls.Add(this.barDockControlLeft);
            this.barEquip.DockControls.Add(this.barDockControlRight);
            this.barEquip.DockManager = this.dockManagerEquip;
            this.barEquip.Form = this;
            this.barEquip.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbiDelType,
            this.tbiRefresh,
            this.tbiClose,
            this.tbiCopy,
            this.tbiPaste,
            this.tbiShowRation,
            this.tbiSave,
            this.tbiShowType,
            this.tbiNewEquip,
            this.tbiDeleteEquip,
            this.cmiNewEquip,
            this.cmiDelete,
            this.cmiCopy,
            this.cmiPaste,
            this.cmiRefresh,
            this.tbiNewCatalog,
            this.cmiNewCatalog});
            this.barEquip.MaxItemId = 30;
            this.barEquip.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1});
            this.barEquip.StatusBar = this.tlbStatus;
            // 
            // tlbStatus
            // 
            this.tlbStatus.BarName = "Status";
            this.tlbStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.tlbStatus.DockCol = 0;
            this.tlbStatus.DockRow = 0;
            this.tlbStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.tlbStatus.OptionsBar.AllowQuickCustomization = false;
            this.tlbStatus.OptionsBar.DrawDragBorder = false;
            this.tlbStatus.OptionsBar.DrawSizeGrip = true;
            this.tlbStatus.OptionsBar.UseWholeRow = true;
            this.tlbStatus.Text = "状态栏";
            // 
            // barTools
            // 
            this.barTools.BarName = "Custom 5";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 0;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiNewCatalog),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiDelType),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiNewEquip, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiDeleteEquip),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiShowType, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiShowRation),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiClose)});
            this.barTools.OptionsBar.AllowRename = true;
            this.barTools.OptionsBar.UseWholeRow = true;
            this.barTools.Text = "工具栏";
            // 
            // tbiNewCatalog
            // 
            this.tbiNewCatalog.Caption = "新建库";
            this.tbiNewCatalog.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.添加16;
            this.tbiNewCatalog.Hint = "新建库";
            this.tbiNewCatalog.Id = 28;
            this.tbiNewCatalog.Name = "tbiNewCatalog";
            this.tbiNewCatalog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiNewCatalog_ItemClick);
            // 
            // tbiDelType
            // 
            this.tbiDelType.Caption = "删除";
            this.tbiDelType.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiDelType.Glyph")));
            this.tbiDelType.Hint = "删除";
            this.tbiDelType.Id = 2;
            this.tbiDelType.Name = "tbiDelType";
            this.tbiDelType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDelType_ItemClick);
            // 
            // tbiNewEquip
            // 
            this.tbiNewEquip.Caption = "新建";
            this.tbiNewEquip.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.添加16;
            this.tbiNewEquip.Hint = "新建";
            this.tbiNewEquip.Id = 21;
            this.tbiNewEquip.Name = "tbiNewEquip";
            this.tbiNewEquip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiNewEquip_ItemClick);
            // 
            // tbiDeleteEquip
            // 
            this.tbiDeleteEquip.Caption = "删除";
            this.tbiDeleteEquip.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiDeleteEquip.Glyph")));
            this.tbiDeleteEquip.Hint = "删除";
            this.tbiDeleteEquip.Id = 22;
            this.tbiDeleteEquip.Name = "tbiDeleteEquip";
            this.tbiDeleteEquip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDeleteEquip_ItemClick);
            // 
            // tbiRefresh
            // 
            this.tbiRefresh.Caption = "刷新";
            this.tbiRefresh.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.刷新16;
            this.tbiRefresh.Hint = "刷新";
            this.tbiRefresh.Id = 5;
            this.tbiRefresh.Name = "tbiRefresh";
            this.tbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // tbiCopy
            // 
            this.tbiCopy.Caption = "复制";
            this.tbiCopy.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiCopy.Glyph")));
            this.tbiCopy.Hint = "复制";
            this.tbiCopy.Id = 7;
            this.tbiCopy.Name = "tbiCopy";
            this.tbiCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiCopy_ItemClick);
            // 
            // tbiPaste
            // 
            this.tbiPaste.Caption = "粘贴";
            this.tbiPaste.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiPaste.Glyph")));
            this.tbiPaste.Hint = "粘贴";
            this.tbiPaste.Id = 8;
            this.tbiPaste.Name = "tbiPaste";
            this.tbiPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiPaste_ItemClick);
            // 
            // tbiShowType
            // 
            this.tbiShowType.Caption = "设备类型";
            this.tbiShowType.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.设备管理16;
            this.tbiShowType.Hint = "显示/隐藏类型";
            this.tbiShowType.Id = 17;
            this.tbiShowType.Name = "tbiShowType";
            this.tbiShowType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiShowType_ItemClick);
            // 
            // tbiShowRation
            // 
            this.tbiShowRation.Caption = "关联定额";
            this.tbiShowRation.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.定额管理16;
            this.tbiShowRation.Hint = "显示/隐藏关联定额";
            this.tbiShowRation.Id = 15;
            this.tbiShowRation.Name = "tbiShowRation";
            this.tbiShowRation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiShowRation_ItemClick);
            // 
            // tbiSave
            // 
            this.tbiSave.Caption = "保存";
            this.tbiSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiSave.Glyph")));
            this.tbiSave.Hint = "保存";
            this.tbiSave.Id = 16;
            this.tbiSave.Name = "tbiSave";
            this.tbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiSave_ItemClick);
            // 
            // tbiClose
            // 
            this.tbiClose.Caption = "退出";
            this.tbiClose.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiClose.Glyph")));
            this.tbiClose.Hint = "退出";
            this.tbiClose.Id = 6;
            this.tbiClose.Name = "tbiClose";
            this.tbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiClose_ItemClick);
            // 
            // dockManagerEquip
            // 
            this.dockManagerEquip.Form = this;
            this.dockManagerEquip.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.pnlType,
            this.pnlRation});
            this.dockManagerEquip.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // pnlType
            // 
            this.pnlType.Controls.Add(this.dockPanel1_Container);
            this.pnlType.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.pnlType.ID = new System.Guid("cbcf652a-7e46-4eeb-a616-eefa36b4dd22");
            this.pnlType.Location = new System.Drawing.Point(0, 26);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(197, 443);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.trvequipment);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(191, 415);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // trvequipment
            // 
            this.trvequipment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvequipment.HideSelection = false;
            this.trvequipment.LabelEdit = true;
            this.trvequipment.Location = new System.Drawing.Point(0, 0);
            this.trvequipment.Name = "trvequipment";
            this.trvequipment.Size = new System.Drawing.Size(191, 415);
            this.trvequipment.TabIndex = 0;
            this.trvequipment.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trvequipment_AfterLabelEdit);
            this.trvequipment.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvequipment_BeforeExpand);
            this.trvequipment.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvequipment_AfterSelect);
            this.trvequipment.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trvequipment_MouseDown);
            // 
            // pnlRation
            // 
            this.pnlRation.Controls.Add(this.controlContainer1);
            this.pnlRation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.pnlRation.ID = new System.Guid("8de1bf28-f146-4345-a843-4ac644eb9c6f");
            this.pnlRation.Location = new System.Drawing.Point(197, 316);
            this.pnlRation.Name = "pnlRation";
            this.pnlRation.Size = new System.Drawing.Size(552, 153);
            this.pnlRation.Text = "定额";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.devgcRation);
            this.controlContainer1.Location = new System.Drawing.Point(3, 25);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(546, 125);
            this.controlContainer1.TabIndex = 0;
            // 
            // devgcRation
            // 
            this.devgcRation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcRation.EmbeddedNavigator.Name = "";
            this.devgcRation.Location = new System.Drawing.Point(0, 0);
            this.devgcRation.MainView = this.devgvRation;
            this.devgcRation.Name = "devgcRation";
            this.devgcRation.Size = new System.Drawing.Size(546, 125);
            this.devgcRation.TabIndex = 0;
            this.devgcRation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvRation});
            // 
            // devgvRation
            // 
            this.devgvRation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRationNo,
            this.colProjectName,
            this.colPym,
            this.colRationUnit,
            this.colArtisan,
            this.colWorker,
            this.colMark,
            this.colEmID});
            this.devgvRation.GridControl = this.devgcRation;
            this.devgvRation.IndicatorWidth = 31;
            this.devgvRation.Name = "devgvRation";
            this.devgvRation.OptionsBehavior.Editable = false;
            this.devgvRation.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvRation.OptionsDetail.EnableMasterViewMode = false;
            this.devgvRation.OptionsFilter.AllowFilterEditor = false;
            this.devgvRation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvRation.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvRation.OptionsView.ColumnAutoWidth = false;
            this.devgvRation.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvRation.OptionsView.ShowGroupPanel = false;
            this.devgvRation.ShowCustomInFilterPopupList = false;
            this.devgvRation.ShowRowNo = true;
            this.devgvRation.UseCustomDraw = false;
            // 
            // colRationNo
            // 
            this.colRationNo.Caption = "定额编号";
            this.colRationNo.Name = "colRationNo";
            this.colRationNo.Visible = true;
            this.colRationNo.VisibleIndex = 0;
            this.colRationNo.Width = 61;
            // 
            // colProjectName
            // 
            this.colProjectName.Caption = "项目名称";
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.Visible = true;
            this.colProjectName.VisibleIndex = 1;
            this.colProjectName.Width = 133;
            // 
            // colPym
            // 
            this.colPym.Caption = "拼音码";
            this.colPym.Name = "colPym";
            // 
            // colRationUnit
            // 
            this.colRationUnit.Caption = "单位";
            this.colRationUnit.Name = "colRationUnit";
            this.colRationUnit.Visible = true;
            this.colRationUnit.VisibleIndex = 2;
            this.colRationUnit.Width = 49;
            // 
            // colArtisan
            // 
            this.colArtisan.Caption = "技工";
            this.colArtisan.Name = "colArtisan";
            this.colArtisan.Visible = true;
            this.colArtisan.VisibleIndex = 3;
            // 
            // colWorker
            // 
            this.colWorker.Caption = "普工";
            this.colWorker.Name = "colWorker";
            this.colWorker.Visible = true;
            this.colWorker.VisibleIndex = 4;
            // 
            // colMark
            // 
            this.colMark.Caption = "备注";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 5;
            this.colMark.Width = 115;
            // 
            // colEmID
            // 
            this.colEmID.Caption = "ID";
            this.colEmID.Name = "colEmID";
            // 
            // cmiNewEquip
            // 
            this.cmiNewEquip.Caption = "新建";
            this.cmiNewEquip.Id = 23;
            this.cmiNewEquip.Name = "cmiNewEquip";
            this.cmiNewEquip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiNewEquip_ItemClick);
            // 
            // cmiDelete
            // 
            this.cmiDelete.Caption = "删除";
            this.cmiDelete.Id = 24;
            this.cmiDelete.Name = "cmiDelete";
            this.cmiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDeleteEquip_ItemClick);
            // 
            // cmiCopy
            // 
            this.cmiCopy.Caption = "复制";
            this.cmiCopy.Id = 25;
            this.cmiCopy.Name = "cmiCopy";
            this.cmiCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiCopy_ItemClick);
            // 
            // cmiPaste
            // 
            this.cmiPaste.Caption = "粘帖";
            this.cmiPaste.Id = 26;
            this.cmiPaste.Name = "cmiPaste";
            this.cmiPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiPaste_ItemClick);
            // 
            // cmiRefresh
            // 
            this.cmiRefresh.Caption = "刷新";
            this.cmiRefresh.Id = 27;
            this.cmiRefresh.Name = "cmiRefresh";
            this.cmiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // cmiNewCatalog
            // 
            this.cmiNewCatalog.Caption = "新建库";
            this.cmiNewCatalog.Id = 29;
            this.cmiNewCatalog.Name = "cmiNewCatalog";
            this.cmiNewCatalog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiNewCatalog_ItemClick);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.HideSelection = false;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "标准库",
            "示例软件厂商",
            "示例运营商"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.PopupSizeable = true;
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // devgcEquip
            // 
            this.devgcEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcEquip.EmbeddedNavigator.Name = "";
            this.devgcEquip.Location = new System.Drawing.Point(197, 26);
            this.devgcEquip.MainView = this.devgvEquip;
            this.devgcEquip.Name = "devgcEquip";
            this.devgcEquip.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repcboMetricUnit,
            this.replupMericType,
            this.repItemTxtEmName});
            this.devgcEquip.Size = new System.Drawing.Size(552, 290);
            this.devgcEquip.TabIndex = 4;
            this.devgcEquip.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvEquip});
            this.devgcEquip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgcEquip_MouseUp);
            // 
            // devgvEquip
            // 
            this.devgvEquip.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEquipName,
            this.colEquipNameEnglish,
            this.colSpec,
            this.colUnit,
            this.colPy,
            this.colPriceRMB,
            this.colNote,
            this.colType,
            this.colBbCode,
            this.colGbCode});
            this.devgvEquip.GridControl = this.devgcEquip;
            this.devgvEquip.IndicatorWidth = 31;
            this.devgvEquip.Name = "devgvEquip";
            this.devgvEquip.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvEquip.OptionsDetail.EnableMasterViewMode = false;
            this.devgvEquip.OptionsFilter.AllowFilterEditor = false;
            this.devgvEquip.OptionsNavigation.AutoFocusNewRow = true;
            this.devgvEquip.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvEquip.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvEquip.OptionsSelection.MultiSelect = true;
            this.devgvEquip.OptionsView.ColumnAutoWidth = false;
            this.devgvEquip.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvEquip.OptionsView.ShowGroupPanel = false;
            this.devgvEquip.ShowCustomInFilterPopupList = false;
            this.devgvEquip.ShowRowNo = true;
            this.devgvEquip.UseCustomDraw = false;
            this.devgvEquip.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devgvEquip_FocusedRowChanged);
            this.devgvEquip.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvEquip_CellValueChanged);
            this.devgvEquip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.devgvEquip_KeyDown);
            this.devgvEquip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgvEquip_MouseUp);
            // 
            // colEquipName
            // 
            this.colEquipName.Caption = "名称";
            this.colEquipName.ColumnEdit = this.repItemTxtEmName;
            this.colEquipName.FieldName = "EmName";
            this.colEquipName.Name = "colEquipName";
            this.colEquipName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colEquipName.Visible = true;
            this.colEquipName.VisibleIndex = 0;
            this.colEquipName.Width = 100;
            // 
            // repItemTxtEmName
            // 
            this.repItemTxtEmName.AutoHeight = false;
            this.repItemTxtEmName.Name = "repItemTxtEmName";
            // 
            // colEquipNameEnglish
            // 
            this.colEquipNameEnglish.Caption = "名称(外文)";
            this.colEquipNameEnglish.FieldName = "EmNameE";
            this.colEquipNameEnglish.Name = "colEquipNameEnglish";
            this.colEquipNameEnglish.Visible = true;
            this.colEquipNameEnglish.VisibleIndex = 1;
            this.colEquipNameEnglish.Width = 100;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Standard";
            this.colSpec.Name = "colSpec";
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 2;
            this.colSpec.Width = 100;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.ColumnEdit = this.repcboMetricUnit;
            this.colUnit.FieldName = "MetricUnit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            this.colUnit.Width = 60;
            // 
            // repcboMetricUnit
            // 
            this.repcboMetricUnit.AutoHeight = false;
            this.repcboMetricUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repcboMetricUnit.Name = "repcboMetricUnit";
            // 
            // colPy
            // 
            this.colPy.Caption = "拼音码";
            this.colPy.FieldName = "InputCode";
            this.colPy.Name = "colPy";
            this.colPy.OptionsColumn.AllowEdit = false;
            this.colPy.OptionsColumn.ReadOnly = true;
            this.colPy.Width = 60;
            // 
            // colPriceRMB
            // 
            this.colPriceRMB.Caption = "单价(元)";
            this.colPriceRMB.FieldName = "EmPrice";
            this.colPriceRMB.Name = "colPriceRMB";
            this.colPriceRMB.Visible = true;
            this.colPriceRMB.VisibleIndex = 7;
            this.colPriceRMB.Width = 80;
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Notes";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 8;
            this.colNote.Width = 90;
            // 
            // colType
            // 
            this.colType.Caption = "设备类型";
            this.colType.ColumnEdit = this.replupMericType;
            this.colType.FieldName = "CateNo1";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 4;
            // 
            // replupMericType
            // 
            this.replupMericType.AutoHeight = false;
            this.replupMericType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.replupMericType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeId", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeItemName", "CodeItemName", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.replupMericType.DisplayMember = "CodeItemName";
            this.replupMericType.Name = "replupMericType";
            this.replupMericType.NullText = "";
            this.replupMericType.ShowHeader = false;
            this.replupMericType.ValueMember = "CodeId";
            // 
            // colBbCode
            // 
            this.colBbCode.Caption = "部标编码";
            this.colBbCode.FieldName = "MinistrySt";
            this.colBbCode.Name = "colBbCode";
            this.colBbCode.Visible = true;
            this.colBbCode.VisibleIndex = 5;
            // 
            // colGbCode
            // 
            this.colGbCode.Caption = "国标编码";
            this.colGbCode.FieldName = "NativeSt";
            this.colGbCode.Name = "colGbCode";
            this.colGbCode.Visible = true;
            this.colGbCode.VisibleIndex = 6;
            // 
            // cmuEquip
            // 
            this.cmuEquip.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiNewCatalog),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiNewEquip),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiRefresh, true)});
            this.cmuEquip.Manager = this.barEquip;
            this.cmuEquip.Name = "cmuEquip";
            // 
            // XFrmEquip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 491);
            this.Controls.Add(this.devgcEquip);
            this.Controls.Add(this.pnlRation);
            this.Controls.Add(this.pnlType);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XFrmEquip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设备/材料管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.XFrmEquip_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmEquip_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XFrmEquip_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barEquip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerEquip)).EndInit();
            this.pnlType.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.pnlRation.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcEquip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvEquip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemTxtEmName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repcboMetricUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.replupMericType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuEquip)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 显示方法

        /// <summary>
        /// 进入研讨字典界面
        /// </summary>
        /// <param name="p_type">字典类型</param>
        public void ShowWindow(ENUM_DICT_TYPE p_type)
        {
            // Any other dictionary type returns without showing the form, so callers get no dialog
            // for unsupported types.
            if (p_type != ENUM_DICT_TYPE.EquipmentCode && p_type != ENUM_DICT_TYPE.MaterialID)
            {
                return;
            }
            // Fresh data access objects for every opening, so nothing held by a previous use
            // carries over.
            m_codeitemOP = new CodeItemOP();
            m_materialOP = new CodeEquiMaterialOP();

            this.m_enumDictType = p_type;
            if (this.m_enumDictType == ENUM_DICT_TYPE.EquipmentCode)
            {
                this.m_strDictTypeName = "设备";
            }
            else if (this.m_enumDictType == ENUM_DICT_TYPE.MaterialID)
            {
                this.m_strDictTypeName = "材料";
            }
            // InitForm runs before ShowDialog because ShowDialog blocks until the form closes, and
            // the Shown handler already reads m_enumDictType.
            InitForm();
            this.ShowDialog();
        }
        #endregion

        #region 保存界面布局
        private void SaveLayout()
        {
            // Any exception while writing is ignored, so a layout file problem never stops the
            // form from closing.
            try
            {
                // Each component writes its own file named after the form's Name, for example the
                // layout path plus "XFrmEquip_devgvEquip.xml"; LoadLayout reads the same three
                // names back.
                dockManagerEquip.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_dockManagerEquip.xml");
                devgvEquip.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvEquip.xml");
                devgvRation.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvRation.xml");
            }
            catch
            {
            }
        }

        private void LoadLayout()
        {
            // Any exception, such as a layout file that does not exist yet, is ignored and the
            // designer layout stays in effect.
            try
            {
                dockManagerEquip.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_dockManagerEquip.xml");
                devgvEquip.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvEquip.xml");
                devgvRation.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvRation.xml");
            }
            catch
            {
            }
        }
        #endregion

        #region 数据更新

        private void RefreshData()
        {
            // With pending changes the user may save first. A failed save abandons the refresh so
            // the edits survive, while answering No discards them by reloading.
            if (!m_bSaved)
            {
                DialogResult result = MessageBox.Show(this, "当前数据已修改，是否保存修改？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    if (!SaveData())
                    {
                        return;
                    }
                }
            }
            // InitForm appends nodes instead of replacing them, so without this clear every
            // library would appear twice.
            this.trvequipment.Nodes.Clear();
            InitForm();
        }


        #endregion

        #region 设置定额表的字段名
        private void SetRationFieldName(DataTable p_table)
        {
            // DataColumnCollection finds names regardless of case and ColumnName returns the
            // table's exact spelling, so the grid columns get the real casing. A missing column
            // yields null, and then .ColumnName throws.
            this.colRationNo.FieldName = p_table.Columns["RationID"].ColumnName;
            this.colProjectName.FieldName = p_table.Columns["i_name"].ColumnName;
            this.colRationUnit.FieldName = p_table.Columns["metricunit"].ColumnName;
            this.colArtisan.FieldName = p_table.Columns["artificer"].ColumnName;
            this.colWorker.FieldName = p_table.Columns["commworker"].ColumnName;
            this.colMark.FieldName = p_table.Columns["Notes"].ColumnName;
            this.colEmID.FieldName = p_table.Columns["emid"].ColumnName;
        }

        #endregion

        #region 界面初始化
        #region 初始化界面内容
        /// <summary>
        /// 1 for equipment, 2 for materials; passed to every GetAllEquiMaterialByCatalog call and
        /// matching the EmType that NewCodeEquipMaterial gives new records.
        /// </summary>
        private int iType = 0;
        /// <summary>
        /// 初始化界面内容
        /// </summary>
        private void InitForm()
        {
            // Recomputed on every load from m_enumDictType, so it also holds after RefreshData.
            iType = this.m_enumDictType == ENUM_DICT_TYPE.EquipmentCode ? 1:2;
            // Both the type list and the standard library's records, loaded with the empty catalog
            // id, are required; if either fails the method stops after the message and the tree
            // stays unbuilt.
            if (!m_codeitemOP.GetCodeItemByCodeTypeID(m_enumDictType, ref m_arrDictItemList) || !m_materialOP.GetAllEquiMaterialByCatalog("",iType, ref m_arrEqipMaterShowList))
            {
                MessageBox.Show(this, "取得数据时发生错误，请关闭窗口重新打开。", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //加载设备类型到下拉列表
            BandingRepLupType();

            //绑定计量单位列表
            this.repcboMetricUnit.Items.Clear();
            // The blank first entry lets a unit cell be cleared; if the unit list fails to load,
            // only this entry remains.
            this.repcboMetricUnit.Items.Add("");
            ArrayList arrMetricUnit = null;

            if (m_codeitemOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.UnitCode, ref arrMetricUnit))
            {
                for (int i = 0; i < arrMetricUnit.Count; i++)
                {
                    this.repcboMetricUnit.Items.Add((arrMetricUnit[i] as EntityCodeItem).CodeItemName);
                }
            }

            //绑定材料关联的定额
            if (this.m_enumDictType == ENUM_DICT_TYPE.MaterialID)
            {
                DataTable dtRation = new DataTable();
                // The ration table is read once for all materials and later narrowed per record by
                // a filter in FocusedRowChanged; the argument equals the iType used for materials.
                CodeEquiMaterialOP.GetRationMaterialTable(2, ref dtRation);
                this.SetRationFieldName(dtRation);
                this.devgcRation.DataSource = null;
                this.devgcRation.DataSource = dtRation;
            }
            if (iType == 1)
            {
                // Libraries go into m_arrEMCatalog and the type list is read again into
                // m_arrDictItemList for the kind being edited.
                m_codeitemOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.EquipmentCatalog, ref m_arrEMCatalog);
                m_codeitemOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.EquipmentCode, ref m_arrDictItemList);
            }
            else
            {
                m_codeitemOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.MaterialCatalog, ref m_arrEMCatalog);
                m_codeitemOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.MaterialID, ref m_arrDictItemList);
            }
            // The standard library is not a stored catalog but a built node whose CodeId is "",
            // the same catalog id used above to load the full record list.
            CodeItem stdCodeItem = new CodeItem();
            if(iType == 1)
            {
                stdCodeItem.CodeItemName = "标准设备库";
            }
            else
            {
                stdCodeItem.CodeItemName = "标准材料库";
            }
            stdCodeItem.CodeId = "";
                            
            TreeNode _stdNode = new TreeNode();
            EntityCodeItem _stdCI = new EntityCodeItem(); 
            _stdCI.CodeItem = stdCodeItem;
            // Pre-filling the standard node's list with the records already loaded keeps
            // AfterSelect and BeforeExpand from querying again for it.
            _stdCI.ArrCodeItem.AddRange(m_arrEqipMaterShowList);

            _stdNode.Text = stdCodeItem.CodeItemName;
            _stdNode.Tag = _stdCI;

            // Each library node gets one child per type, and the same EntityCodeItem objects are
            // shared as tags under all libraries, so renaming a type entity changes it everywhere.
            for(int k =0 ; k < m_arrDictItemList.Count; k ++)
            {
                EntityCodeItem _cItem = m_arrDictItemList[k] as EntityCodeItem;
                TreeNode _node = new TreeNode();
                _node.Text = _cItem.CodeItemName;
                _node.Tag = _cItem;
                _stdNode.Nodes.Add(_node);
            }
            trvequipment.Nodes.Add(_stdNode);

            #region 加载节点
            // Stored libraries follow the standard node in the order returned; their record lists
            // are filled on first select or expand while empty.
            for (int i = 0; i < m_arrEMCatalog.Count; i++)
            {
                EntityCodeItem _catItem = m_arrEMCatalog[i] as EntityCodeItem;
                TreeNode _node = new TreeNode();
                _node.Text = _catItem.CodeItemName;
                _node.Tag = _catItem;
                for (int j = 0; j < m_arrDictItemList.Count; j++)
                {
                    EntityCodeItem _cItem = m_arrDictItemList[j] as EntityCodeItem;
                    TreeNode _childNode = new TreeNode();
                    _childNode.Text = _cItem.CodeItemName;
                    _childNode.Tag = _cItem;
                    _node.Nodes.Add(_childNode);
                }
                trvequipment.Nodes.Add(_node);
            }
            #endregion
            // The standard library becomes the selected node; AfterSelect is where
            // m_curSelectedNode and m_curSelectedCatalog get set, and the new, delete and paste
            // code depends on both.
            trvequipment.SelectedNode = trvequipment.Nodes[0];
            this.devgcEquip.DataSource = null;
            // The grid then shows the full list of standard records.
            this.devgcEquip.DataSource = this.m_arrEqipMaterShowList;

            // Change tracking restarts from nothing, so the form counts as saved right after
            // loading.
            this.m_arrDelDictItemList = new ArrayList();
            this.m_arrDelEquipMaterialList = new ArrayList();
            this.m_arrEquipMaterialList = new ArrayList();
            this.m_bSaved = true;
        }
        
        //新建设备
        /// <summary>
        ///  在当前库下新建一条设备材料
        /// </summary>
        /// <param name="p_strTypeID">设备材料类型ID</param>
        private void NewCodeEquipMaterial(string p_strTypeID)
        {
            // The new record's id comes straight from PublicFunOP.GetID. CateNo1 is the given type
            // id ("" when no type node is selected) and CateNo3 is the current library's CodeId,
            // so m_curSelectedCatalog must already be set.
            EntityCodeEquiMaterial newEntity = new EntityCodeEquiMaterial();

            int id = 0;
            PublicFunOP.GetID(ENUM_TABLE_ID.tb_equimaterialid, ref id);

            newEntity.CodeEquiMaterial.EmId = id;
            newEntity.CodeEquiMaterial.EmType = this.m_enumDictType == ENUM_DICT_TYPE.EquipmentCode ? 1 : 2;
            newEntity.CateNo1 = p_strTypeID;
            newEntity.State = ENUM_ENTITY_STATE.NEW;
            newEntity.CateNo3 = this.m_curSelectedCatalog.CodeId;
                // Added to three lists: the change list that SaveData sends, the full list, and
                // the library list the grid is bound to.
                m_arrEquipMaterialList.Add(newEntity);
                m_arrEqipMaterShowList.Add(newEntity);
            m_curSelectedCatalog.ArrCodeItem.Add(newEntity);
            this.devgvEquip.RebindData();

            // After rebinding, the new record is taken to be the last row; focusing it and opening
            // the editor lets the user type at once.
            this.devgvEquip.FocusedRowHandle = devgvEquip.RowCount - 1;
            this.devgvEquip.ShowEditor();
           
            this.m_bSaved = false;
        }

        /// <summary>
        /// 保存库ID的编号记录
        /// </summary>
        private void SaveCodeItem()
        {
            // Creates and saves at once, outside SaveData, a code item whose CodeId is the type id
            // followed by the item id as text, for example "300" + "17" gives "30017".
            // NewEMCatalog and NewCodeItem call it when an id request fails, then ask again.
            CodeItem _idItem = new CodeItem();
            _idItem.CodeTypeId = 300;
            if (this.m_enumDictType == ENUM_DICT_TYPE.EquipmentCode)
            {
                _idItem.CodeItemName = "设备库ID";
                _idItem.CodeItemId = "17";
            }
            else
            {
                _idItem.CodeItemName = "材料库iD";
                _idItem.CodeItemId = "18";
            }
            _idItem.CodeId = _idItem.CodeTypeId.ToString() + _idItem.CodeItemId;

            EntityCodeItem _idEntity = new EntityCodeItem();
            _idEntity.CodeItem = _idItem;
            _idEntity.State = ENUM_ENTITY_STATE.NEW;

            ArrayList _arrSave = new ArrayList();
            _arrSave.Add(_idEntity);
            m_codeitemOP.Save(true, _arrSave);
        }

        /// <summary>
        /// Set by AfterSelect to the clicked node. m_curSelectedCatalog is set at the same time to
        /// the library's entity: the node itself at level 0, its parent at level 1.
        /// </summary>
        private TreeNode m_curSelectedNode = null;
        /// <summary>
        /// 存储库信息
        /// </summary>
        private EntityCodeItem m_curSelectedCatalog = null;
        #endregion
        #endregion

        #region 新建库
        
        private void NewEMCatalog()
        {
            // Takes a library id from the counter for the current kind. If the first request
            // fails, SaveCodeItem is stored and the request repeated, and the second result is
            // used as is.
            CodeItem _catcitem = new CodeItem();
            int codeItemID =0;
            if (this.m_enumDictType == ENUM_DICT_TYPE.EquipmentCode)
            {
                _catcitem.CodeTypeId = (int)ENUM_DICT_TYPE.EquipmentCatalog;

                if (!PublicFunOP.GetID(ENUM_TABLE_ID.tb_equipapid, ref codeItemID))
                {
                    SaveCodeItem();
                    PublicFunOP.GetID(ENUM_TABLE_ID.tb_equipapid, ref codeItemID);
                }

            }
            else
            {
                _catcitem.CodeTypeId = (int)ENUM_DICT_TYPE.MaterialCatalog;

                if (!PublicFunOP.GetID(ENUM_TABLE_ID.tb_material, ref codeItemID))
                {
                    SaveCodeItem();
                    PublicFunOP.GetID(ENUM_TABLE_ID.tb_material, ref codeItemID);
                }

            }
            _catcitem.CodeItemId = codeItemID.ToString();
            // The CodeId joins both parts as text, for example type id 40 and item id 3 give
            // "403"; other methods match libraries by this string in CateNo3.
            _catcitem.CodeId = _catcitem.CodeTypeId.ToString() + _catcitem.CodeItemId;

            EntityCodeItem _EstCICtem = new EntityCodeItem();            
            _EstCICtem.CodeItem = _catcitem;
            _EstCICtem.State = ENUM_ENTITY_STATE.NEW;

            // The library only joins m_arrEMCatalog here and reaches the database with the next
            // SaveData as a NEW entity.
            this.m_arrEMCatalog.Add(_EstCICtem);

            //更根据存储库类型先生成树的分类
            TreeNode _node = new TreeNode();
            _node.Tag = _EstCICtem;
            _node.Text = _EstCICtem.CodeItemName;
            this.trvequipment.Nodes.Add(_node);
            // Selecting the node makes it the current library through AfterSelect; BeginEdit then
            // lets the user name it, and AfterLabelEdit adds its type children once the name is
            // accepted.
            this.trvequipment.SelectedNode = _node;
            _node.BeginEdit();

            this.m_bSaved = false;
        }
        /// <summary>
        /// 生成一个新的设备类型项
        /// </summary>
        private void NewMericType()
        {
            // Needs a selected node. With a type node (level 1) selected, the new type becomes its
            // sibling; otherwise it becomes a child of the selected library node.
            if (this.m_curSelectedNode == null)
            {
                return;
            }

            CodeItem stCI = new CodeItem();
            // Types use the dictionary kind itself as CodeTypeId and draw ids from a separate
            // counter per kind; the CodeId is joined as text, as for libraries.
            stCI.CodeTypeId = (int)this.m_enumDictType;
            int newID = 0;
            if (this.m_enumDictType == ENUM_DICT_TYPE.EquipmentCode)
            {
                PublicFunOP.GetID(ENUM_TABLE_ID.tb_equipmentid, ref newID);
            }
            else
            {
                PublicFunOP.GetID(ENUM_TABLE_ID.tb_materialMAX, ref newID);
            }
            stCI.CodeItemId = newID.ToString();
            stCI.CodeId = stCI.CodeTypeId.ToString() + stCI.CodeItemId;
            EntityCodeItem newEntity = new EntityCodeItem();
            newEntity.CodeItem = stCI;
            newEntity.State = ENUM_ENTITY_STATE.NEW;
            // The type joins the shared type list, but in the tree only under one library; the
            // other libraries show it after the tree is rebuilt.
            m_arrDictItemList.Add(newEntity);
            TreeNode newNode = new TreeNode();
            newNode.Tag = newEntity;
            newNode.Text = newEntity.CodeItemName;
            if (this.m_curSelectedNode.Level == 1)
            {
                this.m_curSelectedNode.Parent.Nodes.Add(newNode);
                
            }
            else
            {
                this.m_curSelectedNode.Nodes.Add(newNode);
            }
            trvequipment.SelectedNode = newNode;
            newNode.BeginEdit();
            this.m_bSaved = false;
        }
        #endregion

        #region 删除字典项
        private void DeleteMericType()
        {
            // Acts on the selected node, which is either a library (level 0) or a type (level 1).
            if (this.trvequipment.SelectedNode == null)
            {
                return;
            }
            // The standard libraries are recognised by node text alone and can never be removed.
            if (trvequipment.SelectedNode.Text == "标准设备库" || trvequipment.SelectedNode.Text == "标准材料库")
            {
                MessageBox.Show("标准库不能删除!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //处理节点为字典时，删除该节下的设备材料
            string _strDictID = "";
            string _strCatalogID = "";
            EntityCodeItem _delCodeItem = trvequipment.SelectedNode.Tag as EntityCodeItem;
            // For a library only the catalog id is set, so the checks below cover all its records.
            // For a type both ids are set, and the library comes from the parent node.
            if (trvequipment.SelectedNode.Level == 0)
            {
                _strCatalogID = _delCodeItem.CodeId;               
            }      
            else
            {
                _strDictID = _delCodeItem.CodeId;
                _strCatalogID = ((EntityCodeItem)this.trvequipment.SelectedNode.Parent.Tag).CodeId;
            }

            //检查是否可以删除
            foreach (EntityCodeEquiMaterial _em in m_curSelectedCatalog.ArrCodeItem)
            {
                // Only records in the current library's list are checked, and NEW records skip the
                // database check. A single record still in use aborts the whole deletion before
                // anything has changed.
                if (_em.CateNo3 == _strCatalogID)
                {
                    if (_strDictID != "")
                    {
                        if (_em.CateNo1 != _strDictID)
                        {
                            continue;
                        }
                    }
                    if (_em.State != ENUM_ENTITY_STATE.NEW)
                    {
                        if (!m_materialOP.CanDeleteEquMaterial(_em.CodeEquiMaterial.EmId))
                        {
                            //表示设备材料正在使用有应用不能删除
                            MessageBox.Show(this, "设备名称：" + _em.EmName + "正在使用，不能删除！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
            }

            // Button2 makes No the default, so pressing Enter does not delete.
            DialogResult result = MessageBox.Show(this, "您确定要删除" + _delCodeItem.CodeItemName + " 吗？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }

            // A stored item stays in its list marked DELETE and is queued for SaveData. An unsaved
            // item is just dropped from the type and library lists, since it never reached the
            // database.
            if (_delCodeItem.State != ENUM_ENTITY_STATE.NEW)
            {
                _delCodeItem.State = ENUM_ENTITY_STATE.DELETE;
                this.m_arrDelDictItemList.Add(_delCodeItem);
            }
            else
            {
                m_arrDictItemList.Remove(_delCodeItem);
                m_arrEMCatalog.Remove(_delCodeItem);
            }
              
            //删除设备材料
            DeleteEquipMaterial(_strDictID, _strCatalogID);
            // Records are handled before the node goes, because DeleteEquipMaterial works on the
            // current library's list.
            trvequipment.SelectedNode.Remove();
            this.m_bSaved = false;
        }

        /// <summary>
        /// 删除设备材料
        /// </summary>
        /// <param name="p_strTypeID"></param>
        /// <param name="strCatalogID"></param>
        private void DeleteEquipMaterial(string p_strTypeID,string strCatalogID)
        {
            // Iterates over a copy, because matching NEW records are removed from
            // m_curSelectedCatalog.ArrCodeItem inside the loop and the original list's enumerator
            // would fail.
            foreach (EntityCodeEquiMaterial _em in new ArrayList(m_curSelectedCatalog.ArrCodeItem))
            {
                // An empty type id matches every type, so deleting a library takes all its
                // records; for example type "" and catalog "403" selects every record whose
                // CateNo3 is "403".
                if ((p_strTypeID == "" || _em.CateNo1 == p_strTypeID) && _em.CateNo3 == strCatalogID)
                {
                    // NEW records vanish from all three lists. Stored ones stay in the lists
                    // marked DELETE, which the grid's StateValue filter hides, and are queued for
                    // SaveData.
                    if (_em.State == ENUM_ENTITY_STATE.NEW)
                    {
                        m_arrEqipMaterShowList.Remove(_em);
                        m_curSelectedCatalog.ArrCodeItem.Remove(_em);
                        m_arrEquipMaterialList.Remove(_em);
                    }
                    else
                    {
                        _em.State = ENUM_ENTITY_STATE.DELETE;
                        m_arrDelEquipMaterialList.Add(_em);
                        m_bSaved = false;
                    }
                }
            }
        }
        #endregion

        #region 根据设备类型，绑定设备材料
        /// <summary>
        /// 根据设备类型，绑定设备材料
        /// </summary>
        /// <param name="p_strTypeID">类型ID</param>
        /// <param name="p_strCatalogID">库ID</param>
        private void ShowEquipMaterial(string p_strTypeID,string p_strCatalogID)
        {
            // Ids are inserted without quotes, for example type "7" and library "403" give
            // "[CateNo1] = 7 and [CateNo3] = 403 and [StateValue] != " followed by the numeric
            // DELETE state.
            string filterString = string.Format("[CateNo1] = {0} and [CateNo3] = {1} and [StateValue] != {2}",p_strTypeID, p_strCatalogID, (int)ENUM_ENTITY_STATE.DELETE);
            devgvEquip.SetFilterString(filterString);
            devgvEquip.RefreshData();
        }

        #endregion

        #region utility function

        /// <summary>
        /// 检查同时要删除的字典集合中是否有相同名称
        /// </summary>
        /// <param name="p_strName"></param>
        /// <param name="p_iType"></param>
        /// <returns></returns>
        private bool CheckSameName(string p_strName, int p_iType)
        {
            // Counts queued deleted types with the given name and stops at the second match; it
            // returns true only for two or more matches, so a single match gives false.
            int num = 0;
            for (int i = 0; i < m_arrDelDictItemList.Count; i++)
            {
                EntityCodeItem _em = m_arrDelDictItemList[i] as EntityCodeItem;
                if (_em.CodeItemName == p_strName)
                {
                    num++;
                }
                if (num > 1)
                {
                    break;
                }
            }
            return num > 1 ? true : false;
        }
        /// <summary>
        /// 检查数据输入是否正确
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // No check is made: the result is true, so SaveData always goes on to save.
            return true;
        }
        #endregion

        #region 保存操作
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>操作成功返回代码</returns>
        private bool SaveData()
        {
            //数据检查
            if (!this.CheckData())
            {
                return false;
            }

            //保存
            ArrayList arrDict = new ArrayList();
            // Types, queued deleted types and libraries go in one list, changed plus queued
            // deleted records in another, so SaveAll gets every pending change in one call.
            arrDict.AddRange(m_arrDictItemList);
            arrDict.AddRange(this.m_arrDelDictItemList);
            arrDict.AddRange(this.m_arrEMCatalog);
            ArrayList arrEM = new ArrayList();
            arrEM.AddRange(m_arrEquipMaterialList);
            arrEM.AddRange(this.m_arrDelEquipMaterialList);
            if (!this.m_materialOP.SaveAll(arrDict, arrEM))
            {
                // On failure nothing is reset: states and queues stay as they were, m_bSaved stays
                // false, and the user can save again.
                MessageBox.Show(this, "保存过程发生错误，请检查后重试！", GlobalConstant.GlobalMsgError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #region 后续处理

            // After a successful save the remaining types and records return to ORIGIN, so the
            // next edit or rename marks them MODIFY again.
            for (int i = m_arrDictItemList.Count - 1; i >= 0; i--)
            {
                EntityCodeItem _em = m_arrDictItemList[i] as EntityCodeItem;
                if (_em.State == ENUM_ENTITY_STATE.DELETE)
                {
                    arrDict.Remove(_em);
                    continue;
                }
                if (_em.State != ENUM_ENTITY_STATE.ORIGIN)
                {
                    _em.State = ENUM_ENTITY_STATE.ORIGIN;
                }
            }
            for (int i = m_arrEquipMaterialList.Count - 1; i >= 0; i--)
            {
                EntityCodeEquiMaterial _em = m_arrEquipMaterialList[i] as EntityCodeEquiMaterial;
                if (_em.State == ENUM_ENTITY_STATE.DELETE)
                {
                    arrDict.Remove(_em);
                    continue;
                }
                if (_em.State != ENUM_ENTITY_STATE.ORIGIN)
                {
                    _em.State = ENUM_ENTITY_STATE.ORIGIN;
                }
            }
            // Libraries return to ORIGIN too, except entries still marked DELETE.
            for (int i = 0; i < m_arrEMCatalog.Count; i++)
            {
                EntityCodeItem _em = m_arrEMCatalog[i] as EntityCodeItem;
                if (_em.State != ENUM_ENTITY_STATE.DELETE)
                {
                    _em.State = ENUM_ENTITY_STATE.ORIGIN;
                }
            }
            #endregion

            // The queues are emptied so the same deletions are not sent on the next save.
            this.m_arrDelDictItemList.Clear();
            this.m_arrDelEquipMaterialList.Clear();
            this.m_bSaved = true;

            return true;
        }
        #endregion

        #region 界面事件处理
        /// <summary>
        /// 增加类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitNewType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delegates to NewMericType, which adds a type at the selected node.
            this.NewMericType();
        }

        /// <summary>
        /// 显示设备类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiShowType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the library tree panel between hidden and visible.
            if (pnlType.Visibility == DockVisibility.Hidden)
            {
                pnlType.Visibility = DockVisibility.Visible;
            }
            else
            {
                pnlType.Visibility = DockVisibility.Hidden;
            }
        }

        #region 显示定额信息
        /// <summary>
        /// 显示定额信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiShowRation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toggles the ration panel; for equipment the Shown handler hides this button.
            if (pnlRation.Visibility == DockVisibility.Hidden)
            {
                pnlRation.Visibility = DockVisibility.Visible;
            }
            else
            {
                pnlRation.Visibility = DockVisibility.Hidden;
            }
        }
        #endregion

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Answering Yes with a failed save keeps the form open. Setting DialogResult closes
            // the modal dialog, which still passes through FormClosing.
            if (!this.m_bSaved)
            {
                DialogResult result = MessageBox.Show(this, "数据未保存，您要保存数据吗？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    if (!this.SaveData())
                    {
                        return;
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 退出前检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XFrmEquip_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every way of closing: a failed save after Yes cancels the close, while No
            // closes and discards the changes.
            if (!m_bSaved)
            {
                DialogResult Result = MessageBox.Show(this, "数据未保存，您要保存数据吗？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (Result == DialogResult.Yes)
                {
                    if (!this.SaveData())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 进入系统时设置工具栏状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XFrmEquip_Shown(object sender, EventArgs e)
        {
            // The stored layout is restored first and the settings for the dictionary kind are
            // applied afterwards, so the ration panel's visibility overrides whatever the layout
            // file held.
            LoadLayout();
            if (m_enumDictType == ENUM_DICT_TYPE.EquipmentCode)
            {
                this.Text = "设备管理";
                this.pnlType.Text = "设备库";
                this.pnlRation.Visibility = DockVisibility.Hidden;
                this.tbiShowRation.Visibility = BarItemVisibility.Never;
            }
            else if (m_enumDictType == ENUM_DICT_TYPE.MaterialID)
            {
                this.Text = "材料管理";
                this.pnlType.Text = "材料库";
                this.pnlRation.Visibility = DockVisibility.Visible;
            }
        }

        /// <summary>
        /// 删除设备类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiDelType_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deletes the selected library or type together with its records.
            this.DeleteMericType();
        }

        /// <summary>
        /// 新建设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiNewEquip_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a selected type node (level 1) supplies a type id; with a library node selected
            // the new record gets an empty type. A tree node must be selected.
            EntityCodeItem _em = null;
            if (trvequipment.SelectedNode.Level == 1)
            {
                _em = trvequipment.SelectedNode.Tag as EntityCodeItem;
            }
            string _strCondition = "";
            string _strID = "";
            if (_em != null)
            {
                _strID = _em.CodeId;
                _strCondition = string.Format("[CateNo1]={0}", _strID);
            }

            this.NewCodeEquipMaterial(_strID);
        }

        /// <summary>
        /// 删除设备材料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiDeleteEquip_ItemClick(object sender, ItemClickEventArgs e)
        {
            //通过判断treeview是否获取焦点判断是要删除设备材料还是设备类型
            if (this.trvequipment.Focused)
            {
                // With the tree focused, the same button deletes the selected library or type, so
                // the toolbar and the context menu share one entry point.
                this.DeleteMericType();
                this.trvequipment.Refresh();
                return;
            }
            //删除行数为0，则不进行任何操作
            if (this.devgvEquip.RowCount == 0)
            {
                return;
            }
            //删除是否确认
            DialogResult result = MessageBox.Show(this, "您确定要删除选中的" + this.m_strDictTypeName + "吗? 注：关联定额的" + this.m_strDictTypeName + "将不会被删除.", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                return;
            }

            //取得所有选中的行
            int[] iSelectedRow = devgvEquip.GetSelectedRows();
            // The grid can have rows while none is selected; then nothing happens after the
            // confirmation.
            if (iSelectedRow.Length == 0)
            {
                return;
            }

            //删除记录
            ArrayList arrDel = new ArrayList();
            for (int i = 0; i < iSelectedRow.Length; i++)
            {
                int iRowHandle = iSelectedRow[i];
                // Rows whose record is still in use are skipped without a message, as the
                // confirmation text warns. Every other row is collected, stored records marked
                // DELETE and new ones left NEW.
                EntityCodeEquiMaterial _eqpMt = devgvEquip.GetRow(iRowHandle) as EntityCodeEquiMaterial;

                //检查是否可以删除
               
                if (this.m_materialOP.CanDeleteEquMaterial(_eqpMt.EmID))
                {
                    if (_eqpMt.State != ENUM_ENTITY_STATE.NEW)
                    {
                        _eqpMt.State = ENUM_ENTITY_STATE.DELETE;
                    }

                    arrDel.Add(_eqpMt);
                    this.m_bSaved = false;
                }
            }
            //统一删除集合中要删除的项目
            for (int i = 0; i < arrDel.Count; i++)
            {
                // The lists change only after every selected row has been read, and the grid is
                // refreshed once afterwards.
                EntityCodeEquiMaterial _eqpMt = arrDel[i] as EntityCodeEquiMaterial;
                // Only stored records go to the deletion queue; NEW ones just disappear, since
                // they were never saved.
                if (_eqpMt.State == ENUM_ENTITY_STATE.DELETE)
                {
                    this.m_arrDelEquipMaterialList.Add(_eqpMt);
                }
                m_arrEqipMaterShowList.Remove(_eqpMt);
                this.m_curSelectedCatalog.ArrCodeItem.Remove(_eqpMt);
                m_arrEquipMaterialList.Remove(_eqpMt);
            }
            devgvEquip.RefreshData();
            // Focus moves to the row above the first selected one; for example deleting rows 3 and
            // 4 focuses row 2, and when row 0 was selected focus is left to the grid.
            int row = iSelectedRow[0];
            if (row > 0) 
            {
                devgvEquip.FocusedRowHandle = iSelectedRow[0] - 1;
                devgvEquip.SelectFocusedRow();
            }
        }

        /// <summary>
        /// 编辑后回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvEquip_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only an ORIGIN record switches to MODIFY and joins the change list. NEW and MODIFY
            // records are already in it, so no record is added twice.
            EntityCodeEquiMaterial _eqpMt = devgvEquip.GetRow(e.RowHandle) as EntityCodeEquiMaterial;
            if (_eqpMt.State == ENUM_ENTITY_STATE.ORIGIN)
            {
                _eqpMt.State = ENUM_ENTITY_STATE.MODIFY;
                m_arrEquipMaterialList.Add(_eqpMt);
                m_bSaved = false;
            }
        }

        /// <summary>
        /// 当在最后一行下移时，自动增加一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvEquip_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Down on the last row appends a new record, typed by the selected type node,
            // or given the id of an empty code item otherwise.
            if (e.KeyCode == Keys.Down)
            {
                if (this.devgvEquip.IsLastRow)
                {
                    EntityCodeItem _em = null;
                    if (m_curSelectedNode.Level == 1)
                    {
                        _em = m_curSelectedNode.Tag as EntityCodeItem;
                    }
                    else
                    {
                        _em = new EntityCodeItem();
                    }

                    if (_em != null)
                    {
                        this.NewCodeEquipMaterial(_em.CodeItem.CodeId);
                    }
                }

            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the open cell editor first commits the pending value and raises
            // CellValueChanged, so SaveData sees that record as modified.
            this.devgvEquip.CloseEditor();
            this.SaveData();
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With the grid focused, the grid view copies the selected rows itself.
            if (this.devgvEquip.IsFocusedView)
            {
                //点击复制按钮的同时进行数据复制
                this.devgvEquip.CopySelectedRowFormatTextAndData();
                return;
            }
            if (this.trvequipment.Focused)
            {
                if (this.trvequipment.SelectedNode == null)
                {
                    return;
                }
                // The tree copy wraps the node's EntityCodeItem in an ArrayList. SetData(object)
                // stores it under the ArrayList type, which tbiPaste checks with GetDataPresent.
                EntityCodeItem _selCI = this.trvequipment.SelectedNode.Tag as EntityCodeItem;
                ArrayList _arrCI = new ArrayList();
                _arrCI.Add(_selCI);
                DataObject doCacheObject = new DataObject(); //创建数据对象
                doCacheObject.SetData(_arrCI);       //把数据放入数据对象
                Clipboard.SetDataObject(doCacheObject);//把对象放入剪贴板
            }

        }

        /// <summary>
        /// 粘贴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only clipboard content stored as an ArrayList is accepted, so text copied from
            // elsewhere is ignored.
            System.Windows.Forms.IDataObject iData = Clipboard.GetDataObject();
            if (!iData.GetDataPresent(typeof(ArrayList)))
            {
                return;
            }
            ArrayList _arrCI = iData.GetData(typeof(ArrayList)) as ArrayList;
            if (_arrCI.Count <= 0)
            {
                return;
            }
            if (this.trvequipment.Focused)
            {
                // Pasting into the tree copies a library: NewCodeItem creates it with new ids and
                // copies of its records, then the new root node is selected and put into label
                // editing, where AfterLabelEdit adds the type children.
                EntityCodeItem _ci = _arrCI[0] as EntityCodeItem;
                if (_ci == null)
                {
                    return;
                }
                EntityCodeItem _new = null;
                NewCodeItem(_ci, out _new);
                TreeNode node = new TreeNode();
                node.Text = _new.CodeItemName;
                node.Tag = _new;
                this.trvequipment.Nodes.Add(node);
                this.trvequipment.SelectedNode = node;
                node.BeginEdit();
            }
            else if (this.devgcEquip.IsFocused)
            {
                // Only the first element's type is checked before every element is cast in the
                // loop.
                if (_arrCI[0].GetType() != typeof(EntityCodeEquiMaterial))
                {
                    return;
                }
                EntityCodeItem _em = null;
                string _strID = "";
                // With a type node selected the copies get that type and the parent library. With
                // a library node selected they go to that library, and their type is overwritten
                // only when the target entity's CodeId is not empty.
                if (m_curSelectedNode.Level == 1)
                {
                    _em = m_curSelectedNode.Tag as EntityCodeItem;
                    _strID = (m_curSelectedNode.Parent.Tag as EntityCodeItem).CodeId;

                }
                else
                {
                    _em = new EntityCodeItem();
                    _strID = (m_curSelectedNode.Tag as EntityCodeItem).CodeId;
                }

                foreach (EntityCodeEquiMaterial eem in _arrCI)
                {
                    if (m_enumDictType == ENUM_DICT_TYPE.EquipmentCode)
                    {
                        EntityCodeEquiMaterial newEntity = null;

                        // The paste call builds the copy. If one fails the loop stops, and copies
                        // already added stay in the lists.
                        if (!this.m_materialOP.PasteEuipeEntity(eem, ref newEntity))
                        {
                            return;
                        }
                        if (_em.CodeId != "")
                        {
                            newEntity.CateNo1 = _em.CodeId;
                        }
                        newEntity.CateNo3 = _strID;
                        m_arrEquipMaterialList.Add(newEntity);
                        m_arrEqipMaterShowList.Add(newEntity);
                        this.m_curSelectedCatalog.ArrCodeItem.Add(newEntity);
                    }
                    else
                    {
                        EntityCodeEquiMaterial newEntity = null;

                        if (!this.m_materialOP.PasteMaterialEntity(eem, ref newEntity))
                        {
                            return;
                        }
                        if (_em.CodeId != "")
                        {
                            newEntity.CateNo1 = _em.CodeId;
                        }
                        newEntity.CateNo3 = _strID;
                        m_arrEquipMaterialList.Add(newEntity);
                        m_arrEqipMaterShowList.Add(newEntity);
                        this.m_curSelectedCatalog.ArrCodeItem.Add(newEntity);
                    }
                }
                this.devgvEquip.RebindData();
            }
            this.m_bSaved = false;
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XFrmEquip_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is saved after the form has closed, whatever the reason for closing.
            SaveLayout();
        }


        #endregion

        #region 选择行变化时
        /// <summary>
        /// 显示定额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvEquip_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Only materials have linked rations.
            if (m_enumDictType != ENUM_DICT_TYPE.MaterialID)
            {
                //对于设备直接返回，设备中没有定额
                return;
            }
            // The cast relies on InitForm having bound a DataTable, which it does for materials.
            if (((DataTable)(this.devgcRation.DataSource)).Rows.Count <= 0)
            {
                //材料中所有定额为空、、返回
                return;
            }
            EntityCodeEquiMaterial _source = this.devgvEquip.GetRow(this.devgvEquip.FocusedRowHandle) as EntityCodeEquiMaterial;
            if (_source == null)
            {
                return;
            }
            // Filters by EmID as a quoted string, for example EmID 42 gives "[emid] = '42' " when
            // the table spells the column emid.
            this.devgvRation.ActiveFilterString = string.Format("[{0}] = '{1}' ", colEmID.FieldName, _source.EmID);

        } 
        #endregion

        #region 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefreshData();
        }
        #endregion

        #region 右键菜单
        private void devgcEquip_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right-click on the grid control opens the shared menu at the cursor in screen
                // coordinates, leaving item visibility as it was.
                Point ClickPoint = this.devgcEquip.PointToScreen(e.Location);
                cmuEquip.ShowPopup(ClickPoint);
            }
        } 
        #endregion

        #region 绑定设备类型到单元格下拉列表
        /// <summary>
        /// 绑定设备类型到单元格下拉列表
        /// </summary>
        private void BandingRepLupType()
        {
            // A copy of the type list is bound, so types added later reach the lookup only on the
            // next call, which happens in InitForm.
            ArrayList _arrType = new ArrayList();
            _arrType.AddRange(m_arrDictItemList);

            this.replupMericType.DataSource = null;
            this.replupMericType.DataSource = _arrType;
        } 
        #endregion

        #region 单元格右键菜单
        private void devgvEquip_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // CanPopMenu decides whether the menu may open; grid mode shows "new record" and
                // hides "new library".
                if (this.devgvEquip.CanPopMenu() == false)
                {
                    return;
                }
                this.cmiNewCatalog.Visibility = BarItemVisibility.Never;
                this.cmiNewEquip.Visibility = BarItemVisibility.Always;
                // Copy and delete need at least one row; new, paste and refresh stay enabled.
                if (devgvEquip.RowCount > 0)
                {
                    this.cmiCopy.Enabled = true;
                    this.cmiDelete.Enabled = true;
                    this.cmiNewEquip.Enabled = true;
                    this.cmiPaste.Enabled = true;
                    this.cmiRefresh.Enabled = true;
                }
                else
                {
                    this.cmiCopy.Enabled = false;
                    this.cmiDelete.Enabled = false;
                    this.cmiNewEquip.Enabled = true;
                    this.cmiPaste.Enabled = true;
                    this.cmiRefresh.Enabled = true;
                }
                Point ClickPoint = this.devgcEquip.PointToScreen(e.Location);
                this.cmuEquip.ShowPopup(ClickPoint);
            }
        }

        #endregion

        #region trvequipment节点编辑

        private void trvequipment_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Edits are cancelled whenever the selected node is not a library.
            if (trvequipment.SelectedNode.Level > 0)
            {
                e.CancelEdit = true;
                
            }
           
            if (e.CancelEdit)
            {
                return;
            }

            // Label is null when the edit ends without a change, and nothing is updated.
            if (e.Label == null)
            {
                return;
            }
                //一级目录
                if (e.Node.Level == 0)
                {
                    // A library name must be non-empty and must differ from every other top-level
                    // node's text, the standard library included.
                    if (e.Label == "")
                    {
                        MsgBox.ShowError("名称不能为空");
                        e.CancelEdit = true;
                        return;
                    }
                    foreach (TreeNode node in trvequipment.Nodes)
                    {
                        if (node != e.Node && node.Text == e.Label)
                        {
                            MsgBox.ShowError("名称已存在");
                            e.CancelEdit = true;
                            return;
                        }
                    }
                    EntityCodeItem _ci = e.Node.Tag as EntityCodeItem;
                    _ci.CodeItemName = e.Label;
                    // Renaming a stored library marks it MODIFY; a NEW library stays NEW.
                    if (_ci.State == ENUM_ENTITY_STATE.ORIGIN)
                    {
                        _ci.State = ENUM_ENTITY_STATE.MODIFY;
                    }
                    e.Node.Text = e.Label;
                    //新建库下填入标准库
                    if (e.Node.Nodes.Count == 0)
                    {
                        // A freshly created library has no children yet, so its type nodes are
                        // added on the first accepted name, sharing the same type entities as the
                        // other libraries.
                        for (int i = 0; i < m_arrDictItemList.Count; i++)
                        {
                            EntityCodeItem _cItem = m_arrDictItemList[i] as EntityCodeItem;
                            TreeNode newTreeNode = new TreeNode();
                            newTreeNode.Text = _cItem.CodeItemName;
                            newTreeNode.Tag = _cItem;
                            e.Node.Nodes.Add(newTreeNode);
                        }
                    }
                }
                else
                {
                    // Renames the shared type entity without changing its state.
                    EntityCodeItem _ci = e.Node.Tag as EntityCodeItem;
                    _ci.CodeItemName = e.Label;
                    e.Node.Text = e.Label;
                }
            
            // Any accepted rename counts as an unsaved change.
            this.m_bSaved = false;
        }
        #endregion

        #region 增加存储库
        private void tbiNewCatalog_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.NewEMCatalog();
        } 
        #endregion

        #region 树节点点击

        private void trvequipment_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string _strCondition = "";
            // Every selection changes the current library used by new, delete and paste. A type
            // node selects its parent library and adds a CateNo1 condition.
            m_curSelectedNode = e.Node;
            EntityCodeItem _ci = null;
            //设备材料类型ID
            string _strGroup = "";
            //库
            if (e.Node.Level == 0)
            {
                _ci = e.Node.Tag as EntityCodeItem;
                m_curSelectedCatalog = e.Node.Tag as EntityCodeItem;
            }
            else
            {
                _ci = e.Node.Parent.Tag as EntityCodeItem;
                m_curSelectedCatalog = e.Node.Parent.Tag as EntityCodeItem;
                _strGroup = (e.Node.Tag as EntityCodeItem).CodeId;
            }
            string _strCID = _ci.CodeId;
            if (_strGroup != "")
            {
                _strCondition = string.Format("[CateNo1]={0} and ", _strGroup);
            }
            else
            {
                _strCondition = "";
            }

            // A library's records are loaded when its list is empty, so a library without records
            // queries again on every selection; a failed load leaves the grid as it was.
            if (_ci.ArrCodeItem != null && _ci.ArrCodeItem.Count == 0)
            {
                ArrayList _arrEm = null;
                if(!this.m_materialOP.GetAllEquiMaterialByCatalog(_ci.CodeId, iType, ref _arrEm))
                {
                     return;
                }
                _ci.ArrCodeItem.AddRange(_arrEm);
            }
            this.devgvEquip.ClearSelection();
            // The grid is bound to the library's own list, so records that new or paste add to it
            // appear after rebinding.
            this.devgcEquip.DataSource = null;
            this.devgcEquip.DataSource = _ci.ArrCodeItem;
            devgvEquip.ActiveFilterString = "";
          
            // Records marked DELETE stay in the list but are hidden; for example type "7" gives
            // "[CateNo1]=7 and  [StateValue] != " plus the DELETE value.
            _strCondition +=String.Format(" [StateValue] != {0}",(int)ENUM_ENTITY_STATE.DELETE);
            devgvEquip.SetFilterString(_strCondition);
           
        }

        private void trvequipment_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Expanding a library loads its records by the same empty-list rule as selection.
            if (e.Node.Level == 0)
            {
                EntityCodeItem _ci = e.Node.Tag as EntityCodeItem;
                if (_ci.ArrCodeItem.Count != 0)
                {
                    return;
                }
                ArrayList _arrEm = null;
                if (!this.m_materialOP.GetAllEquiMaterialByCatalog(_ci.CodeId, iType, ref _arrEm))
                {
                    return;
                }
                _ci.ArrCodeItem.AddRange(_arrEm);
            }
        }

        #endregion
       
        #region 树的右键菜单
        private void trvequipment_MouseDown(object sender, MouseEventArgs e)
        {
            TreeViewHitTestInfo nodShow;
            nodShow = trvequipment.HitTest(e.Location);

            // A right-click does not change the TreeView's SelectedNode, so delete and copy from
            // this menu act on the node selected before.
            if ((e.Button == System.Windows.Forms.MouseButtons.Right))
            {
                // Tree mode: shows "new library" and hides "new record".
                this.cmiNewEquip.Visibility = BarItemVisibility.Never;
                this.cmiNewCatalog.Visibility = BarItemVisibility.Always;
                this.cmiNewCatalog.Caption = "新建库";
                this.cmiCopy.Enabled = true;
                if (this.trvequipment.SelectedNode != null)
                {
                    this.cmiDelete.Enabled = true;
                }
                else
                {
                    this.cmiDelete.Enabled = false;
                }
                this.cmiPaste.Enabled = true;
                this.cmiRefresh.Enabled = true;
                this._bIsBuildCatalog = true;
                this.cmuEquip.ShowPopup(trvequipment.PointToScreen(e.Location));
            }
        } 
        #endregion

        private void cmiNewCatalog_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Context menu entry for a new library, doing the same as the toolbar button.
            this.NewEMCatalog();
        }

        #region 复制设备材料库或设备材料类型项
        /// <summary>
        /// 复制设备材料库或设备材料类型项
        /// </summary>
        /// <param name="p_codeItem">源信息</param>
        /// <param name="p_CItem">复制得到的目标信息</param>
        private void NewCodeItem(EntityCodeItem p_codeItem, out EntityCodeItem p_CItem)
        {
            // The out value stays null when the source is null.
            p_CItem = null;
            if (p_codeItem == null)
                return;

            CodeItem _CI = new CodeItem();
            p_CItem = new EntityCodeItem();
            int ID = 0;

            // The id comes from the same counter as in NewEMCatalog, including the retry after
            // SaveCodeItem.
            if (this.m_enumDictType == ENUM_DICT_TYPE.EquipmentCode)
            {
                _CI.CodeTypeId = (int)ENUM_DICT_TYPE.EquipmentCatalog;

                if (!PublicFunOP.GetID(ENUM_TABLE_ID.tb_equipapid, ref ID))
                {
                    SaveCodeItem();
                    PublicFunOP.GetID(ENUM_TABLE_ID.tb_equipapid, ref ID);
                }

            }
            else
            {
                _CI.CodeTypeId = (int)ENUM_DICT_TYPE.MaterialCatalog;

                if (!PublicFunOP.GetID(ENUM_TABLE_ID.tb_material, ref ID))
                {
                    SaveCodeItem();
                    PublicFunOP.GetID(ENUM_TABLE_ID.tb_material, ref ID);
                }

            }
            _CI.CodeItemId = ID.ToString();
            _CI.CodeId = _CI.CodeTypeId.ToString() + _CI.CodeItemId;

            p_CItem.CodeItem = _CI;
            p_CItem.CodeItemName = p_codeItem.CodeItemName;
            // The source's record references are copied first and each slot is then replaced by a
            // new copy, so the source library's list stays as it was; a source whose records were
            // never loaded gives an empty copy.
            p_CItem.ArrCodeItem.AddRange(p_codeItem.ArrCodeItem);
            p_CItem.State = ENUM_ENTITY_STATE.NEW;

            this.m_arrEMCatalog.Add(p_CItem);
            if (p_CItem.ArrCodeItem != null)
            {
                for (int i = 0; i < p_CItem.ArrCodeItem.Count; i++)
                {

                    int newid = 0;
                    // A new record id is taken for each record and set after the paste call, so no
                    // copy keeps the source EmID.
                    PublicFunOP.GetID(ENUM_TABLE_ID.tb_equimaterialid, ref newid);
                    EntityCodeEquiMaterial _em = null;
                    if (this.m_enumDictType == ENUM_DICT_TYPE.EquipmentCode)
                    {
                        this.m_materialOP.PasteEuipeEntity(p_CItem.ArrCodeItem[i] as EntityCodeEquiMaterial, ref _em);
                    }
                    else
                    {
                        this.m_materialOP.PasteMaterialEntity(p_CItem.ArrCodeItem[i] as EntityCodeEquiMaterial, ref _em);
                    }
                    p_CItem.ArrCodeItem[i] = _em;
                    // Each copy is bound to the new library id, marked NEW and added to the change
                    // and full lists, so SaveData stores it.
                    if (p_CItem.CodeId != null)
                    {
                        _em.CateNo3 = p_CItem.CodeId;
                    }
                    else
                    {
                        _em.CateNo3 = "";
                    }
                    _em.EmID = newid;
                    _em.State = ENUM_ENTITY_STATE.NEW;
                    m_arrEquipMaterialList.Add(_em);
                    m_arrEqipMaterShowList.Add(_em);
                }
            }
        }
        #endregion
    }

}
