/*
 * Collects and edits the descriptive and fee-setting data of one budget entity in a tabbed modal
 * dialog. The constructor fills every drop-down from the GlobalConstant lists and from the ration
 * catalog, specialty and company stores. It also builds two in-memory tables: the editable extra
 * design fees and a fixed machine tonnage reference. A caller passes the budget to ShowBudgetInfo,
 * which keeps it, runs ShowInfo and then shows the form modally, and Load then applies the
 * Apply-button state and the remembered tab. Apply and OK both refuse a blank item name before
 * SaveInfo runs, and the caller reads the fee table and flags once the dialog closes.
 */
#region
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DrabeNix.Messenger;
using TeleBudget.TBDictDBOP;
using ElnoTro.TBDictManager;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
#endregion

namespace ElnoTro
{
    public partial class XFrmBudgetInfo : ElnoTro.TBCommonControl.ImeXtraForm
    {
        #region //变量
        private CommunicateIncNameOP comcateop = new CommunicateIncNameOP();
        /// <summary>
        /// Ration catalog entities, added to combDataBase in this same order, so a combo item index
        /// lines up with its entry here as long as nothing else is inserted into that combo.
        /// </summary>
        private ArrayList m_arrCatalogs;
        /// <summary>
        /// Specialty rows from the fee rate store; may be null after loading, which the constructor
        /// checks but GetSpecialityByName does not, so that method needs a loaded table.
        /// </summary>
        private DataTable m_dtSpeciality;
        /// <summary>
        /// Company entities whose FromIncName values fill combEditConCompany in the same order.
        /// </summary>
        private ArrayList m_arrIncs;
        /// <summary>
        /// Holds the budget passed to ShowBudgetInfo; it is stored before ShowInfo runs, so it is
        /// set whenever the form is displayed through that method.
        /// </summary>
        private EntityBudget m_EntityBudget;
        /// <summary>
        /// Extra design fees edited on the design tab and handed to the caller through
        /// DesignOtherFees; its IsUse column marks which fees count toward the design fee.
        /// </summary>
        private DataTable m_dtDesignOthers;
        /// <summary>
        /// Read by the caller through IsCaculateFee after the dialog closes.
        /// </summary>
        private bool m_bIsCaculate;
        private bool m_bIsInit;
        /// <summary>
        /// Read by the caller through IsRefreshDesignOthFee after the dialog closes.
        /// </summary>
        private bool m_bRefreshDesignOthFee;
        #endregion //变量
        #region //控件
        private System.ComponentModel.IContainer components;
        private XtraTabControl tctlMain;
        private XtraTabPage tbpgInfo;
        private XtraTabPage tbpgSetting;
        private GroupBox groupBox1;
        private LabelControl labelControl1;
        private TextEdit txtEditAudMan;
        private LabelControl labelControl5;
        private TextEdit txtEditDesMan;
        private LabelControl labelControl4;
        private TextEdit txtEditBuildCompany;
        private LabelControl labelControl3;
        private TextEdit txtEditProName;
        private LabelControl lblConProName;
        private GroupBox groupBox3;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private ComboBoxEdit combEditBuildPhase;
        private ComboBoxEdit combProType;
        private LabelControl labelControl16;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LabelControl labelControl26;
        private LabelControl labelControl24;
        private CheckEdit chkEditRation;
        private ComboBoxEdit combDataBase;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private SimpleButton xbtnOK;
        private SimpleButton xbtnCancel;
        private SimpleButton xbtnApply;
        private ComboBoxEdit combEditProType;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private TextEdit txtEditAuthMan;
        private LabelControl labelControl29;
        private LabelControl lblConProType;
        private TextEdit txtEditSProName;
        private LabelControl lblConSProName;
        private TextEdit txtEditNum;
        private LabelControl lblConNum;
        private ComboBoxEdit combEditConCompany;
        private TextEdit txtEditforeign;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private SpinEdit spinEditComDistance;
        private SpinEdit spinEditNorPrice;
        private SpinEdit spinEditArtPrice;
        private DateEdit dtEditBuildDate;
        private DateEdit dtEditDate;
        private ComboBoxEdit combArea;
        private SpinEdit spinExchangeRate;
        private TextEdit txtSize;
        private SpinEdit spinSize;
        private LabelControl labelControl2;
        private XtraTabPage tbpgDispatch;
        private XtraTabPage tbgpTransExpenses;
        private XtraTabPage tbpgSurvey;
        private XtraTabPage tbpgDesign;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private SpinEdit spinDispatchDistance;
        private GroupBox groupBox2;
        private GridControl devgcTonnage;
        private GridView gridView1;
        private GridColumn colMachineName;
        private GridColumn colTonnage;
        private GridColumn colMachineCount;
        private LabelControl labelControl11;
        private GridColumn colMachineName2;
        private GridColumn colTonnage2;
        private LabelControl labelControl12;
        private SpinEdit spinEditTonnage;
        private SpinEdit spinEditTranPrice;
        private GroupBox groupBox10;
        private LabelControl labelControl36;
        private ComboBoxEdit cboSurveyRealObjFeeBase;
        private PropertyGridControl pgdWorkload;
        private CategoryRow categoryRow1;
        private EditorRow editorRow1;
        private CategoryRow categoryRow2;
        private EditorRow editorRow2;
        private EditorRow editorRow3;
        private EditorRow editorRow4;
        private EditorRow editorRow5;
        private CategoryRow categoryRow3;
        private EditorRow editorRow6;
        private EditorRow editorRow7;
        private CategoryRow categoryRow5;
        private EditorRow editorRow9;
        private EditorRow editorRow10;
        private EditorRow editorRow11;
        private EditorRow editorRow12;
        private CategoryRow categoryRow4;
        private EditorRow editorRow8;
        private GroupBox groupBox4;
        private GroupBox groupBox6;
        private SpinEdit spinSurveyModulus;
        private GroupBox groupBox5;
        private SpinEdit spinWorkloadRate;
        private SpinEdit spinRealObjAttachRate;
        private LabelControl labelControl15;
        private SpinEdit spinRealObjCount;
        private LabelControl labelControl8;
        private GroupBox groupBox7;
        private MemoEdit memoSurveyFormula;
        private RepositoryItemSpinEdit edtSpinWorkload;
        private GroupBox groupBox8;
        private SpinEdit spinDesignSpecialtyRate;
        private LabelControl labelControl19;
        private SpinEdit spinDesignModulus;
        private SpinEdit spinDesignOtherFee;
        private SpinEdit spinDesignAttachRate;
        private LabelControl labelControl23;
        private SpinEdit spinDesignComplexRate;
        private LabelControl labelControl22;
        private GroupBox groupBox12;
        private MemoEdit memoDesignFormula;
        private GroupBox groupBox11;
        private GroupBox groupBox9;
        private TextEdit txtDesigner;
        private LabelControl labelControl31;
        private TextEdit txtProjectCode;
        private LabelControl labelControl30;
        private ComboBoxEdit cboSpecialtyType;
        private LabelControl labelControl25;
        private TextEdit txtAuthCode;
        private LabelControl labelControl33;
        private TextEdit txtAudCode;
        private LabelControl labelControl32;
        private ComboBoxEdit cboDesignPhase;
        private LabelControl labelControl34;
        private CheckEdit chkPrepareFee;
        private SpinEdit spinOutRoom;
        private LabelControl labelControl37;
        private SpinEdit spinInterference;
        private LabelControl labelControl35;
        private CheckEdit chkInstrument;
        private CheckEdit chkMachine;
        private GroupBox groupBox14;
        private GroupBox groupBox13;
        private GroupBox groupBox15;
        private SimpleButton btnClearWorkload;
        private LabelControl labelControl38;
        private SpinEdit spinWorkoutRate;
        private CheckEdit chkWorkoutFee;
        private LabelControl labelControl39;
        private MemoEdit txtFormula;
        private XtraTabPage xtraTabPage2;
        private GroupBox groupBox16;
        private MemoEdit memoSuperviseFormula;
        private GroupBox groupBox17;
        private SpinEdit spinSuperviseHighRate;
        private LabelControl labelControl40;
        private SpinEdit spinSuperviseComplexRate;
        private LabelControl labelControl41;
        private SpinEdit spinSuperviseSpecialtyRate;
        private LabelControl labelControl42;
        private GroupBox groupBox18;
        private SpinEdit spinSuperviseModulus;
        private SpinEdit spinEdit5;
        private EditorRow editorRow13;
        private CheckEdit chkManDayAdj;
        private GroupBox groupBox19;
        private SpinEdit spinTransFiber;
        private LabelControl labelControl43;
        private SpinEdit spinTransOther;
        private LabelControl labelControl48;
        private SpinEdit spinTransCement;
        private LabelControl labelControl47;
        private SpinEdit spinTransWood;
        private LabelControl labelControl46;
        private SpinEdit spinTransPlastic;
        private LabelControl labelControl45;
        private SpinEdit spinTransCable;
        private LabelControl labelControl44;
        private GroupBox groupBox20;
        private SpinEdit spinTransEquipment;
        private GroupBox groupBox21;
        private GridControl devgcDesignOthers;
        private ElnoTro.TBCommonControl.TBGridView devgvDesignOthers;
        private LabelControl labelControl49;
        private GridColumn colDesignOtherName;
        private GridColumn colDesignOtherValue;
        private RepositoryItemSpinEdit edtSpinFeeValue;
        private LabelControl lblDesignBaseInfo;
        private GridColumn colDesignIsUse;
        private RepositoryItemCheckEdit edtChkIsUse;
        #endregion //控件
        #region //公开属性
        public bool IsRefreshDesignOthFee
        {
            get { return m_bRefreshDesignOthFee; }
        }
        public DataTable DesignOtherFees
        {
            get { return m_dtDesignOthers; }
        }
        public bool IsCaculateFee
        {
            get { return m_bIsCaculate; }
        }
        /// <summary>
        /// Set by the caller before showing the dialog; Load passes it to ChangeApplyState, so left
        /// at false the form opens with that state.
        /// </summary>
        private bool _IsEnableApplyButtonOnLoad = false;
        public bool IsEnableApplyButtonOnLoad
        {
            get { return _IsEnableApplyButtonOnLoad; }
            set { _IsEnableApplyButtonOnLoad = value; }
        }
        /// <summary>
        /// Static, so one tab index is shared by every instance of this form in the process; Load
        /// selects the tab it holds.
        /// </summary>
        private static int _iTabPageIndex = 0;
        #endregion //公开属性
        #region //构造函数
        public XFrmBudgetInfo()
        {
            // Must run first, because every control filled below is created here.
            InitializeComponent();
            (devgvDesignOthers as GridView).OptionsView.ColumnAutoWidth = true;
            (devgvDesignOthers as GridView).OptionsBehavior.EditorShowMode =
                DevExpress.Utils.EditorShowMode.Default;
            //添加新建项目编辑界面的一些控件值.

            foreach (string strItem in GlobalConstant.GlobalBuildPhases)
            {
                // Each drop-down takes its entries from GlobalConstant in the order stored there;
                // the same pattern repeats for design phases, project kinds, areas and survey fee
                // bases.
                combEditBuildPhase.Properties.Items.Add(strItem);
            }
            foreach (string strItem in GlobalConstant.GlobalDesignPhases)
            {
                cboDesignPhase.Properties.Items.Add(strItem);
            }
            foreach (string strItem in GlobalConstant.GlobalProjectKinds)
            {
                combProType.Properties.Items.Add(strItem);
            }
            foreach (string strItem in GlobalConstant.GlobalAreas)
            {
                combArea.Properties.Items.Add(strItem);
            }
            foreach (string strItem in GlobalConstant.GlobalSurveyRealObjFeeBaseName)
            {
                cboSurveyRealObjFeeBase.Properties.Items.Add(strItem);
            }
            ProjRationOP info = new ProjRationOP();
            // GetAllCatalogs has to run before Catalogs is read, since the list is taken from the
            // same ProjRationOP instance.
            info.GetAllCatalogs();
            m_arrCatalogs = info.Catalogs;
            foreach (EntityRationCatalog cata in m_arrCatalogs)
            {
                combDataBase.Properties.Items.Add(cata.CatalogName);
            }
            // Passed by ref, so the table is assigned by the call itself; the null check below
            // covers the case where nothing is returned.
            FeeRateDBOP.GetSpecialityInfos(ref m_dtSpeciality);
            if (null != m_dtSpeciality)
            {
                foreach (DataRow row in m_dtSpeciality.Rows)
                {
                    //2007.3.15添加“通信”，不再出现在专业类别的
                    if (row["SPECIALITYID"].ToString() != "0001")
                    {
                        // Rows flagged IsDisplay go to combEditProType and the rest to
                        // cboSpecialtyType, so each specialty appears in exactly one list, and the
                        // row with id "0001" appears in neither. Convert.ToBoolean throws if
                        // IsDisplay is DBNull.
                        if (Convert.ToBoolean(row["IsDisplay"]) == true)
                        {
                            combEditProType.Properties.Items.Add(row["Specname"]);
                        }
                        else
                        {
                            cboSpecialtyType.Properties.Items.Add(row["Specname"]);
                        }
                    }
                }
            }
            CommunicateIncNameOP info2 = new CommunicateIncNameOP();
            // Fills m_arrIncs by ref; when it stays null no company entries are added and the
            // combo stays empty.
            info2.GetAllCommunicate(ref m_arrIncs);
            if (null != m_arrIncs)
            {
                foreach (EntityCommunicateIncName cata in m_arrIncs)
                {
                    combEditConCompany.Properties.Items.Add(cata.FromIncName);
                }
            }

            // IsUse is typed Boolean so the grid shows a check box, while FeeName and FeeValue get
            // no DataType and therefore default to string, so FeeValue is text until a consumer
            // converts it.
            m_dtDesignOthers = new DataTable();
            DataColumn pColumn = new DataColumn();
            pColumn.Caption = "计入设计费";
            pColumn.ColumnName = "IsUse";
            pColumn.DataType = Type.GetType("System.Boolean");
            m_dtDesignOthers.Columns.Add(pColumn);
            pColumn = new DataColumn();
            pColumn.Caption = "费用名称";
            pColumn.ColumnName = "FeeName";
            m_dtDesignOthers.Columns.Add(pColumn);
            pColumn = new DataColumn();
            pColumn.Caption = "金额";
            pColumn.ColumnName = "FeeValue";
            m_dtDesignOthers.Columns.Add(pColumn);

            // Read-only reference of machine names with their tonnage; all four columns default to
            // string, including the tonnages.
            DataTable dtTonage = new DataTable();
            DataColumn pDataColumn = new DataColumn();
            pDataColumn.ColumnName = "MachineName";
            DataColumn pDC = new DataColumn();
            pDC.ColumnName = "Tonnage";

            DataColumn pDataColumn2 = new DataColumn();
            pDataColumn2.ColumnName = "MachineName2";

            DataColumn pDC2 = new DataColumn();
            pDC2.ColumnName = "Tonnage2";

            dtTonage.Columns.Add(pDataColumn);
            dtTonage.Columns.Add(pDC);
            dtTonage.Columns.Add(pDataColumn2);
            dtTonage.Columns.Add(pDC2);

            // Each row carries two independent name and tonnage pairs, so the grid shows two short
            // lists side by side; four rows hold eight machines in total.
            DataRow pdrNew = dtTonage.NewRow();
            pdrNew["MachineName"] = "光缆接续车";
            pdrNew["Tonnage"] = "4";

            pdrNew["MachineName2"] = "水下光（电）缆沟挖冲机";
            pdrNew["Tonnage2"] = "6";

            dtTonage.Rows.Add(pdrNew);
            pdrNew = dtTonage.NewRow();
            pdrNew["MachineName"] = "光（电）缆拖车";
            pdrNew["Tonnage"] = "5";

            pdrNew["MachineName2"] = "液压顶管机";
            pdrNew["Tonnage2"] = "5";

            dtTonage.Rows.Add(pdrNew);
            pdrNew = dtTonage.NewRow();
            pdrNew["MachineName"] = "微管微缆气吹设备";
            pdrNew["Tonnage"] = "6";

            pdrNew["MachineName2"] = "微控钻孔敷管设备（25吨以下）";
            pdrNew["Tonnage2"] = "10";

            dtTonage.Rows.Add(pdrNew);
            pdrNew = dtTonage.NewRow();
            pdrNew["MachineName"] = "气流敷设吹缆设备";
            pdrNew["Tonnage"] = "8";

            pdrNew["MachineName2"] = "微控钻孔敷管设备（25吨以上）";
            pdrNew["Tonnage2"] = "25";

            dtTonage.Rows.Add(pdrNew);

            // Bound once here; the table is not kept in a field, so the grid is its only holder.
            devgcTonnage.DataSource = dtTonage;
        }
        #endregion //构造函数
        #region //辅助函数
        /// <summary>
        /// Looks up the first specialty row whose name matches and whose IsDisplay equals the given
        /// flag, written into the filter as 1 or 0; returns null when nothing matches.
        /// </summary>
        private DataRow GetSpecialityByName(string p_strName, bool p_bDisplay)
        {
            // Single quotes are doubled so the name stays inside the DataTable.Select string
            // literal: a name like A'B becomes 'A''B'. A null name is searched as an empty string
            // rather than throwing.
            DataRow[] drs = m_dtSpeciality.Select("Specname = '" + (p_strName ?? "").Replace("'", "''") + "' and IsDisplay = " +
                (p_bDisplay ? 1 : 0));
            if (drs == null)
                return null;
            if (drs.Length <= 0)
                return null;
            // If several rows share the name and flag, the first in table order wins.
            return drs[0];
        }
        #endregion //辅助函数
        #region //事件处理
        /// <summary>
        /// Runs during ShowDialog, so it comes after ShowInfo has filled the controls.
        /// </summary>
        private void XFrmBudgetInfo_Load(object sender, System.EventArgs e)
        {
            ChangeApplyState(_IsEnableApplyButtonOnLoad);
            m_bIsCaculate = false;
            // Reopens on the tab index held in the shared static field.
            this.tctlMain.SelectedTabPageIndex = _iTabPageIndex;

        }
        private void xbtnApply_Click(object sender, System.EventArgs e)
        {
            // A blank or whitespace-only item name stops the save and returns focus to that field,
            // leaving the dialog open.
            if (this.txtEditSProName.Text.Trim() == "")
            {
                MsgBox.ShowMessage("单项名称不能为空!");
                txtEditSProName.Focus();
                return;
            }
            // Saves first and only then passes false to ChangeApplyState, so the Apply state
            // changes only after SaveInfo has returned without throwing.
            SaveInfo();
            ChangeApplyState(false);
        }
        /// <summary>
        /// Same item-name check as Apply, so OK cannot close the dialog with a blank name.
        /// </summary>
        private void xbtnOK_Click(object sender, System.EventArgs e)
        {
            if (this.txtEditSProName.Text.Trim() == "")
            {
                MsgBox.ShowMessage("单项名称不能为空!");
                txtEditSProName.Focus();
                return;
            }
            // Saving on OK is gated on the Apply button's Enabled state, so whether OK writes
            // anything depends on how ChangeApplyState has last set that button.
            if (xbtnApply.Enabled)
            {
                SaveInfo();
            }
            // Setting DialogResult on a modal form closes it and makes ShowDialog in
            // ShowBudgetInfo return OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion //事件处理
        #region //对外接口
        /// <summary>
        /// Entry point for callers: fills the form from the budget, then blocks until the dialog
        /// closes and returns how it was closed.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowBudgetInfo(ref EntityBudget p_EBudget)
        {
            // A null budget returns Cancel without the form ever being shown or filled.
            if (p_EBudget == null)
                return DialogResult.Cancel;
            m_EntityBudget = p_EBudget;
            // ShowInfo must run before ShowDialog so the controls hold the budget's values before
            // Load and the first paint.
            ShowInfo();
            // Returns OK only through xbtnOK_Click; closing the form any other way yields whatever
            // result that path sets.
            return this.ShowDialog();
        }
        #endregion //对外接口
    }
}
