/*
 * A DevExpress user control that shows and edits the equipment and material sheets of the budget
 * held by BudgetOP. An outer tab control picks the sheet type and sets m_enumCurType. An inner tab
 * control, xtraTclPage, holds one page per sheet, with the sheet's EntityEmNo in the page Tag.
 * Each sheet's items go in the devgvTable4 grid and its fees in devgvFee. UpdateView must run
 * after BudgetOP is assigned: it reads the budget, chooses domestic or foreign lists by
 * IsInCountry, rebinds the grids and raises CurrentEmNoChanged. Copy, cut and paste act on items,
 * fees or whole sheets, chosen by m_rightType, with DoCopy recording the sheet type that DoPaste
 * checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBCommonControl;
using DevExpress.XtraBars.Docking;
using ElnoTro.PublicFunctions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Collections;
using DevExpress.Utils;


namespace ElnoTro.TBTables
{
    /// <summary>
    /// 基本建设预算表表四处理类
    /// </summary>
    public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Sheet type of the outer tab. UpdateView sets it to the selected tab index plus one, and
        /// the IsInCountry setter resets it to Attach. DoPaste compares a copied sheet's EmTypeId
        /// against it.
        /// </summary>
        private ENUM_ENNO_TYPEID m_enumCurType = ENUM_ENNO_TYPEID.Attach;//设备材料表当前类型
        private EntityBudget m_EBudget = null;//当前预算
        /// <summary>
        /// Selects what DoCopy and DoPaste act on: item rows, fee rows or a whole sheet. It starts
        /// as EmFee and is not changed anywhere in this part of the class.
        /// </summary>
        private ENUM_RightMenu_Type m_rightType = ENUM_RightMenu_Type.EmFee;
        private IContainer components;
        private Table4OP tb4op;
        private BudgetOP m_BudgeOP;
        private bool m_bIsReAddPage = true;
        /// <summary>
        /// Set only by DoCopy in the EmNo case. It holds a reference to the sheet itself, not a
        /// copy, so later edits to that sheet show up in what gets pasted.
        /// </summary>
        private EntityEmNo m_CopyEEmNo = null;      //要粘贴的设备材料表
        /// <summary>
        /// DoPaste inserts item and fee rows into this sheet and refuses to paste when it is null.
        /// Its EmTypeId must match m_iCurCopyTypeId for any paste to go ahead.
        /// </summary>
        private EntityEmNo m_CurOpenEmNo = null;    //当前设备材料表
        private ProjRationOP prop = null;
        private CodeItemOP m_citemop = null;
        /// <summary>
        /// A deep-cloned snapshot of the last sheet pasted. DoPaste compares its Rep4No with
        /// m_CopyEEmNo to decide whether to increase or reset m_iPasteCount.
        /// </summary>
        private EntityEmNo m_LastCopyEEmNo = null;  //上次要粘贴的设备材料表
        ArrayList m_arrDisplayEmItems;
        ArrayList m_arrDisplayEmFees;
        ArrayList m_arrCopyEmItems;//copy的材料列表
        ArrayList m_arrCopyEmFees;//copy的费用列表
        ArrayList m_arrGroupDatas;
        ArrayList m_arrUnits;
        private CodeEquiMaterialOP m_codeEmOP = null;
        private bool m_bIsAutoHiden = false;
        private ArrayList m_arrEmTypes;
        /// <summary>
        /// EmTypeId of the sheet that was selected when DoCopy last ran. It stays 0 until the first
        /// copy, so while a sheet is open DoPaste refuses input unless that sheet's type id equals
        /// this value.
        /// </summary>
        private int m_iCurCopyTypeId;
        private bool m_bIsInContry = true;
        private bool m_bIsCanGroup = false;
        private bool m_bIsMGroupName = false;
        private int m_iCurGroupID = -1;
        private bool bIniteTabPage = false;
        private bool _ChangeFlag;
        /// <summary>
        /// UpdateView sets it to true only while it runs BandingEmAndFee, and only when the
        /// remembered page name is absent from this budget. It resets it to false right after.
        /// </summary>
        private bool _bXtraTclPageChange = false; // 用于判断或切换Tab页时，忽略一些自动调用方法
        private int IdeleteIndex;
        /// <summary>
        /// The four page names keep this default text until UpdateView copies in the Rep4Name of
        /// the first sheet of each type. UpdateView compares the install-equipment name against
        /// this text.
        /// </summary>
        private string _strInstallEquiName = "默认页";
        private string _strUnInstallEquiName = "默认页";
        private string _strMaterialName = "默认页";
        private string _strCableName = "默认页";
        private DevExpress.XtraTab.XtraTabControl xtraTabCtlTable4;
        private DevExpress.XtraTab.XtraTabPage tbpgMainEquip;
        private DevExpress.XtraTab.XtraTabPage tbpgOtherEquip;
        private DevExpress.XtraTab.XtraTabPage tbpgTool;
        private DevExpress.XtraTab.XtraTabPage tbpgMainMaterial;
        private DevExpress.XtraTab.XtraTabPage tbpgCable;
        private DevExpress.XtraBars.Docking.DockManager dockManagerTable4;
        private XtraTabControl xtraTclPage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl devgcTable4;
        private TBGridView devgvTable4;
        private DevExpress.XtraGrid.Columns.GridColumn colSelfSort;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraBars.Docking.DockPanel PnlRation;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

        private Panel pnlForeign;
        private TableLayoutPanel layoutForeign;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private TextEdit txtCTotalPriceU;
        private TextEdit txtAtotalPriceU;
        private TextEdit txtSumPriceU;
        private TextEdit txtSumPrice;
        private Panel pnlRMBSum;
        private TableLayoutPanel layoutPnlSum;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextEdit txtStotalPrice;
        private TextEdit txtCTotalPrice;
        private TextEdit txtAtotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colStatFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceU;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPriceU;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupFlag;
        private MyContainer myContainer1;
        private DevExpress.XtraGrid.GridControl devgcRelateRation;
        private DevExpress.XtraGrid.Views.Grid.GridView devgvRelateRation;
        private DevExpress.XtraGrid.Columns.GridColumn colRationNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colRationUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colRationArtificer;
        private DevExpress.XtraGrid.Columns.GridColumn colCommWorker;
        private DevExpress.XtraGrid.GridControl devgcFee;
        private TBGridView devgvFee;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colFeePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeNote;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculusBase;
        private Panel panel1;
        private PopupMenu cmuMain;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem cmiNewEntity;
        private BarButtonItem cmiNewEmNo;
        private BarButtonItem cmiReName;
        private BarButtonItem cmiCopy;
        private BarButtonItem cmiPaste;
        private BarButtonItem cmiDelete;
        private BarButtonItem cmiReCollect;
        private BarButtonItem cmiSubTotal;
        private RepositoryItemLookUpEdit repLookUpCalculusBase;
        private RepositoryItemLookUpEdit repILookUpEditUnit;
        private Panel panel2;
        private RepositoryItemComboBox repIComBoxFeeBase;
        private DevExpress.XtraBars.Docking.DockPanel pnlMaterial;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private XUtlAssistantInput xUtlAssistantInput1;
        private DevExpress.XtraBars.Docking.DockPanel pnlFree;
        private DevExpress.XtraGrid.Columns.GridColumn colRationNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjustCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalArtificer;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalComm;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjValue;
        private TableLayoutPanel tlPnlMain;
        private DevExpress.XtraEditors.TextEdit txtStotalPriceU;
        private BarManager xBarManeger;
        private RepositoryItemComboBox edtCboUnit;
        private BarButtonItem mniCut;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraGrid.Columns.GridColumn colTable4StateValue;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeStateValue;
        private DevExpress.XtraEditors.CheckEdit chkCTotalPrice;
        private DevExpress.XtraEditors.CheckEdit chkCTotalPriceU;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCaculate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarButtonItem cmiDelSubTotal;
        private BarButtonItem cmiReNameSubTotal;
        private AutoHideContainer hideContainerBottom;
        private BarSubItem cmiModifyType;
        private BarButtonItem cmiModifyTypeFDDI;
        private BarButtonItem cmiModifyTypeCable;
        private BarButtonItem cmiModifyTypeSteel;
        private BarButtonItem barButtonItem4;
        private BarButtonItem cmiModifyTypeWood;
        private BarButtonItem cmiModifyTypeCement;
        private RepositoryItemLookUpEdit repILookUpEditGroup;
        private RepositoryItemTextEdit repItemNumText;
        private RepositoryItemTextEdit repItemTextCount;
        private RepositoryItemTextEdit repItemTextPrice;

        /// <summary>
        /// Set to true by every paste path before any rows or sheets are inserted. This part of the
        /// class never clears it.
        /// </summary>
        public bool ChangeFlag
        {
            get
            {
                return _ChangeFlag;
            }
            set
            {
                _ChangeFlag = value;
            }
        }


        /// <summary>
        /// 国内、国外，默认国内
        /// </summary>
        /// 
        [Description("指定国内设备还是国外设备")]
        [DefaultValue(true)]
        public bool IsInCountry
        {
            get { return m_bIsInContry; }
            // Besides storing the flag, the setter calls SetSumPanelVisible and always resets the
            // sheet type to Attach. Setting the same value again still resets the type.
            set
            {
                m_bIsInContry = value;
                SetSumPanelVisible();
                m_enumCurType = (ENUM_ENNO_TYPEID)ENUM_ENNO_TYPEID.Attach;
            }
        }

        /// <summary>
        /// BudgetOP操作类
        /// </summary>
        public ElnoTro.TBCommonIO.BudgetOP BudgetOP
        {
            get { return m_BudgeOP; }
            set { m_BudgeOP = value; }
        }

        /// <summary>
        /// 当前设备材料表类型
        /// </summary>
        public ENUM_ENNO_TYPEID SelEmNoType
        {
            get { return m_enumCurType; }
        }

        /// <summary>
        /// 当前设备材料表标题
        /// </summary>
        public string PageTitle
        {
            // Reads the outer type tab control, not the inner sheet pages. So it returns the type
            // caption that UpdateView sets, such as the domestic or imported main material text.
            get { return xtraTabCtlTable4.SelectedTabPage.Text; }
        }

        public delegate void CurrentEmNoChangedEventHandle(object sender, EventArgs e);

        /// <summary>
        /// 当前设备材料表类型改变
        /// </summary>
        public event CurrentEmNoChangedEventHandle CurrentEmNoChanged;


        public XUtlTable4Base()
        {
            InitializeComponent();
            // Turns on dragging for the item grid right after the designer controls are built.
            devgvTable4.EnableDrag();
        }

        /// <summary>
        /// 导出表格到Excel
        /// </summary>
        /// <param name="p_strFileName"></param>
        /// <returns></returns>
        public bool ExportXls(string p_strFileName)
        {
            // Returns false for a null, empty or whitespace-only name, and nothing is written.
            // Otherwise it always returns true, because export errors are not caught here.
            if (p_strFileName == null || p_strFileName.Trim() == "")
            {
                return false;
            }

            //直接导出文本格式有问题，这边强制导出2003版本以上的格式
            DevExpress.XtraPrinting.XlsExportOptions o = new DevExpress.XtraPrinting.XlsExportOptions();
            // Only the item grid devgvTable4 is exported. The fee grid is not part of the file.
            o.SheetName = "sheet2";

            devgvTable4.ExportToXls(p_strFileName, o);
            return true;
        }

        public bool ExportPdf(string p_strFileName)
        {
            // Uses the same name check as ExportXls and exports only devgvTable4, with default PDF
            // options.
            if (p_strFileName == null || p_strFileName.Trim() == "")
            {
                return false;
            }

            devgvTable4.ExportToPdf(p_strFileName);
            return true;
        }

        #region Table4COPY
        /// <summary>
        /// copy功能实现Table4COPY
        /// </summary>
        public bool DoCopy()
        {
            bool bReturn = true;
            // In every handled case, the selected inner page must carry an EntityEmNo in its Tag.
            // Its EmTypeId is saved for the type check in DoPaste. A page with a null Tag throws
            // when EmTypeId is read.
            switch (m_rightType)
            {
                case ENUM_RightMenu_Type.EmItem:
                    m_iCurCopyTypeId = ((EntityEmNo)xtraTclPage.SelectedTabPage.Tag).EmTypeId;
                    // For rows, the grid's own copy routine is used. DoPaste reads the clipboard
                    // back expecting an ArrayList of EntityEmItem or EntityEmFee.
                    devgvTable4.CopySelectedRowFormatTextAndData();
                    break;

                case ENUM_RightMenu_Type.EmFee:
                    m_iCurCopyTypeId = ((EntityEmNo)xtraTclPage.SelectedTabPage.Tag).EmTypeId;
                    devgvFee.CopySelectedRowFormatTextAndData();
                    break;

                case ENUM_RightMenu_Type.EmNo:
                    m_iCurCopyTypeId = ((EntityEmNo)xtraTclPage.SelectedTabPage.Tag).EmTypeId;
                    // A whole sheet is not put on the clipboard; only the reference is stored for
                    // the EmNo branch of DoPaste.
                    m_CopyEEmNo = xtraTclPage.SelectedTabPage.Tag as EntityEmNo;
                    break;

                default:
                    // Any other m_rightType value copies nothing, and the false return stops DoCut
                    // from deleting.
                    bReturn = false;
                    break;
            }
            return bReturn;
        }
        #endregion

        #region 执行剪切命令
        public bool DoCut()
        {
            if (!DoCopy())
            {
                return false;
            }
            // Deletion runs only after a successful copy, so a failed copy leaves the data
            // unchanged.
            return DoDelete();
        }
        #endregion

        #region Table4PASTE 
        /// <summary>
        /// paste功能实现
        /// </summary>
        public bool DoPaste()
        {
            //1.只能在同类型的设备表之间进行paste
            if (m_CurOpenEmNo != null && m_CurOpenEmNo.EmTypeId != m_iCurCopyTypeId)
            {
                // Every paste type is rejected here, including whole sheets, when the open sheet's
                // type differs from the type recorded at copy time.
                return false;
            }

            switch (m_rightType)
            {
                case ENUM_RightMenu_Type.EmItem:
                    #region 确认剪贴板是材料
                    IDataObject data = Clipboard.GetDataObject();
                    if (!data.GetDataPresent(typeof(ArrayList)))
                    {
                        return false;
                    }
                    ArrayList emItemArray = data.GetData(typeof(ArrayList)) as ArrayList;
                    #endregion

                    #region 确认剪贴板内数据类型正确
                    if (m_CurOpenEmNo == null)
                    {
                        return false;
                    }
                    // Only the first element's exact type is checked. A null element later in the
                    // list is caught inside the loop.
                    if (emItemArray.Count <= 0 || emItemArray[0].GetType() != typeof(EntityEmItem))
                    {
                        return false;
                    }
                    #endregion

                    // The change flag is set before the loop. If a later item fails, the items
                    // already inserted stay in EmItems, and BandingEmAndFee is not called for
                    // them.
                    this._ChangeFlag = true;
                    int iCurIndex = this.devgvTable4.FocusedRowHandle;
                    // The row focused before the insert decides which group the pasted items join.
                    EntityEmItem eEmItemParent = devgvTable4.GetRow(iCurIndex) as EntityEmItem;
                    if (devgvTable4.SortedColumns.Count > 0)
                    {
                        // When the grid is sorted, the underlying list is reordered to the visible
                        // order and sorting is cleared. After that, the focused row handle is used
                        // directly as the list index for inserting.
                        devgvTable4.ReorderDataSourceByVisableIndex();
                        devgvTable4.ClearSorting();
                    }
                    // Pasted items are inserted before the focused row, or appended when no row is
                    // focused. Example: focus on row 2 and paste three items; they land at 2, 3
                    // and 4, and the old row 2 moves to 5.
                    int iInsertIndex = iCurIndex >= 0 ? iCurIndex : m_CurOpenEmNo.EmItems.Count;
                    foreach (EntityEmItem emitempaste in emItemArray)
                    {
                        if (emitempaste == null)
                        {
                            return false;
                        }
                        EntityEmItem emItemInsert;
                        // Each pasted item becomes a new entity made by Table4OP for the open
                        // sheet, not the clipboard object itself. If creation fails, the method
                        // stops with false.
                        if (!Table4OP.NewEmItemEntity(m_CurOpenEmNo, emitempaste, out emItemInsert))
                        {
                            return false;
                        }


                        if (eEmItemParent != null)
                        {
                            // Only when a row was focused: the new item takes that row's GroupId,
                            // so it shows in the same group as the row it was pasted before.
                            emItemInsert.GroupId = eEmItemParent.GroupId;
                        }
                        m_CurOpenEmNo.EmItems.Insert(iInsertIndex++, emItemInsert);     //插入设备表到static arraylist item()中
                    }
                    this.BandingEmAndFee();
                    // Refocuses the original handle, which now points at the first pasted item. It
                    // is -1 when nothing was focused before the paste.
                    devgvTable4.SelectRowAndFocused(iCurIndex);
                    break;


                case ENUM_RightMenu_Type.EmFee:
                    #region 确认剪贴板是费用
                    IDataObject data1 = Clipboard.GetDataObject();
                    if (!data1.GetDataPresent(typeof(ArrayList)))
                    {
                        return false;
                    }
                    ArrayList emFeeArray = data1.GetData(typeof(ArrayList)) as ArrayList;
                    #endregion

                    #region 确认剪贴板内数据类型正确
                    if (m_CurOpenEmNo == null)
                    {
                        return false;
                    }
                    // Same rules as the item branch: a non-empty ArrayList whose first element is
                    // exactly EntityEmFee, with an open sheet required.
                    if (emFeeArray.Count <= 0 || emFeeArray[0].GetType() != typeof(EntityEmFee))
                    {
                        return false;
                    }
                    #endregion

                    this._ChangeFlag = true;
                    int iFeeCurIndex = this.devgvFee.FocusedRowHandle;
                    if (devgvFee.SortedColumns.Count > 0)
                    {
                        devgvFee.ReorderDataSourceByVisableIndex();
                        devgvFee.ClearSorting();
                    }
                    // Fees go before the focused fee row, or are appended when none is focused.
                    // Unlike items, they take no group id.
                    int iFeeInsertIndex = iFeeCurIndex >= 0 ? iFeeCurIndex : m_CurOpenEmNo.EmFees.Count;
                    EntityEmFee emFeeInsert;
                    foreach (EntityEmFee emFeePaste in emFeeArray)
                    {
                        if (emFeePaste == null)
                        {
                            return false;
                        }
                        if (!Table4OP.NewEmFeeEntity(m_CurOpenEmNo, emFeePaste, out emFeeInsert))
                        {
                            return false;
                        }
                        m_CurOpenEmNo.EmFees.Insert(iFeeInsertIndex++, emFeeInsert);
                    }
                    this.BandingEmAndFee();
                    devgvFee.SelectRowAndFocused(iFeeCurIndex);
                    break;


                case ENUM_RightMenu_Type.EmNo:
                    EntityEmNo emnewPaste = null;
                    // Gathers the sheets of all five kinds, domestic and foreign, into one list
                    // for Table4OP.CopyEmNoEntity. Any list that is null is skipped.
                    ArrayList arrMainAndMaterial = new ArrayList();
                    if (m_EBudget.EmNosAttach != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosAttach);
                    }
                    if (m_EBudget.EmNosAttachForeign != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosAttachForeign);
                    }
                    if (m_EBudget.EmNosCable != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosCable);
                    }
                    if (m_EBudget.EmNosCableForeign != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosCableForeign);
                    }
                    if (m_EBudget.EmNosMain != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosMain);
                    }
                    if (m_EBudget.EmNosMainForeign != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosMainForeign);
                    }
                    if (m_EBudget.EmNosMaterial != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosMaterial);
                    }
                    if (m_EBudget.EmNosMaterialForeign != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosMaterialForeign);
                    }
                    if (m_EBudget.EmNosTool != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosTool);
                    }
                    if (m_EBudget.EmNosToolForeign != null)
                    {
                        arrMainAndMaterial.AddRange(m_EBudget.EmNosToolForeign);
                    }
                    // A sheet is pasted only when one was copied and its type equals the current
                    // outer tab's type. Otherwise this branch does nothing, and the method still
                    // recalculates and returns true.
                    if (m_CopyEEmNo != null && m_CopyEEmNo.EmTypeId == (int)m_enumCurType)
                    {
                        if (m_LastCopyEEmNo == null)
                        {
                            // On the first sheet paste, the snapshot is taken from the copied
                            // sheet. Its Rep4No then matches, so the count is increased in the
                            // next step.
                            m_LastCopyEEmNo = PublicFunctions.PublicFunctions.DeepClone(m_CopyEEmNo) as EntityEmNo;
                        }
                        if (m_LastCopyEEmNo.Rep4No == m_CopyEEmNo.Rep4No)
                        {
                            m_iPasteCount++;
                        }
                        else
                        {
                            // A sheet with a different Rep4No restarts the count at 1 and becomes
                            // the new snapshot.
                            m_iPasteCount = 1;
                            m_LastCopyEEmNo = PublicFunctions.PublicFunctions.DeepClone(m_CopyEEmNo) as EntityEmNo;
                        }
                        Table4OP.CopyEmNoEntity(arrMainAndMaterial, m_CopyEEmNo, out emnewPaste);
                        string strRep4Name = m_CopyEEmNo.Rep4Name;
                        // Looks for a free name by adding a suffix to the original each time; the
                        // suffix is not stacked. Example: with pages "A" and "A(1)", it tries
                        // "A(1)" (taken), then "A(2)" (free). If every try up to the page count is
                        // taken, the name falls back to the unchanged "A".
                        for (int i = 1; i <= this.xtraTclPage.TabPages.Count; i++)
                        {
                            strRep4Name = strRep4Name + "(" + i.ToString() + ")";
                            if (!CheckPageNameIsExist(strRep4Name))
                            {
                                break;
                            }
                            strRep4Name = m_CopyEEmNo.Rep4Name;
                        }
                        if (emnewPaste != null)
                        {
                            emnewPaste.Rep4Name = strRep4Name;
                            this._ChangeFlag = true;
                            // The new page's Tag holds the pasted sheet. DoCopy and DoPaste rely
                            // on this Tag for later operations on that page.
                            XtraTabPage tabpge = this.xtraTclPage.TabPages.Add(emnewPaste.Rep4Name);
                            tabpge.Tag = emnewPaste;
                            AddEmNo(emnewPaste);
                            this.CaculateTotalPrice();
                        }
                    }

                    break;

                default:
                    break;
            }
            // Runs after every branch, including a default or an EmNo paste that was skipped.
            // Prices, totals and grouping are refreshed each time the method gets this far.
            CaculatePrice();
            CaculateTotalPrice();
            GroupGridView();
            return true;
        }
        #endregion

        #region 刷新页面数据
        /// <summary>
        /// 刷新页面数据
        /// </summary>
        public void UpdateView()
        {

            if (m_bIsInContry)
            {
                this.tbpgMainEquip.Text = "国内需要安装的设备";
                this.tbpgTool.Text = "国内不需要安装的设备、工器具、仪表";
                this.tbpgMainMaterial.Text = "国内主要材料";
                this.tbpgCable.Text = "国内光电缆";
                // Reads element 0 of each domestic list, so each list must hold at least one sheet
                // or this throws.
                _strInstallEquiName = ((EntityEmNo)m_BudgeOP.Budget.EmNosMain[0]).Rep4Name;
                _strUnInstallEquiName = ((EntityEmNo)m_BudgeOP.Budget.EmNosTool[0]).Rep4Name;
                _strMaterialName = ((EntityEmNo)m_BudgeOP.Budget.EmNosMaterial[0]).Rep4Name;
                _strCableName = ((EntityEmNo)m_BudgeOP.Budget.EmNosCable[0]).Rep4Name;
                if (_strInstallEquiName != "默认页")
                {
                    // The first install-equipment sheet becomes the page to open, but only once
                    // its name differs from the default text.
                    m_strCurOpenPageName = ((EntityEmNo)m_BudgeOP.Budget.EmNosMain[0]).Rep4Name;
                }
            }
            else
            {
                this.tbpgMainEquip.Text = "引进需要安装的设备";
                this.tbpgTool.Text = "引进不需要安装的设备、工器具、仪表";
                this.tbpgMainMaterial.Text = "引进主要材料";
                this.tbpgCable.Text = "引进光电缆";
                // The foreign branch has the same rule: each foreign list needs at least one
                // sheet.
                _strInstallEquiName = ((EntityEmNo)m_BudgeOP.Budget.EmNosMainForeign[0]).Rep4Name;
                _strUnInstallEquiName = ((EntityEmNo)m_BudgeOP.Budget.EmNosToolForeign[0]).Rep4Name;
                _strMaterialName = ((EntityEmNo)m_BudgeOP.Budget.EmNosMaterialForeign[0]).Rep4Name;
                _strCableName = ((EntityEmNo)m_BudgeOP.Budget.EmNosCableForeign[0]).Rep4Name;
                if (_strInstallEquiName != "默认页")
                {
                    m_strCurOpenPageName = ((EntityEmNo)m_BudgeOP.Budget.EmNosMainForeign[0]).Rep4Name;
                }
            }

            if (devgcRelateRation.DataSource != null)
            {
                // Clears the related ration grid, so nothing from a previous sheet or budget stays
                // on screen.
                devgcRelateRation.DataSource = null;
            }

            // Maps the outer tab position to the sheet type. The first tab gives enum value 1, the
            // second gives 2, and so on, so the tab order must match the enum order.
            this.m_enumCurType = (ENUM_ENNO_TYPEID)(xtraTabCtlTable4.SelectedTabPageIndex + 1);
            // The helper objects are rebuilt on every refresh, and m_EBudget is taken from
            // BudgetOP again. So a budget swapped in BudgetOP is picked up here.
            tb4op = new Table4OP();
            prop = new ProjRationOP();
            m_citemop = new CodeItemOP();
            m_codeEmOP = new CodeEquiMaterialOP();
            m_EBudget = m_BudgeOP.Budget;
            _bXtraTclPageChange = !CheckPageNameIsExist(m_strCurOpenPageName);   // 本预算无此页(换了预算)时打开首页
            #region 获取材料类别
            // Loads the material type code items into m_arrEmTypes, which is passed by ref.
            m_citemop.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.EmType, ref m_arrEmTypes);
            #endregion

            BandingEmAndFee();
            _bXtraTclPageChange = false;

            ShowAssistance();

            CreateMaterialGroup();

            // Grouping and the filter apply only when a sheet is open and CheckIsGroup agrees. The
            // filter hides item and fee rows whose StateValue marks them deleted.
            if (m_CurOpenEmNo != null && CheckIsGroup())
            {
                colGroupFlag.Group();
                devgvTable4.ExpandAllGroups();
                devgvTable4.SetFilterString(string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.Delete));
                devgvFee.SetFilterString(string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.Delete));
            }
            // Raised at the end of each refresh so listeners can read SelEmNoType and PageTitle
            // after rebinding.
            if (CurrentEmNoChanged != null)
            {
                CurrentEmNoChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region 考虑到部分工程不需要进行材料分析等，从表现层隐藏这些panel，故增加此方法
        /// <summary>
        /// 根据枚举类型显示相关的浮动widnow
        /// </summary>
        /// <param name="p_iIndex">p_iIndex=(int)ENUM_RightMenu_Type</param>
        /// <param name="p_bVisable"></param>
        public void ShowPanelView(int p_iIndex, bool p_bVisable)
        {
            // Only Visible and Hidden are set here. A panel in auto-hide mode becomes Visible or
            // Hidden through this call.
            DevExpress.XtraBars.Docking.DockVisibility vv = p_bVisable ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            switch (p_iIndex)
            {
                // Value 1 is the material panel. It is assigned only when the state would actually
                // change.
                case 1:
                    if (pnlMaterial.Visibility != vv)
                    {
                        pnlMaterial.Visibility = vv;
                    }
                    break;
                case 2:
                    // Value 2 is the fee panel, which is assigned every time.
                    pnlFree.Visibility = vv;
                    break;
                case 3:
                    // Value 3 is the ration panel. It is changed only while the main-material tab
                    // is selected, so the call has no effect on other tabs. Any other value does
                    // nothing.
                    if (xtraTabCtlTable4.SelectedTabPage.Name == tbpgMainMaterial.Name)
                    {
                        PnlRation.Visibility = vv;
                    }
                    break;
                default:
                    break;
            }
           
        }

        public bool MaterViewVisable
        {
            get
            {
                // True only for the Visible state. A panel that is hidden or in auto-hide mode
                // reports false.
                if (pnlMaterial.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                {
                    return true;
                }
                return false;
            }
        }

        public bool FeeViewVisable
        {
            get
            {
                // Same rule as MaterViewVisable, applied to the fee panel.
                if (pnlFree.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                {
                    return true;
                }
                return false;
            }
        }

        public bool WorkViewVisable
        {
            get
            {
                // Same rule, applied to the ration panel. InitControl forces it to Hidden for
                // every type except Material.
                if (PnlRation.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion


        #region InitControl设置表格和Panel的字段信息
        /// <summary>
        /// 设置表格和Panel的字段信息
        /// </summary>
        private bool InitControl()
        {
            // Sets up the columns for the current sheet type. Types other than the five listed
            // leave the grid unchanged, and the method always returns true.
            switch (m_enumCurType)
            {
                case ENUM_ENNO_TYPEID.Attach:
                case ENUM_ENNO_TYPEID.Main:
                case ENUM_ENNO_TYPEID.Tool:
                case ENUM_ENNO_TYPEID.Cable:
                    // These four types have no grouping column and no ration panel. Only main
                    // material sheets use them.
                    colGroupFlag.Visible = false;
                    PnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    if (IsInCountry)
                    {
                        // Domestic sheets hide the foreign price and foreign total columns, and
                        // show the domestic total box.
                        colPriceU.Visible = false;
                        colTotalPriceU.Visible = false;

                        colName.FieldName = "EmName";
                        txtAtotalPrice.Visible = true;
                    }
                    else
                    {
                        // Foreign sheets show the foreign price columns but, for these four types,
                        // keep the EmName name field.
                        colPriceU.Visible = true;
                        colTotalPriceU.Visible = true;
                        colName.FieldName = "EmName";
                    }
                    break;

                case ENUM_ENNO_TYPEID.Material:
                    // Material sheets show the group column and leave the ration panel in whatever
                    // state the user left it.
                    colGroupFlag.Visible = true;
                    if (PnlRation.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    {
                        PnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    }
                    if (IsInCountry)
                    {
                        colPriceU.Visible = false;
                        colTotalPriceU.Visible = false;

                        colName.FieldName = "EmName";
                    }
                    else
                    {
                        colPriceU.Visible = true;
                        colTotalPriceU.Visible = true;
                        // Only foreign material sheets bind the name column to EmNameE. Every
                        // other case uses EmName.
                        colName.FieldName = "EmNameE";             
                    }
                    break;
            }
            return true;
        }
        #endregion
    }
}
