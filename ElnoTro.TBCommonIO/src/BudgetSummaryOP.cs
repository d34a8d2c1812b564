/*
 * Builds a table of fee totals across a set of source budgets and stores the same values as
 * BudgetSummary entries on a host budget. Callers set Budget, pick fee columns with AddSummaryFee
 * or AddDefaults, and register sources with AddBudget. ReSummarize then reads each source through
 * BudgetOP.ReadBudget, adds one DataTable row per readable source and rebuilds the host's Summarys
 * list. LoadSummary goes the other way: it rebuilds the source list, fee list and table from the
 * stored Summarys without reading any source. m_arrBudgets and m_arrBudgetLoca are parallel lists
 * that must stay the same length, and ChangeFlag tells a recomputed table (true) from a loaded one
 * (false).
 */
using System;
using System.Data;
using System.Collections;

using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBCommonIO
{
	public class BudgetSummaryOP
	{
		/// <summary>
		/// 工程概预算汇总表中的汇总项目枚举
		/// </summary>
		public enum SummaryFees
		{
			SmallProjFee, //小型建筑工程费 
			SetupEquipFee, //需要安装的设备费 
			NoSetupEquipFee, //不需要安装的设备、工器具费 
			BuildFee, //建筑安装工程费 
			OtherFee, //其他费用 
			PrepareFee, //预备费 
			TotalPrice, //人民币(元)
			/// <summary>
			/// GetFeeName adds the host budget's MoneyName to this column's caption when Budget is
			/// set.
			/// </summary>
			TotalPriceU, // 其中外币
			LaunchFee //生产准备及开办费
		}

		public BudgetSummaryOP()
		{
		
		}

		private EntityBudget m_entBudget = null; 
		/// <summary>
		/// Order matters: table column k shows the fee at index k-2 of this list.
		/// </summary>
		private ArrayList m_arrSummaryFees = new ArrayList(); // 要汇总的项目
		private ArrayList m_arrBudgets = new ArrayList() ; // 要汇总的概预算

		/// <summary>
		/// Parallel to m_arrBudgets, so entry j holds the flag for source j. ReSummarize passes it
		/// to ReadBudget as 1 or 0 and uses it to choose between the budget's name and the file
		/// name.
		/// </summary>
		private ArrayList m_arrBudgetLoca = new ArrayList();
		/// <summary>
		/// Set to true by ReSummarize and to false by LoadSummary; the public setter lets callers
		/// reset it after saving.
		/// </summary>
		private bool _ChangeFlag = false ;
		public bool ChangeFlag
		{
			get { return _ChangeFlag ; }
			set { _ChangeFlag = value ; }
		}

		/// <summary>
		/// Stays null until InitDataTable first runs; each later run replaces it with a new table.
		/// </summary>
		private System.Data.DataTable m_dataTable = null;

		public System.Data.DataTable SummaryResult
		{
			get { return m_dataTable ; }
		}

		public EntityBudget Budget
		{
			get { return m_entBudget; }
			set { m_entBudget = value; }
		}

		/// <summary>
		/// 在汇总表中添加汇总项目
		/// </summary>
		/// <param name="p_summaryFee">汇总项目</param>
		public void AddSummaryFee( SummaryFees p_summaryFee )
		{
			// Repeats are ignored, so a fee can never appear as two columns.
			if ( m_arrSummaryFees.Contains(p_summaryFee) )
			{
				return ;
			}
			m_arrSummaryFees.Add(p_summaryFee);
		}

		/// <summary>
		/// 移除汇总项目
		/// </summary>
		public void ClearSummaryFees()
		{
			m_arrSummaryFees.Clear();
		}

		/// <summary>
		/// 添加默认的汇总项目
		/// </summary>
		public void AddDefaults()
		{
			// Fees already added keep their earlier position, so calling this after AddSummaryFee
			// can change the default column order.
			AddSummaryFee(SummaryFees.SmallProjFee);
			AddSummaryFee(SummaryFees.SetupEquipFee);
			AddSummaryFee(SummaryFees.NoSetupEquipFee);
			AddSummaryFee(SummaryFees.BuildFee);
			AddSummaryFee(SummaryFees.OtherFee);
			AddSummaryFee(SummaryFees.PrepareFee);
			AddSummaryFee(SummaryFees.TotalPrice);
			AddSummaryFee(SummaryFees.TotalPriceU);
			AddSummaryFee(SummaryFees.LaunchFee);
		}

		/// <summary>
		/// 获取某个概预算某类费用的汇总值
		/// </summary>
		/// <param name="p_entBudget">概预算对象</param>
		/// <param name="p_summaryFee">汇总项目</param>
		/// <returns></returns>
		private double GetFeeValue( EntityBudget p_entBudget , SummaryFees p_summaryFee )
		{
			if ( p_entBudget == null )
			{
				// -1 marks a missing value. ReSummarize writes it into the table and into Summarys
				// as an ordinary number, not as DBNull.
				return -1 ;
			}
			EntityTotalFee entTotalFee = null; 
			// 获取最后一个“总计”
			for ( int i = p_entBudget.TotalFees.Count - 1 ;  i >-1 ; i-- )
			{
				entTotalFee = p_entBudget.TotalFees[i] as EntityTotalFee;
				if ( entTotalFee.FeeName.CompareTo("总计") == 0 ) 
				{
					break ;
				}
				// Reset so that if nothing matches, null is left after the loop instead of the
				// first entry scanned.
				entTotalFee = null;
			}
			if ( entTotalFee == null )
			{
				return -1 ;
			}

			switch ( p_summaryFee )
			{
				case SummaryFees.SmallProjFee :
					return entTotalFee.SmallProjFee ;
				case SummaryFees.SetupEquipFee :
					return entTotalFee.SetupEquipFee ;
				case SummaryFees.NoSetupEquipFee :
					return entTotalFee.NoSetupEquipFee;
				case SummaryFees.BuildFee :
					return entTotalFee.BuildFee ;
				case SummaryFees.OtherFee :
					return entTotalFee.OtherFee;
				case SummaryFees.PrepareFee :
					return entTotalFee.PrepareFee;
				case SummaryFees.TotalPrice :
					return entTotalFee.TotalPrice;
				case SummaryFees.TotalPriceU :
					return entTotalFee.TotalPriceU;
				case SummaryFees.LaunchFee :
					// LaunchFee is not stored on the total entry. It is looked up by name in
					// OtherFees, the last match wins, and the result is -1 if there is none.
					for ( int i = p_entBudget.OtherFees.Count -1 ; i > -1 ; i-- )
					{
						EntityFee entOtherFee = p_entBudget.OtherFees[i] as EntityFee ; 
						if ( entOtherFee.FeeName.CompareTo("生产准备及开办费") == 0 )
						{
							return entOtherFee.FeeValue;
						}
					}
					return -1 ;
			}
			return -1 ;
		}

		/// <summary>
		/// 获取费用项目名称
		/// </summary>
		/// <param name="p_summaryFee">费用项目枚举</param>
		/// <returns></returns>
		private string GetFeeName( SummaryFees p_summaryFee )
		{
			switch( p_summaryFee )
			{
				case SummaryFees.SmallProjFee :
					return "小型建筑工程费" ;
				case SummaryFees.SetupEquipFee :
					return "需要安装的设备费" ;
				case SummaryFees.NoSetupEquipFee :
					return "不需要安装的设备、工器具费";
				case SummaryFees.BuildFee :
					return "建筑安装工程费";
				case SummaryFees.OtherFee :
					return "其他费用";
				case SummaryFees.PrepareFee :
					return "预备费";
				case SummaryFees.TotalPrice :
					return "人民币(元)" ;
				case SummaryFees.TotalPriceU :
					return m_entBudget == null ? "其中外币" : "其中外币(" + m_entBudget.MoneyName + ")";
				case SummaryFees.LaunchFee :
					return "生产准备及开办费" ;
			}
			// Only reached by an int cast to SummaryFees that is not one of the nine defined
			// values.
			return "" ;
		}


		// 根据“m_arrSummaryFees”中的汇总项目建立概预算汇总表的列
		private void InitDataTable()
		{
			m_dataTable = new System.Data.DataTable();
			// Columns are given only a Caption. Code reads them by index and Caption.
			DataColumn dc = new DataColumn();
			// 添加表格编号
			dc.Caption = "表格编号" ;
			dc.DataType = System.Type.GetType("System.String");
			m_dataTable.Columns.Add(dc);
			// 添加项目名称
			dc = new DataColumn();
			dc.Caption = "项目名称";
			dc.DataType = System.Type.GetType("System.String");
			m_dataTable.Columns.Add(dc);
			// Columns 0 and 1 are fixed, so fee columns start at index 2, in m_arrSummaryFees
			// order.
			foreach ( SummaryFees iSummaryType in m_arrSummaryFees )
			{
				dc = new DataColumn();
				dc.Caption = GetFeeName(iSummaryType);
				dc.DataType = System.Type.GetType("System.Double"); // 费用类型双精度浮点类型
				m_dataTable.Columns.Add(dc);
			}
		}

		/// <summary>
		/// 重新汇总
		/// </summary>
		/// <returns>成功为true,否则为false.</returns>
		public bool ReSummarize()
		{
			if ( m_entBudget == null )
			{
				return false ;
			}

			if ( m_entBudget.Summarys == null )
			{
				m_entBudget.Summarys = new ArrayList();
			}
			// Cleared before the list checks below. If either check fails, the method returns
			// false with Summarys empty and a table that has columns but no rows.
			m_entBudget.Summarys.Clear();

			InitDataTable(); // 初始化表
			if ( m_arrBudgets == null || m_arrBudgetLoca == null )
			{
				return false ; 
			}
			// A length mismatch would break the index pairing of source and flag, so nothing is
			// summarized.
			if ( m_arrBudgets.Count != m_arrBudgetLoca.Count )
			{
				return false ;
			}
			// 向表格中添加行
			for ( int i = m_arrBudgets.Count , j = 0 ; j < i ; j ++ )
			{
				string strSource = m_arrBudgets[j] as string ;
				bool bLocation = ( bool ) m_arrBudgetLoca[j] ;
				int iLocal = bLocation ? 1 : 0  ;

				EntityBudget ebBudget = null ; 
				// A source that cannot be read is skipped without a row or Summarys entries, and
				// the method still returns true.
				if ( !BudgetOP.ReadBudget(strSource, iLocal, out ebBudget) )
				{
					continue ; 
				}

				DataRow dr = m_dataTable.NewRow();   //建立数据行
				dr[0] = ebBudget.BudgetNo ;  // 设置表格编号
				// 设置项目名称
				dr[1] = bLocation ? 
					ebBudget.BudgetName : 
					System.IO.Path.GetFileNameWithoutExtension(strSource);

				// With AddDefaults, column 2 holds SmallProjFee and column 10 holds LaunchFee.
				for (int iCompeleCount = 2; iCompeleCount < m_dataTable.Columns.Count; iCompeleCount++)
				{
					double dValue = GetFeeValue(ebBudget , (BudgetSummaryOP.SummaryFees)m_arrSummaryFees[iCompeleCount  - 2] );
					dr[iCompeleCount] = dValue ;

					// 向概预算汇总中添加一笔数据
					BudgetSummary subBudget = new BudgetSummary();
					subBudget.BudgetId = m_entBudget.BudgetId ;
					subBudget.BudgetName = bLocation ? 
						ebBudget.BudgetName : System.IO.Path.GetFileNameWithoutExtension(strSource) ;
					subBudget.FeeEnumValue = (int)m_arrSummaryFees[iCompeleCount  - 2];
					// FeeName comes from the caption, so the TotalPriceU entry includes the
					// currency name.
					subBudget.FeeName = m_dataTable.Columns[iCompeleCount].Caption ;
					subBudget.FeeValue = dValue ;
					subBudget.RemoteFlag = bLocation ;
					subBudget.SourceBudgetID = strSource ;
						
					// Reserve1 carries BudgetNo so that LoadSummary can refill column 0 without
					// reading the source.
					subBudget.Reserve1 = ebBudget.BudgetNo ;
					m_entBudget.Summarys.Add(subBudget);

				}
				m_dataTable.Rows.Add(dr);						//向表格中添加行
			}
			_ChangeFlag = true ;
			return true ;
		}

		/// <summary>
		/// Rebuilds the sources, fee columns and table from m_entBudget.Summarys alone. Sources and
		/// fees come out in the order they first appear there. It returns false only when no host
		/// budget is set.
		/// </summary>
		public bool LoadSummary()
		{
			if ( m_entBudget == null  )
			{
				return false ;
			}

			m_arrBudgets.Clear();
			m_arrBudgetLoca.Clear();
			m_arrSummaryFees.Clear();

			if ( m_entBudget.Summarys == null )
			{
				// Returns with empty lists but leaves m_dataTable as it was, because InitDataTable
				// is not called on this path.
				return true ;
			}
			// A working copy, so that FindFeeValue can remove matched entries without changing the
			// budget's own Summarys.
			ArrayList arrSummarys = new ArrayList();
			foreach ( BudgetSummary item in m_entBudget.Summarys )
			{
				arrSummarys.Add(item) ;
				// AddBudget ignores repeats, so a source keeps the RemoteFlag of its first entry.
				AddBudget(item.SourceBudgetID, item.RemoteFlag ) ;
				// Stored ints that are not SummaryFees values get no column, so their entries are
				// never matched.
				if ( System.Enum.IsDefined(typeof(SummaryFees), item.FeeEnumValue) )
				{
					AddSummaryFee( ( SummaryFees ) item.FeeEnumValue );
				}
			}

			InitDataTable();
			for ( int i= m_arrBudgets.Count , j = 0 ; j < i ; j++ )
			{
				// 记录数据
				string strSourceBudget = m_arrBudgets[j] as string ;
				DataRow dr = m_dataTable.NewRow();
				
				// 填充该概预算的汇总数据
				for ( int k = 2 ; k < m_dataTable.Columns.Count  ; k ++ )
				{
					SummaryFees sumFee = ( SummaryFees )m_arrSummaryFees[k-2] ;
					BudgetSummary findValue = FindFeeValue( arrSummarys , strSourceBudget , sumFee );
					
					if ( findValue == null )
					{
						// A missing source/fee pair shows as DBNull here, while ReSummarize stores
						// -1 for the same case.
						dr[k] = DBNull.Value ;
					}
					else
					{
						// Columns 0 and 1 are filled from whichever entry matches. A source with
						// no matches keeps both empty.
						dr[0] = findValue.Reserve1;
						dr[1] = findValue.BudgetName ;
						dr[k] = findValue.FeeValue ;
					}
				}
				m_dataTable.Rows.Add(dr);  
			}
			_ChangeFlag = false ;
			return true ;
		}
	
		/// <summary>
		/// Removes the match it returns, so repeated entries for the same source and fee are used
		/// in turn. Removing inside foreach does not fail because the method returns at once.
		/// </summary>
		private static BudgetSummary FindFeeValue(ArrayList p_arrSummarys , string p_strSourceBudgetID , SummaryFees p_summaryFee )
		{
			if ( p_arrSummarys == null )
			{
				return null ;
			}
			foreach ( BudgetSummary bsItem in p_arrSummarys)
			{
				// The == comparison is case-sensitive, unlike the case-insensitive lookup in
				// RemoveBudget(string).
				if ( bsItem.SourceBudgetID == p_strSourceBudgetID && bsItem.FeeEnumValue == (int)p_summaryFee )
				{
					p_arrSummarys.Remove(bsItem) ;
					return bsItem ;
				}
			}
			return null ;
		}
		
		/// <summary>
		/// 向概预算集合中添加概预算
		/// </summary>
		/// <param name="p_strBudget">概预算的ID或路径</param>
		/// <param name="p_bRemote">存储位置,为true则存储在远程数据库中,为false则存储在本地</param>
		public void AddBudget( string p_strBudget , bool p_bRemote)
		{
			// ArrayList.Contains uses Equals, so a path differing only in case is added as a
			// separate source.
			if ( m_arrBudgets.Contains(p_strBudget) )
			{
				return ;
			}
			m_arrBudgets.Add( p_strBudget);
			// Both lists grow together to keep the indexes of source and flag aligned.
			m_arrBudgetLoca.Add(p_bRemote);
		}
		/// <summary>
		/// 从概预算集合中移除概预算
		/// </summary>
		/// <param name="p_strBudget">概预算的ID或路径</param>
		public void RemoveBudget( string p_strBudget )
		{
			// 在集合中查找该概预算
			int iCount = 0;
			// Case-insensitive search. If nothing matches, iCount ends equal to Count and
			// RemoveBudget(int) ignores it.
			foreach( string strID in m_arrBudgets )
			{
				if ( string.Compare(strID, p_strBudget, true) == 0 )
				{
					break ;
				}
				iCount ++ ;
			}
			RemoveBudget(iCount);
		}
		/// <summary>
		/// 从概预算集合中移除某个概预算
		/// </summary>
		/// <param name="p_iIndex">概预算在集合中的位置</param>
		public void RemoveBudget( int p_iIndex )
		{
			if ( p_iIndex < 0 || p_iIndex >= m_arrBudgets.Count )
			{
				return ;
			}
			// Removing at the same index in both lists keeps the pairing intact.
			m_arrBudgets.RemoveAt(p_iIndex) ;
			m_arrBudgetLoca.RemoveAt(p_iIndex);
		}

		/// <summary>
		/// 获取概预算集合中的概预算
		/// </summary>
		/// <param name="p_iIndex">指定的位置</param>
		/// <returns>概预算的路径或ID</returns>
		public string GetSouseBudgetID( int p_iIndex )
		{
			if ( p_iIndex < 0  || p_iIndex >= m_arrBudgets.Count )
			{
				return null ;
			}
			return m_arrBudgets[p_iIndex] as string ;
		}

		/// <summary>
		/// 获取概预算集合中的概预算
		/// </summary>
		/// <param name="p_iIndex">指定的位置</param>
		/// <param name="p_bRemote">返回该概预算的存储方式</param>
		/// <returns>概预算的路径或ID</returns>
		public string GetSouseBudgetID( int p_iIndex , out bool p_bRemote)
		{
			// Assigned before the range check because an out parameter must be set. An
			// out-of-range index yields null and false.
			p_bRemote = false ;
			if ( p_iIndex < 0  || p_iIndex >= m_arrBudgets.Count )
			{
				return null ;
			}
			p_bRemote = (bool)m_arrBudgetLoca[p_iIndex ]; 
			return m_arrBudgets[p_iIndex] as string ;
		}
	}
}
