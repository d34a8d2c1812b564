/*
 * Wraps an EmFee record and exposes its columns as properties, adding links to a fee rate entity
 * and an EntityEmNo that are held only here. Every forwarding property first checks the wrapped
 * EmFee for null. If it is null, getters return "", 0, double.MinValue or true, and setters drop
 * the value without any error. The default constructor creates an empty EmFee so forwarding works
 * at once, while the other constructor and the EmFee setter accept whatever they are given, null
 * included. Reserve2 is the only property that converts a value, mapping the record's text to a
 * bool.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	/// <summary>
	///人工费计费方式
	/// </summary>
	[Serializable]
	public class EntityEmFee : TBObject
	{
		/// <summary>
		///费率 (for 手工录入)
		/// </summary>
		private EntityEmFeeRate m_FeeRate;

		/// <summary>
		/// 人工费类型(计费方式)
		/// </summary>
		private EmFee m_emFee;
		/// <summary>
		/// 所属工种
		/// </summary>
		private EntityEmNo m_eEmNo;

		/// <summary>
		/// 构造函数
		/// </summary>
		public EntityEmFee()
		{
			// Neither constructor sets m_FeeRate or m_eEmNo; they stay null until assigned through
			// EmFeeRate and EntityEmNo.
			m_emFee = new EmFee();
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="p_emFee">计费方式结构</param> 
		public EntityEmFee(EmFee p_emFee)
		{
			// No null check is made here, so passing null leaves every forwarding property
			// returning its fallback and ignoring sets.
			m_emFee = p_emFee;
		}

		/// <summary>
		/// 人工费费计费方式
		/// </summary>
		public EmFee EmFee
		{	
			get {return  m_emFee;}
			set {m_emFee = value;}
		}

		/// <summary>
		///费率
		/// </summary>
		public EntityEmFeeRate EmFeeRate
		{
			get {return m_FeeRate;}
			set {m_FeeRate = value;}
		}

		/// <summary>
		/// 所属工种
		/// </summary>
		public EntityEmNo EntityEmNo 
		{
			get {return m_eEmNo;}
			set {m_eEmNo = value;}
		}

		/// <summary>
		/// 计费方式属性定义:
		/// 以下属性定义来源于数据库表
		/// </summary>
		///<summary>
		///概预算编号
		///</summary>
		public string BudgetID
		{
			get 
			{	
				if (m_emFee==null) return "";
				return m_emFee.BudgetID;
			}
			set {if (m_emFee!=null) m_emFee.BudgetID=value;}
		}

   
		///<summary>
		///四张表号
		///</summary>
		public int Rep4No
		{
			get 
			{	
				if (m_emFee==null) return 0;
				return m_emFee.Rep4No;
			}
			set {if (m_emFee!=null) m_emFee.Rep4No=value;}
		}


		///<summary>
		///费用ID
		///</summary>
		public int EmFeeId
		{
			get 
			{	
				if (m_emFee==null) return 0;
				return m_emFee.EmFeeId;
			}
			set {if (m_emFee!=null) m_emFee.EmFeeId=value;}
		}
   
   
   
		///<summary>
		///计价规则
		///</summary>
		public string Formula
		{
			get 
			{	
				if (m_emFee==null) return "";
				return m_emFee.Formula;
			}
			set {if (m_emFee!=null) m_emFee.Formula=value;}
		}
   
		///<summary>
		///计费依据
		///</summary>
		public string FeeDeponOn
		{
			get 
			{	
				if (m_emFee==null) return "";
				return m_emFee.FeeDeponOn;
			}
			set {if (m_emFee!=null) m_emFee.FeeDeponOn=value;}
		}
   
   
   
		///<summary>
		///费用名称
		///</summary>
		public string FeeName
		{
			get 
			{	
				if (m_emFee==null) return "";
				return m_emFee.FeeName;
			}
			set {if (m_emFee!=null) m_emFee.FeeName=value;}
		}
   
   
		///<summary>
		///人工费(计算值)
		/// （构造人工费只有（定额用工量 × 费率）的情况下才有计算值显示）
		///</summary>
		public double FeeValue
		{
			get 
			{	
				// When no record is wrapped this returns double.MinValue, not 0, so code that sums
				// or displays FeeValue, FeeBaseValue or FeeRateValue must test for it first.
				if (m_emFee==null) return double.MinValue;
				return m_emFee.FeeValue;
			}
			set {if (m_emFee!=null) m_emFee.FeeValue=value;}
		}
   
		///<summary>
		///费用基数名称（手工录入）
		///</summary>
		public string FeeBaseName
		{
			get 
			{	
				if (m_emFee==null) return "";
				return m_emFee.FeeBaseName;
			}
			set {if (m_emFee!=null) m_emFee.FeeBaseName=value;}
		}
   
		///<summary>
		///费用基数值（手工录入）
		///</summary>
		public double FeeBaseValue
		{
			get 
			{	
				if (m_emFee==null) return double.MinValue;
				return m_emFee.FeeBaseValue;
			}
			set {if (m_emFee!=null) m_emFee.FeeBaseValue=value;}
		}
   
   
		///<summary>
		///费率名称
		///</summary>
		public string FeeRateName
		{
			get 
			{	
				if (m_emFee==null) return "";
				return m_emFee.FeeRateName;
			}
			set {if (m_emFee!=null) m_emFee.FeeRateName=value;}
		}
   
   
		///<summary>
		///费率值
		///</summary>
		public double FeeRateValue
		{
			get 
			{	
				if (m_emFee==null) return double.MinValue;
				return m_emFee.FeeRateValue;
			}
			set {if (m_emFee!=null) m_emFee.FeeRateValue=value;}
		}
   
   
   
		///<summary>
		///备注
		///</summary>
		public string Notes
		{
			get 
			{	
				if (m_emFee==null) return "";
				return m_emFee.Notes;
			}
			set {if (m_emFee!=null) m_emFee.Notes=value;}
		}

		///<summary>
		///其它数据存放处1
		///</summary>
		public string Reserve1
		{
			get 
			{	
				if (m_emFee==null) return "";
				return m_emFee.Reserve1;
			}
			set {if (m_emFee!=null) m_emFee.Reserve1=value;}
		}

		///<summary>
		///其它数据存放处2
		///</summary>
		public bool Reserve2
		{
			get 
			{	
				// With no record the flag reads true. Otherwise, text equal to "1" or text that
				// trims to empty gives true, and anything else gives false; for example, "1" and "
				// " give true, while "0" and "2" give false. A null Reserve2 gives false, unlike
				// an empty one.
				if (m_emFee==null) return true;
				if (m_emFee.Reserve2 != null) 
				{	
					if (m_emFee.Reserve2.ToString() == "1" || m_emFee.Reserve2.ToString().Trim() == "")
					{	
						return true;
					}
					else 
					{	
						return false;
					}
				}
				else 
				{	
					return false;
				}
			}
			set {if (m_emFee!=null) 
				 {	 
					 // Writing stores "1" for true and "0" for false, so reading and then writing
					 // back turns an empty or whitespace Reserve2 into "1".
					 if (value == true) {m_emFee.Reserve2 = "1";}
					 else {m_emFee.Reserve2 = "0";}
				 }
			}
		}

	}
}
