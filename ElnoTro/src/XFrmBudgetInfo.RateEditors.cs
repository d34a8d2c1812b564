/*
 * Event handlers for the budget window that record edits and preset related controls. Most
 * handlers call ChangeApplyState(true) and set m_bIsCaculate, so the budget is marked for
 * recalculation after any rate, transport or fee edit. The design-phase and specialty-type combos
 * push preset values and enabled states into other editors. Setting those values can raise the
 * other handlers in turn. The design-other-fee grid also sets m_bRefreshDesignOthFee and checks
 * fee names before a cell edit is accepted.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTab;
using ElnoTro.TBCommonControl;
namespace ElnoTro
{
	/// <summary>
	///	预算编制页面
	/// </summary>
	public partial class XFrmBudgetInfo : ImeXtraForm 
	{
		private void spinWorkoutRate_EditValueChanged(object sender, System.EventArgs e)
		{
			// Every rate and transport spin handler below follows this same two-step pair, so a
			// new editor that affects the budget should do the same.
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinSuperviseSpecialtyRate_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinSuperviseComplexRate_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinSuperviseAttachRate_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinSuperviseModulus_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void chkManDayAdj_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			// Only specialty types 0 and 1 mark the budget for recalculation;
			// cboSpecialtyType_SelectedIndexChanged enables this box only for those types and
			// clears it for all others.
			if(cboSpecialtyType.SelectedIndex ==0 || 
				cboSpecialtyType.SelectedIndex ==1)
			{
				m_bIsCaculate=true;
			}
		}

		/// <summary>
		/// Each phase sets the build phase, the prepare fee, the workload rate and the workout fee
		/// as one group. Phases 1 and 2 give identical presets.
		/// </summary>
		private void cboDesignPhase_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//采管工程
			if(cboDesignPhase.SelectedIndex ==0)	
			{
				combEditBuildPhase.SelectedIndex =1;
				chkPrepareFee.Checked =true;
				// Changing spinWorkoutRate.Value below can raise spinWorkoutRate_EditValueChanged,
				// which calls ChangeApplyState(true); this handler never calls it directly.
				spinWorkloadRate.Value =(decimal)0.8;
				spinWorkoutRate.Value=(decimal)0.1;
				chkWorkoutFee.Checked =true;
				// The same check box is relabelled per phase. Phase 5 sets it to the
				// completion-drawing fee with rate 0.08, and branches that disable it leave the
				// last label and rate unchanged.
				chkWorkoutFee.Text="预算编制费";
				chkWorkoutFee.Enabled =true;
			}
			//独立工程
			else if(cboDesignPhase.SelectedIndex ==1)
			{
				combEditBuildPhase.SelectedIndex =0;
				chkPrepareFee.Checked =true;
				spinWorkloadRate.Value =1;
				chkWorkoutFee.Checked =false;
				chkWorkoutFee.Enabled =false;
			}
				//单位工程
			else if(cboDesignPhase.SelectedIndex ==2)
			{
				combEditBuildPhase.SelectedIndex =0;
				chkPrepareFee.Checked =true;
				spinWorkloadRate.Value =1;
				chkWorkoutFee.Checked =false;
				chkWorkoutFee.Enabled =false;
			}
				//概预算工程
			else if(cboDesignPhase.SelectedIndex ==3)
			{
				combEditBuildPhase.SelectedIndex =1;
				chkPrepareFee.Checked =false;
				spinWorkloadRate.Value =1;
				spinWorkoutRate.Value=(decimal)0.1;
				chkWorkoutFee.Checked =true;
				chkWorkoutFee.Text="预算编制费";
				chkWorkoutFee.Enabled =true;
			}
			//施工图预算
			else if(cboDesignPhase.SelectedIndex ==4)
			{
				combEditBuildPhase.SelectedIndex =2;
				chkPrepareFee.Checked =false;
				// Phases 4 and 5 set the workload rate to 0, while phases 0 to 3 use 0.8 or 1.
				spinWorkloadRate.Value =0;
				chkWorkoutFee.Checked =false;
				chkWorkoutFee.Enabled =false;
			}
					//竣工图预算
			else if(cboDesignPhase.SelectedIndex ==5)
			{
				combEditBuildPhase.SelectedIndex =3;
				chkPrepareFee.Checked =false;
				spinWorkloadRate.Value =0;
				spinWorkoutRate.Value=(decimal)0.08;
				chkWorkoutFee.Checked =true;
				chkWorkoutFee.Text="竣工图编制费";
				chkWorkoutFee.Enabled =true;
			}
			// This runs for any index, including -1 or values above 5, where no branch matched and
			// no preset changed.
			m_bIsCaculate =true;
		}

		private void spinTransFiber_Properties_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinTransCable_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinTransPlastic_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinTransWood_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinTransCement_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinTransOther_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		private void spinTransEquipment_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate=true;
		}

		/// <summary>
		/// Types 0 and 1 use the interference factor, types 3 to 5 use the out-room factor, and
		/// every other index disables both; a disabled factor is reset to 100.
		/// </summary>
		private void cboSpecialtyType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//电信工程类型
			if(cboSpecialtyType.SelectedIndex ==0 ||  cboSpecialtyType.SelectedIndex ==1) 
			{
				spinInterference.Enabled =true;
				spinOutRoom.Enabled =false;
				spinOutRoom.Value =100;
				chkManDayAdj.Enabled =true;
				// Checking the box can raise chkManDayAdj_CheckedChanged, which, since the type is
				// 0 or 1 here, sets m_bIsCaculate.
				chkManDayAdj.Checked =true;
			}
			else if(cboSpecialtyType.SelectedIndex ==3 ||  cboSpecialtyType.SelectedIndex 
				==4 ||  cboSpecialtyType.SelectedIndex ==5)
			{				
				spinInterference.Enabled =false;
				spinInterference.Value =100;
				spinOutRoom.Enabled =true;
				chkManDayAdj.Enabled =false;
				chkManDayAdj.Checked =false;				
			}
			else
			{
				spinInterference.Enabled =false;
				spinInterference.Value =100;
				spinOutRoom.Enabled =false;
				spinOutRoom.Value =100;
				chkManDayAdj.Enabled =false;
				chkManDayAdj.Checked =false;
			}
		}

		private void tbiBtnRemoveDesignOtherFee_Click(object sender, System.EventArgs e)
		{
			// Rows are deleted first, so the flags set below reflect the grid after the removal.
			devgvDesignOthers.DeleteSelectedRows();
			ChangeApplyState(true);
			m_bIsCaculate = true;
			m_bRefreshDesignOthFee = true;
		}

		private void devgvDesignOthers_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			ChangeApplyState(true);
			m_bIsCaculate = true;
			m_bRefreshDesignOthFee = true;
		}

		private void devgvDesignOthers_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			if(devgvDesignOthers.FocusedColumn== colDesignOtherName)
			{
				string strValue = e.Value==null?"":e.Value.ToString();
				// An empty name is marked invalid but the loop still runs, so a later duplicate
				// match can replace this error text.
				if(strValue == null || strValue.Trim() == "")
				{
					e.Valid=false;
					e.ErrorText="请输入名称";
				}
				// Scans rows 0 through RowCount-1 and skips the focused row, so the row being
				// edited never matches itself.
				for(int i=0;i<devgvDesignOthers.RowCount;i++)
				{
					if(i != devgvDesignOthers.FocusedRowHandle)
					{
						string designOtherName = devgvDesignOthers.GetRowCellValue(i,colDesignOtherName).ToString();
						if(designOtherName==null)
							continue;
						designOtherName = designOtherName.Trim();
						// Both names are trimmed and compared ignoring case. For example, typing
						// "Fee" against a stored "fee " gives "fee" and "Fee", which are equal, so
						// the edit is rejected.
						if(string.Compare(designOtherName,strValue.Trim(),true)==0)
						{
							e.Valid=false;
							e.ErrorText="费用已存在";
							return;
						}
					}
				}
			}
		}

		private void chkDesignIncOthers_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void XFrmBudgetInfo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Keeps the index of the tab that was selected when the form closed.
			_iTabPageIndex =tctlMain.SelectedTabPageIndex;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, while base.Dispose always
			// runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
