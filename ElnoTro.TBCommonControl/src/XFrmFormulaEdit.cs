/*
 * A modal dialog for editing the formula of one fee variable, picked by name from a FeeManager's
 * variable list. ShowWindow deep-clones the manager's variable list, calculation queue and fee
 * list into a second FeeManager. Typing, inserted operators, default loading and grid edits are
 * all validated and previewed against that copy. The two formula editors are kept in step through
 * their TextChanged handlers, and m_bDoTextChange suppresses that echo while the default formula
 * is written. Only the OK handler touches the caller's manager: it copies the new formula and
 * edited fee-rate values back onto the original variable at the same list index and recalculates
 * it there.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data;

using ElnoTro.TBCommonIO;
using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;
using PF = ElnoTro.TBCommonIO.PublicFunOP;
namespace ElnoTro.TBCommonControl
{
	public class XFrmFormulaEdit : ElnoTro.TBCommonControl.ImeXtraForm
	{
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlClient;
        private DevExpress.XtraEditors.SimpleButton sBtnCancel;
        private DevExpress.XtraEditors.SimpleButton sBtnOK;
        private DevExpress.XtraEditors.SimpleButton sBtnDefault;
        private DevExpress.XtraEditors.SimpleButton sBtnRightBracket;
        private DevExpress.XtraEditors.SimpleButton sBtnAdd;
        private DevExpress.XtraEditors.SimpleButton sBtnMul;
        private DevExpress.XtraEditors.SimpleButton sBtnSub;
        private DevExpress.XtraEditors.SimpleButton btnMin;
        private DevExpress.XtraEditors.SimpleButton btnSum;
        private DevExpress.XtraEditors.SimpleButton btnMax;
        private DevExpress.XtraEditors.SimpleButton sBtnLeftBracket;
        private DevExpress.XtraEditors.SimpleButton sBtnDiv;
        private DevExpress.XtraEditors.SimpleButton btnAvg;
        private DevExpress.XtraGrid.GridControl devgcVar;
        private DevExpress.XtraGrid.Views.Grid.GridView devgvVar;
        private DevExpress.XtraGrid.Columns.GridColumn colVar;
        private DevExpress.XtraEditors.SimpleButton btnAbs;
        private DevExpress.XtraEditors.SimpleButton btnRound;
        private System.Windows.Forms.RichTextBox rtEditExpress;
        private DevExpress.XtraEditors.SimpleButton btnIIF;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl lblVar;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.PanelControl pnlSimple;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcVarValue;
        private TBGridView gvVarValue;
        private DevExpress.XtraEditors.TextEdit txtInputFormula;
        private DevExpress.XtraGrid.Columns.GridColumn colVarName;
        private DevExpress.XtraGrid.Columns.GridColumn colVarValue;
        private DevExpress.XtraEditors.SimpleButton btnSize;
        private DevExpress.XtraEditors.CheckEdit chkNote;
        private DevExpress.XtraEditors.LabelControl lblEqual;
        private DevExpress.XtraEditors.TextEdit txtResult;
		/// <summary>
		/// Caller's manager; nothing is written to it until the OK handler accepts the formula and
		/// rate values.
		/// </summary>
		private ElnoTro.TBCommonIO.FeeManager m_feeManager;
		private string                            m_strFeeName = "";
        /// <summary>
        /// Working copy built by InitForm; validation and preview calculation run here, so a
        /// cancelled dialog leaves m_feeManager unchanged.
        /// </summary>
        private ElnoTro.TBCommonIO.FeeManager m_newFeeManager;
        /// <summary>
        /// The variable being edited, taken from the cloned list; ShowWindow refuses to open the
        /// dialog while it is null.
        /// </summary>
        private ElnoTro.TBBase.EntityVariable m_curVar;
        private string m_strOldFormula = "";
        /// <summary>
        /// Result of the latest CheckFormula or CalcuteResult; the OK handler refuses to close
        /// while it is false.
        /// </summary>
        private bool m_bRight = true;
        /// <summary>
        /// Extra height of the expanded layout: pnlSimple height plus this plus 30, e.g. 149 + 300
        /// + 30 = 479.
        /// </summary>
        private int m_iHeight = 300;
        /// <summary>
        /// Position of m_curVar in the cloned VarList; the OK handler reuses it on the caller's
        /// VarList, which relies on the clone keeping the same order.
        /// </summary>
        private int m_iCurVarIndex = -1;
        /// <summary>
        /// When false, both TextChanged handlers return at once, so writing one editor neither
        /// recalculates nor copies back to the other.
        /// </summary>
        private bool m_bDoTextChange = true;
        /// <summary>
        /// Set by ShowWindow; when false the result box, value grid and remark box are hidden and
        /// CalcuteResult only checks the formula.
        /// </summary>
        private bool m_bCalc;
        /// <summary>
        /// Rows of VarName and VarValue for every variable, shown in the filterable pick list.
        /// </summary>
        private DataTable m_varTable;
        /// <summary>
        /// Rows of VarName, VarValue and IsEdit for m_curVar's direct variables in DirectVars
        /// order, so a table row index equals a DirectVars index.
        /// </summary>
        private DataTable m_dictTable;
		
        /// <summary>
        /// Set when the default formula is applied, a grid value is edited, or OK finds the formula
        /// changed; it decides whether rate values are copied back.
        /// </summary>
        private bool m_bChangeFlag;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: pnlSimple (formula line, value grid, buttons) docks on top and pnlClient (pick
        /// list, rich editor, operator buttons) fills below; the form height decides how much of
        /// pnlClient shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlClient = new DevExpress.XtraEditors.PanelControl();
            this.lblVar = new DevExpress.XtraEditors.LabelControl();
            this.devgcVar = new DevExpress.XtraGrid.GridControl();
            this.devgvVar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnIIF = new DevExpress.XtraEditors.SimpleButton();
            this.rtEditExpress = new System.Windows.Forms.RichTextBox();
            this.btnRound = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbs = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnRightBracket = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnMul = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnSub = new DevExpress.XtraEditors.SimpleButton();
            this.btnMin = new DevExpress.XtraEditors.SimpleButton();
            this.btnSum = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnDiv = new DevExpress.XtraEditors.SimpleButton();
            this.btnMax = new DevExpress.XtraEditors.SimpleButton();
            this.btnAvg = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnLeftBracket = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.sBtnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSimple = new DevExpress.XtraEditors.PanelControl();
            this.txtResult = new DevExpress.XtraEditors.TextEdit();
            this.lblEqual = new DevExpress.XtraEditors.LabelControl();
            this.chkNote = new DevExpress.XtraEditors.CheckEdit();
            this.btnSize = new DevExpress.XtraEditors.SimpleButton();
            this.txtInputFormula = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcVarValue = new DevExpress.XtraGrid.GridControl();
            this.gvVarValue = new TBGridView();
            this.colVarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVarValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClient)).BeginInit();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSimple)).BeginInit();
            this.pnlSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVarValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVarValue)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.lblVar);
            this.pnlClient.Controls.Add(this.devgcVar);
            this.pnlClient.Controls.Add(this.btnIIF);
            this.pnlClient.Controls.Add(this.rtEditExpress);
            this.pnlClient.Controls.Add(this.btnRound);
            this.pnlClient.Controls.Add(this.btnAbs);
            this.pnlClient.Controls.Add(this.sBtnRightBracket);
            this.pnlClient.Controls.Add(this.sBtnAdd);
            this.pnlClient.Controls.Add(this.sBtnMul);
            this.pnlClient.Controls.Add(this.sBtnSub);
            this.pnlClient.Controls.Add(this.btnMin);
            this.pnlClient.Controls.Add(this.btnSum);
            this.pnlClient.Controls.Add(this.sBtnDiv);
            this.pnlClient.Controls.Add(this.btnMax);
            this.pnlClient.Controls.Add(this.btnAvg);
            this.pnlClient.Controls.Add(this.sBtnLeftBracket);
            this.pnlClient.Controls.Add(this.txtSearch);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 149);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(570, 270);
            this.pnlClient.TabIndex = 2;
            // 
            // lblVar
            // 
            this.lblVar.Location = new System.Drawing.Point(16, 9);
            this.lblVar.Name = "lblVar";
            this.lblVar.Size = new System.Drawing.Size(48, 14);
            this.lblVar.TabIndex = 16;
            this.lblVar.Text = "变量过滤";
            // 
            // devgcVar
            // 
            this.devgcVar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.devgcVar.EmbeddedNavigator.Name = "";
            this.devgcVar.Location = new System.Drawing.Point(16, 32);
            this.devgcVar.MainView = this.devgvVar;
            this.devgcVar.Name = "devgcVar";
            this.devgcVar.Size = new System.Drawing.Size(296, 235);
            this.devgcVar.TabIndex = 0;
            this.devgcVar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvVar});
            // 
            // devgvVar
            // 
            this.devgvVar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVar,
            this.colValue});
            this.devgvVar.GridControl = this.devgcVar;
            this.devgvVar.Name = "devgvVar";
            this.devgvVar.OptionsBehavior.Editable = false;
            this.devgvVar.OptionsCustomization.AllowFilter = false;
            this.devgvVar.OptionsCustomization.AllowGroup = false;
            this.devgvVar.OptionsCustomization.AllowSort = false;
            this.devgvVar.OptionsDetail.EnableMasterViewMode = false;
            this.devgvVar.OptionsMenu.EnableColumnMenu = false;
            this.devgvVar.OptionsMenu.EnableFooterMenu = false;
            this.devgvVar.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvVar.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvVar.OptionsSelection.InvertSelection = true;
            this.devgvVar.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvVar.OptionsView.ShowGroupPanel = false;
            this.devgvVar.OptionsView.ShowHorzLines = false;
            this.devgvVar.OptionsView.ShowIndicator = false;
            this.devgvVar.OptionsView.ShowVertLines = false;
            this.devgvVar.DoubleClick += new System.EventHandler(this.devgvVar_DoubleClick);
            // 
            // colVar
            // 
            this.colVar.Caption = "变量";
            this.colVar.FieldName = "VarName";
            this.colVar.Name = "colVar";
            this.colVar.Visible = true;
            this.colVar.VisibleIndex = 0;
            this.colVar.Width = 180;
            // 
            // colValue
            // 
            this.colValue.Caption = "值";
            this.colValue.DisplayFormat.FormatString = "0.##";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "VarValue";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            this.colValue.Width = 70;
            // 
            // btnIIF
            // 
            this.btnIIF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIIF.Location = new System.Drawing.Point(318, 199);
            this.btnIIF.Name = "btnIIF";
            this.btnIIF.Size = new System.Drawing.Size(106, 22);
            this.btnIIF.TabIndex = 3;
            this.btnIIF.TabStop = false;
            this.btnIIF.Text = "IIF";
            this.btnIIF.ToolTip = "判断函数";
            this.btnIIF.Click += new System.EventHandler(this.btnIIF_Click);
            // 
            // rtEditExpress
            // 
            this.rtEditExpress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.rtEditExpress.HideSelection = false;
            this.rtEditExpress.Location = new System.Drawing.Point(318, 5);
            this.rtEditExpress.Name = "rtEditExpress";
            this.rtEditExpress.Size = new System.Drawing.Size(240, 188);
            this.rtEditExpress.TabIndex = 0;
            this.rtEditExpress.Text = "";
            this.rtEditExpress.TextChanged += new System.EventHandler(this.rtEditExpress_TextChanged);
            // 
            // btnRound
            // 
            this.btnRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRound.Location = new System.Drawing.Point(374, 222);
            this.btnRound.Name = "btnRound";
            this.btnRound.Size = new System.Drawing.Size(50, 22);
            this.btnRound.TabIndex = 2;
            this.btnRound.TabStop = false;
            this.btnRound.Text = "Rnd";
            this.btnRound.ToolTip = "小数截取函数";
            this.btnRound.Click += new System.EventHandler(this.btnRound_Click);
            // 
            // btnAbs
            // 
            this.btnAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAbs.Location = new System.Drawing.Point(430, 245);
            this.btnAbs.Name = "btnAbs";
            this.btnAbs.Size = new System.Drawing.Size(50, 22);
            this.btnAbs.TabIndex = 1;
            this.btnAbs.TabStop = false;
            this.btnAbs.Text = "Abs";
            this.btnAbs.ToolTip = "绝对值函数";
            this.btnAbs.Click += new System.EventHandler(this.btnAbs_Click);
            // 
            // sBtnRightBracket
            // 
            this.sBtnRightBracket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sBtnRightBracket.Location = new System.Drawing.Point(524, 245);
            this.sBtnRightBracket.Name = "sBtnRightBracket";
            this.sBtnRightBracket.Size = new System.Drawing.Size(34, 22);
            this.sBtnRightBracket.TabIndex = 0;
            this.sBtnRightBracket.TabStop = false;
            this.sBtnRightBracket.Text = ")";
            this.sBtnRightBracket.ToolTip = "右括号";
            this.sBtnRightBracket.Click += new System.EventHandler(this.sBtnRightBracket_Click);
            // 
            // sBtnAdd
            // 
            this.sBtnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sBtnAdd.Location = new System.Drawing.Point(486, 199);
            this.sBtnAdd.Name = "sBtnAdd";
            this.sBtnAdd.Size = new System.Drawing.Size(34, 22);
            this.sBtnAdd.TabIndex = 0;
            this.sBtnAdd.TabStop = false;
            this.sBtnAdd.Text = "+";
            this.sBtnAdd.ToolTip = "加";
            this.sBtnAdd.Click += new System.EventHandler(this.sBtnAdd_Click);
            // 
            // sBtnMul
            // 
            this.sBtnMul.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sBtnMul.Location = new System.Drawing.Point(486, 222);
            this.sBtnMul.Name = "sBtnMul";
            this.sBtnMul.Size = new System.Drawing.Size(34, 22);
            this.sBtnMul.TabIndex = 0;
            this.sBtnMul.TabStop = false;
            this.sBtnMul.Text = "×";
            this.sBtnMul.ToolTip = "乘";
            this.sBtnMul.Click += new System.EventHandler(this.sBtnMul_Click);
            // 
            // sBtnSub
            // 
            this.sBtnSub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sBtnSub.Location = new System.Drawing.Point(524, 199);
            this.sBtnSub.Name = "sBtnSub";
            this.sBtnSub.Size = new System.Drawing.Size(34, 22);
            this.sBtnSub.TabIndex = 0;
            this.sBtnSub.TabStop = false;
            this.sBtnSub.Text = "-";
            this.sBtnSub.ToolTip = "减";
            this.sBtnSub.Click += new System.EventHandler(this.sBtnSub_Click);
            // 
            // btnMin
            // 
            this.btnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMin.Location = new System.Drawing.Point(374, 245);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(50, 22);
            this.btnMin.TabIndex = 0;
            this.btnMin.TabStop = false;
            this.btnMin.Text = "Min";
            this.btnMin.ToolTip = "最小值函数";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnSum
            // 
            this.btnSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSum.Location = new System.Drawing.Point(430, 199);
            this.btnSum.Name = "btnSum";
            this.btnSum.Size = new System.Drawing.Size(50, 45);
            this.btnSum.TabIndex = 0;
            this.btnSum.TabStop = false;
            this.btnSum.Text = "Sum";
            this.btnSum.ToolTip = "求和函数";
            this.btnSum.Click += new System.EventHandler(this.btnSum_Click);
            // 
            // sBtnDiv
            // 
            this.sBtnDiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sBtnDiv.Location = new System.Drawing.Point(524, 222);
            this.sBtnDiv.Name = "sBtnDiv";
            this.sBtnDiv.Size = new System.Drawing.Size(34, 22);
            this.sBtnDiv.TabIndex = 0;
            this.sBtnDiv.TabStop = false;
            this.sBtnDiv.Text = "/";
            this.sBtnDiv.ToolTip = "除";
            this.sBtnDiv.Click += new System.EventHandler(this.sBtnDiv_Click);
            // 
            // btnMax
            // 
            this.btnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMax.Location = new System.Drawing.Point(318, 245);
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new System.Drawing.Size(50, 22);
            this.btnMax.TabIndex = 0;
            this.btnMax.TabStop = false;
            this.btnMax.Text = "Max";
            this.btnMax.ToolTip = "最大值函数";
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // btnAvg
            // 
            this.btnAvg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAvg.Location = new System.Drawing.Point(318, 222);
            this.btnAvg.Name = "btnAvg";
            this.btnAvg.Size = new System.Drawing.Size(50, 22);
            this.btnAvg.TabIndex = 0;
            this.btnAvg.TabStop = false;
            this.btnAvg.Text = "Avg";
            this.btnAvg.ToolTip = "平均数函数";
            this.btnAvg.Click += new System.EventHandler(this.btnAvg_Click);
            // 
            // sBtnLeftBracket
            // 
            this.sBtnLeftBracket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sBtnLeftBracket.Location = new System.Drawing.Point(486, 245);
            this.sBtnLeftBracket.Name = "sBtnLeftBracket";
            this.sBtnLeftBracket.Size = new System.Drawing.Size(34, 22);
            this.sBtnLeftBracket.TabIndex = 0;
            this.sBtnLeftBracket.TabStop = false;
            this.sBtnLeftBracket.Text = "(";
            this.sBtnLeftBracket.ToolTip = "左括号";
            this.sBtnLeftBracket.Click += new System.EventHandler(this.sBtnLeftBracket_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(66, 5);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(246, 21);
            this.txtSearch.TabIndex = 15;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.Appearance.Options.UseTextOptions = true;
            this.lblInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfo.Location = new System.Drawing.Point(19, 6);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(485, 14);
            this.lblInfo.TabIndex = 14;
            this.lblInfo.Text = "提示信息:";
            // 
            // sBtnDefault
            // 
            this.sBtnDefault.Location = new System.Drawing.Point(182, 122);
            this.sBtnDefault.Name = "sBtnDefault";
            this.sBtnDefault.Size = new System.Drawing.Size(75, 23);
            this.sBtnDefault.TabIndex = 10;
            this.sBtnDefault.Text = "默认";
            this.sBtnDefault.ToolTip = "系统默认公式";
            this.sBtnDefault.Click += new System.EventHandler(this.sBtnDefault_Click);
            // 
            // sBtnCancel
            // 
            this.sBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sBtnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.sBtnCancel.Location = new System.Drawing.Point(483, 122);
            this.sBtnCancel.Name = "sBtnCancel";
            this.sBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.sBtnCancel.TabIndex = 12;
            this.sBtnCancel.Text = "取消";
            this.sBtnCancel.ToolTip = "取消";
            this.sBtnCancel.Click += new System.EventHandler(this.sBtnCancel_Click);
            // 
            // sBtnOK
            // 
            this.sBtnOK.Location = new System.Drawing.Point(402, 122);
            this.sBtnOK.Name = "sBtnOK";
            this.sBtnOK.Size = new System.Drawing.Size(75, 23);
            this.sBtnOK.TabIndex = 13;
            this.sBtnOK.Text = "确定";
            this.sBtnOK.ToolTip = "确定";
            this.sBtnOK.Click += new System.EventHandler(this.sBtnOK_Click);
            // 
            // pnlSimple
            // 
            this.pnlSimple.Controls.Add(this.txtResult);
            this.pnlSimple.Controls.Add(this.lblEqual);
            this.pnlSimple.Controls.Add(this.chkNote);
            this.pnlSimple.Controls.Add(this.lblInfo);
            this.pnlSimple.Controls.Add(this.btnSize);
            this.pnlSimple.Controls.Add(this.txtInputFormula);
            this.pnlSimple.Controls.Add(this.labelControl1);
            this.pnlSimple.Controls.Add(this.sBtnCancel);
            this.pnlSimple.Controls.Add(this.sBtnDefault);
            this.pnlSimple.Controls.Add(this.sBtnOK);
            this.pnlSimple.Controls.Add(this.gcVarValue);
            this.pnlSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSimple.Location = new System.Drawing.Point(0, 0);
            this.pnlSimple.Name = "pnlSimple";
            this.pnlSimple.Size = new System.Drawing.Size(570, 149);
            this.pnlSimple.TabIndex = 3;
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(456, 26);
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(102, 21);
            this.txtResult.TabIndex = 1;
            // 
            // lblEqual
            // 
            this.lblEqual.Location = new System.Drawing.Point(441, 29);
            this.lblEqual.Name = "lblEqual";
            this.lblEqual.Size = new System.Drawing.Size(9, 14);
            this.lblEqual.TabIndex = 0;
            this.lblEqual.Text = "=";
            // 
            // chkNote
            // 
            this.chkNote.Location = new System.Drawing.Point(17, 124);
            this.chkNote.Name = "chkNote";
            this.chkNote.Properties.Caption = "生成备注";
            this.chkNote.Size = new System.Drawing.Size(77, 19);
            this.chkNote.TabIndex = 15;
            // 
            // btnSize
            // 
            this.btnSize.Location = new System.Drawing.Point(100, 122);
            this.btnSize.Name = "btnSize";
            this.btnSize.Size = new System.Drawing.Size(75, 23);
            this.btnSize.TabIndex = 14;
            this.btnSize.Text = "高级>>>";
            this.btnSize.ToolTip = "确定";
            this.btnSize.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // txtInputFormula
            // 
            this.txtInputFormula.Location = new System.Drawing.Point(53, 26);
            this.txtInputFormula.Name = "txtInputFormula";
            this.txtInputFormula.Size = new System.Drawing.Size(382, 21);
            this.txtInputFormula.TabIndex = 1;
            this.txtInputFormula.TextChanged += new System.EventHandler(this.txtInputFormula_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "公式";
            // 
            // gcVarValue
            // 
            this.gcVarValue.EmbeddedNavigator.Name = "";
            this.gcVarValue.Location = new System.Drawing.Point(53, 52);
            this.gcVarValue.MainView = this.gvVarValue;
            this.gcVarValue.Name = "gcVarValue";
            this.gcVarValue.Size = new System.Drawing.Size(505, 68);
            this.gcVarValue.TabIndex = 2;
            this.gcVarValue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVarValue});
            // 
            // gvVarValue
            // 
            this.gvVarValue.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVarName,
            this.colVarValue});
            this.gvVarValue.GridControl = this.gcVarValue;
            this.gvVarValue.IndicatorWidth = 31;
            this.gvVarValue.Name = "gvVarValue";
            this.gvVarValue.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvVarValue.OptionsDetail.EnableMasterViewMode = false;
            this.gvVarValue.OptionsFilter.AllowFilterEditor = false;
            this.gvVarValue.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVarValue.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvVarValue.OptionsView.ColumnAutoWidth = false;
            this.gvVarValue.OptionsView.ShowColumnHeaders = false;
            this.gvVarValue.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvVarValue.OptionsView.ShowGroupPanel = false;
            this.gvVarValue.OptionsView.ShowIndicator = false;
            this.gvVarValue.ShowCustomInFilterPopupList = false;
            this.gvVarValue.ShowRowNo = true;
            this.gvVarValue.UseCustomDraw = true;
            this.gvVarValue.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvVarValue_CellValueChanged);
            this.gvVarValue.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvVarValue_RowCellStyle);
            this.gvVarValue.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvVarValue_ShowingEditor);
            // 
            // colVarName
            // 
            this.colVarName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colVarName.AppearanceCell.Options.UseBackColor = true;
            this.colVarName.Caption = "变量名称";
            this.colVarName.FieldName = "VarName";
            this.colVarName.Name = "colVarName";
            this.colVarName.OptionsColumn.AllowEdit = false;
            this.colVarName.Visible = true;
            this.colVarName.VisibleIndex = 0;
            this.colVarName.Width = 264;
            // 
            // colVarValue
            // 
            this.colVarValue.Caption = "变量值";
            this.colVarValue.DisplayFormat.FormatString = "0.##";
            this.colVarValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVarValue.FieldName = "VarValue";
            this.colVarValue.Name = "colVarValue";
            this.colVarValue.Visible = true;
            this.colVarValue.VisibleIndex = 1;
            this.colVarValue.Width = 92;
            // 
            // XFrmFormulaEdit
            // 
            this.AcceptButton = this.sBtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sBtnCancel;
            this.ClientSize = new System.Drawing.Size(570, 419);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.pnlSimple);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFrmFormulaEdit";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "公式编辑器";
            this.Load += new System.EventHandler(this.XFrmFormulaEdit_Load);
            this.Shown += new System.EventHandler(this.XFrmFormulaEdit_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmFormulaEdit_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pnlClient)).EndInit();
            this.pnlClient.ResumeLayout(false);
            this.pnlClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSimple)).EndInit();
            this.pnlSimple.ResumeLayout(false);
            this.pnlSimple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVarValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVarValue)).EndInit();
            this.ResumeLayout(false);
        }

        #region 客观函数
        /// <summary>
        /// Raw rich-editor text, which can differ from the stored Formula: that one has passed
        /// through ToDBC, and an empty formula becomes 0 on OK.
        /// </summary>
        public string Expression
        {
            get { return rtEditExpress.Text; }
        }
       
		public XFrmFormulaEdit()
		{
			// 该调用是 Windows.Forms 窗体设计器所必须的。
			InitializeComponent();
            // Overrides the layout's ColumnAutoWidth = false so the two value-grid columns stretch
            // to the grid width.
            gvVarValue.OptionsView.ColumnAutoWidth = true;
        }
        /// <summary>
        /// True after the dialog if the default formula was applied, a rate value was edited, or
        /// the accepted formula differs from the original.
        /// </summary>
        public bool ChangeFlag 
        {
            get { return m_bChangeFlag; }
        }
        /// <summary>
        /// State of the remark box, which is only visible when ShowWindow was called with p_bCalc
        /// true.
        /// </summary>
        public bool AutoRemark
        {
            get { return chkNote.Checked; }
        }
        /// <summary>
        /// Returns false without showing anything when the manager is null or no variable has the
        /// given name; otherwise returns true only when the dialog closes with OK.
        /// </summary>
        public bool ShowWindow(TBCommonIO.FeeManager p_FeeManager, string p_strFeeName,bool p_bCalc) 
        {
            if (p_FeeManager == null)
            {
                return false;
            }
            m_bCalc = p_bCalc;
            this.lblInfo.Text = "";
            this.m_feeManager = p_FeeManager;
            this.m_strFeeName = p_strFeeName;
            m_bChangeFlag = false; 
            this.gcVarValue.Visible = p_bCalc;
            this.chkNote.Visible = p_bCalc;
            this.lblEqual.Visible = p_bCalc;
            this.txtResult.Visible = p_bCalc;
            // Must follow the assignment of m_strFeeName, because InitForm clones the manager and
            // looks the variable up by that name.
            this.InitForm();
            if (m_curVar == null)
            {
                return false;
            }
            return (this.ShowDialog() == DialogResult.OK);
        }
        #endregion
        #region 窗口事件
        /// <summary>
        /// Replaces the formula with the stored default for this fee and reloads each fee-rate
        /// direct variable's rate for the budget's current catalog, all inside the cloned manager.
        /// </summary>
        private void SetDefaultFormula()
        {
            this.m_bChangeFlag = true;
            // Suppresses the TextChanged sync so both editors are written without recalculating
            // twice; CheckFormula is then called once by hand.
            this.m_bDoTextChange = false;
            this.rtEditExpress.Text = FeeDBOP.GetFormula(this.m_strFeeName, m_feeManager.CurrentBudget.ManagerType);
            this.txtInputFormula.Text = rtEditExpress.Text;
            this.m_bDoTextChange = true;
            this.CheckFormula();
            ArrayList al;
            
            if (this.m_curVar.DirectVars != null)
            {
                al= new ArrayList();

                for (int i = 0; i < this.m_curVar.DirectVars.Count; i++)
                {
                    //只有变量是费率参数才存在默认公式问题
                    if (this.m_curVar.DirectVars[i] is EntityFeeRate)
                    {
                        EntityFeeRate entVar = m_curVar.DirectVars[i] as EntityFeeRate;
                        EntityFeeRateCatalog entFRC = null, entFRCDefault = null;
                        for (int k = 0; k < entVar.FeeRateCatalogList.Count; k++ )
                        {
                            entFRC = entVar.FeeRateCatalogList[k] as EntityFeeRateCatalog;
                            // A catalog entry matching ManagerType ends the search; break keeps
                            // entFRC set, while every other iteration resets it to null below.
                            if (entFRC.FeeRateCatalog.CatalogId.CompareTo(this.m_feeManager.CurrentBudget.ManagerType) == 0)     
                             {//预算资料当前所在目录的费率值
                                break;
                            }
                            else if(entFRC.FeeRateCatalog.CatalogId.CompareTo("0001") == 0)
                            {//系统默认值
                                // Remembers the 0001 entry as fallback; if several exist the last
                                // one is kept.
                                entFRCDefault = entFRC;
                            }

                            entFRC = null;
                        }

                        //预算资料当前目录和系统默认值目录均不存在该费率目录项加载默认值
                        if (entFRC == null)
                        {
                            // Example: entries 0001 and A with ManagerType B leave entFRC null and
                            // entFRCDefault on 0001, so the 0001 entry is used.
                            entFRC = entFRCDefault;
                        }
                        //如果entFRC还未找到，则该费率项不支持该目录初始化为0%，跳过
                        if (entFRC == null)
                        {
                            // Neither catalog exists: the rate becomes 0 and is marked modified,
                            // with no database lookup.
                            entVar.Ratevalue = 0d;
                            entVar.State = ENUM_ENTITY_STATE.STATE_MODIFY;
                            continue;
                        }

                        //该费率项表单值初始化
                        FeeRate entFR = new FeeRate();

                        //查询该费率项信息是否为有效的
                        if (!FeeRateDBOP.GetFeeRateByID(m_feeManager.CurrentBudget.ManagerType, entVar.FeeRate.FeeRateId,ref entFR))
                        {
                            // A rate whose record cannot be loaded keeps its current value.
                            continue;
                        }

                        //查询该费率项包含的费率目录项，首先获得预算资料当前目录，否则获得系统默认值
                        if (!FeeRateDBOP.GetFeeRateCatalogs(entVar.FeeRate.FeeRateId, ref al))
                        {
                            // Skips the rate when its catalog list cannot be read; al is filled by
                            // reference and reused for every rate.
                            continue;
                        }
                        
                            FeeRateCatalog entFeeRateCatalog = null;

                        //找到该费率项当前费率目录
                        for (int j = 0; j < al.Count; j++)
                        {
                            entFeeRateCatalog = al[j] as FeeRateCatalog;
                            // Looks for the database catalog with the same id as the entry chosen
                            // above.
                            if (entFeeRateCatalog.CatalogId.CompareTo(entFRC.FeeRateCatalog.CatalogId) == 0)
                            {//预算资料当前所在目录的费率值
                                break;                                
                            }
                            entFeeRateCatalog = null;
                        }

                        //假如预算资料当前目录并不包含该费率项，则使用系统默认费率值
                        if (entFeeRateCatalog == null)
                        {
                            // No match: the first catalog returned is used.
                            entFeeRateCatalog = al[0] as FeeRateCatalog;
                        }

                        //更新当前预算资料目录下的费率值
                        entFRC.Ratevalue = entFeeRateCatalog.Ratevalue ;
                        entFRC.State = ENUM_ENTITY_STATE.STATE_MODIFY;
                            
                        //当前费率值更新为预算资料当前目录下的费率值
                        entVar.Ratevalue = entFeeRateCatalog.Ratevalue ;
                        // RateType comes from the freshly loaded FeeRate record, the value from
                        // the chosen catalog.
                        entVar.RateType = entFR.RateType;
                        entVar.State = ENUM_ENTITY_STATE.STATE_MODIFY;
                        // Cleared so the next CalculateFee recomputes instead of keeping the old
                        // value; the calculation runs only when InsertCalcQueue accepts the
                        // variable.
                        entVar.IsCalculated =false;
                        //使费率及其相关费项都能更新
                        if (m_newFeeManager.InsertCalcQueue(entVar))
                            m_newFeeManager.CalculateFee(entVar);                      
                                    }
                                    
                                        
                                    }
                                }
                                
            
            // The grid and result are refreshed once after all rates are reloaded.
            this.ReBindDictVar();
            this.CalcuteResult();
        }

        /// <summary>
        /// Rebuilds the value grid from m_curVar.DirectVars in list order; IsEdit is false only for
        /// EntityFeeRate rows, and ShowingEditor blocks rows where it is true, so only rate values
        /// can be typed.
        /// </summary>
        private void ReBindDictVar()
        {

            // Reads the table back from the grid, so InitDataTable must have bound m_dictTable
            // first.
            DataTable dt = this.gcVarValue.DataSource as DataTable;
            dt.Rows.Clear();
            if (this.m_curVar.DirectVars == null)
            {
                return;
            }
            for (int i = 0; i < m_curVar.DirectVars.Count; i++)
            {
                EntityVariable entVar = this.m_curVar.DirectVars[i] as EntityVariable;
                DataRow dr = dt.NewRow();
                dr[0] = entVar.VarName;
                dr[1] = entVar.VarValue;
                // IsEdit has no DataType, so it defaults to string and holds the text True or
                // False; Convert.ToBoolean parses it back.
                dr[2] = (entVar is EntityFeeRate)?false:true;
                dt.Rows.Add(dr);
            }
            gvVarValue.RefreshData();
        }
        /// <summary>
        /// Creates the two grid tables; InitForm calls this only while m_varTable is null, and
        /// later calls just clear their rows.
        /// </summary>
        private void InitDataTable() 
        {
            this.m_varTable = new DataTable();
            DataColumn dc = new DataColumn("VarName");
            dc.DataType = Type.GetType("System.String");
            this.m_varTable.Columns.Add(dc);
            dc = new DataColumn("VarValue");
            this.m_varTable.Columns.Add(dc);
            this.devgcVar.DataSource = null;
            this.devgcVar.DataSource = this.m_varTable;

            this.m_dictTable = new DataTable();
            dc = new DataColumn("VarName");
            dc.DataType = Type.GetType("System.String");
            this.m_dictTable.Columns.Add(dc);
            dc = new DataColumn("VarValue");
            this.m_dictTable.Columns.Add(dc);

            dc = new DataColumn("IsEdit");
            this.m_dictTable.Columns.Add(dc);

            this.gcVarValue.DataSource = null;
            this.gcVarValue.DataSource = this.m_dictTable;
        }
        /// <summary>
        /// Clones the caller's lists, fills the pick list from the clone and selects the variable
        /// whose name equals m_strFeeName.
        /// </summary>
        private void InitForm() 
        {
            ArrayList newVarList = ElnoTro.PublicFunctions.PublicFunctions.DeepClone(m_feeManager.VarList) as ArrayList;
            ArrayList newCalCBueue = ElnoTro.PublicFunctions.PublicFunctions.DeepClone(m_feeManager.CalculateQueue) as ArrayList;
            ArrayList newFeeList = ElnoTro.PublicFunctions.PublicFunctions.DeepClone(m_feeManager.FeeList) as ArrayList;

            //克隆feeManager
            this.m_newFeeManager = new FeeManager();
            // Only these three lists are assigned here; code that needs CurrentBudget reads it
            // from m_feeManager.
            this.m_newFeeManager.VarList = newVarList;
            this.m_newFeeManager.CalculateQueue = newCalCBueue;
            this.m_newFeeManager.FeeList = newFeeList;

            if (m_varTable == null) 
            {
                this.InitDataTable();
            }

            this.m_varTable.Rows.Clear();
            this.m_dictTable.Rows.Clear();
            // Reset so that a name not found leaves m_curVar null and ShowWindow returns false.
            this.m_curVar = null;
            if (this.m_newFeeManager.VarList != null)
            {
                for (int i = 0; i < this.m_newFeeManager.VarList.Count; i++)
                {
                    EntityVariable entVar = this.m_newFeeManager.VarList[i] as EntityVariable;
                    DataRow dr = this.m_varTable.NewRow();
                    dr[0] = entVar.VarName;
                    dr[1] = entVar.VarValue;
                    this.m_varTable.Rows.Add(dr);
                    // Exact ordinal match; the loop does not stop, so if two variables share the
                    // name the later one is kept.
                    if (entVar.VarName == this.m_strFeeName)
                    {
                        this.m_curVar = entVar;
                        this.m_strOldFormula = entVar.Formula;
                        this.ReBindDictVar();
                        this.m_iCurVarIndex = i;
                    }
                }
            }
            this.devgvVar.RefreshData();
        }
        /// <summary>
        /// Inserts at the caret without replacing any selection, then puts the caret after the
        /// insert; e.g. text a+b, caret 1, Sum() gives aSum()+b with caret 6. Assigning Text raises
        /// TextChanged, so every insert revalidates.
        /// </summary>
        private void InsertSymbol(string p_strSymbol) 
        {
            int iSelStart = this.rtEditExpress.SelectionStart;
            this.rtEditExpress.Text = this.rtEditExpress.Text.Insert(iSelStart,p_strSymbol);
            this.rtEditExpress.SelectionStart = iSelStart + p_strSymbol.Length;
            this.rtEditExpress.Focus();
        }		
		#endregion
        #region 私有方法
        private bool CheckFormula() 
        {
            // The converted text is stored on the cloned variable before queueing, so validation
            // sees what OK will save.
            this.m_curVar.Formula = TBCommonIO.PublicFunOP.ToDBC(this.rtEditExpress.Text);
            // A false return from InsertCalcQueue counts as an invalid formula, and the manager's
            // ErrorMessage is shown.
            bool bRet = (this.m_newFeeManager.InsertCalcQueue(this.m_curVar));
            if (bRet)
            {
                this.lblInfo.ForeColor = Color.Green;
                this.lblInfo.Text = "公式正确";
            }
            else
            {
                this.lblInfo.ForeColor = Color.Red;
                this.lblInfo.Text = this.m_newFeeManager.ErrorMessage;
            }
            this.m_bRight = bRet;
            return bRet;
        }
        /// <summary>
        /// Validates first; with m_bCalc set it then recomputes m_curVar in the clone and shows its
        /// value. On success the status text from CheckFormula stays.
        /// </summary>
        private bool CalcuteResult()
        {
            if (!this.CheckFormula())
            {
                return false;
            }
            if (!m_bCalc)
            {
                return true;
            }
            // Cleared so CalculateFee recomputes the edited formula.
            this.m_curVar.IsCalculated = false;
            bool bRet = this.m_newFeeManager.CalculateFee(this.m_curVar);
            if (bRet)
            {
                this.lblInfo.ForeColor = Color.Green;
                this.txtResult.Text = this.m_curVar.VarValue.ToString();;
            }
            else
            {
                this.lblInfo.ForeColor = Color.Red;
                this.lblInfo.Text = this.m_newFeeManager.ErrorMessage;
                this.txtResult.Text = "";
            }
            this.m_bRight = bRet;
            return bRet;
        }
        /// <summary>
        /// Chooses by button caption: compact height is pnlSimple height + 30 (179), expanded adds
        /// m_iHeight (479). The single-line box is disabled while expanded, so only the rich editor
        /// is typed into.
        /// </summary>
        private void ChangeForm() 
        {
            if (this.btnSize.Text.CompareTo("高级>>>") == 0)
            {
                this.btnSize.Text = "高级<<<";
                Height = this.pnlSimple.Height + this.m_iHeight + 30;
                this.txtInputFormula.Enabled = false;
            }
            else
            {
                this.btnSize.Text = "高级>>>";
                Height = this.pnlSimple.Height + 30;
                this.txtInputFormula.Enabled = true;
            }
        }
        #endregion
        #region 消息事件
        private void sBtnAdd_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("+");
        }

        private void sBtnSub_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("-");
        }

        private void sBtnMul_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("*");
        }

        private void sBtnDiv_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("/");
        }

        private void sBtnLeftBracket_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("(");
        }

        private void sBtnRightBracket_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol(")");
        }

        private void btnSum_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("Sum()");
        }

        private void btnAvg_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("Average()");
        }

        private void btnRound_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("Round()");
        }

        private void btnMax_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("Max()");
        }

        private void btnMin_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("Min()");
        }

        private void btnAbs_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("Abs()");
        }

        private void sBtnDefault_Click(object sender, System.EventArgs e)
        {
            SetDefaultFormula();    
        }

        private void sBtnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Applies the clone's result to the caller's manager; each failure sets the status text
        /// and keeps the dialog open.
        /// </summary>
        private void sBtnOK_Click(object sender, System.EventArgs e)
        {
            if (!this.m_bRight)
            {
                MessageBox.Show(this,this.m_newFeeManager.ErrorMessage,GlobalConstant.GlobalMsgError,MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            // Same index as in the clone, since the clone was built from this list.
            EntityVariable entVarReal = this.m_feeManager.VarList[ m_iCurVarIndex]  as EntityVariable;
            
            //当公式被清空后，要默认为数字0开头
             if ( m_curVar.Formula == "" ||m_curVar.Formula == null)
             {
                 m_curVar.Formula = "0";                 
             }
             
             // Only a changed formula is written back and requeued in the original manager; a
             // failure there keeps the dialog open with the error.
             if ( entVarReal.Formula.CompareTo(this.m_curVar.Formula)!=0)
             {
                 entVarReal.Formula = this.m_curVar.Formula;//为了获得相依变量
                 if (!this.m_feeManager.InsertCalcQueue(entVarReal))
                 {
                     this.lblInfo.Text = this.m_feeManager.ErrorMessage ;
                     this.m_bRight = false;
                     return;
                 }
                 this.m_bChangeFlag = true;
             }
           
            // With no flag set, OK closes without touching the caller's rate values.
            if (this.m_bChangeFlag)
            {
                // Row i is paired with DirectVars[i] of both the clone and the original, so both
                // lists must hold the same variables in the same order.
                for (int i = 0; i < this.gvVarValue.RowCount; i ++)
                {
                    EntityVariable entVar = m_curVar.DirectVars[i] as EntityVariable;
                    if (entVar is EntityFeeRate)
                    {
                        //更新预算资料当前目录的费率值以及表单上的费率值
                        EntityFeeRateCatalog entFeeRateCatalog = null, entFeeRateCatalogDefault=null;
                        EntityFeeRate  entFR = entVarReal.DirectVars[i] as EntityFeeRate;
                        //查出预算资料当前目录的费率值，集与表单值
                        for (int k = 0; k < entFR.FeeRateCatalogList.Count; k++)
                        {
                            entFeeRateCatalog = entFR.FeeRateCatalogList[k] as EntityFeeRateCatalog;
                            // Same catalog choice as SetDefaultFormula: the ManagerType entry,
                            // else the last 0001 entry; if neither exists only the variable itself
                            // is updated.
                            if (entFeeRateCatalog.FeeRateCatalog.CatalogId == m_feeManager.CurrentBudget.ManagerType)
                            {
                                //该预算资料当前所在费率目录的费率值                                
                                break;

                            }
                            if (entFeeRateCatalog.FeeRateCatalog.CatalogId.CompareTo("0001") == 0)
                            {
                                entFeeRateCatalogDefault = entFeeRateCatalog;
                            }
                            entFeeRateCatalog = null;
                        }

                        if (entFeeRateCatalog == null)
                        {
                            entFeeRateCatalog = entFeeRateCatalogDefault;
                        }
                        //更新费率目录项值为表单值
                        if (entFeeRateCatalog != null)
                        {
                            entFeeRateCatalog.Ratevalue = entVar.VarValue;
                            entFeeRateCatalog.State = ENUM_ENTITY_STATE.STATE_MODIFY;  
                        }

                        entFR.VarValue = entVar.VarValue ;
                        entFR.VarType = entVar.VarType;
                        entFR.State = ENUM_ENTITY_STATE.STATE_MODIFY;              
                     }
                 }
                
                
                // Recalculated in the caller's manager so its dependent values match the accepted
                // formula and rates.
                entVarReal.IsCalculated = false;
                if (!this.m_feeManager.CalculateFee(entVarReal))
                {
                    this.lblInfo.Text = this.m_feeManager.ErrorMessage ;
                    this.m_bRight = false;
                    return;
                }
            }
           
            this.DialogResult = DialogResult.OK;
        }

        private void devgvVar_DoubleClick(object sender, System.EventArgs e)
        {
            // Guards an empty or fully filtered list, where no data row has the focus.
            if (this.devgvVar.RowCount == 0)
            {
                return;
            }
            // The focused handle follows the filtered view, so the name under the cursor is the
            // one inserted.
            DataRow dr = this.devgvVar.GetDataRow(devgvVar.FocusedRowHandle);
            this.InsertSymbol(dr[0].ToString());
        }

        private void btnIIF_Click(object sender, System.EventArgs e)
        {
            this.InsertSymbol("IIF( , , )");
        }

        /// <summary>
        /// Revalidates on each edit, refreshes the value grid only when the result is valid, then
        /// mirrors the text into the single-line box.
        /// </summary>
        private void rtEditExpress_TextChanged(object sender, System.EventArgs e)
        {
            if (!m_bDoTextChange)
            {
                return;
            }
            // Saved because assigning Text during the round trip can move the caret; it is put
            // back afterwards.
            int iSelStart = this.rtEditExpress.SelectionStart;
            if (this.CalcuteResult())
            {
                this.ReBindDictVar();
            }
            this.txtInputFormula.Text = this.rtEditExpress.Text;
            this.rtEditExpress.SelectionStart = iSelStart;
        }

        private void txtSearch_TextChanged(object sender, System.EventArgs e)
        {
            // Substring filter on the name; single quotes are doubled, so a search for a'b becomes
            // like '%a''b%'.
            this.devgvVar.ActiveFilterString = string.Format("[VarName] like '%{0}%' ", this.txtSearch.Text.Replace("'", "''"));
        }

        /// <summary>
        /// Loads the formula into both editors after the form appears; with sync enabled this
        /// validates and previews it, and the layout is reset to compact on each showing.
        /// </summary>
        private void XFrmFormulaEdit_Shown(object sender, System.EventArgs e)
        {
            this.rtEditExpress.Text = this.m_curVar.Formula;
            this.txtInputFormula.Text = this.m_curVar.Formula;
            this.txtInputFormula.Focus();
            this.Text = "公式－" + this.m_curVar.VarName;
            this.btnSize.Text = "高级>>>";
            this.Height = this.pnlSimple.Height + 30;
            this.txtInputFormula.Enabled = true;
        }

        private void btnSize_Click(object sender, System.EventArgs e)
        {
            this.ChangeForm();
        }

        /// <summary>
        /// Single-line edits are pushed into the rich editor, whose handler does the validation.
        /// </summary>
        private void txtInputFormula_TextChanged(object sender, System.EventArgs e)
        {
            if (!this.m_bDoTextChange)
            {
                return;
            }
            this.rtEditExpress.Text = this.txtInputFormula.Text;
        }

        private void XFrmFormulaEdit_Load(object sender, System.EventArgs e)
        {
            this.Height = this.pnlSimple.Height + 30;
        }
        #endregion

        /// <summary>
        /// Paints the value cell grey like the name column on rows where IsEdit is true, which are
        /// the rows whose editor is blocked.
        /// </summary>
        private void gvVarValue_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "VarValue") 
            {
                DataRow dr = this.gvVarValue.GetDataRow(e.RowHandle);
                if (Convert.ToBoolean(dr["IsEdit"]))
                {
                    e.Appearance.BackColor = this.colVarName.AppearanceCell.BackColor;
                }
            }
        }

        /// <summary>
        /// Writes a typed rate into the cloned direct variable and recalculates; text that does not
        /// parse after ToDBC is ignored, though the change flag is already set.
        /// </summary>
        private void gvVarValue_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            m_bChangeFlag = true; 
           
            // Maps the view row to its table row, which equals the DirectVars index.
            int iIndex = this.gvVarValue.GetDataSourceRowIndex(e.RowHandle);
            DataRow dr = this.gvVarValue.GetDataRow(e.RowHandle);
            EntityVariable entVar = this.m_curVar.DirectVars[iIndex] as EntityVariable;
            double dValue;
            if (!double.TryParse(PF.ToDBC(dr["VarValue"].ToString()), out dValue))
            {
                return;
            }
            entVar.VarValue = dValue;
            // Manual entry sets the type to 0; OK copies it to the original variable.
            entVar.VarType = 0;
            this.CalcuteResult();
        }

        /// <summary>
        /// Cancels editing on rows whose IsEdit is true, which ReBindDictVar sets for each variable
        /// that is not an EntityFeeRate.
        /// </summary>
        private void gvVarValue_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow dr = this.gvVarValue.GetDataRow(this.gvVarValue.FocusedRowHandle);
            if (Convert.ToBoolean(dr["IsEdit"]))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Drops the cloned manager; the next ShowWindow builds a fresh one.
        /// </summary>
        private void XFrmFormulaEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_newFeeManager = null;
        }
	}
}
