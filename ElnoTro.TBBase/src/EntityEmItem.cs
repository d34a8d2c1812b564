/*
 * Wraps an EmItem record so callers can read and write its fields through one object, alongside an
 * optional EntityEmNo reference. Nearly every property forwards to the wrapped EmItem. When the
 * EmItem is null, reads fall back to "" for text, 0 for integers, false for flags and
 * double.MinValue for amounts and prices, and writes are dropped. Three kinds of property add
 * logic: GroupIdText parses text into GroupId, IsSubtotal encodes a flag in EmItem.Reserve1 as "1"
 * or "0", and the two total-price strings return caller-set text or else format the stored total.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 设备材料类
	/// </summary>
	[Serializable]
	public class EntityEmItem : TBObject
	{        //是否是小计项自动生成变量
        /// <summary>
        /// These two strings hold display text that a caller sets for the totals. An empty value
        /// means no override, so the getters format the number from the EmItem instead.
        /// </summary>
        private string _StrTotalPrice = "";
        private string _StrTotalPriceU = "";
		#region Constructor

        /// <summary>
        /// The parameterless constructor creates a fresh EmItem so the forwarding properties work
        /// at once. The other constructor keeps whatever it is given, including null.
        /// </summary>
        public EntityEmItem()
        {
            m_emItem = new EmItem();
        }

		public EntityEmItem( EmItem p_emItem )
		{
			m_emItem = p_emItem;
		}
	
		#endregion

		#region Properties
		
		public EmItem EmItem
		{
			get{return m_emItem;}
			set{m_emItem = value;}
		}

        public EntityEmNo EntityEmNo
        {
            get { return m_eEmNo; }
            set { m_eEmNo = value; }
        }
		#endregion

		#region Implement of EmItem

		public string BudgetID
		{ 
			get{ return m_emItem == null ? "" : m_emItem.BudgetID; }
			set{ if( m_emItem != null ){ m_emItem.BudgetID = value;} } 
		}
		
		public int Rep4No
		{ 
			get{ return m_emItem == null ? 0 : m_emItem.Rep4No; }
			set{ if( m_emItem != null ){ m_emItem.Rep4No = value;} } 
		}
		
		public int InSerial
		{ 
			get{ return m_emItem == null ? 0 : m_emItem.InSerial; }
			set{ if( m_emItem != null ){ m_emItem.InSerial = value;} } 
		}
		
		public int GroupId
		{ 
			get{ return m_emItem == null ? 0 : m_emItem.GroupId; }
			set{ if( m_emItem != null ){ m_emItem.GroupId = value;} } 
		}

        /// <summary>
        /// Works through GroupId. Reading gives its decimal text, and writing parses the text,
        /// storing 0 for anything int.TryParse rejects. For example, "12" stores 12, while "12a",
        /// "" or null store 0.
        /// </summary>
        public string GroupIdText
        {
            get { return GroupId.ToString(); }
            set 
            {
                int thisGroup;
                if (int.TryParse(value, out thisGroup))
                {
                    GroupId = thisGroup;
                }
                else
                {
                    GroupId = 0;
                }
            }
        }

		public int EmId
		{ 
			get{ return m_emItem == null ? 0 : m_emItem.EmId; }
			set{ if( m_emItem != null ){ m_emItem.EmId = value;} } 
		}
		
		public string EmName
		{ 
			get{ return m_emItem == null ? "" : m_emItem.EmName; }
			set{ if( m_emItem != null ){ m_emItem.EmName = value;} } 
		}

        public string EmNameE
        {
            get { return m_emItem == null ? "" : m_emItem.EmNameE; }
            set { if (m_emItem != null) { m_emItem.EmNameE = value; } }
        }

		/// <summary>
		/// 是否是汇总列
		/// </summary>
		public bool IsSumValue
		{
			get{ return m_emItem == null ? false : m_emItem.IsSumValue; }
			set{ if( m_emItem != null ){ m_emItem.IsSumValue = value;} } 
		}

		/// <summary>
		/// 是否是使用。
		/// </summary>
		public bool IsUseing
		{
			get{ return m_emItem == null ? false : m_emItem.IsUseing; }
			set{ if( m_emItem != null ){ m_emItem.IsUseing = value;} } 
		}
		
		public int DisplayNo
		{ 
			get{ return m_emItem == null ? 0 : m_emItem.DisplayNo; }
			set{ if( m_emItem != null ){ m_emItem.DisplayNo = value;} } 
		}

		/// <summary>
		/// 规格型号。
		/// </summary>
		public string Standard
		{
			get{ return m_emItem == null ? "" : m_emItem.Standard; }
			set{ if( m_emItem != null ){ m_emItem.Standard = value;} } 
		}

		public string MetricUnit
		{ 
			get{ return m_emItem == null ? "" : m_emItem.MetricUnit; }
			set{ if( m_emItem != null ){ m_emItem.MetricUnit = value;} } 
		}
		
		/// <summary>
		/// double.MinValue, not 0, is returned when there is no EmItem, so a real zero amount can
		/// be told apart from a missing item. The same fallback applies to the price fields below.
		/// </summary>
		public double Amout
		{ 
			get{ return m_emItem == null ? double.MinValue : m_emItem.Amout; }
			set{ if( m_emItem != null ){ m_emItem.Amout = value;} } 
		}
		
		public double Price
		{ 
			get{ return m_emItem == null ? double.MinValue : m_emItem.Price; }
			set{ if( m_emItem != null ){ m_emItem.Price = value;} } 
		}
		
		public double TotalPrice
		{ 
			get{ return m_emItem == null ? double.MinValue : m_emItem.TotalPrice; }
			set{ if( m_emItem != null ){ m_emItem.TotalPrice = value;} } 
		}
        public double PriceU
        {
            get { return m_emItem == null ? double.MinValue : m_emItem.PriceU; }
            set { if (m_emItem != null) { m_emItem.PriceU = value; } }
        }

        public double TotalPriceU
        {
            get { return m_emItem == null ? double.MinValue : m_emItem.TotalPriceU; }
            set { if (m_emItem != null) { m_emItem.TotalPriceU = value; } }
        }
		
		public double AdjValue
		{ 
			get{ return m_emItem == null ? double.MinValue : m_emItem.AdjValue; }
			set{ if( m_emItem != null ){ m_emItem.AdjValue = value;} } 
		}
		
		public string Notes
		{ 
			get{ return m_emItem == null ? "" : m_emItem.Notes; }
			set{ if( m_emItem != null ){ m_emItem.Notes = value;} } 
		}
        /// <summary>
        /// True only when Reserve1's text is exactly "1"; null, "0" or any other text reads as
        /// false. The setter writes "1" or "0", so the flag round-trips.
        /// </summary>
        public bool IsSubtotal
        {
            get 
            {
                if (m_emItem == null)
                    return false;
                else
                {
                    if (m_emItem.Reserve1 != null)
                    {
                        if (m_emItem.Reserve1.ToString() == "1")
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
            }
            set { if (m_emItem != null) { m_emItem.Reserve1 = (value==true)?"1":"0"; } }
        }
        /// <summary>
        /// Returns the caller-set text if it is non-empty. Otherwise it formats TotalPrice with the
        /// "N" specifier under the current culture, so 1234.5 becomes "1,234.50" with en-US
        /// settings. Setting "" switches back to the formatted value.
        /// </summary>
        public string StrTotalPrice
        {
            get
            {
                if (_StrTotalPrice != "")
                    return _StrTotalPrice;
                else
                {
                    string _StrReturnValue = string.Format("{0:N}", m_emItem.TotalPrice);
                    return _StrReturnValue;
                }
            }
            set { _StrTotalPrice = value; }
        }
        /// <summary>
        /// Follows the same rule as StrTotalPrice, but uses TotalPriceU and its own override field.
        /// </summary>
        public string strTotalPriceU
        {
            get
            {
                if (_StrTotalPriceU != "")
                    return _StrTotalPriceU;
                else
                {
                    string _StrReturnValue = string.Format("{0:N}", m_emItem.TotalPriceU);
                    return _StrReturnValue;
                }
            }
            set { _StrTotalPriceU = value; }
        }
		#endregion

		#region Variables of Member
        private EmItem m_emItem;
        private EntityEmNo m_eEmNo;
		#endregion
	}
}
