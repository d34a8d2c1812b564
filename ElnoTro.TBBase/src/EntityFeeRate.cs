/*
 * Adapts a FeeRate record to the EntityVariable shape: VarName, VarType, VarValue, Formula,
 * FeeRateBase and the LastInc pair are redirected to the wrapped record, so the base class's own
 * fields for them are bypassed. When no record is wrapped, reads return empty or zero and writes
 * are lost. Describe builds display text from the rate type, the budget id and the catalog list.
 */
using System;
using System.Collections;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 费用费率实体类，直接继承于EntityVariable。
	/// </summary>
	[Serializable]
	public class EntityFeeRate : EntityVariable
	{
		private FeeRate m_feeRate = null;
		/// <summary>
		/// Both lists start null and are never created here, so callers must assign them before
		/// Describe or any enumeration.
		/// </summary>
		private ArrayList m_arrFeeRateCatalogList = null;
		private ArrayList m_arrFeeRateItemList = null;

		/// <summary>
		/// 费率类型(RateType的取值)
		/// </summary>
		public enum ENUM_FEERATE_TYPE
		{
			NUMERIC = 0,		//数值
			FORMULAR = 1,		//公式
			INCREASEADD = 2,	//分段插值
			SUBSECTIONADD = 3	//分段累加
		}

		public EntityFeeRate()
		{
			m_feeRate = new FeeRate();
			// Both constructors create an empty SectionItems list, so SectionItems is non-null
			// after construction, unlike the base default.
			SectionItems = new ArrayList();
		}
		public EntityFeeRate( FeeRate p_feeRate )
		{
			m_feeRate = p_feeRate;
			SectionItems = new ArrayList();
		}

		public string BudgetID
		{
			get
			{
				if ( m_feeRate == null )
				{return "";}
				return m_feeRate.BudgetID;
			}
			set
			{
				if ( m_feeRate != null )
				{m_feeRate.BudgetID = value;}
			}
		}

		public FeeRate FeeRate
		{
			get { return m_feeRate; }
			set { m_feeRate = value; }
		}
		public string FeeRateName
		{
			get
			{
				if ( m_feeRate == null )
				{return "";}
				return m_feeRate.FeeRateName;
			}
			set
			{ 
				if ( m_feeRate != null )
				{m_feeRate.FeeRateName = value;}
			}
		}
		public override string Formula
		{
			get
			{
				if ( m_feeRate == null )
				{return "";}
				return m_feeRate.Formula;
			}
			set
			{
				if ( m_feeRate != null )
				{m_feeRate.Formula = value;}
			}
		}
		public override double LastIncX
		{
			get
			{
				if ( m_feeRate != null )
				{return m_feeRate.LastIncX;}
				return (double)0;
			}
			set
			{
				if ( m_feeRate != null )
				{m_feeRate.LastIncX = value;}
			}
		}
		public override double LastIncY
		{
			get
			{
				if ( m_feeRate != null )
				{return m_feeRate.LastIncY;}
				return (double)0;
			}
			set
			{
				if ( m_feeRate != null )
				{m_feeRate.LastIncY = value;}
			}
		}

		public override string VarName
		{
			// Goes through FeeRateName, so VarName and FeeRateName are the same value.
			get{ return FeeRateName; }
			set{ FeeRateName = value;}
		}

		public int RateType
		{
			get
			{
				if ( m_feeRate != null )
				{return m_feeRate.RateType;}
				return 0;
			}
			set
			{
				if ( m_feeRate != null )
				{m_feeRate.RateType = value;}
			}
		}
		public double Ratevalue
		{
			get
			{
				if ( m_feeRate != null )
				{return m_feeRate.Ratevalue;}
				return 0;
			}
			set
			{
				if ( m_feeRate != null )
				{m_feeRate.Ratevalue = value;}
			}
		}

		///<summary>
		///费率的计算基础
		///
		///直接采用原有名称
		///</summary>
		public override string FeeRateBase
		{
			get
			{
				if ( m_feeRate == null )
				{return "";}
				return m_feeRate.FeeRateBase;
			}
			set
			{
				if ( m_feeRate != null )
				{m_feeRate.FeeRateBase = value;}
			}
		}
		public string Notes
		{
			get
			{
				if ( m_feeRate == null )
				{
					return "";
				}
				return m_feeRate.Notes;
			}
			set
			{
				if ( m_feeRate != null )
				{m_feeRate.Notes = value;}
			}
		}	

		public ArrayList FeeRateCatalogList
		{
			get{ return m_arrFeeRateCatalogList; }
			set{ m_arrFeeRateCatalogList = value;}
		}
		public ArrayList FeeRateItemList
		{
			get{ return m_arrFeeRateItemList; }
			set{ m_arrFeeRateItemList = value;}
		}

		public override ArrayList SectionItems
		{
			get
			{
				return base.SectionItems;
			}
			set
			{
				base.SectionItems = value;
			}
		}

		public override int VarType
		{
			// VarType and VarValue are aliases of RateType and Ratevalue; setting either side
			// changes the other.
			get{return RateType;}
			set{RateType = value;}
		}

		public override double VarValue
		{
			get{return Ratevalue;}
			set{Ratevalue = value;}
		}

		public override string FeeDepOn
		{
			get
			{
				return base.FeeDepOn; 
			}
			set
			{
				base.FeeDepOn = value; 
			}
		}

		public string Describe
		{
			get
			{
				string strDescribe = "";
				//如果是类型为大于1的话返回空
				if(RateType>1)
				{
					return strDescribe;
				}

				//如果专业为空直接取第一个专业的值
				if (BudgetID.CompareTo("00") == 0)
				{
					foreach(EntityFeeRateCatalog item in FeeRateCatalogList)
					{
						if (RateType == 0)
						{
							// Each entry appends Name(value); so catalog entries A at 0.5 and B at
							// 1.2 with RateType 0 give "A(0.5);B(1.2);".
							strDescribe += item.SpecialityName + "(" + item.Ratevalue.ToString() + ");";
						}
						else if (RateType == 1)
						{
							strDescribe += item.SpecialityName + "(" + item.Formula + ");";
						}
					}
				}
				else
				{
					// Outside the "00" budget, RateType 0 yields Ratevalue as text, 1 yields the
					// formula, and a negative type falls through to the empty string.
					if (RateType == 0)
					{
						strDescribe = Ratevalue.ToString();

					}
					else if (RateType == 1)
					{
						strDescribe = Formula;
					}
				}
				return strDescribe;
			}
		}

	}
}
