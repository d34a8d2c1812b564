/*
 * Builds the seven-tab budget dialog and wires every editor's change event to this form's
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElnoTro.TBCommonControl;

namespace ElnoTro
{
    /// <summary>
    /// 预算信息主窗体
    /// </summary>
    public partial class XFrmBudgetInfo : ImeXtraForm
    {
        /// <summary>
        /// Creates every control, so it must run before any handler reads them; layout waits until
        /// all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmBudgetInfo));
            this.tctlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tbpgInfo = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAuthCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtAudCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesigner = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtProjectCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.cboSpecialtyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.dtEditBuildDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEditDate = new DevExpress.XtraEditors.DateEdit();
            this.combEditConCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combEditProType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtEditAuthMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lblConProType = new DevExpress.XtraEditors.LabelControl();
            this.txtEditSProName = new DevExpress.XtraEditors.TextEdit();
            this.lblConSProName = new DevExpress.XtraEditors.LabelControl();
            this.txtEditNum = new DevExpress.XtraEditors.TextEdit();
            this.lblConNum = new DevExpress.XtraEditors.LabelControl();
            this.txtEditAudMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtEditDesMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEditBuildCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtEditProName = new DevExpress.XtraEditors.TextEdit();
            this.lblConProName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbpgSetting = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.spinExchangeRate = new DevExpress.XtraEditors.SpinEdit();
            this.txtEditforeign = new DevExpress.XtraEditors.TextEdit();
            this.spinEditArtPrice = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditComDistance = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditNorPrice = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.combEditBuildPhase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkPrepareFee = new DevExpress.XtraEditors.CheckEdit();
            this.cboDesignPhase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.combArea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.spinInterference = new DevExpress.XtraEditors.SpinEdit();
            this.spinOutRoom = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.chkManDayAdj = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditRation = new DevExpress.XtraEditors.CheckEdit();
            this.chkInstrument = new DevExpress.XtraEditors.CheckEdit();
            this.chkMachine = new DevExpress.XtraEditors.CheckEdit();
            this.combDataBase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.combProType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.spinSize = new DevExpress.XtraEditors.SpinEdit();
            this.txtSize = new DevExpress.XtraEditors.TextEdit();
            this.tbpgDispatch = new DevExpress.XtraTab.XtraTabPage();
            this.txtFormula = new DevExpress.XtraEditors.MemoEdit();
            this.spinEditTonnage = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTranPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.devgcTonnage = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTonnage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTonnage2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.spinDispatchDistance = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tbgpTransExpenses = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.spinTransEquipment = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.spinTransOther = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.spinTransCement = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.spinTransWood = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.spinTransPlastic = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.spinTransCable = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.spinTransFiber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.tbpgSurvey = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.memoSurveyFormula = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.spinSurveyModulus = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.spinWorkloadRate = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnClearWorkload = new DevExpress.XtraEditors.SimpleButton();
            this.pgdWorkload = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.edtSpinWorkload = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.spinRealObjAttachRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.spinRealObjCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cboSurveyRealObjFeeBase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.tbpgDesign = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.lblDesignBaseInfo = new DevExpress.XtraEditors.LabelControl();
            this.devgcDesignOthers = new DevExpress.XtraGrid.GridControl();
            this.devgvDesignOthers = new ElnoTro.TBCommonControl.TBGridView();
            this.colDesignIsUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtChkIsUse = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDesignOtherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesignOtherValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSpinFeeValue = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.memoDesignFormula = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.spinDesignModulus = new DevExpress.XtraEditors.SpinEdit();
            this.spinWorkoutRate = new DevExpress.XtraEditors.SpinEdit();
            this.chkWorkoutFee = new DevExpress.XtraEditors.CheckEdit();
            this.spinDesignOtherFee = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.spinDesignAttachRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.spinDesignComplexRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.spinDesignSpecialtyRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.spinSuperviseModulus = new DevExpress.XtraEditors.SpinEdit();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.memoSuperviseFormula = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.spinSuperviseHighRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.spinSuperviseComplexRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.spinSuperviseSpecialtyRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.xbtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnApply = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit5 = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tctlMain)).BeginInit();
            this.tctlMain.SuspendLayout();
            this.tbpgInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAudCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecialtyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditBuildDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditBuildDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combEditConCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combEditProType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAuthMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditSProName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAudMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditDesMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditBuildCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditProName.Properties)).BeginInit();
            this.tbpgSetting.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditforeign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditComDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNorPrice.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combEditBuildPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrepareFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesignPhase.Properties)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInterference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOutRoom.Properties)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkManDayAdj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditRation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstrument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combDataBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combProType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).BeginInit();
            this.tbpgDispatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTonnage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTranPrice.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcTonnage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDispatchDistance.Properties)).BeginInit();
            this.tbgpTransExpenses.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransEquipment.Properties)).BeginInit();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransCement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransWood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransPlastic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransCable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransFiber.Properties)).BeginInit();
            this.tbpgSurvey.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoSurveyFormula.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSurveyModulus.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWorkloadRate.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgdWorkload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSpinWorkload)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinRealObjAttachRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRealObjCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSurveyRealObjFeeBase.Properties)).BeginInit();
            this.tbpgDesign.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcDesignOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvDesignOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChkIsUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSpinFeeValue)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoDesignFormula.Properties)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignModulus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWorkoutRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkoutFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignOtherFee.Properties)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignAttachRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignComplexRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignSpecialtyRate.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSuperviseModulus.Properties)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoSuperviseFormula.Properties)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSuperviseHighRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSuperviseComplexRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSuperviseSpecialtyRate.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tctlMain
            // 
            this.tctlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlMain.Location = new System.Drawing.Point(3, 3);
            this.tctlMain.Name = "tctlMain";
            this.tctlMain.SelectedTabPage = this.tbpgInfo;
            this.tctlMain.Size = new System.Drawing.Size(588, 423);
            this.tctlMain.TabIndex = 0;
            this.tctlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpgInfo,
            this.tbpgSetting,
            this.tbpgDispatch,
            this.tbgpTransExpenses,
            this.tbpgSurvey,
            this.tbpgDesign,
            this.xtraTabPage2});
            this.tctlMain.Text = "xtraTabControl1";
            // 
            // tbpgInfo
            // 
            this.tbpgInfo.Controls.Add(this.groupBox1);
            this.tbpgInfo.Name = "tbpgInfo";
            this.tbpgInfo.Size = new System.Drawing.Size(579, 391);
            this.tbpgInfo.Text = "编制信息";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAuthCode);
            this.groupBox1.Controls.Add(this.labelControl33);
            this.groupBox1.Controls.Add(this.txtAudCode);
            this.groupBox1.Controls.Add(this.labelControl32);
            this.groupBox1.Controls.Add(this.txtDesigner);
            this.groupBox1.Controls.Add(this.labelControl31);
            this.groupBox1.Controls.Add(this.txtProjectCode);
            this.groupBox1.Controls.Add(this.labelControl30);
            this.groupBox1.Controls.Add(this.cboSpecialtyType);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.dtEditBuildDate);
            this.groupBox1.Controls.Add(this.dtEditDate);
            this.groupBox1.Controls.Add(this.combEditConCompany);
            this.groupBox1.Controls.Add(this.combEditProType);
            this.groupBox1.Controls.Add(this.labelControl27);
            this.groupBox1.Controls.Add(this.labelControl28);
            this.groupBox1.Controls.Add(this.txtEditAuthMan);
            this.groupBox1.Controls.Add(this.labelControl29);
            this.groupBox1.Controls.Add(this.lblConProType);
            this.groupBox1.Controls.Add(this.txtEditSProName);
            this.groupBox1.Controls.Add(this.lblConSProName);
            this.groupBox1.Controls.Add(this.txtEditNum);
            this.groupBox1.Controls.Add(this.lblConNum);
            this.groupBox1.Controls.Add(this.txtEditAudMan);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.txtEditDesMan);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.txtEditBuildCompany);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.txtEditProName);
            this.groupBox1.Controls.Add(this.lblConProName);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(579, 391);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtAuthCode
            // 
            this.txtAuthCode.Location = new System.Drawing.Point(383, 265);
            this.txtAuthCode.Name = "txtAuthCode";
            this.txtAuthCode.Size = new System.Drawing.Size(190, 21);
            this.txtAuthCode.TabIndex = 14;
            this.txtAuthCode.EditValueChanged += new System.EventHandler(this.txtAuthCode_EditValueChanged);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(317, 268);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(60, 14);
            this.labelControl33.TabIndex = 31;
            this.labelControl33.Text = "概预算证号";
            // 
            // txtAudCode
            // 
            this.txtAudCode.Location = new System.Drawing.Point(383, 237);
            this.txtAudCode.Name = "txtAudCode";
            this.txtAudCode.Size = new System.Drawing.Size(190, 21);
            this.txtAudCode.TabIndex = 12;
            this.txtAudCode.EditValueChanged += new System.EventHandler(this.txtAudCode_EditValueChanged);
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(317, 240);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(60, 14);
            this.labelControl32.TabIndex = 29;
            this.labelControl32.Text = "概预算证号";
            // 
            // txtDesigner
            // 
            this.txtDesigner.Location = new System.Drawing.Point(97, 183);
            this.txtDesigner.Name = "txtDesigner";
            this.txtDesigner.Size = new System.Drawing.Size(476, 21);
            this.txtDesigner.TabIndex = 9;
            this.txtDesigner.EditValueChanged += new System.EventHandler(this.txtDesigner_EditValueChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(19, 186);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(72, 14);
            this.labelControl31.TabIndex = 27;
            this.labelControl31.Text = "设计单位名称";
            // 
            // txtProjectCode
            // 
            this.txtProjectCode.Location = new System.Drawing.Point(383, 102);
            this.txtProjectCode.Name = "txtProjectCode";
            this.txtProjectCode.Size = new System.Drawing.Size(190, 21);
            this.txtProjectCode.TabIndex = 6;
            this.txtProjectCode.EditValueChanged += new System.EventHandler(this.txtProjectCode_EditValueChanged);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(329, 105);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 14);
            this.labelControl30.TabIndex = 26;
            this.labelControl30.Text = "工程编号";
            // 
            // cboSpecialtyType
            // 
            this.cboSpecialtyType.EditValue = "";
            this.cboSpecialtyType.Location = new System.Drawing.Point(97, 48);
            this.cboSpecialtyType.Name = "cboSpecialtyType";
            this.cboSpecialtyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSpecialtyType.Properties.DropDownRows = 10;
            this.cboSpecialtyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSpecialtyType.Size = new System.Drawing.Size(190, 21);
            this.cboSpecialtyType.TabIndex = 2;
            this.cboSpecialtyType.EditValueChanged += new System.EventHandler(this.cboSpecialtyType_EditValueChanged);
            this.cboSpecialtyType.SelectedIndexChanged += new System.EventHandler(this.cboSpecialtyType_SelectedIndexChanged);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(43, 51);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 24;
            this.labelControl25.Text = "专业类别";
            // 
            // dtEditBuildDate
            // 
            this.dtEditBuildDate.EditValue = null;
            this.dtEditBuildDate.Location = new System.Drawing.Point(383, 291);
            this.dtEditBuildDate.Name = "dtEditBuildDate";
            this.dtEditBuildDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEditBuildDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEditBuildDate.Properties.ReadOnly = true;
            this.dtEditBuildDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEditBuildDate.Size = new System.Drawing.Size(190, 21);
            this.dtEditBuildDate.TabIndex = 16;
            this.dtEditBuildDate.EditValueChanged += new System.EventHandler(this.dtEditBuildDate_EditValueChanged);
            // 
            // dtEditDate
            // 
            this.dtEditDate.EditValue = null;
            this.dtEditDate.Location = new System.Drawing.Point(97, 291);
            this.dtEditDate.Name = "dtEditDate";
            this.dtEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEditDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEditDate.Size = new System.Drawing.Size(190, 21);
            this.dtEditDate.TabIndex = 15;
            this.dtEditDate.EditValueChanged += new System.EventHandler(this.dtEditDate_EditValueChanged);
            // 
            // combEditConCompany
            // 
            this.combEditConCompany.EditValue = "";
            this.combEditConCompany.Location = new System.Drawing.Point(97, 129);
            this.combEditConCompany.Name = "combEditConCompany";
            this.combEditConCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combEditConCompany.Size = new System.Drawing.Size(476, 21);
            this.combEditConCompany.TabIndex = 7;
            this.combEditConCompany.EditValueChanged += new System.EventHandler(this.combEditConCompany_EditValueChanged);
            // 
            // combEditProType
            // 
            this.combEditProType.EditValue = "";
            this.combEditProType.Location = new System.Drawing.Point(383, 48);
            this.combEditProType.Name = "combEditProType";
            this.combEditProType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combEditProType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.combEditProType.Size = new System.Drawing.Size(190, 21);
            this.combEditProType.TabIndex = 3;
            this.combEditProType.EditValueChanged += new System.EventHandler(this.combEditProType_EditValueChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(43, 295);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(48, 14);
            this.labelControl27.TabIndex = 22;
            this.labelControl27.Text = "编制日期";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(329, 293);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 14);
            this.labelControl28.TabIndex = 20;
            this.labelControl28.Text = "建档日期";
            // 
            // txtEditAuthMan
            // 
            this.txtEditAuthMan.Location = new System.Drawing.Point(97, 264);
            this.txtEditAuthMan.Name = "txtEditAuthMan";
            this.txtEditAuthMan.Size = new System.Drawing.Size(190, 21);
            this.txtEditAuthMan.TabIndex = 13;
            this.txtEditAuthMan.EditValueChanged += new System.EventHandler(this.txtEditAuthMan_EditValueChanged);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(55, 268);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(36, 14);
            this.labelControl29.TabIndex = 18;
            this.labelControl29.Text = "编制人";
            // 
            // lblConProType
            // 
            this.lblConProType.Location = new System.Drawing.Point(329, 51);
            this.lblConProType.Name = "lblConProType";
            this.lblConProType.Size = new System.Drawing.Size(48, 14);
            this.lblConProType.TabIndex = 17;
            this.lblConProType.Text = "单项类别";
            // 
            // txtEditSProName
            // 
            this.txtEditSProName.EditValue = "";
            this.txtEditSProName.Location = new System.Drawing.Point(97, 75);
            this.txtEditSProName.Name = "txtEditSProName";
            this.txtEditSProName.Size = new System.Drawing.Size(476, 21);
            this.txtEditSProName.TabIndex = 4;
            this.txtEditSProName.EditValueChanged += new System.EventHandler(this.txtEditSProName_EditValueChanged);
            // 
            // lblConSProName
            // 
            this.lblConSProName.Location = new System.Drawing.Point(19, 78);
            this.lblConSProName.Name = "lblConSProName";
            this.lblConSProName.Size = new System.Drawing.Size(72, 14);
            this.lblConSProName.TabIndex = 15;
            this.lblConSProName.Text = "单项工程名称";
            // 
            // txtEditNum
            // 
            this.txtEditNum.Location = new System.Drawing.Point(97, 102);
            this.txtEditNum.Name = "txtEditNum";
            this.txtEditNum.Size = new System.Drawing.Size(190, 21);
            this.txtEditNum.TabIndex = 5;
            this.txtEditNum.EditValueChanged += new System.EventHandler(this.txtEditNum_EditValueChanged);
            // 
            // lblConNum
            // 
            this.lblConNum.Location = new System.Drawing.Point(43, 105);
            this.lblConNum.Name = "lblConNum";
            this.lblConNum.Size = new System.Drawing.Size(48, 14);
            this.lblConNum.TabIndex = 13;
            this.lblConNum.Text = "设计编号";
            // 
            // txtEditAudMan
            // 
            this.txtEditAudMan.Location = new System.Drawing.Point(97, 237);
            this.txtEditAudMan.Name = "txtEditAudMan";
            this.txtEditAudMan.Size = new System.Drawing.Size(190, 21);
            this.txtEditAudMan.TabIndex = 11;
            this.txtEditAudMan.EditValueChanged += new System.EventHandler(this.txtEditAudMan_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(55, 240);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "审核人";
            // 
            // txtEditDesMan
            // 
            this.txtEditDesMan.Location = new System.Drawing.Point(97, 210);
            this.txtEditDesMan.Name = "txtEditDesMan";
            this.txtEditDesMan.Size = new System.Drawing.Size(190, 21);
            this.txtEditDesMan.TabIndex = 10;
            this.txtEditDesMan.EditValueChanged += new System.EventHandler(this.txtEditDesMan_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(31, 213);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "设计负责人";
            // 
            // txtEditBuildCompany
            // 
            this.txtEditBuildCompany.Location = new System.Drawing.Point(97, 156);
            this.txtEditBuildCompany.Name = "txtEditBuildCompany";
            this.txtEditBuildCompany.Size = new System.Drawing.Size(476, 21);
            this.txtEditBuildCompany.TabIndex = 8;
            this.txtEditBuildCompany.EditValueChanged += new System.EventHandler(this.txtEditBuildCompany_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 157);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "建设单位名称";
            // 
            // txtEditProName
            // 
            this.txtEditProName.Location = new System.Drawing.Point(97, 21);
            this.txtEditProName.Name = "txtEditProName";
            this.txtEditProName.Size = new System.Drawing.Size(476, 21);
            this.txtEditProName.TabIndex = 1;
            this.txtEditProName.EditValueChanged += new System.EventHandler(this.txtEditProName_EditValueChanged);
            // 
            // lblConProName
            // 
            this.lblConProName.Location = new System.Drawing.Point(19, 24);
            this.lblConProName.Name = "lblConProName";
            this.lblConProName.Size = new System.Drawing.Size(72, 14);
            this.lblConProName.TabIndex = 2;
            this.lblConProName.Text = "建设项目名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 132);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "委托单位名称";
            // 
            // tbpgSetting
            // 
            this.tbpgSetting.Controls.Add(this.groupBox15);
            this.tbpgSetting.Controls.Add(this.groupBox3);
            this.tbpgSetting.Controls.Add(this.labelControl16);
            this.tbpgSetting.Controls.Add(this.groupBox14);
            this.tbpgSetting.Controls.Add(this.groupBox13);
            this.tbpgSetting.Controls.Add(this.combProType);
            this.tbpgSetting.Controls.Add(this.labelControl14);
            this.tbpgSetting.Controls.Add(this.labelControl2);
            this.tbpgSetting.Controls.Add(this.labelControl18);
            this.tbpgSetting.Controls.Add(this.spinSize);
            this.tbpgSetting.Controls.Add(this.txtSize);
            this.tbpgSetting.Name = "tbpgSetting";
            this.tbpgSetting.Size = new System.Drawing.Size(579, 391);
            this.tbpgSetting.Text = "单项设置";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.labelControl20);
            this.groupBox15.Controls.Add(this.labelControl6);
            this.groupBox15.Controls.Add(this.labelControl24);
            this.groupBox15.Controls.Add(this.labelControl7);
            this.groupBox15.Controls.Add(this.labelControl21);
            this.groupBox15.Controls.Add(this.spinExchangeRate);
            this.groupBox15.Controls.Add(this.txtEditforeign);
            this.groupBox15.Controls.Add(this.spinEditArtPrice);
            this.groupBox15.Controls.Add(this.spinEditComDistance);
            this.groupBox15.Controls.Add(this.spinEditNorPrice);
            this.groupBox15.Location = new System.Drawing.Point(323, 77);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(256, 119);
            this.groupBox15.TabIndex = 30;
            this.groupBox15.TabStop = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(7, 26);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "技工单价";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(7, 86);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "外币币种";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(6, 58);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(147, 14);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "施工现场与企业的距离(Km)";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(112, 85);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "对人民币的汇率";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(135, 25);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "普工单价";
            // 
            // spinExchangeRate
            // 
            this.spinExchangeRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinExchangeRate.Location = new System.Drawing.Point(202, 82);
            this.spinExchangeRate.Name = "spinExchangeRate";
            this.spinExchangeRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinExchangeRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinExchangeRate.Size = new System.Drawing.Size(51, 21);
            this.spinExchangeRate.TabIndex = 12;
            this.spinExchangeRate.EditValueChanged += new System.EventHandler(this.spinExchangeRate_EditValueChanged);
            // 
            // txtEditforeign
            // 
            this.txtEditforeign.Location = new System.Drawing.Point(61, 82);
            this.txtEditforeign.Name = "txtEditforeign";
            this.txtEditforeign.Size = new System.Drawing.Size(46, 21);
            this.txtEditforeign.TabIndex = 11;
            this.txtEditforeign.EditValueChanged += new System.EventHandler(this.txtEditforeign_EditValueChanged);
            // 
            // spinEditArtPrice
            // 
            this.spinEditArtPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditArtPrice.Location = new System.Drawing.Point(61, 22);
            this.spinEditArtPrice.Name = "spinEditArtPrice";
            this.spinEditArtPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditArtPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditArtPrice.Size = new System.Drawing.Size(65, 21);
            this.spinEditArtPrice.TabIndex = 8;
            this.spinEditArtPrice.EditValueChanged += new System.EventHandler(this.spinEditArtPrice_EditValueChanged);
            // 
            // spinEditComDistance
            // 
            this.spinEditComDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditComDistance.Location = new System.Drawing.Point(159, 55);
            this.spinEditComDistance.Name = "spinEditComDistance";
            this.spinEditComDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditComDistance.Size = new System.Drawing.Size(94, 21);
            this.spinEditComDistance.TabIndex = 10;
            this.spinEditComDistance.EditValueChanged += new System.EventHandler(this.spinEditComDistance_EditValueChanged);
            // 
            // spinEditNorPrice
            // 
            this.spinEditNorPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditNorPrice.Location = new System.Drawing.Point(189, 21);
            this.spinEditNorPrice.Name = "spinEditNorPrice";
            this.spinEditNorPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNorPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditNorPrice.Size = new System.Drawing.Size(65, 21);
            this.spinEditNorPrice.TabIndex = 9;
            this.spinEditNorPrice.EditValueChanged += new System.EventHandler(this.spinEditNorPrice_EditValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl34);
            this.groupBox3.Controls.Add(this.labelControl13);
            this.groupBox3.Controls.Add(this.combEditBuildPhase);
            this.groupBox3.Controls.Add(this.chkPrepareFee);
            this.groupBox3.Controls.Add(this.cboDesignPhase);
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(579, 70);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(23, 21);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.TabIndex = 21;
            this.labelControl34.Text = "工程阶段";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(216, 21);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "编制类型";
            // 
            // combEditBuildPhase
            // 
            this.combEditBuildPhase.Location = new System.Drawing.Point(270, 18);
            this.combEditBuildPhase.Name = "combEditBuildPhase";
            this.combEditBuildPhase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combEditBuildPhase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.combEditBuildPhase.Size = new System.Drawing.Size(130, 21);
            this.combEditBuildPhase.TabIndex = 2;
            this.combEditBuildPhase.EditValueChanged += new System.EventHandler(this.combEditBuildPhase_EditValueChanged);
            // 
            // chkPrepareFee
            // 
            this.chkPrepareFee.Location = new System.Drawing.Point(74, 45);
            this.chkPrepareFee.Name = "chkPrepareFee";
            this.chkPrepareFee.Properties.Caption = "计取预备费";
            this.chkPrepareFee.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkPrepareFee.Size = new System.Drawing.Size(91, 19);
            this.chkPrepareFee.TabIndex = 4;
            this.chkPrepareFee.CheckedChanged += new System.EventHandler(this.chkPrepareFee_CheckedChanged);
            // 
            // cboDesignPhase
            // 
            this.cboDesignPhase.Location = new System.Drawing.Point(77, 18);
            this.cboDesignPhase.Name = "cboDesignPhase";
            this.cboDesignPhase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDesignPhase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDesignPhase.Size = new System.Drawing.Size(130, 21);
            this.cboDesignPhase.TabIndex = 1;
            this.cboDesignPhase.SelectedIndexChanged += new System.EventHandler(this.cboDesignPhase_SelectedIndexChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(496, 250);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "工程性质";
            this.labelControl16.Visible = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.labelControl17);
            this.groupBox14.Controls.Add(this.combArea);
            this.groupBox14.Controls.Add(this.labelControl35);
            this.groupBox14.Controls.Add(this.spinInterference);
            this.groupBox14.Controls.Add(this.spinOutRoom);
            this.groupBox14.Controls.Add(this.labelControl37);
            this.groupBox14.Location = new System.Drawing.Point(0, 76);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(317, 120);
            this.groupBox14.TabIndex = 29;
            this.groupBox14.TabStop = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(10, 26);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "施工地区";
            // 
            // combArea
            // 
            this.combArea.Location = new System.Drawing.Point(64, 23);
            this.combArea.Name = "combArea";
            this.combArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combArea.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.combArea.Size = new System.Drawing.Size(241, 21);
            this.combArea.TabIndex = 5;
            this.combArea.EditValueChanged += new System.EventHandler(this.combArea_EditValueChanged);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(23, 59);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(202, 14);
            this.labelControl35.TabIndex = 24;
            this.labelControl35.Text = "通信线路、管道工程干扰地区比例(%)";
            // 
            // spinInterference
            // 
            this.spinInterference.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinInterference.Location = new System.Drawing.Point(230, 56);
            this.spinInterference.Name = "spinInterference";
            this.spinInterference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinInterference.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinInterference.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinInterference.Size = new System.Drawing.Size(75, 21);
            this.spinInterference.TabIndex = 6;
            this.spinInterference.EditValueChanged += new System.EventHandler(this.spinInterference_EditValueChanged);
            // 
            // spinOutRoom
            // 
            this.spinOutRoom.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinOutRoom.Location = new System.Drawing.Point(230, 83);
            this.spinOutRoom.Name = "spinOutRoom";
            this.spinOutRoom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinOutRoom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinOutRoom.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinOutRoom.Size = new System.Drawing.Size(75, 21);
            this.spinOutRoom.TabIndex = 7;
            this.spinOutRoom.EditValueChanged += new System.EventHandler(this.spinOutRoom_EditValueChanged);
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(12, 86);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(214, 14);
            this.labelControl37.TabIndex = 26;
            this.labelControl37.Text = "无线通信设备安装工程室外部分比例(%)";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.chkManDayAdj);
            this.groupBox13.Controls.Add(this.chkEditRation);
            this.groupBox13.Controls.Add(this.chkInstrument);
            this.groupBox13.Controls.Add(this.chkMachine);
            this.groupBox13.Controls.Add(this.combDataBase);
            this.groupBox13.Controls.Add(this.labelControl26);
            this.groupBox13.Location = new System.Drawing.Point(0, 202);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(317, 186);
            this.groupBox13.TabIndex = 31;
            this.groupBox13.TabStop = false;
            // 
            // chkManDayAdj
            // 
            this.chkManDayAdj.Location = new System.Drawing.Point(10, 120);
            this.chkManDayAdj.Name = "chkManDayAdj";
            this.chkManDayAdj.Properties.AutoWidth = true;
            this.chkManDayAdj.Properties.Caption = "通信线路及管道工程自动应用小工日调整";
            this.chkManDayAdj.Size = new System.Drawing.Size(239, 19);
            this.chkManDayAdj.TabIndex = 17;
            this.chkManDayAdj.CheckedChanged += new System.EventHandler(this.chkManDayAdj_CheckedChanged);
            // 
            // chkEditRation
            // 
            this.chkEditRation.Location = new System.Drawing.Point(89, 45);
            this.chkEditRation.Name = "chkEditRation";
            this.chkEditRation.Properties.Caption = "工程定额自动关联材料";
            this.chkEditRation.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkEditRation.Size = new System.Drawing.Size(145, 19);
            this.chkEditRation.TabIndex = 14;
            this.chkEditRation.CheckedChanged += new System.EventHandler(this.chkEditRation_CheckedChanged);
            // 
            // chkInstrument
            // 
            this.chkInstrument.Location = new System.Drawing.Point(89, 95);
            this.chkInstrument.Name = "chkInstrument";
            this.chkInstrument.Properties.Caption = "工程定额自动关联仪表";
            this.chkInstrument.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkInstrument.Size = new System.Drawing.Size(145, 19);
            this.chkInstrument.TabIndex = 16;
            this.chkInstrument.CheckedChanged += new System.EventHandler(this.chkInstrument_CheckedChanged);
            // 
            // chkMachine
            // 
            this.chkMachine.Location = new System.Drawing.Point(89, 70);
            this.chkMachine.Name = "chkMachine";
            this.chkMachine.Properties.Caption = "工程定额自动关联机械";
            this.chkMachine.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chkMachine.Size = new System.Drawing.Size(145, 19);
            this.chkMachine.TabIndex = 15;
            this.chkMachine.CheckedChanged += new System.EventHandler(this.chkMachine_CheckedChanged);
            // 
            // combDataBase
            // 
            this.combDataBase.Location = new System.Drawing.Point(91, 18);
            this.combDataBase.Name = "combDataBase";
            this.combDataBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combDataBase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.combDataBase.Size = new System.Drawing.Size(214, 21);
            this.combDataBase.TabIndex = 13;
            this.combDataBase.EditValueChanged += new System.EventHandler(this.combDataBase_EditValueChanged);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(12, 21);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(72, 14);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "使用的定额库";
            // 
            // combProType
            // 
            this.combProType.Location = new System.Drawing.Point(553, 247);
            this.combProType.Name = "combProType";
            this.combProType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combProType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.combProType.Size = new System.Drawing.Size(24, 21);
            this.combProType.TabIndex = 3;
            this.combProType.Visible = false;
            this.combProType.EditValueChanged += new System.EventHandler(this.combProType_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(468, 223);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(0, 14);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(502, 315);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "规模单位";
            this.labelControl2.Visible = false;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(503, 288);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 17;
            this.labelControl18.Text = "建设规模";
            this.labelControl18.Visible = false;
            // 
            // spinSize
            // 
            this.spinSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSize.Location = new System.Drawing.Point(557, 285);
            this.spinSize.Name = "spinSize";
            this.spinSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSize.Size = new System.Drawing.Size(20, 21);
            this.spinSize.TabIndex = 17;
            this.spinSize.Visible = false;
            this.spinSize.EditValueChanged += new System.EventHandler(this.spinSize_EditValueChanged);
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(557, 312);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(20, 21);
            this.txtSize.TabIndex = 18;
            this.txtSize.Visible = false;
            this.txtSize.EditValueChanged += new System.EventHandler(this.txtSize_EditValueChanged);
            // 
            // tbpgDispatch
            // 
            this.tbpgDispatch.Controls.Add(this.txtFormula);
            this.tbpgDispatch.Controls.Add(this.spinEditTonnage);
            this.tbpgDispatch.Controls.Add(this.spinEditTranPrice);
            this.tbpgDispatch.Controls.Add(this.labelControl12);
            this.tbpgDispatch.Controls.Add(this.labelControl11);
            this.tbpgDispatch.Controls.Add(this.groupBox2);
            this.tbpgDispatch.Controls.Add(this.labelControl10);
            this.tbpgDispatch.Controls.Add(this.spinDispatchDistance);
            this.tbpgDispatch.Controls.Add(this.labelControl9);
            this.tbpgDispatch.Name = "tbpgDispatch";
            this.tbpgDispatch.Size = new System.Drawing.Size(579, 391);
            this.tbpgDispatch.Text = "大型机械调遣费";
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(99, 101);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Properties.ReadOnly = true;
            this.txtFormula.Size = new System.Drawing.Size(477, 97);
            this.txtFormula.TabIndex = 4;
            // 
            // spinEditTonnage
            // 
            this.spinEditTonnage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTonnage.Location = new System.Drawing.Point(98, 71);
            this.spinEditTonnage.Name = "spinEditTonnage";
            this.spinEditTonnage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTonnage.Size = new System.Drawing.Size(478, 21);
            this.spinEditTonnage.TabIndex = 3;
            this.spinEditTonnage.EditValueChanged += new System.EventHandler(this.spinEditTonnage_EditValueChanged);
            // 
            // spinEditTranPrice
            // 
            this.spinEditTranPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTranPrice.Location = new System.Drawing.Point(98, 44);
            this.spinEditTranPrice.Name = "spinEditTranPrice";
            this.spinEditTranPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTranPrice.Size = new System.Drawing.Size(478, 21);
            this.spinEditTranPrice.TabIndex = 2;
            this.spinEditTranPrice.EditValueChanged += new System.EventHandler(this.spinEditTranPrice_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(44, 101);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "计算公式";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 74);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(82, 14);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "调遣总吨位(吨)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.devgcTonnage);
            this.groupBox2.Location = new System.Drawing.Point(3, 204);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(576, 184);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "大型机械吨位表";
            // 
            // devgcTonnage
            // 
            this.devgcTonnage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcTonnage.EmbeddedNavigator.Name = "";
            this.devgcTonnage.Location = new System.Drawing.Point(3, 18);
            this.devgcTonnage.MainView = this.gridView1;
            this.devgcTonnage.Name = "devgcTonnage";
            this.devgcTonnage.Size = new System.Drawing.Size(570, 163);
            this.devgcTonnage.TabIndex = 0;
            this.devgcTonnage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMachineName,
            this.colTonnage,
            this.colMachineCount,
            this.colMachineName2,
            this.colTonnage2});
            this.gridView1.GridControl = this.devgcTonnage;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colMachineName
            // 
            this.colMachineName.Caption = "大型机械名称";
            this.colMachineName.FieldName = "MachineName";
            this.colMachineName.Name = "colMachineName";
            this.colMachineName.Visible = true;
            this.colMachineName.VisibleIndex = 0;
            this.colMachineName.Width = 168;
            // 
            // colTonnage
            // 
            this.colTonnage.Caption = "吨位";
            this.colTonnage.FieldName = "Tonnage";
            this.colTonnage.Name = "colTonnage";
            this.colTonnage.Visible = true;
            this.colTonnage.VisibleIndex = 1;
            this.colTonnage.Width = 54;
            // 
            // colMachineCount
            // 
            this.colMachineCount.Caption = "数量";
            this.colMachineCount.Name = "colMachineCount";
            // 
            // colMachineName2
            // 
            this.colMachineName2.Caption = "大型机械名称";
            this.colMachineName2.FieldName = "MachineName2";
            this.colMachineName2.Name = "colMachineName2";
            this.colMachineName2.Visible = true;
            this.colMachineName2.VisibleIndex = 2;
            this.colMachineName2.Width = 148;
            // 
            // colTonnage2
            // 
            this.colTonnage2.Caption = "吨位";
            this.colTonnage2.FieldName = "Tonnage2";
            this.colTonnage2.Name = "colTonnage2";
            this.colTonnage2.Visible = true;
            this.colTonnage2.VisibleIndex = 3;
            this.colTonnage2.Width = 58;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(22, 47);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 14);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "调遣费率(元)";
            // 
            // spinDispatchDistance
            // 
            this.spinDispatchDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDispatchDistance.Location = new System.Drawing.Point(98, 17);
            this.spinDispatchDistance.Name = "spinDispatchDistance";
            this.spinDispatchDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDispatchDistance.Size = new System.Drawing.Size(478, 21);
            this.spinDispatchDistance.TabIndex = 1;
            this.spinDispatchDistance.EditValueChanged += new System.EventHandler(this.spinDispatchDistance_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 20);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(82, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "调遣距离(公里)";
            // 
            // tbgpTransExpenses
            // 
            this.tbgpTransExpenses.Controls.Add(this.groupBox20);
            this.tbgpTransExpenses.Controls.Add(this.groupBox19);
            this.tbgpTransExpenses.Name = "tbgpTransExpenses";
            this.tbgpTransExpenses.Size = new System.Drawing.Size(579, 391);
            this.tbgpTransExpenses.Text = "设备/材料运费";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.spinTransEquipment);
            this.groupBox20.Location = new System.Drawing.Point(0, 122);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(275, 53);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "设备运距(km)";
            // 
            // spinTransEquipment
            // 
            this.spinTransEquipment.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTransEquipment.Location = new System.Drawing.Point(10, 21);
            this.spinTransEquipment.Name = "spinTransEquipment";
            this.spinTransEquipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTransEquipment.Size = new System.Drawing.Size(259, 21);
            this.spinTransEquipment.TabIndex = 2;
            this.spinTransEquipment.EditValueChanged += new System.EventHandler(this.spinTransEquipment_EditValueChanged);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.spinTransOther);
            this.groupBox19.Controls.Add(this.labelControl48);
            this.groupBox19.Controls.Add(this.spinTransCement);
            this.groupBox19.Controls.Add(this.labelControl47);
            this.groupBox19.Controls.Add(this.spinTransWood);
            this.groupBox19.Controls.Add(this.labelControl46);
            this.groupBox19.Controls.Add(this.spinTransPlastic);
            this.groupBox19.Controls.Add(this.labelControl45);
            this.groupBox19.Controls.Add(this.spinTransCable);
            this.groupBox19.Controls.Add(this.labelControl44);
            this.groupBox19.Controls.Add(this.spinTransFiber);
            this.groupBox19.Controls.Add(this.labelControl43);
            this.groupBox19.Location = new System.Drawing.Point(0, 3);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(576, 113);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "材料运距(km)";
            // 
            // spinTransOther
            // 
            this.spinTransOther.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTransOther.Location = new System.Drawing.Point(395, 76);
            this.spinTransOther.Name = "spinTransOther";
            this.spinTransOther.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTransOther.Size = new System.Drawing.Size(175, 21);
            this.spinTransOther.TabIndex = 11;
            this.spinTransOther.EditValueChanged += new System.EventHandler(this.spinTransOther_EditValueChanged);
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(365, 76);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(24, 14);
            this.labelControl48.TabIndex = 10;
            this.labelControl48.Text = "其他";
            // 
            // spinTransCement
            // 
            this.spinTransCement.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTransCement.Location = new System.Drawing.Point(100, 76);
            this.spinTransCement.Name = "spinTransCement";
            this.spinTransCement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTransCement.Size = new System.Drawing.Size(175, 21);
            this.spinTransCement.TabIndex = 9;
            this.spinTransCement.EditValueChanged += new System.EventHandler(this.spinTransCement_EditValueChanged);
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(10, 76);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(84, 14);
            this.labelControl47.TabIndex = 8;
            this.labelControl47.Text = "水泥及水泥构件";
            // 
            // spinTransWood
            // 
            this.spinTransWood.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTransWood.Location = new System.Drawing.Point(395, 49);
            this.spinTransWood.Name = "spinTransWood";
            this.spinTransWood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTransWood.Size = new System.Drawing.Size(175, 21);
            this.spinTransWood.TabIndex = 7;
            this.spinTransWood.EditValueChanged += new System.EventHandler(this.spinTransWood_EditValueChanged);
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(317, 49);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(72, 14);
            this.labelControl46.TabIndex = 6;
            this.labelControl46.Text = "木材及木制品";
            // 
            // spinTransPlastic
            // 
            this.spinTransPlastic.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTransPlastic.Location = new System.Drawing.Point(100, 49);
            this.spinTransPlastic.Name = "spinTransPlastic";
            this.spinTransPlastic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTransPlastic.Size = new System.Drawing.Size(175, 21);
            this.spinTransPlastic.TabIndex = 5;
            this.spinTransPlastic.EditValueChanged += new System.EventHandler(this.spinTransPlastic_EditValueChanged);
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(10, 49);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(84, 14);
            this.labelControl45.TabIndex = 4;
            this.labelControl45.Text = "塑料及塑料制品";
            // 
            // spinTransCable
            // 
            this.spinTransCable.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTransCable.Location = new System.Drawing.Point(395, 22);
            this.spinTransCable.Name = "spinTransCable";
            this.spinTransCable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTransCable.Size = new System.Drawing.Size(175, 21);
            this.spinTransCable.TabIndex = 3;
            this.spinTransCable.EditValueChanged += new System.EventHandler(this.spinTransCable_EditValueChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(365, 22);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(24, 14);
            this.labelControl44.TabIndex = 2;
            this.labelControl44.Text = "电缆";
            // 
            // spinTransFiber
            // 
            this.spinTransFiber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTransFiber.Location = new System.Drawing.Point(100, 22);
            this.spinTransFiber.Name = "spinTransFiber";
            this.spinTransFiber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTransFiber.Properties.EditValueChanged += new System.EventHandler(this.spinTransFiber_Properties_EditValueChanged);
            this.spinTransFiber.Size = new System.Drawing.Size(175, 21);
            this.spinTransFiber.TabIndex = 1;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(70, 22);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(24, 14);
            this.labelControl43.TabIndex = 0;
            this.labelControl43.Text = "光缆";
            // 
            // tbpgSurvey
            // 
            this.tbpgSurvey.Controls.Add(this.groupBox7);
            this.tbpgSurvey.Controls.Add(this.groupBox6);
            this.tbpgSurvey.Controls.Add(this.groupBox5);
            this.tbpgSurvey.Controls.Add(this.groupBox4);
            this.tbpgSurvey.Controls.Add(this.groupBox10);
            this.tbpgSurvey.Name = "tbpgSurvey";
            this.tbpgSurvey.Size = new System.Drawing.Size(579, 391);
            this.tbpgSurvey.Text = "勘察费";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.memoSurveyFormula);
            this.groupBox7.Location = new System.Drawing.Point(268, 164);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(308, 227);
            this.groupBox7.TabIndex = 17;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "计算公式";
            // 
            // memoSurveyFormula
            // 
            this.memoSurveyFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoSurveyFormula.Location = new System.Drawing.Point(3, 18);
            this.memoSurveyFormula.Name = "memoSurveyFormula";
            this.memoSurveyFormula.Properties.ReadOnly = true;
            this.memoSurveyFormula.Size = new System.Drawing.Size(302, 206);
            this.memoSurveyFormula.TabIndex = 7;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.spinSurveyModulus);
            this.groupBox6.Location = new System.Drawing.Point(423, 108);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(153, 49);
            this.groupBox6.TabIndex = 16;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "调整系数";
            this.groupBox6.Visible = false;
            // 
            // spinSurveyModulus
            // 
            this.spinSurveyModulus.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSurveyModulus.Location = new System.Drawing.Point(9, 18);
            this.spinSurveyModulus.Name = "spinSurveyModulus";
            this.spinSurveyModulus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSurveyModulus.Size = new System.Drawing.Size(138, 21);
            this.spinSurveyModulus.TabIndex = 6;
            this.spinSurveyModulus.EditValueChanged += new System.EventHandler(this.spinSurveyModulus_EditValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.spinWorkloadRate);
            this.groupBox5.Location = new System.Drawing.Point(268, 108);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(149, 49);
            this.groupBox5.TabIndex = 15;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "工作量比例";
            // 
            // spinWorkloadRate
            // 
            this.spinWorkloadRate.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.spinWorkloadRate.Location = new System.Drawing.Point(9, 18);
            this.spinWorkloadRate.Name = "spinWorkloadRate";
            this.spinWorkloadRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinWorkloadRate.Size = new System.Drawing.Size(134, 21);
            this.spinWorkloadRate.TabIndex = 5;
            this.spinWorkloadRate.EditValueChanged += new System.EventHandler(this.spinWorkloadRate_EditValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnClearWorkload);
            this.groupBox4.Controls.Add(this.pgdWorkload);
            this.groupBox4.Location = new System.Drawing.Point(0, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(262, 388);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "工程勘察技术工作工程量";
            // 
            // btnClearWorkload
            // 
            this.btnClearWorkload.Location = new System.Drawing.Point(181, -1);
            this.btnClearWorkload.Name = "btnClearWorkload";
            this.btnClearWorkload.Size = new System.Drawing.Size(75, 20);
            this.btnClearWorkload.TabIndex = 13;
            this.btnClearWorkload.Text = "全部清除";
            this.btnClearWorkload.Click += new System.EventHandler(this.btnClearWorkload_Click);
            // 
            // pgdWorkload
            // 
            this.pgdWorkload.Appearance.RowHeaderPanel.Options.UseTextOptions = true;
            this.pgdWorkload.Appearance.RowHeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.pgdWorkload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgdWorkload.Location = new System.Drawing.Point(3, 18);
            this.pgdWorkload.Name = "pgdWorkload";
            this.pgdWorkload.OptionsView.FixRowHeaderPanelWidth = true;
            this.pgdWorkload.RecordWidth = 89;
            this.pgdWorkload.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtSpinWorkload});
            this.pgdWorkload.RowHeaderWidth = 111;
            this.pgdWorkload.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.categoryRow2,
            this.categoryRow3,
            this.categoryRow5,
            this.categoryRow4});
            this.pgdWorkload.ServiceProvider = null;
            this.pgdWorkload.Size = new System.Drawing.Size(256, 367);
            this.pgdWorkload.TabIndex = 1;
            this.pgdWorkload.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgdWorkload_CellValueChanged);
            // 
            // edtSpinWorkload
            // 
            this.edtSpinWorkload.AutoHeight = false;
            this.edtSpinWorkload.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtSpinWorkload.Name = "edtSpinWorkload";
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1});
            this.categoryRow1.Height = 19;
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "通信管道(km)";
            // 
            // editorRow1
            // 
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.Properties.Caption = "通信管道";
            this.editorRow1.Properties.FieldName = "SurveyChunnel";
            this.editorRow1.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // categoryRow2
            // 
            this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow2,
            this.editorRow3,
            this.editorRow4,
            this.editorRow5});
            this.categoryRow2.Height = 19;
            this.categoryRow2.Name = "categoryRow2";
            this.categoryRow2.Properties.Caption = "光电缆线路(km)";
            // 
            // editorRow2
            // 
            this.editorRow2.Height = 30;
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.Properties.Caption = "埋式光电缆线路,长途架空光电缆线路";
            this.editorRow2.Properties.FieldName = "SurveyFiberPole";
            this.editorRow2.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // editorRow3
            // 
            this.editorRow3.Name = "editorRow3";
            this.editorRow3.Properties.Caption = "管道光电缆线路,市内架空光电缆线路";
            this.editorRow3.Properties.FieldName = "SurveyFiberChunnel";
            this.editorRow3.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // editorRow4
            // 
            this.editorRow4.Name = "editorRow4";
            this.editorRow4.Properties.Caption = "水底光电缆线路";
            this.editorRow4.Properties.FieldName = "SurveyUnderwater";
            this.editorRow4.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // editorRow5
            // 
            this.editorRow5.Name = "editorRow5";
            this.editorRow5.Properties.Caption = "海底光电缆线路";
            this.editorRow5.Properties.FieldName = "SurveySeaFloor";
            this.editorRow5.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // categoryRow3
            // 
            this.categoryRow3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow6,
            this.editorRow7});
            this.categoryRow3.Name = "categoryRow3";
            this.categoryRow3.Properties.Caption = "微波站(km)";
            // 
            // editorRow6
            // 
            this.editorRow6.Name = "editorRow6";
            this.editorRow6.Properties.Caption = "容量16*2Mb/s以下";
            this.editorRow6.Properties.FieldName = "SurveyMicrowave162";
            this.editorRow6.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // editorRow7
            // 
            this.editorRow7.Name = "editorRow7";
            this.editorRow7.Properties.Caption = "其他容量";
            this.editorRow7.Properties.FieldName = "SurveyMicrowaveOther";
            this.editorRow7.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // categoryRow5
            // 
            this.categoryRow5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow9,
            this.editorRow10,
            this.editorRow11,
            this.editorRow12});
            this.categoryRow5.Name = "categoryRow5";
            this.categoryRow5.Properties.Caption = "卫星通信(微波设备安装)站(站)";
            // 
            // editorRow9
            // 
            this.editorRow9.Name = "editorRow9";
            this.editorRow9.Properties.Caption = "I,II类站";
            this.editorRow9.Properties.FieldName = "SurveySatellite12";
            this.editorRow9.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // editorRow10
            // 
            this.editorRow10.Name = "editorRow10";
            this.editorRow10.Properties.Caption = "III,IV类站";
            this.editorRow10.Properties.FieldName = "SurveySatellite34";
            this.editorRow10.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // editorRow11
            // 
            this.editorRow11.Name = "editorRow11";
            this.editorRow11.Properties.Caption = "单收站";
            this.editorRow11.Properties.FieldName = "SurveySatelliteSingle";
            this.editorRow11.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // editorRow12
            // 
            this.editorRow12.Name = "editorRow12";
            this.editorRow12.Properties.Caption = "VSAT站";
            this.editorRow12.Properties.FieldName = "SurveySatelliteVSAT";
            this.editorRow12.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // categoryRow4
            // 
            this.categoryRow4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow8,
            this.editorRow13});
            this.categoryRow4.Name = "categoryRow4";
            this.categoryRow4.Properties.Caption = "移动通信基站(站)";
            // 
            // editorRow8
            // 
            this.editorRow8.Name = "editorRow8";
            this.editorRow8.Properties.Caption = "全向,三扇区,六扇区";
            this.editorRow8.Properties.FieldName = "SurveyMobile";
            this.editorRow8.Properties.RowEdit = this.edtSpinWorkload;
            // 
            // editorRow13
            // 
            this.editorRow13.Name = "editorRow13";
            this.editorRow13.Properties.Caption = "蜂窝基站";
            this.editorRow13.Properties.FieldName = "SurveyMobileCell";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.spinRealObjAttachRate);
            this.groupBox10.Controls.Add(this.labelControl15);
            this.groupBox10.Controls.Add(this.spinRealObjCount);
            this.groupBox10.Controls.Add(this.labelControl8);
            this.groupBox10.Controls.Add(this.cboSurveyRealObjFeeBase);
            this.groupBox10.Controls.Add(this.labelControl36);
            this.groupBox10.Location = new System.Drawing.Point(268, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(308, 99);
            this.groupBox10.TabIndex = 14;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "工程勘察实物工作收费";
            // 
            // spinRealObjAttachRate
            // 
            this.spinRealObjAttachRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRealObjAttachRate.Location = new System.Drawing.Point(81, 72);
            this.spinRealObjAttachRate.Name = "spinRealObjAttachRate";
            this.spinRealObjAttachRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRealObjAttachRate.Size = new System.Drawing.Size(221, 21);
            this.spinRealObjAttachRate.TabIndex = 4;
            this.spinRealObjAttachRate.EditValueChanged += new System.EventHandler(this.spinRealObjAttachRate_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(6, 75);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "附加调整系数";
            // 
            // spinRealObjCount
            // 
            this.spinRealObjCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRealObjCount.Location = new System.Drawing.Point(81, 45);
            this.spinRealObjCount.Name = "spinRealObjCount";
            this.spinRealObjCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRealObjCount.Size = new System.Drawing.Size(221, 21);
            this.spinRealObjCount.TabIndex = 3;
            this.spinRealObjCount.EditValueChanged += new System.EventHandler(this.spinRealObjCount_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(18, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "实物工作量";
            // 
            // cboSurveyRealObjFeeBase
            // 
            this.cboSurveyRealObjFeeBase.Location = new System.Drawing.Point(81, 18);
            this.cboSurveyRealObjFeeBase.Name = "cboSurveyRealObjFeeBase";
            this.cboSurveyRealObjFeeBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSurveyRealObjFeeBase.Properties.Mask.EditMask = "n";
            this.cboSurveyRealObjFeeBase.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.cboSurveyRealObjFeeBase.Size = new System.Drawing.Size(221, 21);
            this.cboSurveyRealObjFeeBase.TabIndex = 2;
            this.cboSurveyRealObjFeeBase.SelectedIndexChanged += new System.EventHandler(this.cboSurveyRealObjFeeBase_SelectedIndexChanged);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(6, 21);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(72, 14);
            this.labelControl36.TabIndex = 0;
            this.labelControl36.Text = "实物收费基价";
            // 
            // tbpgDesign
            // 
            this.tbpgDesign.Controls.Add(this.groupBox21);
            this.tbpgDesign.Controls.Add(this.groupBox12);
            this.tbpgDesign.Controls.Add(this.groupBox9);
            this.tbpgDesign.Controls.Add(this.groupBox8);
            this.tbpgDesign.Name = "tbpgDesign";
            this.tbpgDesign.Size = new System.Drawing.Size(579, 391);
            this.tbpgDesign.Text = "设计费";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.lblDesignBaseInfo);
            this.groupBox21.Controls.Add(this.devgcDesignOthers);
            this.groupBox21.Controls.Add(this.labelControl49);
            this.groupBox21.Location = new System.Drawing.Point(6, 3);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(308, 182);
            this.groupBox21.TabIndex = 14;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "设计费计算基础";
            // 
            // lblDesignBaseInfo
            // 
            this.lblDesignBaseInfo.Location = new System.Drawing.Point(27, 21);
            this.lblDesignBaseInfo.Name = "lblDesignBaseInfo";
            this.lblDesignBaseInfo.Size = new System.Drawing.Size(111, 14);
            this.lblDesignBaseInfo.TabIndex = 3;
            this.lblDesignBaseInfo.Text = "工程费()+其他费用=";
            // 
            // devgcDesignOthers
            // 
            this.devgcDesignOthers.EmbeddedNavigator.Name = "";
            this.devgcDesignOthers.Location = new System.Drawing.Point(27, 49);
            this.devgcDesignOthers.MainView = this.devgvDesignOthers;
            this.devgcDesignOthers.Name = "devgcDesignOthers";
            this.devgcDesignOthers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtSpinFeeValue,
            this.edtChkIsUse});
            this.devgcDesignOthers.Size = new System.Drawing.Size(275, 126);
            this.devgcDesignOthers.TabIndex = 2;
            this.devgcDesignOthers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvDesignOthers});
            // 
            // devgvDesignOthers
            // 
            this.devgvDesignOthers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDesignIsUse,
            this.colDesignOtherName,
            this.colDesignOtherValue});
            this.devgvDesignOthers.GridControl = this.devgcDesignOthers;
            this.devgvDesignOthers.IndicatorWidth = 31;
            this.devgvDesignOthers.Name = "devgvDesignOthers";
            this.devgvDesignOthers.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.devgvDesignOthers.OptionsCustomization.AllowColumnMoving = false;
            this.devgvDesignOthers.OptionsCustomization.AllowFilter = false;
            this.devgvDesignOthers.OptionsCustomization.AllowGroup = false;
            this.devgvDesignOthers.OptionsCustomization.AllowSort = false;
            this.devgvDesignOthers.OptionsFilter.AllowFilterEditor = false;
            this.devgvDesignOthers.OptionsMenu.EnableColumnMenu = false;
            this.devgvDesignOthers.OptionsMenu.EnableFooterMenu = false;
            this.devgvDesignOthers.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvDesignOthers.OptionsSelection.MultiSelect = true;
            this.devgvDesignOthers.OptionsView.ColumnAutoWidth = false;
            this.devgvDesignOthers.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvDesignOthers.OptionsView.ShowGroupPanel = false;
            this.devgvDesignOthers.OptionsView.ShowIndicator = false;
            this.devgvDesignOthers.ShowCustomInFilterPopupList = false;
            this.devgvDesignOthers.ShowRowNo = true;
            this.devgvDesignOthers.UseCustomDraw = true;
            this.devgvDesignOthers.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.devgvDesignOthers_ValidatingEditor);
            this.devgvDesignOthers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvDesignOthers_CellValueChanged);
            // 
            // colDesignIsUse
            // 
            this.colDesignIsUse.Caption = "计入设计费";
            this.colDesignIsUse.ColumnEdit = this.edtChkIsUse;
            this.colDesignIsUse.FieldName = "IsUse";
            this.colDesignIsUse.Name = "colDesignIsUse";
            this.colDesignIsUse.Visible = true;
            this.colDesignIsUse.VisibleIndex = 0;
            // 
            // edtChkIsUse
            // 
            this.edtChkIsUse.AutoHeight = false;
            this.edtChkIsUse.Name = "edtChkIsUse";
            // 
            // colDesignOtherName
            // 
            this.colDesignOtherName.Caption = "费用名称";
            this.colDesignOtherName.FieldName = "FeeName";
            this.colDesignOtherName.Name = "colDesignOtherName";
            this.colDesignOtherName.OptionsColumn.AllowEdit = false;
            this.colDesignOtherName.Visible = true;
            this.colDesignOtherName.VisibleIndex = 1;
            // 
            // colDesignOtherValue
            // 
            this.colDesignOtherValue.Caption = "金额";
            this.colDesignOtherValue.ColumnEdit = this.edtSpinFeeValue;
            this.colDesignOtherValue.DisplayFormat.FormatString = "0.##";
            this.colDesignOtherValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDesignOtherValue.FieldName = "FeeValue";
            this.colDesignOtherValue.Name = "colDesignOtherValue";
            this.colDesignOtherValue.OptionsColumn.AllowEdit = false;
            this.colDesignOtherValue.Visible = true;
            this.colDesignOtherValue.VisibleIndex = 2;
            // 
            // edtSpinFeeValue
            // 
            this.edtSpinFeeValue.AutoHeight = false;
            this.edtSpinFeeValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtSpinFeeValue.Name = "edtSpinFeeValue";
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(9, 76);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(12, 56);
            this.labelControl49.TabIndex = 1;
            this.labelControl49.Text = "其\r\n他\r\n费\r\n用";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.memoDesignFormula);
            this.groupBox12.Location = new System.Drawing.Point(0, 191);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(576, 197);
            this.groupBox12.TabIndex = 12;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "计算公式";
            // 
            // memoDesignFormula
            // 
            this.memoDesignFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoDesignFormula.Location = new System.Drawing.Point(3, 18);
            this.memoDesignFormula.Name = "memoDesignFormula";
            this.memoDesignFormula.Properties.ReadOnly = true;
            this.memoDesignFormula.Size = new System.Drawing.Size(570, 176);
            this.memoDesignFormula.TabIndex = 8;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.labelControl39);
            this.groupBox9.Controls.Add(this.labelControl38);
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Controls.Add(this.spinWorkoutRate);
            this.groupBox9.Controls.Add(this.chkWorkoutFee);
            this.groupBox9.Controls.Add(this.spinDesignOtherFee);
            this.groupBox9.Location = new System.Drawing.Point(323, 111);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(253, 74);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "其他设计收费";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(105, 22);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(69, 14);
            this.labelControl39.TabIndex = 11;
            this.labelControl39.Text = "基本设计费×";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(63, 49);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(24, 14);
            this.labelControl38.TabIndex = 10;
            this.labelControl38.Text = "其他";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.spinDesignModulus);
            this.groupBox11.Location = new System.Drawing.Point(8, 44);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(49, 29);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "设计费调整系数";
            this.groupBox11.Visible = false;
            // 
            // spinDesignModulus
            // 
            this.spinDesignModulus.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDesignModulus.Location = new System.Drawing.Point(5, 18);
            this.spinDesignModulus.Name = "spinDesignModulus";
            this.spinDesignModulus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDesignModulus.Size = new System.Drawing.Size(241, 21);
            this.spinDesignModulus.TabIndex = 7;
            this.spinDesignModulus.EditValueChanged += new System.EventHandler(this.spinDesignModulus_EditValueChanged);
            // 
            // spinWorkoutRate
            // 
            this.spinWorkoutRate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinWorkoutRate.Location = new System.Drawing.Point(177, 19);
            this.spinWorkoutRate.Name = "spinWorkoutRate";
            this.spinWorkoutRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinWorkoutRate.Properties.Mask.EditMask = "p";
            this.spinWorkoutRate.Size = new System.Drawing.Size(69, 21);
            this.spinWorkoutRate.TabIndex = 5;
            this.spinWorkoutRate.EditValueChanged += new System.EventHandler(this.spinWorkoutRate_EditValueChanged);
            // 
            // chkWorkoutFee
            // 
            this.chkWorkoutFee.EditValue = true;
            this.chkWorkoutFee.Location = new System.Drawing.Point(6, 19);
            this.chkWorkoutFee.Name = "chkWorkoutFee";
            this.chkWorkoutFee.Properties.Caption = "预算编制费";
            this.chkWorkoutFee.Size = new System.Drawing.Size(101, 19);
            this.chkWorkoutFee.TabIndex = 4;
            this.chkWorkoutFee.CheckedChanged += new System.EventHandler(this.chkWorkoutFee_CheckedChanged);
            // 
            // spinDesignOtherFee
            // 
            this.spinDesignOtherFee.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDesignOtherFee.Location = new System.Drawing.Point(101, 46);
            this.spinDesignOtherFee.Name = "spinDesignOtherFee";
            this.spinDesignOtherFee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDesignOtherFee.Size = new System.Drawing.Size(145, 21);
            this.spinDesignOtherFee.TabIndex = 6;
            this.spinDesignOtherFee.EditValueChanged += new System.EventHandler(this.spinDesignOtherFee_EditValueChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.spinDesignAttachRate);
            this.groupBox8.Controls.Add(this.labelControl23);
            this.groupBox8.Controls.Add(this.spinDesignComplexRate);
            this.groupBox8.Controls.Add(this.labelControl22);
            this.groupBox8.Controls.Add(this.spinDesignSpecialtyRate);
            this.groupBox8.Controls.Add(this.labelControl19);
            this.groupBox8.Location = new System.Drawing.Point(320, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(256, 102);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "基本设计收费";
            // 
            // spinDesignAttachRate
            // 
            this.spinDesignAttachRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDesignAttachRate.Location = new System.Drawing.Point(121, 73);
            this.spinDesignAttachRate.Name = "spinDesignAttachRate";
            this.spinDesignAttachRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDesignAttachRate.Size = new System.Drawing.Size(125, 21);
            this.spinDesignAttachRate.TabIndex = 3;
            this.spinDesignAttachRate.EditValueChanged += new System.EventHandler(this.spinDesignAttachRate_EditValueChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(7, 76);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(108, 14);
            this.labelControl23.TabIndex = 4;
            this.labelControl23.Text = "设计费附加调整系数";
            // 
            // spinDesignComplexRate
            // 
            this.spinDesignComplexRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDesignComplexRate.Location = new System.Drawing.Point(121, 46);
            this.spinDesignComplexRate.Name = "spinDesignComplexRate";
            this.spinDesignComplexRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDesignComplexRate.Size = new System.Drawing.Size(125, 21);
            this.spinDesignComplexRate.TabIndex = 2;
            this.spinDesignComplexRate.EditValueChanged += new System.EventHandler(this.spinDesignComplexRate_EditValueChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(7, 49);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(108, 14);
            this.labelControl22.TabIndex = 2;
            this.labelControl22.Text = "工程复杂度调整系数";
            // 
            // spinDesignSpecialtyRate
            // 
            this.spinDesignSpecialtyRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDesignSpecialtyRate.Location = new System.Drawing.Point(121, 19);
            this.spinDesignSpecialtyRate.Name = "spinDesignSpecialtyRate";
            this.spinDesignSpecialtyRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDesignSpecialtyRate.Size = new System.Drawing.Size(125, 21);
            this.spinDesignSpecialtyRate.TabIndex = 1;
            this.spinDesignSpecialtyRate.EditValueChanged += new System.EventHandler(this.spinDesignSpecialtyRate_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(43, 22);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(72, 14);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "专业调整系数";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupBox18);
            this.xtraTabPage2.Controls.Add(this.groupBox16);
            this.xtraTabPage2.Controls.Add(this.groupBox17);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(579, 391);
            this.xtraTabPage2.Text = "监理费";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.spinSuperviseModulus);
            this.groupBox18.Location = new System.Drawing.Point(325, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(252, 46);
            this.groupBox18.TabIndex = 15;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "监理费调整系数";
            this.groupBox18.Visible = false;
            // 
            // spinSuperviseModulus
            // 
            this.spinSuperviseModulus.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSuperviseModulus.Location = new System.Drawing.Point(5, 18);
            this.spinSuperviseModulus.Name = "spinSuperviseModulus";
            this.spinSuperviseModulus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSuperviseModulus.Size = new System.Drawing.Size(241, 21);
            this.spinSuperviseModulus.TabIndex = 4;
            this.spinSuperviseModulus.EditValueChanged += new System.EventHandler(this.spinSuperviseModulus_EditValueChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.memoSuperviseFormula);
            this.groupBox16.Location = new System.Drawing.Point(1, 135);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(576, 253);
            this.groupBox16.TabIndex = 16;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "计算公式";
            // 
            // memoSuperviseFormula
            // 
            this.memoSuperviseFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoSuperviseFormula.Location = new System.Drawing.Point(3, 18);
            this.memoSuperviseFormula.Name = "memoSuperviseFormula";
            this.memoSuperviseFormula.Properties.ReadOnly = true;
            this.memoSuperviseFormula.Size = new System.Drawing.Size(570, 232);
            this.memoSuperviseFormula.TabIndex = 5;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.spinSuperviseHighRate);
            this.groupBox17.Controls.Add(this.labelControl40);
            this.groupBox17.Controls.Add(this.spinSuperviseComplexRate);
            this.groupBox17.Controls.Add(this.labelControl41);
            this.groupBox17.Controls.Add(this.spinSuperviseSpecialtyRate);
            this.groupBox17.Controls.Add(this.labelControl42);
            this.groupBox17.Location = new System.Drawing.Point(4, 3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(311, 126);
            this.groupBox17.TabIndex = 13;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "施工监理服务收费基准价";
            // 
            // spinSuperviseHighRate
            // 
            this.spinSuperviseHighRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSuperviseHighRate.Location = new System.Drawing.Point(121, 73);
            this.spinSuperviseHighRate.Name = "spinSuperviseHighRate";
            this.spinSuperviseHighRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSuperviseHighRate.Size = new System.Drawing.Size(184, 21);
            this.spinSuperviseHighRate.TabIndex = 3;
            this.spinSuperviseHighRate.EditValueChanged += new System.EventHandler(this.spinSuperviseAttachRate_EditValueChanged);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(43, 76);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(72, 14);
            this.labelControl40.TabIndex = 4;
            this.labelControl40.Text = "高程调整系数";
            // 
            // spinSuperviseComplexRate
            // 
            this.spinSuperviseComplexRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSuperviseComplexRate.Location = new System.Drawing.Point(121, 46);
            this.spinSuperviseComplexRate.Name = "spinSuperviseComplexRate";
            this.spinSuperviseComplexRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSuperviseComplexRate.Size = new System.Drawing.Size(184, 21);
            this.spinSuperviseComplexRate.TabIndex = 2;
            this.spinSuperviseComplexRate.EditValueChanged += new System.EventHandler(this.spinSuperviseComplexRate_EditValueChanged);
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(7, 49);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(108, 14);
            this.labelControl41.TabIndex = 2;
            this.labelControl41.Text = "工程复杂度调整系数";
            // 
            // spinSuperviseSpecialtyRate
            // 
            this.spinSuperviseSpecialtyRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSuperviseSpecialtyRate.Location = new System.Drawing.Point(121, 19);
            this.spinSuperviseSpecialtyRate.Name = "spinSuperviseSpecialtyRate";
            this.spinSuperviseSpecialtyRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSuperviseSpecialtyRate.Size = new System.Drawing.Size(184, 21);
            this.spinSuperviseSpecialtyRate.TabIndex = 1;
            this.spinSuperviseSpecialtyRate.EditValueChanged += new System.EventHandler(this.spinSuperviseSpecialtyRate_EditValueChanged);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(43, 22);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(72, 14);
            this.labelControl42.TabIndex = 0;
            this.labelControl42.Text = "专业调整系数";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tctlMain, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.50536F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.494647F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(594, 464);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel3.Controls.Add(this.xbtnOK, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.xbtnCancel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.xbtnApply, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 432);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(588, 29);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // xbtnOK
            // 
            this.xbtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnOK.Location = new System.Drawing.Point(363, 4);
            this.xbtnOK.Name = "xbtnOK";
            this.xbtnOK.Size = new System.Drawing.Size(70, 22);
            this.xbtnOK.TabIndex = 0;
            this.xbtnOK.Text = "确定";
            this.xbtnOK.Click += new System.EventHandler(this.xbtnOK_Click);
            // 
            // xbtnCancel
            // 
            this.xbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.xbtnCancel.Location = new System.Drawing.Point(440, 4);
            this.xbtnCancel.Name = "xbtnCancel";
            this.xbtnCancel.Size = new System.Drawing.Size(69, 22);
            this.xbtnCancel.TabIndex = 1;
            this.xbtnCancel.Text = "取消";
            // 
            // xbtnApply
            // 
            this.xbtnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnApply.Location = new System.Drawing.Point(516, 4);
            this.xbtnApply.Name = "xbtnApply";
            this.xbtnApply.Size = new System.Drawing.Size(69, 22);
            this.xbtnApply.TabIndex = 2;
            this.xbtnApply.Text = "应用(&A)";
            this.xbtnApply.Click += new System.EventHandler(this.xbtnApply_Click);
            // 
            // spinEdit5
            // 
            this.spinEdit5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit5.Location = new System.Drawing.Point(5, 18);
            this.spinEdit5.Name = "spinEdit5";
            this.spinEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit5.Size = new System.Drawing.Size(241, 21);
            this.spinEdit5.TabIndex = 9;
            // 
            // XFrmBudgetInfo
            // 
            this.AcceptButton = this.xbtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.xbtnCancel;
            this.ClientSize = new System.Drawing.Size(594, 464);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFrmBudgetInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单项工程信息";
            this.Load += new System.EventHandler(this.XFrmBudgetInfo_Load);
            this.Shown += new System.EventHandler(this.XFrmBudgetInfo_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmBudgetInfo_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.tctlMain)).EndInit();
            this.tctlMain.ResumeLayout(false);
            this.tbpgInfo.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAudCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecialtyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditBuildDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditBuildDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combEditConCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combEditProType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAuthMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditSProName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAudMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditDesMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditBuildCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditProName.Properties)).EndInit();
            this.tbpgSetting.ResumeLayout(false);
            this.tbpgSetting.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditforeign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditComDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNorPrice.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combEditBuildPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrepareFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDesignPhase.Properties)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinInterference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOutRoom.Properties)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkManDayAdj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditRation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstrument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combDataBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combProType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize.Properties)).EndInit();
            this.tbpgDispatch.ResumeLayout(false);
            this.tbpgDispatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTonnage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTranPrice.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcTonnage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDispatchDistance.Properties)).EndInit();
            this.tbgpTransExpenses.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinTransEquipment.Properties)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransCement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransWood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransPlastic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransCable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTransFiber.Properties)).EndInit();
            this.tbpgSurvey.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoSurveyFormula.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinSurveyModulus.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinWorkloadRate.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgdWorkload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSpinWorkload)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinRealObjAttachRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRealObjCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSurveyRealObjFeeBase.Properties)).EndInit();
            this.tbpgDesign.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcDesignOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvDesignOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChkIsUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSpinFeeValue)).EndInit();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoDesignFormula.Properties)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignModulus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWorkoutRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkoutFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignOtherFee.Properties)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignAttachRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignComplexRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDesignSpecialtyRate.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinSuperviseModulus.Properties)).EndInit();
            this.groupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoSuperviseFormula.Properties)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSuperviseHighRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSuperviseComplexRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSuperviseSpecialtyRate.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
