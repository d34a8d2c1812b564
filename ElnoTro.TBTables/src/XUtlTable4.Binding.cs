/*
 * Shows the equipment lists of one budget category as tab pages and binds the selected list's
 * items and fees to two DevExpress grids plus summary text boxes. m_enumCurType picks the category
 * and m_bIsInContry picks the domestic or foreign list, both here and in delete and add.
 * BandingEmAndFee is the central refresh: it rebuilds the tabs, finds the EmNo named by
 * m_strCurOpenPageName, binds its lookups and grids, then fills the text boxes. DeleteEmNo changes
 * the list, chooses a neighbouring tab's name and runs that refresh again, while AddEmNo only
 * appends to the list and leaves refreshing to its caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBTables
{
	public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// 绑定设备数据和所对应的费用
		/// </summary>
		private bool BandingEmAndFee()
		{
			InitControl();
			// Counts only EmNos not marked Delete, so it is the tab position of the next visible
			// EmNo; the value 0 tells AddPageToxtraTable4 to reset the tab control.
			int iCount		= 0;
			
			//设备类型
			switch (m_enumCurType)
			{
				// Every case runs the same loop over a different budget list. The tab is added
				// before the name check because, at iCount 0, AddPageToxtraTable4 may set
				// m_strCurOpenPageName to this EmNo's name while _bXtraTclPageChange is true.
				case ENUM_ENNO_TYPEID.Main:
					if (m_bIsInContry)
					{
						for(int i = 0; i < m_EBudget.EmNosMain.Count; i++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosMain[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							// The name check runs for every entity, including ones marked Delete.
							// If several names match, the last one wins, since later matches
							// overwrite m_CurOpenEmNo and rebind the grids.
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								// Assigned before FieterData because FieterData passes
								// m_CurOpenEmNo on to Table4OP.CheckAndDelGroup.
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					} 
					else 
					{
						for (int i = 0; i < m_EBudget.EmNosMainForeign.Count; i ++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosMainForeign[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.Attach:
					if (m_bIsInContry)
					{
						for(int i = 0; i < m_EBudget.EmNosAttach.Count; i++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosAttach[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					} 
					else 
					{
						for (int i = 0; i < m_EBudget.EmNosAttachForeign.Count; i ++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.Tool:
					if (m_bIsInContry)
					{
						for(int i = 0; i < m_EBudget.EmNosTool.Count; i++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosTool[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					} 
					else 
					{
						for (int i = 0; i < m_EBudget.EmNosToolForeign.Count; i ++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosToolForeign[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.Material:
					if (m_bIsInContry)
					{
						for(int i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosMaterial[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					} 
					else 
					{
						for (int i = 0; i < m_EBudget.EmNosMaterialForeign.Count; i ++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosMaterialForeign[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					}
					// Only the Material and Cable cases call CaculateFee. It runs after the loop,
					// when the open EmNo's grids are already bound.
					CaculateFee();
					break;
				case ENUM_ENNO_TYPEID.Cable:
					if (m_bIsInContry)
					{
						for(int i = 0; i < m_EBudget.EmNosCable.Count; i++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosCable[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					} 
					else 
					{
						for (int i = 0; i < m_EBudget.EmNosCableForeign.Count; i ++)
						{
							EntityEmNo entityEmNo			= m_EBudget.EmNosCableForeign[i] as EntityEmNo;
							//判断状态，如果是增加的时候才保存，否则舍去
							if(entityEmNo.State != ENUM_ENTITY_STATE.Delete)
							{
								AddPageToxtraTable4(entityEmNo,iCount);
								iCount++;
							}
							if(entityEmNo.Rep4Name == m_strCurOpenPageName)
							{
								m_CurOpenEmNo	= entityEmNo;
								BandingLookUpEdit(entityEmNo);
								FieterData(entityEmNo.EmItems,entityEmNo.EmFees);
							}
						}
					}
					CaculateFee();
					break;
				// An unknown type adds no tabs and binds no grids, but the text boxes below are
				// still filled.
				default:break;
			}
			
			//绑定文本框
			BandingTxtBox();
			// Always returns true; callers get no failure signal from here.
			return true;
		}

		/// <summary>
		/// 绑定单元格
		/// </summary>
		private bool BandingLookUpEdit(EntityEmNo p_EEmNo)
		{
			// Reloads the unit code items into m_arrUnits on every call, so the unit lookup and
			// combo box reflect the current dictionary.
			m_citemop.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.CodeItemUnits,ref m_arrUnits);//单位
			// Clearing to null first means the next assignment is a change even when the same
			// m_arrUnits instance is assigned again.
			repILookUpEditUnit.DataSource		= null;
			repILookUpEditUnit.DataSource		= m_arrUnits;

			// Cleared before refilling so repeated binds do not pile up duplicate unit names.
			edtCboUnit.Items.Clear();
			foreach(EntityCodeItem ecItem in m_arrUnits)
			{
				edtCboUnit.Items.Add(ecItem.CodeItemName);
			}
			repILookUpEditGroup.DataSource		= null;
			// m_arrEmTypes is not loaded in this method, so it must be filled before the first
			// bind.
			repILookUpEditGroup.DataSource		= m_arrEmTypes;

			BandingFeeCaculateBase(p_EEmNo);
			return true;
		}

		/// <summary>
		/// 绑定费用计算基数
		/// </summary>
		/// <param name="p_EEmNo">当前所选的设备表</param>
		private void BandingFeeCaculateBase(EntityEmNo p_EEmNo)
		{
			// Adds each distinct GroupId of the EmNo's items to the fee base combo box; Contains
			// keeps duplicates out. The item list is never cleared here, so group ids from EmNos
			// bound earlier stay listed.
			for(int i = 0; i < p_EEmNo.EmItems.Count; i++)
			{
				EntityEmItem entityEmItem		= p_EEmNo.EmItems[i] as EntityEmItem;
				if(!repIComBoxFeeBase.Items.Contains(entityEmItem.GroupId))
				{
					repIComBoxFeeBase.Items.Add(entityEmItem.GroupId);
				}
			}
		}

		//增加EmNo页
		private bool AddPageToxtraTable4(EntityEmNo p_EmNo,int iCount)
		{
			// bIniteTabPage stays true while tabs are being rebuilt and is reset on both return
			// paths.
			bIniteTabPage		= true;
			// When m_bIsReAddPage is false, the tab control is left untouched and the method
			// returns false.
			if(m_bIsReAddPage)
			{
				// The first visible EmNo resets the control: every tab except index 0 is removed,
				// and tab 0 is reused rather than recreated.
				if(iCount == 0)
				{
					if (xtraTclPage.TabPages.Count > 1)
					{
						// Removing from the last index down keeps the lower indexes valid. For
						// example, with 4 tabs it removes 3, then 2, then 1.
						for(int i = xtraTclPage.TabPages.Count - 1; i > 0; i-- )
						{
							xtraTclPage.TabPages.RemoveAt(i);
						}
					}
					xtraTclPage.TabPages[0].Tag			= p_EmNo;
					xtraTclPage.TabPages[0].Text		= p_EmNo.Rep4Name;
					// During a tab change, the first visible EmNo becomes the open page, replacing
					// whatever name was stored before.
					if(_bXtraTclPageChange)
					{
						m_strCurOpenPageName			= p_EmNo.Rep4Name;
					}
				}
				else
				{
					// Later EmNos each get a new tab whose Tag holds the entity; DeleteEmNo and
					// the rebind read the entity back from Tag.
					DevExpress.XtraTab.XtraTabPage tabPage	= xtraTclPage.TabPages.Add(p_EmNo.Rep4Name);
					tabPage.Tag							= p_EmNo;
					tabPage.Text						= p_EmNo.Rep4Name;
					// Selects the tab for the open EmNo, matched either by reference or by name.
					// Tab 0 is never selected explicitly here.
					if(p_EmNo == m_CurOpenEmNo || p_EmNo.Rep4Name == m_strCurOpenPageName)
					{
						xtraTclPage.SelectedTabPage		= tabPage;
					}
				}
				bIniteTabPage		= false;
				return true;
			}
			
			bIniteTabPage			= false;
			return false;
			
		}

		//绑定Grid
		private void FieterData(ArrayList p_arrItems,ArrayList p_arrFees)
		{
			// Both grids are set to null before their new lists are assigned, so the grids see a
			// new data source even when the same ArrayList is passed again.
			devgcTable4.DataSource			= null;
			devgcTable4.DataSource			= p_arrItems;
			// Runs after the items grid is bound, on the same list and with the EmNo chosen in
			// BandingEmAndFee.
			Table4OP.CheckAndDelGroup(p_arrItems,this.m_CurOpenEmNo);
			devgcFee.DataSource				= null;
			devgcFee.DataSource				= p_arrFees;
			//设置当前视图不显示被删除数据
			devgvTable4.SetFilterString(string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.Delete));
			// Both views hide rows whose StateValue equals the integer value of
			// ENUM_ENTITY_STATE.Delete. Deleted rows stay in the ArrayLists; only the views skip
			// them.
			devgvFee.SetFilterString(string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.Delete));
		}

		//绑定文本框(类型，转其他货币)
		//绑定标志：国内
		private bool BandingTxtBox()
		{
			// With no open EmNo, the per-EmNo totals keep their previous text and only the
			// category sum below is updated.
			if (m_CurOpenEmNo != null)
			{
				if (m_bIsInContry)
				{
					txtStotalPrice.Text		= m_CurOpenEmNo.StotalPrice.ToString();
					// When the check box is ticked, the CTotalPrice text is left as the user
					// entered it instead of being overwritten from the entity.
					if(!chkCTotalPrice.Checked)
					{
						txtCTotalPrice.Text		= m_CurOpenEmNo.CTotalPrice.ToString();
					}
					txtAtotalPrice.Text		= m_CurOpenEmNo.AtotalPrice.ToString();
				} 
				else
				{
					// Foreign lists use the U-suffixed totals and text boxes in place of the
					// domestic ones.
					txtStotalPriceU.Text	= m_CurOpenEmNo.StotalPriceU.ToString();
					if(!chkCTotalPriceU.Checked)
					{
						txtCTotalPriceU.Text    = m_CurOpenEmNo.CTotalPriceU.ToString();
					}
					txtAtotalPriceU.Text    = m_CurOpenEmNo.AtotalPriceU.ToString();
				}
			}

			// Set once the category's fee is found; it is tested at the top of the next pass, so
			// the scan stops after the first match.
			bool bBreak					= false;
			for(int i = 0; i < m_EBudget.FeesForAll.Count; i++)
			{
				//找到主要设备购置费
				if(bBreak)
				{
					break;
				}
				// Entries that are not EntityFee become null and are skipped.
				EntityFee thisFee		= m_EBudget.FeesForAll[i] as EntityFee;
				
				if(thisFee != null)
				{
					// Each category and origin maps to one fixed fee name. Domestic fees show
					// FeeValue in txtSumPrice and foreign fees show FeeValueU in txtSumPriceU. If
					// no fee matches, the sum box keeps its old text.
					switch (m_enumCurType)
					{
						case ENUM_ENNO_TYPEID.Main:
							if (m_bIsInContry)
							{
								if (thisFee.FeeName == "国内主要设备购置费")
								{
									txtSumPrice.Text			= thisFee.FeeValue.ToString();
									bBreak						= true;
								}
							} 
							else
							{
								if (thisFee.FeeName == "国外主要设备购置费")
								{
									txtSumPriceU.Text			= thisFee.FeeValueU.ToString();
									bBreak						= true;
								}
							}
							break;
						case ENUM_ENNO_TYPEID.Attach:
							if (m_bIsInContry)
							{
								if (thisFee.FeeName == "国内配套设备购置费")
								{
									txtSumPrice.Text			= thisFee.FeeValue.ToString();
									bBreak						= true;
								}
							} 
							else
							{
								if (thisFee.FeeName == "国外配套设备购置费")
								{
									txtSumPriceU.Text			= thisFee.FeeValueU.ToString();
									bBreak						= true;
								}
							}
							break;
						case ENUM_ENNO_TYPEID.Tool:
							if (m_bIsInContry)
							{
								if (thisFee.FeeName == "国内工器具购置费")
								{
									txtSumPrice.Text			= thisFee.FeeValue.ToString();
									bBreak						= true;
								}
							} 
							else
							{
								if (thisFee.FeeName == "国外工器具购置费")
								{
									txtSumPriceU.Text			= thisFee.FeeValueU.ToString();
									bBreak						= true;
								}
							}
							break;
						case ENUM_ENNO_TYPEID.Material:
							if (m_bIsInContry)
							{
								if (thisFee.FeeName == "国内主材费")
								{
									txtSumPrice.Text			= thisFee.FeeValue.ToString();
									bBreak						= true;
								}
							} 
							else
							{
								if (thisFee.FeeName == "国外主材费")
								{
									txtSumPriceU.Text			= thisFee.FeeValueU.ToString();
									bBreak						= true;
								}
							}
							break;
						case ENUM_ENNO_TYPEID.Cable:
							if (m_bIsInContry)
							{
								if (thisFee.FeeName == "国内光电缆购置费")
								{
									txtSumPrice.Text			= thisFee.FeeValue.ToString();
									bBreak						= true;
								}
							} 
							else
							{
								if (thisFee.FeeName == "国外光电缆购置费")
								{
									txtSumPriceU.Text			= thisFee.FeeValueU.ToString();
									bBreak						= true;
								}
							}
							break;
						default:
							break;
					}
				}
			}
			return true;
		}

		//删除EmNo
		private bool DeleteEmNo()
		{
			EntityEmNo entityEmNoDelete = null;
			// A selected tab without a Tag has no EmNo behind it, so nothing is deleted and false
			// is returned.
			if ((xtraTclPage.SelectedTabPage).Tag != null)
			{
				// The selected index is stored so a neighbouring tab can be opened after the
				// deletion.
				IdeleteIndex			= xtraTclPage.SelectedTabPageIndex;
				entityEmNoDelete		= (xtraTclPage.SelectedTabPage).Tag as EntityEmNo;
			} 
			else 
			{
				return false;
			}
			// Searches the current category and origin list for the first EmNo named
			// m_strCurOpenPageName.
			switch (m_enumCurType)
			{
				case ENUM_ENNO_TYPEID.Main:
					if (m_bIsInContry)
					{
						for (int i = 0; i < m_EBudget.EmNosMain.Count; i++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosMain[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								//如果是增加进去的图时，直接删除
								if (entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									// A matched EmNo in Create state is removed outright. Note
									// that the object removed is the selected tab's entity
									// (entityEmNoDelete), not the loop's match.
									m_EBudget.EmNosMain.Remove(entityEmNoDelete);
								} 
								else 
								{
									// Any other state is only marked Delete, so the entity stays
									// in the list and is hidden by the grid filters and the tab
									// rebuild.
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								// Stops at the first name match; later entries with the same name
								// are left as they are.
								break;
							}
						}
					} 
					else
					{
						for (int i = 0; i < m_EBudget.EmNosMainForeign.Count; i++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosMainForeign[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								//如果是增加进去的图时，直接删除
								if (entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosMainForeign.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.Attach:
					if (m_bIsInContry)
					{
						for (int i = 0; i < m_EBudget.EmNosAttach.Count; i ++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosAttach[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								if(entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosAttach.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					} 
					else
					{
						for (int i = 0; i < m_EBudget.EmNosAttachForeign.Count; i ++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								if(entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosAttachForeign.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.Tool:
					if (m_bIsInContry)
					{
						for (int i = 0; i < m_EBudget.EmNosTool.Count; i ++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosTool[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								if (entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosTool.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					} 
					else
					{
						for (int i = 0; i < m_EBudget.EmNosToolForeign.Count; i ++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosToolForeign[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								if (entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosToolForeign.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.Material:
					if (m_bIsInContry)
					{
						for(int i = 0; i < m_EBudget.EmNosMaterial.Count; i ++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosMaterial[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								if (entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosMaterial.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					} 
					else
					{
						for (int i = 0; i < m_EBudget.EmNosMaterialForeign.Count; i ++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosMaterialForeign[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								if (entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosMaterialForeign.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.Cable:
					if (m_bIsInContry)
					{
						for (int i = 0; i < m_EBudget.EmNosCable.Count; i ++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosCable[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								if (entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosCable.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					} 
					else
					{
						for (int i = 0; i < m_EBudget.EmNosCableForeign.Count; i ++)
						{
							EntityEmNo entityEmNo	= m_EBudget.EmNosCableForeign[i] as EntityEmNo;
							if (entityEmNo.Rep4Name == this.m_strCurOpenPageName)
							{
								if (entityEmNo.State == ENUM_ENTITY_STATE.Create)
								{
									m_EBudget.EmNosCableForeign.Remove(entityEmNoDelete);
								} 
								else 
								{
									entityEmNo.State		= ENUM_ENTITY_STATE.Delete;
								}
								break;
							}
						}
					}
					break;
				default:break;
			}
			// While this flag is true, the rebuild in AddPageToxtraTable4 sets
			// m_strCurOpenPageName to the first remaining EmNo's name, provided m_bIsReAddPage is
			// set.
			_bXtraTclPageChange		= true;
			int iReindex			= 0;
			// Picks the tab before the deleted one, or the next one when the first tab was
			// deleted. For example, deleting index 3 opens index 2, and deleting index 0 opens
			// index 1.
			if (IdeleteIndex - 1 >= 0)
			{
				iReindex			= IdeleteIndex - 1;
			} 
			else 
			{
				iReindex			= IdeleteIndex + 1;
			}
			// For EmTypeId values 1, 2, 4 and 5, the neighbour's name is also stored in that
			// type's own name field; other values store nothing extra.
			switch (m_CurOpenEmNo.EmTypeId)
			{
				case 1:_strInstallEquiName			= ((EntityEmNo)xtraTclPage.TabPages[iReindex].Tag).Rep4Name;
					break;
				case 2:_strUnInstallEquiName		= ((EntityEmNo)xtraTclPage.TabPages[iReindex].Tag).Rep4Name;
					break;
				case 4:_strMaterialName				= ((EntityEmNo)xtraTclPage.TabPages[iReindex].Tag).Rep4Name;
					break;
				case 5:_strCableName				= ((EntityEmNo)xtraTclPage.TabPages[iReindex].Tag).Rep4Name;
					break;
				default:
					break;
			}
			// The tabs still reflect the state before deletion here, so the neighbour index refers
			// to the old layout.
			m_strCurOpenPageName					= ((EntityEmNo)xtraTclPage.TabPages[iReindex].Tag).Rep4Name;
			// Rebuilds the tabs, grids and totals from the changed list before GroupGridView runs.
			BandingEmAndFee();
			GroupGridView();
			// Raised only after the list and the views have been updated; the page-change flag is
			// then cleared.
			_ChangeFlag							= true;
			_bXtraTclPageChange					= false;
			return true;
		}
		
		//增加EmNo
		private bool AddEmNo(EntityEmNo p_entityEmNo)
		{
			// Appends to the list chosen by category and origin. It adds no tab and does not set
			// the entity's state, so BandingEmAndFee must run afterwards for the new EmNo to
			// appear.
			switch (m_enumCurType)
			{
				case ENUM_ENNO_TYPEID.Main:
					if (m_bIsInContry)
					{
						m_EBudget.EmNosMain.Add(p_entityEmNo);
					} 
					else 
					{
						m_EBudget.EmNosMainForeign.Add(p_entityEmNo);
					}
					break;
				case ENUM_ENNO_TYPEID.Attach:
					if (m_bIsInContry)
					{
						m_EBudget.EmNosAttach.Add(p_entityEmNo);
					} 
					else 
					{
						m_EBudget.EmNosAttachForeign.Add(p_entityEmNo);
					}
					break;
				case ENUM_ENNO_TYPEID.Tool:
					if (m_bIsInContry)
					{
						m_EBudget.EmNosTool.Add(p_entityEmNo);
					} 
					else 
					{
						m_EBudget.EmNosToolForeign.Add(p_entityEmNo);
					}
					break;
				case ENUM_ENNO_TYPEID.Material:
					if (m_bIsInContry)
					{
						m_EBudget.EmNosMaterial.Add(p_entityEmNo);
					} 
					else 
					{
						m_EBudget.EmNosMaterialForeign.Add(p_entityEmNo);
					}
					break;
				case ENUM_ENNO_TYPEID.Cable:
					if (m_bIsInContry)
					{
						m_EBudget.EmNosCable.Add(p_entityEmNo);
					} 
					else 
					{
						m_EBudget.EmNosCableForeign.Add(p_entityEmNo);
					}
					break;
				default:break;
			}
			// Returns true even for an unknown type, where nothing is added.
			return true;
		}
	}
}
