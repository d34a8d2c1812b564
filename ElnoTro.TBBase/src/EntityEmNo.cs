/*
 * Serializable wrapper around one EmNo record that exposes its fields as flat properties and also
 * carries a budget reference and three separate lists. When no EmNo is held, the getters fall back
 * to an empty string for text, 0 for ids and numbers, double.MinValue for price totals, 1 for the
 * rate and false for the flag, and the setters drop the value. The default constructor creates an
 * EmNo, so writes take effect at once; the other constructor stores whatever it is given, null
 * included.
 */
using System;
using System.Collections;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// Marked for binary serialization, so a deep copy also serializes the wrapped EmNo, the budget
	/// and every list element, all of which must be serializable too.
	/// </summary>
	[Serializable()]
	public class EntityEmNo : TBObject
	{
		/// <summary>
		/// No constructor sets the three lists, so they stay null until assigned, and ArrayList
		/// does not enforce their element types.
		/// </summary>
		private ArrayList m_arrEmItems;
		private ArrayList m_arrEmFees;
		private ArrayList m_arrEmGroups;

		private EmNo m_emNo;
		/// <summary>
		/// The budget reference is independent of m_emNo and has no fallback; its getter returns
		/// null until it is set.
		/// </summary>
		private EntityBudget m_EBudget;
		/// <summary>
		/// 初始化EntityEmNo新实例
		/// </summary>
		public EntityEmNo()
		{
			m_emNo = new EmNo();
		}

		/// <summary>
		/// 使用EmNo对象初始化EntityEmNo的新实例
		/// </summary>
		/// <param name="p_emNo">概算书门类</param>
		public EntityEmNo(EmNo p_emNo)
		{
			// A null p_emNo is accepted; every wrapped property then uses its fallback value and
			// ignores writes.
			m_emNo = p_emNo;
		}

		/// <summary>
		/// 概算书门类
		/// </summary>
		public EmNo EmNo
		{
			set
			{
				m_emNo = value;
			}
			get
			{
				return m_emNo;
			}
		}

		/// <summary>
		/// 预算对象
		/// </summary>
		public EntityBudget Budget
		{
			set
			{
				m_EBudget = value;
			}
			get
			{
				return m_EBudget;
			}
		}

		/// <summary>
		/// EmItem对象列表
		/// </summary>
		public ArrayList EmItems
		{
			set
			{
				m_arrEmItems = value;
			}
			get
			{
				return m_arrEmItems;
			}
		}
		
		/// <summary>
		/// EmFees对象列表
		/// </summary>
		public ArrayList EmFees
		{
			set
			{
				m_arrEmFees = value;
			}
			get
			{
				return m_arrEmFees;
			}
		}
		/// <summary>
		/// EntityCommGroups对象列表
		/// </summary>
		public ArrayList EmGroups
		{
			set
			{
				m_arrEmGroups = value;
			}
			get
			{
				return m_arrEmGroups;
			}
		}

		#region 参照EmNo封装
		/// <summary>
		/// 预算编号
		/// </summary>
		public string BudgetID
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.BudgetID = value;
				}
			}
			get
			{
				if(m_emNo == null) return "";
				return m_emNo.BudgetID;
			}
		}
		/// <summary>
		/// 概算书门类id
		/// </summary>
		public int EmForeignID
		{
			set
			{
				if(m_emNo != null)
				{
					// The value is already an int, so Convert.ToInt32 returns it unchanged.
					m_emNo.EmForeignID = Convert.ToInt32(value);
				}
			}
			get
			{
				// Ids and counts fall back to 0 when no EmNo is held.
				if(m_emNo == null) return 0 ;
				return m_emNo.EmForeignID;
			}
		}

		/// <summary>
		/// 分类编号
		/// </summary>
		public int EmTypeId
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.EmTypeId = value;
				}
			}
			get
			{
				if(m_emNo == null) return 0 ;
				return m_emNo.EmTypeId;
			}
		}
		/// <summary>
		/// 编号
		/// </summary>
		public  int Rep4No
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.Rep4No = value;
				}
			}
			get
			{
				if(m_emNo == null) return 0 ;
				return m_emNo.Rep4No;
			}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string Rep4Name
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.Rep4Name = value;
				}
			}
			get
			{
				if(m_emNo == null) return "";
				return m_emNo.Rep4Name;
			}
		}
		/// <summary>
		/// 序号
		/// </summary>
		public int Rep4NoIdx
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.Rep4NoIdx = value;
				}
			}
			get
			{
				if(m_emNo == null) return 0 ;
				return m_emNo.Rep4NoIdx;
			}
		}

		/// <summary>
		/// 建筑材料合价
		/// </summary>
		public double StotalPriceU
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.StotalPriceU = value;
				}
			}
			get
			{
				// double.MinValue marks a missing EmNo for the price totals. Adding it into a sum
				// gives a huge negative result, so callers that sum these values should check EmNo
				// first.
				if(m_emNo == null) return double.MinValue;
				return m_emNo.StotalPriceU;
			}
		}
		/// <summary>
		/// 设备
		/// </summary>
		public double CTotalPriceU
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.CTotalPriceU = value;
				}
			}
			get
			{
				if(m_emNo == null) return double.MinValue;
				return m_emNo.CTotalPriceU;
			}
		}
		/// <summary>
		/// 装修材料
		/// </summary>
		public double AtotalPriceU
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.AtotalPriceU = value;
				}
			}
			get
			{
				if(m_emNo == null) return double.MinValue;
				return m_emNo.AtotalPriceU;
			}
		}
		/// <summary>
		/// 费用
		/// </summary>
		public double FeeTotalValueU
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.FeeTotalValueU = value;
				}
			}
			get
			{
				if(m_emNo == null) return double.MinValue;
				return m_emNo.FeeTotalValueU;
			}
		}



		/// <summary>
		/// 相关系数合计
		/// </summary>
		public double StotalPrice
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.StotalPrice = value;
				}
			}
			get
			{
				if(m_emNo == null) return double.MinValue;
				return m_emNo.StotalPrice;
			}
		}
		/// <summary>
		/// 相关系数合计
		/// </summary>
		public double CTotalPrice
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.CTotalPrice = value;
				}
			}
			get
			{
				if(m_emNo == null) return double.MinValue;
				return m_emNo.CTotalPrice;
			}
		}
		/// <summary>
		/// 相关系数合计
		/// </summary>
		public double AtotalPrice
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.AtotalPrice = value;
				}
			}
			get
			{
				if(m_emNo == null) return double.MinValue;
				return m_emNo.AtotalPrice;
			}
		}
		/// <summary>
		/// 相关系数合计
		/// </summary>
		public double FeeTotalValue
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.FeeTotalValue = value;
				}
			}
			get
			{
				if(m_emNo == null) return double.MinValue;
				return m_emNo.FeeTotalValue;
			}
		}
	
		/// <summary>
		/// 概算书门类的折算系数
		/// </summary>
		public double EmRate
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.EmRate = value;
				}
			}
			get
			{
				// The rate falls back to 1, the neutral multiplier, so scaling by it leaves values
				// unchanged when nothing is wrapped.
				if(m_emNo == null) return 1;
				return m_emNo.EmRate;
			}
		}


		/// <summary>
		/// 汇总字段
		/// </summary>
		public string SortFields
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.SortFields = value;
				}
			}
			get
			{
				if(m_emNo == null) return "";
				return m_emNo.SortFields;
			}
		}

		/// <summary>
		/// 是否调整设备合计值
		/// </summary> 
		public bool IsFixCTotalPrice
		{
			set
			{
				if(m_emNo != null)
				{
					m_emNo.IsFixCTotalPrice = value;
				}
			}
			get
			{
				if(m_emNo == null) return false;
				// Without an EmNo the flag reads false and writes to it are ignored.
				return m_emNo.IsFixCTotalPrice;
			}
		}
		#endregion
	}

}
