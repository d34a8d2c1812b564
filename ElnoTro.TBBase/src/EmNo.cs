/*
 * Holds a flat set of values for an equipment and material category row: a budget identifier,
 * category number, name, index and type codes, an internal or foreign code, two sets of four price
 * totals, a rate, a sort string, a fixed-total flag and three spare strings. It is a plain
 * serializable data holder. Every property reads and writes only its own private field, and no
 * member calculates one total from another or from EmRate. Setters assign only when the new value
 * differs, which has no further effect here. The three reserve strings start as empty strings,
 * while all other strings start as null and numbers as zero.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 设备材料表 C#类
    /// 数据库表名 TB_EmNos
    /// </summary>
    [Serializable]
    public class EmNo
    {		
        #region 扩展的变量		
        /// <summary>
        /// 备用字段1，在某些情况下，我们往往会冗余存储对象指针，
        /// 存储为对象的字符串的Guid，读取的时候先判断数据库中有否
        /// 该Guid对应的对象，要是存在则处理，要是不存在则设置为null，
        /// 该字段就是这样设计预留的
        /// </summary>
        private string _Reserve1 = "";

        /// <summary>
        /// 备用字段2，发现某个字段在某个函数的处理过程中比较有用，
        /// 但是在处理其他函数的时候却没有用处，如果修改存储过程的话，
        /// 会影响其他函数的调试，所以就把预留字段添加下来，需要时利用
        /// </summary>
        private string _Reserve2 = "";

        /// <summary>
        /// 备用字段3，考虑到以后的需求，还有些变量可能需要添加，
        /// 由于不确定，所以这部分变量先保留下我们的处理经验
        /// </summary>
        private string _Reserve3 = "";		
		#endregion
		#region 成员属性
		
		/// <summary>
		/// Reserve1 to Reserve3 start as "" rather than null, so a freshly created object can be
		/// read and concatenated without a null check; assigning null later replaces that empty
		/// string with null.
		/// </summary>
		public string Reserve1
		{
			get{ return _Reserve1;}
            set
            {
                if (_Reserve1 != value) 
                {
                    _Reserve1 = value;
                }
            }
		}
		
		public string Reserve2
		{
			get{ return _Reserve2;}
            set
            {
                if (_Reserve2 != value) 
                {
                    _Reserve2 = value;
                }
            }
		}
		
		public string Reserve3
		{
			get{ return _Reserve3;}
            set
            {
                if (_Reserve3 != value) 
                {
                    _Reserve3 = value;
                }
            }
		}		
		#endregion
				
				
		#region 成员变量
				
				/// <summary>
				/// These fields take the language defaults until set: null for BudgetID, Rep4Name
				/// and SortFields, zero for every number and false for IsFixCTotalPrice.
				/// </summary>
				private  string  _BudgetID;
		
				private  int  _Rep4No;
		
				private  string  _Rep4Name;
		
				private  int  _EmForeignID;
		
				private  int  _EmTypeId;
		
				private  int  _Rep4NoIdx;
		
				private  double  _StotalPriceU;
		
				private  double  _CTotalPriceU;
		
				private  double  _AtotalPriceU;
		
				private  double  _FeeTotalValueU;
		
				private  double  _StotalPrice;
		
				private  double  _CTotalPrice;
		
				private  double  _AtotalPrice;
		
				private  double  _FeeTotalValue;
		
				private  double  _EmRate;
		
				private  string  _SortFields;
		
				private  bool  _IsFixCTotalPrice;
		
		#endregion
		
		
		#region 成员属性
		
		public string BudgetID
		{
			get{ return _BudgetID;}
            set
            {
                if (_BudgetID != value) 
                {
                    _BudgetID = value;
                }
            }
		}
		
		/// <summary>
        /// 设备材料类型外键
        /// </summary>
		public int Rep4No
		{
			get{ return _Rep4No;}
            set
            {
                if (_Rep4No != value) 
                {
                    _Rep4No = value;
                }
            }
		}
		
		/// <summary>
        /// 设备材料类型名称
        /// </summary>
		public string Rep4Name
		{
			get{ return _Rep4Name;}
            set
            {
                if (_Rep4Name != value) 
                {
                    _Rep4Name = value;
                }
            }
		}
		
		/// <summary>
        /// 内外购状态
        /// </summary>
		public int EmForeignID
		{
			// EmForeignID is a bare int; ENUM_EMFOREIGN_ID defines only 1 and 2, so the 0 held by
			// a new object names neither internal nor foreign until it is set.
			get{ return _EmForeignID;}
            set
            {
                if (_EmForeignID != value) 
                {
                    _EmForeignID = value;
                }
            }
		}
		
		/// <summary>
        /// 设备材料类型码
        /// </summary>
		public int EmTypeId
		{
			// EmTypeId is a bare int with no check against any enum; EmNoTypes counts its kinds
			// from 0 and ENUM_ENNO_TYPEID counts them from 1, so the same kind has a different
			// number depending on which enum a caller casts to.
			get{ return _EmTypeId;}
            set
            {
                if (_EmTypeId != value) 
                {
                    _EmTypeId = value;
                }
            }
		}
		
		/// <summary>
        /// 设备材料类型索引码
        /// </summary>
		public int Rep4NoIdx
		{
			get{ return _Rep4NoIdx;}
            set
            {
                if (_Rep4NoIdx != value) 
                {
                    _Rep4NoIdx = value;
                }
            }
		}
		
		/// <summary>
        /// 小计原价
        /// </summary>
		public double StotalPriceU
		{
			// Each total ending in U has a plain counterpart (StotalPrice, CTotalPrice,
			// AtotalPrice, FeeTotalValue); the two sets are stored independently and nothing here
			// keeps them in step, so updating one does not update the other.
			get{ return _StotalPriceU;}
            set
            {
                if (_StotalPriceU != value) 
                {
                    _StotalPriceU = value;
                }
            }
		}
		
		/// <summary>
        /// 小计价
        /// </summary>
		public double CTotalPriceU
		{
			get{ return _CTotalPriceU;}
            set
            {
                if (_CTotalPriceU != value) 
                {
                    _CTotalPriceU = value;
                }
            }
		}
		
		/// <summary>
        /// 小计安装工程费
        /// </summary>
		public double AtotalPriceU
		{
			get{ return _AtotalPriceU;}
            set
            {
                if (_AtotalPriceU != value) 
                {
                    _AtotalPriceU = value;
                }
            }
		}
		
		/// <summary>
        /// 小计费用值
        /// </summary>
		public double FeeTotalValueU
		{
			get{ return _FeeTotalValueU;}
            set
            {
                if (_FeeTotalValueU != value) 
                {
                    _FeeTotalValueU = value;
                }
            }
		}
		
		/// <summary>
        /// 合计原价
        /// </summary>
		public double StotalPrice
		{
			get{ return _StotalPrice;}
            set
            {
                if (_StotalPrice != value) 
                {
                    _StotalPrice = value;
                }
            }
		}
		
		/// <summary>
        /// 合计价
        /// </summary>
		public double CTotalPrice
		{
			get{ return _CTotalPrice;}
            set
            {
                if (_CTotalPrice != value) 
                {
                    _CTotalPrice = value;
                }
            }
		}
		
		/// <summary>
        /// 合计安装工程费
        /// </summary>
		public double AtotalPrice
		{
			get{ return _AtotalPrice;}
            set
            {
                if (_AtotalPrice != value) 
                {
                    _AtotalPrice = value;
                }
            }
		}
		
		/// <summary>
        /// 合计费用值
        /// </summary>
		public double FeeTotalValue
		{
			get{ return _FeeTotalValue;}
            set
            {
                if (_FeeTotalValue != value) 
                {
                    _FeeTotalValue = value;
                }
            }
		}
		
		/// <summary>
        /// 相应费用的比率
        /// </summary>
		public double EmRate
		{
			// EmRate is only stored; no total in this class is multiplied by it, so changing the
			// rate leaves all eight totals exactly as they were.
			get{ return _EmRate;}
            set
            {
                if (_EmRate != value) 
                {
                    _EmRate = value;
                }
            }
		}
		
		/// <summary>
        /// 排序字段
        /// </summary>
		public string SortFields
		{
			// SortFields is an arbitrary string; nothing here parses it or orders anything by it.
			get{ return _SortFields;}
            set
            {
                if (_SortFields != value) 
                {
                    _SortFields = value;
                }
            }
		}
		
		/// <summary>
        /// 固定合价标志
        /// </summary>
		public bool IsFixCTotalPrice
		{
			// IsFixCTotalPrice is only a flag; setting it does not freeze CTotalPrice or
			// CTotalPriceU, whose setters still accept any new value.
			get{ return _IsFixCTotalPrice;}
            set
            {
                if (_IsFixCTotalPrice != value) 
                {
                    _IsFixCTotalPrice = value;
                }
            }
		}
		
		
		#endregion
    }
}
