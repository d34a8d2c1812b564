/*
 * Handles the page and grid events of the table-4 editor: switching category tabs and sub-pages,
 * editing item and fee rows, right-click menus, and recalculating prices, totals and freight,
 * insurance and storage fees. The handlers share state on the partial class. m_enumCurType and
 * m_CurOpenEmNo pick the category and page in use, and m_strCurOpenPageName with the per-type
 * page-name fields remembers which sub-page to reselect. Tab handlers set that state, then rebind
 * the grids through BandingEmAndFee and GroupGridView. Cell edits recompute a row's totals, then
 * call CaculatePrice and CaculateTotalPrice. Flags such as _bXtraTclPageChange, bIniteTabPage and
 * m_bIsReAddPage are set around the work, and _ChangeFlag records that something was edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraGrid;	
using DevExpress.XtraGrid.Columns;	
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;


using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;

namespace ElnoTro.TBTables
{
	public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
	{
		//计算设备 材料 运杂 运保 采保费用
		private void CaculateFee()
		{
			// Only domestic budgets get these fees; for a foreign budget nothing is written and
			// the fee grid is not refreshed.
			if(m_bIsInContry)
			{
			// Each fee is a base total times a rate variable's VarValue, e.g. StotalPrice 10000 ×
			// 0.015 = 150. A missing variable leaves its fee at 0, and a category the switch does
			// not match leaves all three at 0, which still overwrites the tagged fee rows below.
			double d_TransFeePrice = 0.0;
			double d_PreFeePrice = 0.0;
			double d_KeepFeePrice = 0.0;

			switch(m_enumCurType)
			{
				case ENUM_ENNO_TYPEID.enno_main_equip:
					EntityVariable  ent_TransVarMain = BudgetOP.FeeManager.GetVarEntity("国内设备运杂费费率");
					if(ent_TransVarMain != null)
					{
						// CalculateFee is run on each rate variable before its VarValue is read.
						BudgetOP.FeeManager.CalculateFee(ent_TransVarMain);
						d_TransFeePrice = m_CurOpenEmNo.StotalPrice * ent_TransVarMain.VarValue;
					}

					ent_TransVarMain = BudgetOP.FeeManager.GetVarEntity("设备保险费费率");
					if(ent_TransVarMain != null)
					{
						BudgetOP.FeeManager.CalculateFee(ent_TransVarMain);
						d_PreFeePrice = m_CurOpenEmNo.StotalPrice * ent_TransVarMain.VarValue;
					}

					ent_TransVarMain = BudgetOP.FeeManager.GetVarEntity("需要安装的设备采购及保管费费率");
					if(ent_TransVarMain != null)
					{
						BudgetOP.FeeManager.CalculateFee(ent_TransVarMain);
						d_KeepFeePrice = m_CurOpenEmNo.StotalPrice * ent_TransVarMain.VarValue;
					}

					break;
				case ENUM_ENNO_TYPEID.enno_tool:
				case ENUM_ENNO_TYPEID.enno_more_equip:
					// Tools and non-main equipment differ from the main-equipment branch only in
					// the procurement-and-storage rate variable they look up.
					EntityVariable  ent_TransVarOther = BudgetOP.FeeManager.GetVarEntity("国内设备运杂费费率");
					if(ent_TransVarOther != null)
					{
						BudgetOP.FeeManager.CalculateFee(ent_TransVarOther);
						d_TransFeePrice = m_CurOpenEmNo.StotalPrice * ent_TransVarOther.VarValue;
					}

					ent_TransVarOther = BudgetOP.FeeManager.GetVarEntity("设备保险费费率");
					if(ent_TransVarOther != null)
					{
						BudgetOP.FeeManager.CalculateFee(ent_TransVarOther);
						d_PreFeePrice = m_CurOpenEmNo.StotalPrice * ent_TransVarOther.VarValue;
					}

					ent_TransVarOther = BudgetOP.FeeManager.GetVarEntity("不需要安装的设备采购及保管费费率");
					if(ent_TransVarOther != null)
					{
						BudgetOP.FeeManager.CalculateFee(ent_TransVarOther);
						d_KeepFeePrice = m_CurOpenEmNo.StotalPrice * ent_TransVarOther.VarValue;
					}


					break;
				case ENUM_ENNO_TYPEID.enno_main_material:
				case ENUM_ENNO_TYPEID.enno_cable:
					// For materials and cables, freight is summed group by group, each group at
					// its own rate. Insurance and storage use the whole page total.
					for(int i=0;i<m_CurOpenEmNo.EmGroups.Count;i++)
					{
						EntityEmGroup ent_Emgroup = m_CurOpenEmNo.EmGroups[i] as EntityEmGroup;
						EntityVariable ent_VarTrans = null;
						// Group ids outside 20010–20015 get no rate and add nothing to freight.
						switch(ent_Emgroup.GroupId)
						{
							//光缆
							case 20010:
								ent_VarTrans = BudgetOP.FeeManager.GetVarEntity("国内材料光缆运杂费费率");
								break;
							//电缆
							case 20011:
								ent_VarTrans = BudgetOP.FeeManager.GetVarEntity("国内材料电缆运杂费费率");
								break;
							//其他
							case 20012:
								ent_VarTrans = BudgetOP.FeeManager.GetVarEntity("国内材料其他运杂费费率");
								break;
							//塑料
							case 20013:
								ent_VarTrans = BudgetOP.FeeManager.GetVarEntity("国内材料塑料制品运杂费费率");
								break;
							//木制
							case 20014:
								ent_VarTrans = BudgetOP.FeeManager.GetVarEntity("国内材料木制品运杂费费率");
								break;
							//水泥
							case 20015:
								ent_VarTrans = BudgetOP.FeeManager.GetVarEntity("国内材料水泥构件运杂费费率");
								break;
						}
						if(ent_VarTrans != null)
						{
							BudgetOP.FeeManager.CalculateFee(ent_VarTrans);
							// Group subtotals are rebuilt from the items before this group's
							// StotalPrice is read. Example: groups of 4000 at 0.02 and 6000 at
							// 0.03 give freight 80 + 180 = 260.
							CaculateGroupValue();
							d_TransFeePrice += ent_Emgroup.StotalPrice * ent_VarTrans.VarValue;
						}
					}

					EntityVariable ent_VarMain = BudgetOP.FeeManager.GetVarEntity("材料运输保险费费率");
					if(ent_VarMain != null)
					{
						BudgetOP.FeeManager.CalculateFee(ent_VarMain);
						d_PreFeePrice = m_CurOpenEmNo.StotalPrice * ent_VarMain.VarValue;
					}

					EntityVariable ent_VarOther = BudgetOP.FeeManager.GetVarEntity("材料采购及保管费费率");
					if(ent_VarOther != null)
					{
						BudgetOP.FeeManager.CalculateFee(ent_VarOther);
						d_KeepFeePrice = m_CurOpenEmNo.StotalPrice * ent_VarOther.VarValue;
					}

					break;
			}
			
			// Fee rows are matched by the marker in Reserve1. Rows with other markers keep their
			// values, and no row is created if a marker is absent.
			for(int i=0;i<m_CurOpenEmNo.EmFees.Count;i++)
			{
				EntityEmFee efee = m_CurOpenEmNo.EmFees[i] as EntityEmFee;
				if(efee.Reserve1 == "@@@Trans")
				{
					efee.FeeValue = d_TransFeePrice;
				}
				else if(efee.Reserve1 == "@@@Premium")
				{
					efee.FeeValue = d_PreFeePrice;
				}
				else if(efee.Reserve1 == "@@@Keep")
				{
					efee.FeeValue = d_KeepFeePrice;
				}
			}
            
			devgvFee.RefreshData();
			}
		}
		//计算组合运杂费用
		private void CaculateGroupValue()
		{
			

			// With no open page there are no groups to fill, so the method returns.
			if(m_CurOpenEmNo == null)
				return;

			// Each group's StotalPrice becomes the sum of Price × Amout over the items with the
			// same GroupId; a group with no items gets 0. Example: items (5, 10) and (2, 3) give
			// 56. AdjValue is not applied here.
			for(int i=0;i<m_CurOpenEmNo.EmGroups.Count;i++)
			{
				double dValue = 0.0;
				EntityEmGroup eg = m_CurOpenEmNo.EmGroups[i] as EntityEmGroup;
				for(int j=0;j<m_CurOpenEmNo.EmItems.Count;j++)
				{
					EntityEmItem ei = m_CurOpenEmNo.EmItems[j] as EntityEmItem;
					if(ei.GroupId == eg.GroupId)
					{
						dValue += ei.Price * ei.Amout;
					}
				}
				eg.StotalPrice = dValue;
			}
		}
		
		//生成材料组合
		private bool CreateMaterialGroup()
		{

			// Builds the groups of every material page with CreateMetialGroup and always returns
			// true.
			for(int i=0;i<m_BudgeOP.Budget.EmNosMaterial.Count;i++)
			{
				EntityEmNo enoOne = m_BudgeOP.Budget.EmNosMaterial[i] as EntityEmNo;
				CreateMetialGroup(enoOne);
			}
			return true;
		}
		//更改市场汇率：每一类的外币行都按新汇率重算，不只当前类
		public bool UpdateChangeRate()
		{
			// The loop sets m_enumCurType to each category before CaculateTotalPrice runs for it.
			// The saved value is put back afterwards so the open category ends current again.
			ENUM_ENNO_TYPEID enumCurType = m_enumCurType;
			// The list holds four categories; enno_more_equip is not among them.
			foreach(ENUM_ENNO_TYPEID enumType in new ENUM_ENNO_TYPEID[]{ENUM_ENNO_TYPEID.enno_main_equip, ENUM_ENNO_TYPEID.enno_tool, ENUM_ENNO_TYPEID.enno_main_material, ENUM_ENNO_TYPEID.enno_cable})
			{
			m_enumCurType = enumType;
			switch(m_enumCurType)
			{
				case ENUM_ENNO_TYPEID.enno_main_equip:
					// Only foreign budgets are changed; for a domestic one each pass just reruns
					// CaculateTotalPrice.
					if(!m_bIsInContry)
					{
						for(int i=0;i<m_BudgeOP.Budget.EmNosMainForeign.Count;i++)
						{
							EntityEmNo enoOne = m_BudgeOP.Budget.EmNosMainForeign[i] as EntityEmNo;

							for(int j=0;j<enoOne.EmItems.Count;j++)
							{
								EntityEmItem enoItem = enoOne.EmItems[j] as EntityEmItem;
								// Example: Amout 2, PriceU 100, AdjValue 1.1 give TotalPriceU 220.
								// At ExchangeRate 7 that makes Price 700 and TotalPrice 1540.
								enoItem.TotalPriceU = enoItem.Amout * enoItem.PriceU * enoItem.AdjValue;
								enoItem.Price = enoItem.PriceU * m_BudgeOP.Budget.ExchangeRate;
								enoItem.TotalPrice = enoItem.TotalPriceU * m_BudgeOP.Budget.ExchangeRate;
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.enno_tool:
					if(!m_bIsInContry)
					{
						for(int i=0;i<m_BudgeOP.Budget.EmNosToolForeign.Count;i++)
						{
							EntityEmNo enoOne = m_BudgeOP.Budget.EmNosToolForeign[i] as EntityEmNo;

							for(int j=0;j<enoOne.EmItems.Count;j++)
							{
								EntityEmItem enoItem = enoOne.EmItems[j] as EntityEmItem;
								enoItem.TotalPriceU = enoItem.Amout * enoItem.PriceU * enoItem.AdjValue;
								enoItem.Price = enoItem.PriceU * m_BudgeOP.Budget.ExchangeRate;
								enoItem.TotalPrice = enoItem.TotalPriceU * m_BudgeOP.Budget.ExchangeRate;
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.enno_main_material:
					if(!m_bIsInContry)
					{
						for(int i=0;i<m_BudgeOP.Budget.EmNosMaterialForeign.Count;i++)
						{
							EntityEmNo enoOne = m_BudgeOP.Budget.EmNosMaterialForeign[i] as EntityEmNo;

							for(int j=0;j<enoOne.EmItems.Count;j++)
							{
								EntityEmItem enoItem = enoOne.EmItems[j] as EntityEmItem;
								enoItem.TotalPriceU = enoItem.Amout * enoItem.PriceU * enoItem.AdjValue;
								enoItem.Price = enoItem.PriceU * m_BudgeOP.Budget.ExchangeRate;
								enoItem.TotalPrice = enoItem.TotalPriceU * m_BudgeOP.Budget.ExchangeRate;
							}
						}
					}
					break;
				case ENUM_ENNO_TYPEID.enno_cable:
					if(!m_bIsInContry)
					{
						for(int i=0;i<m_BudgeOP.Budget.EmNosCableForeign.Count;i++)
						{
							EntityEmNo enoOne = m_BudgeOP.Budget.EmNosCableForeign[i] as EntityEmNo;

							for(int j=0;j<enoOne.EmItems.Count;j++)
							{
								EntityEmItem enoItem = enoOne.EmItems[j] as EntityEmItem;
								enoItem.TotalPriceU = enoItem.Amout * enoItem.PriceU * enoItem.AdjValue;
								enoItem.Price = enoItem.PriceU * m_BudgeOP.Budget.ExchangeRate;
								enoItem.TotalPrice = enoItem.TotalPriceU * m_BudgeOP.Budget.ExchangeRate;
							}
						}
					}
					break;
			}
			CaculateTotalPrice();
			}
			m_enumCurType = enumCurType;
			// After the category is restored, the grid is refreshed and totals are recomputed for
			// the open category.
			devgvTable4.RefreshData();
			CaculatePrice();
			CaculateTotalPrice();
			return true;
		}

		private bool SetTabPagesFocus()
		{
            // Takes the remembered page name for the open page's type id (1, 2, 4 or 5); other ids
            // keep the current name.
            switch(m_CurOpenEmNo.EmTypeId)
			{
				case 1:
					m_strCurOpenPageName = _strInstallEquiName;
					break;
				case 2:
					m_strCurOpenPageName = _strUnInstallEquiName;
					break;
				case 4:
					m_strCurOpenPageName = _strMaterialName;
					break;
				case 5:
					m_strCurOpenPageName = _strCableName;
					break;
			}
			// Selects each sub-page whose tagged EmNo has that Rep4Name, so if names repeat, the
			// last match wins.
			for(int i=0;i<this.xtraTclPage.TabPages.Count;i++)
			{
				DevExpress.XtraTab.XtraTabPage page = this.xtraTclPage.TabPages[i];
				// Every sub-page Tag must be an EntityEmNo, or this cast throws.
				if(((EntityEmNo)page.Tag).Rep4Name == m_strCurOpenPageName)
				{
					this.xtraTclPage.SelectedTabPage = page;
				}
			}
			return true;
		}


		//右键菜单判断
		private void xtraTclPage_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//菜单弹出位置
			Point pt = Control.MousePosition;
			// The hit test uses control coordinates, while the menu opens at the screen mouse
			// position.
			DevExpress.XtraTab.ViewInfo.XtraTabHitInfo hi = this.xtraTclPage.CalcHitInfo(new Point(e.X,e.Y));
			if(hi.HitTest == DevExpress.XtraTab.ViewInfo.XtraTabHitTest.PageHeader)
			{
				// The type is set on any button over a page header, so a later Delete menu click
				// acts on the whole page.
				m_rightType = ENUM_RightMenu_Type.EmNo;
				if(e.Button  == MouseButtons.Right )
				{
					ShowRightMenu(m_rightType ,pt);
				}
				
			}
		}

		//控件切换处理
		private void xtraTabCtlTable4_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Stays true for the whole tab switch and is cleared only at the end.
			_bXtraTclPageChange = true;

			if(this.xtraTabCtlTable4.SelectedTabPage.Name == "tbpgMainEquip")
			{
				m_enumCurType = ENUM_ENNO_TYPEID.enno_main_equip;
				m_iCurEmNo = 1;
				m_strCurOpenPageName = _strInstallEquiName;
			}
			else if(this.xtraTabCtlTable4.SelectedTabPage.Name == "tbpgOtherEquip")
			{
				// This tab sets no page name, so the previous one stays until it is replaced from
				// m_CurOpenEmNo below.
				m_enumCurType = ENUM_ENNO_TYPEID.enno_more_equip;
				m_iCurEmNo = 2;
			}
			else if(this.xtraTabCtlTable4.SelectedTabPage.Name == "tbpgTool")
			{
				m_enumCurType = ENUM_ENNO_TYPEID.enno_tool;
				m_iCurEmNo = 3;
				m_strCurOpenPageName = _strUnInstallEquiName;
			}
			else if(this.xtraTabCtlTable4.SelectedTabPage.Name == "tbpgMainMaterial")
			{
				m_enumCurType = ENUM_ENNO_TYPEID.enno_main_material;
				m_iCurEmNo = 4;
				m_strCurOpenPageName = _strMaterialName;
			}
			else if(this.xtraTabCtlTable4.SelectedTabPage.Name == "tbpgCable")
			{
				m_enumCurType = ENUM_ENNO_TYPEID.enno_cable;
				m_iCurEmNo = 5;
				m_strCurOpenPageName = _strCableName;
			}


			// A single sub-page tab control is moved into whichever category tab is now selected.
			xtraTclPage.Parent = e.Page;
			// The ration panel is shown only for materials and cables, either auto-hidden or
			// visible according to m_bIsAutoHiden.
			if(e.Page.Name == this.tbpgMainMaterial.Name || e.Page.Name == this.tbpgCable.Name)
			{
				if(m_bIsAutoHiden)
					this.PnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
				else
					this.PnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
			}
			else
			{
				this.PnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			}

			BandingEmAndFee();			
			ShowAssistance();
			// m_CurOpenEmNo is read after BandingEmAndFee and ShowAssistance have run, and its
			// Rep4Name replaces the name chosen above.
			m_strCurOpenPageName = m_CurOpenEmNo.Rep4Name;
			GroupGridView();
			SetTabPagesFocus();
			if (CurrentEmNoChanged != null)
			{
				CurrentEmNoChanged(this, EventArgs.Empty);
			}

			_bXtraTclPageChange = false;
		}


		
		//更改主表费率列
		private void devgvTable4_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			EntityEmItem enoi = this.devgvTable4.GetRow(e.FocusedRowHandle) as EntityEmItem;
			// Only main-material rows rebind the rate column, keyed by the row's InSerial.
			if(m_enumCurType == ENUM_ENNO_TYPEID.enno_main_material && enoi != null)
			{
				int iSerial = enoi.InSerial;
				BandingRate(iSerial);
			}
		}

		//用户更改主表单元格值
		private void devgvTable4_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// For the new-item row, a fresh entity is built and only the edited column's value is
			// copied onto it, through the property named by the column FieldName.
			if(devgvTable4.IsNewItemRow(e.RowHandle))
			{
				//使用EntityEmItem的属性名字与GridView的列名保持一致的一致的.
				EntityEmItem enoi = null;
				ElnoTro.TBCommonIO.Table4OP.NewEmItemEntity(m_CurOpenEmNo,out enoi);
				
				PropertyInfo pi = (enoi as object).GetType().GetProperty(e.Column.FieldName);
				// If no property matches the field name, the row is not added.
				if (pi == null) return;
				
				// Only string, int and double properties are copied; others keep their defaults,
				// but the row is still added.
				if (pi.PropertyType == typeof(string)) 
				{
					string sValue = (devgvTable4.ActiveEditor == null )? "":devgvTable4.ActiveEditor.Text;
					pi.SetValue(enoi, sValue, null);
				}
				else if (pi.PropertyType == typeof(int))
				{
					// Convert throws if the editor holds a value that is not numeric.
					int iValue = (devgvTable4.ActiveEditor == null) ? 0 : Convert.ToInt32(devgvTable4.ActiveEditor.EditValue);
					pi.SetValue(enoi, iValue, null);
				}
				else if (pi.PropertyType == typeof(double))
				{
					double dValue = ( devgvTable4.ActiveEditor == null ) ? 0 : Convert.ToDouble(devgvTable4.ActiveEditor.EditValue);
					pi.SetValue(enoi, dValue, null);
				}

				AddEmItem(enoi);
				devgvTable4.SelectRowAndFocusedByDataSourceData(enoi);

				// Focus moves to the column left of colNum, or to the last visible column when
				// colNum is first. If colNum is hidden its index is -1, and focus stays where it
				// is.
				if (this.colNum.VisibleIndex > 0)
				{
					devgvTable4.FocusedColumn = this.devgvTable4.GetVisibleColumn(colNum.VisibleIndex - 1);
				}
				else if( this.colNum.VisibleIndex == 0)
				{
					devgvTable4.FocusedColumn = devgvTable4.VisibleColumns[devgvTable4.VisibleColumns.Count-1];
				}

				_ChangeFlag = true;
				return;
			}
			EntityEmItem enoii = this.devgvTable4.GetRow(e.RowHandle) as EntityEmItem;
			if(enoii != null)
			{
				// Only rows in the query state become modified; rows in other states keep their
				// state.
				if(enoii.State == ENUM_ENTITY_STATE.state_query)
				{
					enoii.State = ENUM_ENTITY_STATE.state_modify;
				}

				// These columns feed the row total. Domestic example: Amout 3 × Price 50 ×
				// AdjValue 1.2 = 180. Foreign rows are priced in PriceU and converted at
				// m_EBudget.ExchangeRate.
				if(e.Column.Name == "colStatFlag" || e.Column.Name == "colAdjValue" || e.Column.Name == "colPrice"
					|| e.Column.Name == "colPriceU" || e.Column.Name == "colNum")
				{
					if(!m_bIsInContry)
					{
						enoii.TotalPriceU = enoii.Amout * enoii.PriceU * enoii.AdjValue;
						enoii.Price = enoii.PriceU * m_EBudget.ExchangeRate;
						enoii.TotalPrice = enoii.TotalPriceU * m_EBudget.ExchangeRate;
					}
					else
					{
						enoii.TotalPrice = enoii.Amout * enoii.Price * enoii.AdjValue;
					}
				
				
					CaculatePrice();
					CaculateTotalPrice();
				}

				//设置临时排序
				if(e.Column.Name =="colSelfSort")
				{
					// Editing the sort column turns on ascending sorting by it.
					e.Column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
				}

				//组合改变
				if(e.Column.Name =="colGroupFlag")
				{
					//判断是否小计 如小计则返回否则进行组合处理
						if(CheckIsGroup())
						{
							e.Column.Group(); 
						}
						else
						{
							e.Column.UnGroup();
						}
						BandingFeeCaculateBase(m_CurOpenEmNo);
				}
				
				devgvTable4.RefreshData();
				_ChangeFlag = true;
			}
			
		}

		private void devgvFee_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			//处理新增行
			if(devgvFee.IsNewItemRow(e.RowHandle))
			{
				//使用EntityEmItem的属性名字与GridView的列名保持一致的一致的.
				EntityEmFee enoi = null;
				ElnoTro.TBCommonIO.Table4OP.NewEmFeeEntity(m_CurOpenEmNo,out enoi);
				
				PropertyInfo pi = (enoi as object).GetType().GetProperty(e.Column.FieldName);
				if (pi == null) return;
				
				if (pi.PropertyType == typeof(string)) 
				{
					string sValue = (devgvFee.ActiveEditor == null )? "":devgvFee.ActiveEditor.Text;
					pi.SetValue(enoi, sValue, null);
				}
				AddEmFee(enoi);
				devgvFee.SelectRowAndFocusedByDataSourceData(enoi);

				// Moves focus the same way as the item grid, keyed on colFeePrice.
				if (this.colFeePrice.VisibleIndex > 0)
				{
					devgvFee.FocusedColumn = this.devgvFee.GetVisibleColumn(colFeePrice.VisibleIndex - 1);
				}
				else if( this.colFeePrice.VisibleIndex == 0)
				{
					devgvFee.FocusedColumn = devgvFee.VisibleColumns[devgvFee.VisibleColumns.Count-1];
				}
				_ChangeFlag = true;
				return;
			}

			EntityEmFee enoii = this.devgvFee.GetRow(e.RowHandle) as EntityEmFee;
			if(enoii.State == ENUM_ENTITY_STATE.state_query)
			{
				enoii.State = ENUM_ENTITY_STATE.state_modify;
			}

			// Only the price and calculate-flag columns trigger recalculation.
			if(e.Column.Name == "colFeePrice" || e.Column.Name == "colIsCaculate")
			{
				CaculatePrice();
				CaculateTotalPrice();
			}
			
			
			_ChangeFlag = true;
		}

		//总价更改触发
		private void txtSumPrice_EditValueChanged(object sender, System.EventArgs e)
		{
			// Changes to either total field run ChangeFeeState.
			ChangeFeeState();	
		}

		//总外汇价格更改触发
		private void txtSumPriceU_EditValueChanged(object sender, System.EventArgs e)
		{
			ChangeFeeState();	
		}


		//右键菜单判断
		private void devgcTable4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//菜单弹出位置
			m_rightType = ENUM_RightMenu_Type.EmItem;
			
			if(e.Button  == MouseButtons.Right )
			{
				int[] aheadles = devgvTable4.GetSelectedRows();
				if(aheadles.Length == 1)
				{
					int iRow = aheadles[0];
					// A negative handle is a group row, so the focused value is taken as the group
					// id. m_bIsMGroupName is true only while the menu is shown and is reset after.
					if(iRow < 0)
					{
						//判断当前组合名字
						m_iCurGroupID = Convert.ToInt32(devgvTable4.GetFocusedValue());
						m_bIsMGroupName = true;
					}
				}
				//界面是否能组合判断
				EntityEmItem item = this.devgvTable4.GetRow(this.devgvTable4.FocusedRowHandle) as EntityEmItem;
				if (item != null)
				{
					// The grouping menu is allowed only when the focused item is not a subtotal.
					m_bIsCanGroup = !CheckIsSubTatol(item);
				}
				
				//点击右键的位置 转换到容器坐标
				Point pt = this.devgcTable4.PointToScreen(e.Location);
				ShowRightMenu(m_rightType ,pt);
					
				m_bIsMGroupName= false;
			}
		}

		private void devgcFee_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//菜单弹出位置
			m_rightType = ENUM_RightMenu_Type.EmFee;
			if(e.Button  == MouseButtons.Right )
			{	
				// The fee menu opens at the click point, converted to screen coordinates.
				Point pt = this.devgcFee.PointToScreen(e.Location ); 
				ShowRightMenu(m_rightType ,pt);			
			}
		}

		//更改页切换事件触发
		private void xtraTclPage_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			((System.Windows.Forms.Control)e.PrevPage).Controls.Remove(this.tlPnlMain);
			(e.Page as System.Windows.Forms.Control).Controls.Add(this.tlPnlMain);		

			//初始化页不作处理
			if(bIniteTabPage)
				return;


			//存储本次处理的上个页的信息
			m_bIsReAddPage = false;
			// m_bIsReAddPage is false while the page's items and fees are rebound, and the tab
			// text becomes the current page name.
			m_strCurOpenPageName = e.Page.Text;
			m_CurOpenEmNo = e.Page.Tag as EntityEmNo;
			SetPageName(m_CurOpenEmNo);
			BandingEmAndFee();
			GroupGridView();
			m_bIsReAddPage = true;
		}

		//记下此类页的当前页名
		private void SetPageName(EntityEmNo p_EmNo)
		{
			// Remembers the last opened page for each type, so SetTabPagesFocus can reselect it
			// after a category switch.
			switch(p_EmNo.EmTypeId)
			{
				case 1:
					_strInstallEquiName = p_EmNo.Rep4Name;
					break;
				case 2:
					_strUnInstallEquiName = p_EmNo.Rep4Name;
					break;
				case 4:
					_strMaterialName = p_EmNo.Rep4Name;;
					break;
				case 5:
					_strCableName = p_EmNo.Rep4Name;
					break;
			}
		}

		//点击单击不让编辑
		private void devgvTable4_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			EntityEmItem eItem = this.devgvTable4.GetRow(this.devgvTable4.FocusedRowHandle) as EntityEmItem;
			if(eItem != null)
			{
				// For domestic budgets, subtotal rows (IsSumValue) can be edited only in the
				// listed columns; other rows are not restricted.
				if(m_bIsInContry)
				{
					if(eItem.IsSumValue && devgvTable4.FocusedColumn.Name != "colPrice" && devgvTable4.FocusedColumn.Name != "colPriceU" && devgvTable4.FocusedColumn.Name != "colNote" && devgvTable4.FocusedColumn.Name != "colSelfSort" && devgvTable4.FocusedColumn.Name != "colStatFlag" && devgvTable4.FocusedColumn.Name != "colAdjValue")
					{
						e.Cancel = true;
					}
				}
				else
				{
					// For foreign budgets, the computed Price and total columns are locked on
					// every row.
					if(devgvTable4.FocusedColumn.Name == "colPrice" || devgvTable4.FocusedColumn.Name == "colTotalPrice" || devgvTable4.FocusedColumn.Name == "colTotalPriceU")
					{
						e.Cancel = true;
					}
				}
			}
		}

		private void devgvTable4_StartSorting(object sender, System.EventArgs e)
		{
			
		}
		//新增项目
		private void cmiNewEntity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DoNew();
			SetTabPagesFocus();
		}
		//新增页
		private void cmiNewEmNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string strPageName = "页";
			// Tries 页1, 页2 and so on, up to one more than the page count, and keeps the first name
			// not in use. Example: with 页1 and 页3 present it picks 页2.
			for(int id=1;id<=this.xtraTclPage.TabPages.Count+1;id++)
			{
				strPageName += id.ToString();
				if(!CheckPageNameIsExist(strPageName))
				{
					break;
				}
				strPageName = "页";
			}

			if(!AddPage(strPageName))
				return ;
		}
		//页重命名
		private void cmiReName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			XFrmPageInfo xpagefrm = new XFrmPageInfo();
			if(xpagefrm.ShowPageInfo(this.xtraTclPage.SelectedTabPage.Text))
			{
				// A duplicate name is refused with a message. If the dialog is cancelled, nothing
				// is renamed but _ChangeFlag is still set.
				if(!CheckPageNameIsExist(xpagefrm.InputText))
				{
					EntityEmNo eNo = this.xtraTclPage.SelectedTabPage.Tag as EntityEmNo;
					eNo.Rep4Name = xpagefrm.InputText;
					this.xtraTclPage.SelectedTabPage.Text = xpagefrm.InputText;
					m_strCurOpenPageName = xpagefrm.InputText;
					// Updates the remembered name for this type so it follows the rename.
					SetPageName(eNo);
				}
				else
				{
					MessageBox.Show("该'" + xpagefrm.InputText + "'开页名已经存在!","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
					xpagefrm.Dispose();
					return;
				}
			}
			xpagefrm.Dispose();
			xpagefrm = null;
			_ChangeFlag = true;

		}
		//新增复制
		private void cmiCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DoCopy();
		}
		//新增剪切
		private void mniCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DoCut();
		}
		//新增粘贴
		private void cmiPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DoPaste();
			SetTabPagesFocus();
		}
		//删除 条目、或整页
		private void cmiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
			m_bIsReAddPage = false;
			// The action depends on m_rightType, set by the last mouse-up on a header, the item
			// grid or the fee grid.
			switch(m_rightType)
			{
				case ENUM_RightMenu_Type.EmItem:
					DelEmItem();
					break;
				case ENUM_RightMenu_Type.EmFee:
					DelEmFee();
					break;
				case ENUM_RightMenu_Type.EmNo:
					// At least one page must remain.
					if(this.xtraTclPage.TabPages.Count == 1)
					{
						MessageBox.Show("最后一个页不能删除!","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return;
					}
					if(DialogResult.OK == MessageBox.Show("确认要删除" + this.xtraTclPage.SelectedTabPage.Text +  "页吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information))
					{
						
						if(!DeleteEmNo())
							return;

						// bIniteTabPage makes the page-change handler only move the panel while
						// the page is removed. Afterwards SetTabPagesFocus reselects a page, and
						// totals are recomputed as they are after a row delete.
						bIniteTabPage = true;
						this.xtraTclPage.TabPages.Remove(xtraTclPage.SelectedTabPage);
						bIniteTabPage = false;
					
						SetTabPagesFocus();
						//同删除行，重算合计
						CaculatePrice();
						CaculateTotalPrice();
					}
					break;
			}
			m_bIsReAddPage = true;
		}
		//整理页
		private void cmiReCollect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// After the pages are collected, the remembered page for the current type is
			// reselected.
			CollectPage();
			SetTabPagesFocus();
		}									   
	}
}
