/*
 * Loads a budget entity into a form of editors, tracks which edits were made, and writes the form
 * back to the entity on save. ShowInfo fills every control from m_EntityBudget, the speciality
 * table, the company list and the ration catalogs, and puts a deep copy of the budget's Params in
 * the workload property grid. Each control's change handler enables Apply through
 * ChangeApplyState, and handlers for values that feed cost calculation then set m_bIsCaculate.
 * SaveInfo reads the controls back, may create a company record for a typed name, and rebuilds the
 * design-base fee formula from the ticked rows of m_dtDesignOthers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

using TBComponent = ElnoTro.TBCommonControl;
using TBBase = ElnoTro.TBBase;
using TBIO = ElnoTro.TBCommonIO;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using ElnoTro.PublicFunctions;

namespace ElnoTro
{
    /// <summary>
    /// 预算基本信息对话框
    /// </summary>
    public partial class XFrmBudgetInfo : TBComponent.ImeXtraForm
    {
        #region 私有函数
        /// <summary>
        /// 显示对话框预算信息
        /// </summary>
        /// <returns></returns>
        private bool ShowInfo()
        {
            // Text fields map one to one onto budget properties, and SaveInfo writes the same
            // fields back from the same controls.
            txtEditProName.Text = m_EntityBudget.ProjectName;
            txtEditSProName.Text = m_EntityBudget.BudgetName;
            txtEditNum.Text = m_EntityBudget.BudgetNo;
            txtProjectCode.Text = m_EntityBudget.ProjectCode;
            txtDesigner.Text = m_EntityBudget.Designer;
            txtAudCode.Text = m_EntityBudget.AssessorCode;
            txtAuthCode.Text = m_EntityBudget.OrganizerCode;
            // m_bIsInit stays true while the speciality combos are set programmatically, so
            // combEditProType_EditValueChanged returns early and does not overwrite
            // txtEditSProName or raise the recalculation flag.
            m_bIsInit = true;
            // Index 0 is the default selection, and it is kept when no speciality row matches the
            // budget's ManagerType or SpecialtyTypeID.
            this.combEditProType.SelectedIndex = 0;
            this.cboSpecialtyType.SelectedIndex = 0;

            int iIndex = 0;
            if (m_dtSpeciality != null)
            {
                // One pass over the speciality rows serves both combos: a row whose SpecialityId
                // equals ManagerType selects combEditProType, and a row equal to SpecialtyTypeID
                // selects cboSpecialtyType. Both are matched by display name, Specname.
                foreach (DataRow row in m_dtSpeciality.Rows)
                {
                    string strKey = row["SpecialityId"] as string;
                    if (strKey == m_EntityBudget.ManagerType)
                    {
                        combEditProType.SelectedItem = row["Specname"];
                    }
                    if (strKey == m_EntityBudget.SpecialtyTypeID)
                    {
                        cboSpecialtyType.SelectedItem = row["Specname"];
                    }
                    iIndex++;
                }
            }

            m_bIsInit = false;
            // iIndex starts at Count as a "not found" marker. It is replaced by the position of
            // the first company whose FromIncCode equals CommuniID.
            int iLen = m_arrIncs.Count;
            iIndex = iLen;
            for (int i = 0; i < iLen; i++)
            {
                TBBase.EntityCommunicateIncName temp = (TBBase.EntityCommunicateIncName)m_arrIncs[i];
                if (temp.FromIncCode == m_EntityBudget.CommuniID)
                {
                    iIndex = i;
                    break;
                }
            }
            // No match clears the selection. For example, with 3 companies and no match, iIndex
            // stays 3 and becomes -1. Combo item i corresponds to m_arrIncs[i], so SaveInfo can
            // index m_arrIncs with SelectedIndex.
            if (iIndex >= m_arrIncs.Count) iIndex = -1;
            this.combEditConCompany.SelectedIndex = iIndex;
            this.txtEditBuildCompany.Text = m_EntityBudget.BuilderName;
            this.txtEditAuthMan.Text = m_EntityBudget.PWriterName;
            this.txtEditAudMan.Text = m_EntityBudget.AuditingN;
            this.txtEditDesMan.Text = m_EntityBudget.DirectorN;
            dtEditDate.DateTime = m_EntityBudget.EndDate;
            dtEditBuildDate.DateTime = m_EntityBudget.CreateDate;
            // Phase, DesignPhase, Kind and Area are stored as combo indexes, so the item order in
            // these combos must match the stored values.
            combEditBuildPhase.SelectedIndex = m_EntityBudget.Phase;
            cboDesignPhase.SelectedIndex = m_EntityBudget.DesignPhase;
            combProType.SelectedIndex = m_EntityBudget.Kind;
            this.chkPrepareFee.Checked = m_EntityBudget.IsUsePrepareFee;
            combArea.SelectedIndex = m_EntityBudget.Area;
            // Both rates are stored as fractions and shown as percentages: 0.05 is shown as "5".
            // SaveInfo divides by 100 to reverse this.
            spinInterference.Text = (m_EntityBudget.InterferenceRate * 100).ToString();
            spinOutRoom.Text = (m_EntityBudget.OutdoorRate * 100).ToString();
            this.spinSize.Value = Convert.ToDecimal(m_EntityBudget.Size);
            this.txtSize.Text = m_EntityBudget.SizeUnit;
            this.spinEditArtPrice.Text = m_EntityBudget.ArtificerRate.ToString();
            this.spinEditNorPrice.Text = m_EntityBudget.CommWorkerRate.ToString();
            this.spinEditComDistance.Text = m_EntityBudget.Distance.ToString();
            iLen = m_arrCatalogs.Count;
            // This uses the same not-found marker as the company search. Here, however, a missing
            // TypeId falls back to the first catalog instead of no selection. SaveInfo relies on
            // this because it indexes m_arrCatalogs with SelectedIndex.
            iIndex = iLen;
            for (int i = 0; i < iLen; i++)
            {
                TBBase.EntityRationCatalog temp = (TBBase.EntityRationCatalog)m_arrCatalogs[i];
                if (temp.RationCatalog.TypeId == m_EntityBudget.TypeId)
                {
                    iIndex = i;
                    break;
                }
            }
            if (iIndex >= m_arrCatalogs.Count) iIndex = 0;
            combDataBase.SelectedIndex = iIndex;
            this.spinEditTranPrice.Text = m_EntityBudget.DispatchRate.ToString();
            this.spinEditTonnage.Text = m_EntityBudget.TonnageT.ToString();
            spinDispatchDistance.Text = m_EntityBudget.DispatchDistance.ToString();
            this.chkEditRation.Checked = m_EntityBudget.IsAutoRelate;
            this.chkMachine.Checked = m_EntityBudget.IsAutoRelateMachine;
            this.chkInstrument.Checked = m_EntityBudget.IsAutoRelateInstrument;
            this.chkManDayAdj.Checked = m_EntityBudget.IsAutoManDayAdj;
            this.txtEditforeign.Text = m_EntityBudget.MoneyName;
            this.spinExchangeRate.Value = Convert.ToDecimal(m_EntityBudget.ExchangeRate);

            this.spinTransFiber.Value = Convert.ToDecimal(m_EntityBudget.TransFiber);
            this.spinTransCable.Value = Convert.ToDecimal(m_EntityBudget.TransCable);
            this.spinTransPlastic.Value = Convert.ToDecimal(m_EntityBudget.TransPlastic);
            this.spinTransWood.Value = Convert.ToDecimal(m_EntityBudget.TransWood);
            this.spinTransCement.Value = Convert.ToDecimal(m_EntityBudget.TransCement);
            this.spinTransOther.Value = Convert.ToDecimal(m_EntityBudget.TransOther);
            this.spinTransEquipment.Value = Convert.ToDecimal(m_EntityBudget.TransEquipment);

            // The grid edits a new LocalBudget that holds a deep clone of Params. Edits in the
            // grid therefore leave m_EntityBudget untouched until SaveInfo copies Params back, and
            // cancelling discards them.
            LocalBudget surveyworkload = new LocalBudget();
            surveyworkload.Params = PublicFunctions.PublicFunctions.DeepClone(m_EntityBudget.Params) as ArrayList;
            pgdWorkload.SelectedObject = surveyworkload;

            // Survey, design and supervise parameters are shown with their default string form.
            // SaveInfo reads them back with double.Parse, so the displayed text must parse back in
            // the current culture.
            this.cboSurveyRealObjFeeBase.Text = m_EntityBudget.SurveyRealObjFeeBase.ToString();
            this.spinRealObjCount.Text = m_EntityBudget.SurveyRealObjCount.ToString();
            this.spinRealObjAttachRate.Text = m_EntityBudget.SurveyRealObjAttachRate.ToString();
            this.spinWorkloadRate.Text = m_EntityBudget.SurveyWorkloadRate.ToString();
            this.spinSurveyModulus.Text = m_EntityBudget.SurveyModulus.ToString();

            this.spinDesignSpecialtyRate.Text = m_EntityBudget.DesignSpecialtyRate.ToString();
            this.spinDesignComplexRate.Text = m_EntityBudget.DesignComplexRate.ToString();
            this.spinDesignAttachRate.Text = m_EntityBudget.DesignAttachRate.ToString();
            this.spinDesignOtherFee.Text = m_EntityBudget.DesignOtherFee.ToString();
            this.spinDesignModulus.Text = m_EntityBudget.DesignModulus.ToString();
            this.spinWorkoutRate.Text = m_EntityBudget.DesignWorkoutRate.ToString();
            // A zero workout rate means the workout fee is off, so the checkbox is cleared and the
            // rate editor disabled. chkWorkoutFee_CheckedChanged keeps this rule by writing 0 when
            // the box is unticked. A non-zero rate leaves the checkbox in its designer state.
            if (m_EntityBudget.DesignWorkoutRate == 0)
            {
                this.chkWorkoutFee.Checked = false;
                spinWorkoutRate.Enabled = false;
            }

            this.spinSuperviseSpecialtyRate.Text = m_EntityBudget.SuperviseSpecialtyRate.ToString();
            this.spinSuperviseComplexRate.Text = m_EntityBudget.SuperviseComplexRate.ToString();
            this.spinSuperviseHighRate.Text = m_EntityBudget.SuperviseHighRate.ToString();
            this.spinSuperviseModulus.Text = m_EntityBudget.SuperviseModulus.ToString();

            //显示附加公式
            TBBase.EntityFee designInfoFee = null;
            TBBase.EntityFee otherFee = null;
            TBBase.EntityFee engFee = null;
            string strFeeName;
            // Fee names are trimmed and compared exactly. Four fees copy their formula into a
            // display box, and three are kept for the design-base section below. When several fees
            // share a name, the last one found wins.
            foreach (TBBase.EntityFee fee in m_EntityBudget.FeesForAll)
            {
                strFeeName = fee.FeeName.Trim();
                if (strFeeName == "大型施工机械调遣费")
                {
                    txtFormula.Text = fee.Formula;
                }
                else if (strFeeName == "勘察费")
                {
                    memoSurveyFormula.Text = fee.Formula;
                }
                else if (strFeeName == "设计费")
                {
                    memoDesignFormula.Text = fee.Formula;
                }
                else if (strFeeName == "建设工程监理费")
                {
                    memoSuperviseFormula.Text = fee.Formula;
                }
                else if (strFeeName == "其他费用")
                {
                    otherFee = fee;
                }
                else if (strFeeName == "设计费计算基础" ||
                    strFeeName == "工程费＋其他费用")
                {
                    designInfoFee = fee;
                }
                else if (strFeeName == "工程费")
                {
                    engFee = fee;
                }
            }
            // Requires FeesForAll to hold the engineering fee, because engFee is dereferenced here
            // without a check. The label shows its value with up to two decimals, so 1234.5 is
            // shown as "1234.5".
            lblDesignBaseInfo.Text = "工程费(" + engFee.FeeValue.ToString("0.##") + ")+其他费用";
            // The grid is unbound first, so that if there is no "other fees" parent it shows
            // nothing instead of stale rows.
            devgcDesignOthers.DataSource = null;
            if (otherFee != null)
            {
                // Only live direct children of the other-fees parent become rows. Deleted fees are
                // skipped, and the layer must start with the parent's layer and be exactly two
                // characters longer. For example, with parent "01", "0103" is kept, while "010301"
                // and "02" are skipped.
                foreach (TBBase.EntityFee fee in m_EntityBudget.OtherFees)
                {
                    if (fee.State == TBBase.ENUM_ENTITY_STATE.Deleted)
                        continue;
                    if (!fee.FeeLayer.StartsWith(otherFee.FeeLayer))
                        continue;
                    if (fee.FeeLayer.Length - otherFee.FeeLayer.Length != 2)
                        continue;
                    // Column 0 is the "included in design base" tick, column 1 is the fee name and
                    // column 2 is its value. SaveInfo reads columns 0 and 1 back by position.
                    DataRow row = m_dtDesignOthers.NewRow();
                    row[0] = false;
                    // A fee is ticked when the design-base fee lists a direct variable with the
                    // same name. This assumes designInfoFee was found whenever otherFee was.
                    foreach (TBBase.EntityVariable var in designInfoFee.DirectVars)
                    {
                        if (var.VarName == fee.FeeName)
                        {
                            row[0] = true;
                            break;
                        }
                    }
                    row[1] = fee.FeeName;
                    row[2] = fee.FeeValue;
                    m_dtDesignOthers.Rows.Add(row);
                }
                devgcDesignOthers.DataSource = m_dtDesignOthers;
            }
            return true;
        }

        /// <summary>
        /// 保存对话框填写的预算基本信息
        /// </summary>
        /// <returns></returns>
        private bool SaveInfo()
        {
            // Grid edits reach the budget only through this line, which copies Params from the
            // grid's object over the budget's own list.
            m_EntityBudget.Params = (pgdWorkload.SelectedObject as TBBase.EntityBudget).Params;
            m_EntityBudget.ProjectName = txtEditProName.Text;
            m_EntityBudget.BudgetName = txtEditSProName.Text;
            m_EntityBudget.BudgetNo = txtEditNum.Text;
            m_EntityBudget.ProjectCode = txtProjectCode.Text;
            m_EntityBudget.Designer = txtDesigner.Text;
            m_EntityBudget.AssessorCode = txtAudCode.Text;
            m_EntityBudget.OrganizerCode = txtAuthCode.Text;

            // The specialty is resolved before the project type because the two lookups pass a
            // different flag to GetSpecialityByName. If a name is not found, the old ID is kept.
            DataRow row = GetSpecialityByName(cboSpecialtyType.SelectedItem as string, false);
            if (row != null)
            {
                m_EntityBudget.SpecialtyTypeID = row["SpecialityId"] as string;
            }
            row = GetSpecialityByName(combEditProType.SelectedItem as string, true);
            if (row != null)
            {
                m_EntityBudget.ManagerType = row["SpecialityId"] as string;
            }

            // SelectedIndex is negative when the user typed a company name that is not in the
            // list. A non-blank typed name creates and saves a new company record, while a blank
            // one leaves Communication and CommuniID unchanged.
            if (combEditConCompany.SelectedIndex < 0)
            {
                if (combEditConCompany.Text.Trim() != "")
                {
                    TBIO.CommunicateIncNameOP tempop = new TBIO.CommunicateIncNameOP();
                    TBBase.EntityCommunicateIncName tempcom = tempop.NewCommCate();
                    if (tempcom != null)
                    {
                        tempcom.FromIncName = combEditConCompany.Text;
                        tempcom.FromIncSName = combEditConCompany.Text;
                        ArrayList arr = new ArrayList();
                        arr.Add(tempcom);
                        // The budget is linked only if the save succeeds. The new entity is then
                        // added to both m_arrIncs and the combo items, so their indexes stay
                        // parallel.
                        if (tempop.Save(false, arr))
                        {
                            m_EntityBudget.Communication = tempcom.CommunicateIncName;
                            m_EntityBudget.CommuniID = m_EntityBudget.Communication.FromIncCode;
                            m_arrIncs.Add(tempcom);
                            combEditConCompany.Properties.Items.Add(tempcom.FromIncName);
                        }
                    }
                }
            }
            else
            {
                // Relies on combo index i corresponding to m_arrIncs[i], which ShowInfo and the
                // new-company branch maintain.
                m_EntityBudget.Communication = (m_arrIncs[combEditConCompany.SelectedIndex] as TBBase.EntityCommunicateIncName).CommunicateIncName;
                m_EntityBudget.CommuniID = m_EntityBudget.Communication.FromIncCode;
            }
            m_EntityBudget.BuilderName = txtEditBuildCompany.Text;
            m_EntityBudget.PWriterName = txtEditAuthMan.Text;
            m_EntityBudget.AuditingN = txtEditAudMan.Text;
            m_EntityBudget.DirectorN = txtEditDesMan.Text;
            m_EntityBudget.EndDate = dtEditDate.DateTime;
            m_EntityBudget.Phase = combEditBuildPhase.SelectedIndex;
            m_EntityBudget.DesignPhase = cboDesignPhase.SelectedIndex;
            m_EntityBudget.Kind = combProType.SelectedIndex;
            m_EntityBudget.IsUsePrepareFee = chkPrepareFee.Checked;
            m_EntityBudget.Area = combArea.SelectedIndex;
            // The percentages are converted back to fractions, so "5" becomes 0.05. If the first
            // parse fails, the exception skips the second one as well, and both keep their
            // previous values.
            try
            {
                m_EntityBudget.InterferenceRate = double.Parse(spinInterference.Text) / 100;
                m_EntityBudget.OutdoorRate = double.Parse(spinOutRoom.Text) / 100;
            }
            catch { }
            m_EntityBudget.Size = Convert.ToDouble(spinSize.Value);
            m_EntityBudget.SizeUnit = txtSize.Text;
            // double.TryParse sets dValue to 0 on failure, so unparsable text in these editors is
            // stored as 0 rather than keeping the old value.
            double dValue = 0;
            double.TryParse(this.spinEditArtPrice.Text, out dValue);
            m_EntityBudget.ArtificerRate = dValue;
            double.TryParse(this.spinEditNorPrice.Text, out dValue);
            m_EntityBudget.CommWorkerRate = dValue;
            double.TryParse(this.spinEditComDistance.Text, out dValue);
            m_EntityBudget.Distance = dValue;
            // Assumes combDataBase has a valid selection; ShowInfo always selects at least index
            // 0. TypeId is then taken from the chosen catalog so the two stay consistent.
            m_EntityBudget.Catalog = m_arrCatalogs[combDataBase.SelectedIndex] as TBBase.EntityRationCatalog;
            m_EntityBudget.TypeId = m_EntityBudget.Catalog.RationCatalog.TypeId;
            double.TryParse(this.spinEditTranPrice.Text, out dValue);
            m_EntityBudget.DispatchRate = dValue;
            double.TryParse(this.spinEditTonnage.Text, out dValue);
            m_EntityBudget.TonnageT = dValue;
            double.TryParse(spinDispatchDistance.Text, out dValue);
            m_EntityBudget.DispatchDistance = dValue;
            m_EntityBudget.IsAutoRelate = this.chkEditRation.Checked;
            m_EntityBudget.IsAutoRelateMachine = this.chkMachine.Checked;
            m_EntityBudget.IsAutoRelateInstrument = this.chkInstrument.Checked;
            m_EntityBudget.IsAutoManDayAdj = this.chkManDayAdj.Checked;
            m_EntityBudget.MoneyName = this.txtEditforeign.Text;
            m_EntityBudget.ExchangeRate = Convert.ToDouble(spinExchangeRate.Value);

            m_EntityBudget.TransFiber = Convert.ToDouble(spinTransFiber.Value);
            m_EntityBudget.TransCable = Convert.ToDouble(spinTransCable.Value);
            m_EntityBudget.TransPlastic = Convert.ToDouble(spinTransPlastic.Value);
            m_EntityBudget.TransWood = Convert.ToDouble(spinTransWood.Value);
            m_EntityBudget.TransCement = Convert.ToDouble(spinTransCement.Value);
            m_EntityBudget.TransOther = Convert.ToDouble(spinTransOther.Value);
            m_EntityBudget.TransEquipment = Convert.ToDouble(spinTransEquipment.Value);

            // Parses in order inside one try. The first field that fails stops the block, so
            // earlier fields keep their new values and later ones keep their old values.
            try
            {
                m_EntityBudget.SurveyRealObjFeeBase = double.Parse(this.cboSurveyRealObjFeeBase.Text);
                m_EntityBudget.SurveyRealObjCount = double.Parse(this.spinRealObjCount.Text);
                m_EntityBudget.SurveyRealObjAttachRate = double.Parse(this.spinRealObjAttachRate.Text);
                m_EntityBudget.SurveyWorkloadRate = double.Parse(this.spinWorkloadRate.Text);
                m_EntityBudget.SurveyModulus = double.Parse(this.spinSurveyModulus.Text);
            }
            catch { }

            // The same partial-update rule applies across all ten design and supervise values. For
            // example, bad text in the design attach rate leaves it and every value after it
            // unchanged.
            try
            {
                m_EntityBudget.DesignSpecialtyRate = double.Parse(this.spinDesignSpecialtyRate.Text);
                m_EntityBudget.DesignComplexRate = double.Parse(this.spinDesignComplexRate.Text);
                m_EntityBudget.DesignAttachRate = double.Parse(this.spinDesignAttachRate.Text);
                m_EntityBudget.DesignOtherFee = double.Parse(this.spinDesignOtherFee.Text);
                m_EntityBudget.DesignModulus = double.Parse(this.spinDesignModulus.Text);
                m_EntityBudget.DesignWorkoutRate = double.Parse(this.spinWorkoutRate.Text);
                m_EntityBudget.SuperviseSpecialtyRate = double.Parse(this.spinSuperviseSpecialtyRate.Text);
                m_EntityBudget.SuperviseComplexRate = double.Parse(this.spinSuperviseComplexRate.Text);
                m_EntityBudget.SuperviseHighRate = double.Parse(this.spinSuperviseHighRate.Text);
                m_EntityBudget.SuperviseModulus = double.Parse(this.spinSuperviseModulus.Text);
            }
            catch { }


            TBBase.EntityFee designInfoFee = null;
            string strFeeName;
            // This looks up the design-base fee by the same two names that ShowInfo used.
            foreach (TBBase.EntityFee fee in m_EntityBudget.FeesForAll)
            {
                strFeeName = fee.FeeName.Trim();
                if (strFeeName == "设计费计算基础" ||
                    strFeeName == "工程费＋其他费用")
                {
                    designInfoFee = fee;
                    break;
                }
            }
            if (designInfoFee != null)
            {
                // The formula always starts with the engineering fee, and each ticked row adds "+"
                // and its name in grid order. For example, ticking rows A and C gives "工程费+A+C".
                string strNewFormula = "工程费";
                for (int i = 0; i < m_dtDesignOthers.Rows.Count; i++)
                {
                    DataRow row2 = m_dtDesignOthers.Rows[i];
                    if ((bool)row2[0])
                    {
                        strNewFormula = strNewFormula + "+" + row2[1].ToString();
                    }
                }
                // The formula is rewritten only when it changed. That marks the fee uncalculated
                // and sets the recalculation and refresh flags, so reopening and saving without
                // changes forces no recalculation.
                if (designInfoFee.Formula != strNewFormula)
                {
                    designInfoFee.Formula = strNewFormula;
                    designInfoFee.IsCalculated = false;
                    m_bIsCaculate = true;
                    m_bRefreshDesignOthFee = true;
                }
            }

            return true;
        }
        /// <summary>
        /// 改变应用按钮的激活状态
        /// </summary>
        /// <param name="p_bState"></param>
        /// <returns></returns>
        private bool ChangeApplyState(bool p_bState)
        {
            xbtnApply.Enabled = p_bState;
            return true;
        }
        /// <summary>
        /// 绑定结构
        /// </summary>
        /// <returns></returns>
        private bool BandingLookUpEdit()
        {
            // Passes a fresh local list to comcateop.GetAllCommunicate and always reports success.
            ArrayList arlComcate = null;
            comcateop.GetAllCommunicate(ref arlComcate);
            return true;
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// Every edit handler calls ChangeApplyState(true) to enable Apply. Plain text and label
        /// fields like this one stop there, without requesting recalculation.
        /// </summary>
        private void txtEditProName_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtEditSProName_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtEditNum_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void combEditProType_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while ShowInfo sets the combos. Otherwise the chosen project type name, or
            // "" when nothing is selected, is copied into the sub-project name box.
            if (m_bIsInit)
                return;
            ChangeApplyState(true);
            this.txtEditSProName.Text = combEditProType.SelectedItem == null ? "" : combEditProType.SelectedItem.ToString();
            m_bIsCaculate = true;
        }

        private void combEditConCompany_EditValueChanged(object sender, EventArgs e)
        {
            // The construction company text is also copied into the builder company box, so a
            // later builder edit overrides it.
            ChangeApplyState(true);
            this.txtEditBuildCompany.Text = combEditConCompany.Text;
        }

        private void txtEditBuildCompany_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtEditAuthMan_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtEditAudMan_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtEditDesMan_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void dtEditDate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void dtEditBuildDate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void combEditBuildPhase_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            // A change of build phase affects costs, so recalculation is requested after Apply is
            // enabled.
            m_bIsCaculate = true;
        }
        /// <summary>
        /// 设计阶段
        /// </summary>
        private void combDesPhase_EditValueChanged(object sender, EventArgs e)
        {
            // A change of design phase only enables Apply. It does change the default workout rate
            // chosen in chkWorkoutFee_CheckedChanged.
            ChangeApplyState(true);
        }

        private void combProType_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtEditWorkSta_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtEditBuildSize_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }
        private void spinEditArtPrice_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            // Labour rates feed cost calculation, so each rate handler sets m_bIsCaculate.
            m_bIsCaculate = true;
        }

        private void spinEditNorPrice_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinEditEngPrice_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void spinEditMeterPrice_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void combDataBase_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            // Switching the ration catalog changes the TypeId that SaveInfo stores, so a
            // recalculation is requested.
            m_bIsCaculate = true;
        }
        private void spinEditComDistance_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            // The dispatch distance is kept equal to the general transport distance. It can still
            // be edited separately afterwards.
            this.spinDispatchDistance.Value = this.spinEditComDistance.Value;
            m_bIsCaculate = true;
        }

        private void spinEditTranPrice_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void txtEditforeign_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtEditRate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void chkEditRation_CheckedChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void combArea_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinSize_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtSize_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void spinExchangeRate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinEditTonnage_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinDispatchDistance_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void cboSurveyRealObjFeeBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a preset replaces the text with the value at the same index in
            // GlobalSurveyRealObjFeeBaseValue, which must have at least as many entries as the
            // combo has items. A typed value leaves SelectedIndex negative and the text as typed.
            if(cboSurveyRealObjFeeBase.SelectedIndex >= 0)
                cboSurveyRealObjFeeBase.Text = TBBase.GlobalConstant.GlobalSurveyRealObjFeeBaseValue[cboSurveyRealObjFeeBase.SelectedIndex].ToString();
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void XFrmBudgetInfo_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the project name box once the dialog is visible.
            txtEditProName.Focus();
        }

        private void spinRealObjCount_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinRealObjAttachRate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinWorkloadRate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinSurveyModulus_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }
        #region 勘察费详细
        /// <summary>
        /// Any cell edit in the survey workload grid changes the copied Params, so Apply is enabled
        /// and recalculation requested.
        /// </summary>
        private void pgdWorkload_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }
        #endregion

        #endregion

        private void spinDesignSpecialtyRate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinDesignComplexRate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinDesignAttachRate_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinDesignOtherFee_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void spinDesignModulus_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        /// <summary>
        /// All survey workload quantities are zeroed on the grid's copy, not on m_EntityBudget.
        /// They reach the budget only through SaveInfo.
        /// </summary>
        private void btnClearWorkload_Click(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            LocalBudget surveyworkload = pgdWorkload.SelectedObject as LocalBudget;
            surveyworkload.SurveyChunnel = 0;                               // 长途管道
            surveyworkload.SurveyFiberPole = 0;                             // 光缆线路（架空）
            surveyworkload.SurveyFiberChunnel = 0;                          // 光缆线路（管道）
            surveyworkload.SurveyUnderwater = 0;                            // 光缆线路（水下光缆）
            surveyworkload.SurveySeaFloor = 0;                              // 海底光缆
            surveyworkload.SurveyMicrowave162 = 0;                          // 微波通信（16+2通道）
            surveyworkload.SurveyMicrowaveOther = 0;                        // 微波通信（其他通道）
            surveyworkload.SurveySatellite12 = 0;                           // 卫星地面系统（12m以下）
            surveyworkload.SurveySatellite34 = 0;                           // 卫星地面系统（13～34m）
            surveyworkload.SurveySatelliteSingle = 0;                       // 卫星地面系统（单收站）
            surveyworkload.SurveySatelliteVSAT = 0;                         // 卫星地面系统（VSAT系统）
            surveyworkload.SurveyMobile = 0;                                // 移动通信工程（移动电话机房）
            surveyworkload.SurveyMobileCell = 0;                            // 移动通信工程（小区系统配套工程）
            // The properties were changed outside the grid's editors, so the grid is refreshed to
            // show the zeros.
            pgdWorkload.Refresh();
            m_bIsCaculate = true;
        }

        private void cboSpecialtyType_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            // A null selection only enables Apply and leaves the project type list as it is.
            if (cboSpecialtyType.SelectedItem == null)
                return;
            DataRow row = GetSpecialityByName(cboSpecialtyType.SelectedItem as string, false);
            if (row != null)
            {
                // The project type list is refilled with every speciality below the chosen one, of
                // any depth. For example, for layer "01", both "0101" and "010102" are listed,
                // while "01" itself and "02" are not.
                string strLayer = row["SpecLayer"].ToString();
                combEditProType.Properties.Items.Clear();
                string strCellLayer;
                foreach(DataRow child in m_dtSpeciality.Rows)
                {
                    strCellLayer = child["SpecLayer"].ToString();
                    if (strCellLayer.StartsWith(strLayer) && strCellLayer != strLayer)
                    {
                        combEditProType.Properties.Items.Add(child["Specname"]);
                    }
                }
                // The first listed child is selected, replacing the previous project type choice.
                combEditProType.SelectedIndex = 0;
            }
        }

        private void txtProjectCode_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtDesigner_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtAudCode_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void txtAuthCode_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void chkPrepareFee_CheckedChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            // The reserve fee switch affects cost totals, so recalculation is requested.
            m_bIsCaculate = true;
        }

        private void spinInterference_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            // The interference and outdoor rates are stored as fractions in SaveInfo and feed cost
            // calculation.
            m_bIsCaculate = true;
        }

        private void spinOutRoom_EditValueChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            m_bIsCaculate = true;
        }

        private void chkMachine_CheckedChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void chkInstrument_CheckedChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
        }

        private void chkWorkoutFee_CheckedChanged(object sender, EventArgs e)
        {
            ChangeApplyState(true);
            // The rate editor is enabled only while the workout fee is on.
            spinWorkoutRate.Enabled = chkWorkoutFee.Checked;
            if (chkWorkoutFee.Checked)
            {
                // Turning the fee on sets a default rate of 0.08 when the design phase is at index
                // 5, and 0.1 for any other phase. Turning it off stores 0, which ShowInfo reads
                // back as "off".
                if (cboDesignPhase.SelectedIndex == 5)
                    spinWorkoutRate.Value = (decimal)0.08;
                else
                    spinWorkoutRate.Value = (decimal)0.1;
            }
            else
            {
                spinWorkoutRate.Value = 0;
            }
            m_bIsCaculate = true;
        }
    }
}
