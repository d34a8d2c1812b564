using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 预算书用工实体
	/// </summary>
	[Serializable()]	
	public class ProjManDayNo
	{
		private string _Reserve1 = "";
		private string _Reserve2 = "";
		private string _Reserve3 = "";
		
		private string _BudgetID;
		private int _Rep3No;
		private string _Rep3Name;
		private int _Rep3Idx;
		private double _ArtificerT;
		private double _CommworkerT;
		private double _AdjArtificerT;
		private double _AdjCommworkerT;
		private double _SumArtificerT;
		private double _SumCommworkerT;
		private string _SortFields;
		private int _Rep4No;
		private double _EqNoT;
		private double _EqPriceT;
		private double _EqNoT2;
		private double _EqPriceT2;
		
		
		public string Reserve1
		{
			set
			{
				if(_Reserve1!=value)
				{
					_Reserve1 = value;
				}				
			}	
			get
			{
				return _Reserve1;
			}	
		}		
		public string Reserve2
		{
			set
			{
				if(_Reserve2!=value)
				{
					_Reserve2 = value;
				}				
			}	
			get
			{
				return _Reserve2;
			}	
		}	
		public string Reserve3
		{
			set
			{
				if(_Reserve3!=value)
				{
					_Reserve3 = value;
				}				
			}	
			get
			{
				return _Reserve3;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>预算编号</para>		
		/// <para>列: BudgetID 类型: CHARACTER&lt;16&gt; 标识: Variable-length字节string </para>
		/// </summary>
		public string BudgetID
		{
			set
			{
				if(_BudgetID!=value)
				{
					_BudgetID = value;
				}				
			}	
			get
			{
				return _BudgetID;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>标准子目编号</para>		
		/// <para>列: Rep3No 类型: INTEGER 标识: 整数 </para>
		/// </summary>
		public int Rep3No
		{
			set
			{
				if(_Rep3No!=value)
				{
					_Rep3No = value;
				}				
			}	
			get
			{
				return _Rep3No;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>标准子目名称</para>		
		/// <para>列: Rep3Name 类型: CHARACTER&lt;200&gt; 标识: Variable-length字节string </para>
		/// </summary>
		public string Rep3Name
		{
			set
			{
				if(_Rep3Name!=value)
				{
					_Rep3Name = value;
				}				
			}	
			get
			{
				return _Rep3Name;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>标准子目序号</para>		
		/// <para>列: Rep3Idx 类型: INTEGER 标识: 整数 </para>
		/// </summary>
		public int Rep3Idx
		{
			set
			{
				if(_Rep3Idx!=value)
				{
					_Rep3Idx = value;
				}				
			}	
			get
			{
				return _Rep3Idx;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>建议书技工</para>		
		/// <para>列: ArtificerT 类型: MONEY 标识: 定点 - D/M/Y </para>
		/// </summary>
		public double ArtificerT
		{
			set
			{
				if(_ArtificerT!=value)
				{
					_ArtificerT = value;
				}				
			}	
			get
			{
				return _ArtificerT;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>建议书普工</para>		
		/// <para>列: CommworkerT 类型: MONEY 标识: 定点 - D/M/Y </para>
		/// </summary>
		public double CommworkerT
		{
			set
			{
				if(_CommworkerT!=value)
				{
					_CommworkerT = value;
				}				
			}	
			get
			{
				return _CommworkerT;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>调整后技工</para>		
		/// <para>列: AdjArtificerT 类型: MONEY 标识: 定点 - D/M/Y </para>
		/// </summary>
		public double AdjArtificerT
		{
			set
			{
				if(_AdjArtificerT!=value)
				{
					_AdjArtificerT = value;
				}				
			}	
			get
			{
				return _AdjArtificerT;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>调整后普工</para>		
		/// <para>列: AdjCommworkerT 类型: MONEY 标识: 定点 - D/M/Y </para>
		/// </summary>
		public double AdjCommworkerT
		{
			set
			{
				if(_AdjCommworkerT!=value)
				{
					_AdjCommworkerT = value;
				}				
			}	
			get
			{
				return _AdjCommworkerT;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>最终技工</para>		
		/// <para>列: SumArtificerT 类型: MONEY 标识: 定点 - D/M/Y </para>
		/// </summary>
		public double SumArtificerT
		{
			set
			{
				if(_SumArtificerT!=value)
				{
					_SumArtificerT = value;
				}				
			}	
			get
			{
				return _ArtificerT + _AdjArtificerT;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>最终普工</para>		
		/// <para>列: SumCommworkerT 类型: MONEY 标识: 定点 - D/M/Y </para>
		/// </summary>
		public double SumCommworkerT
		{
			set
			{
				if(_SumCommworkerT!=value)
				{
					_SumCommworkerT = value;
				}				
			}	
			get
			{
				return _CommworkerT + _AdjCommworkerT;
			}	
		}
	
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>汇总标识</para>		
		/// <para>列: SortFields 类型: CHARACTER&lt;64&gt; 标识: Variable-length字节string </para>
		/// </summary>
		public string SortFields
		{
			set
			{
				if(_SortFields!=value)
				{
					_SortFields = value;
				}				
			}	
			get
			{
				return _SortFields;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>机械台班编号</para>		
		/// <para>列: Rep4No 类型: INTEGER 标识: 整数 </para>
		/// </summary>
		public int Rep4No
		{
			set
			{
				if(_Rep4No!=value)
				{
					_Rep4No = value;
				}				
			}	
			get
			{
				return _Rep4No;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>合计数量</para>		
		/// <para>列: EqNoT 类型: SHORT 标识: 短整数 </para>
		/// </summary>
		public double EqNoT
		{
			set
			{
				if(_EqNoT!=value)
				{
					_EqNoT = value;
				}				
			}	
			get
			{
				return _EqNoT;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>价格合计</para>		
		/// <para>列: EqPriceT 类型: FLOAT 标识: 单精度浮点数 </para>
		/// </summary>
		public double EqPriceT
		{
			set
			{
				if(_EqPriceT!=value)
				{
					_EqPriceT = value;
				}				
			}	
			get
			{
				return _EqPriceT;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>主材数量合计</para>		
		/// <para>列: EqNoT2 类型: SHORT 标识: 短整数 </para>
		/// </summary>
		public double EqNoT2
		{
			set
			{
				if(_EqNoT2!=value)
				{
					_EqNoT2 = value;
				}				
			}	
			get
			{
				return _EqNoT2;
			}	
		}
		/// <summary>
		/// 表: ProjManDayNo -- 预算书用工(ProjManDayNo)
		/// <para>主材价格合计</para>		
		/// <para>列: EqPriceT2 类型: FLOAT 标识: 单精度浮点数 </para>
		/// </summary>
		public double EqPriceT2
		{
			set
			{
				if(_EqPriceT2!=value)
				{
					_EqPriceT2 = value;
				}				
			}	
			get
			{
				return _EqPriceT2;
			}	
		}
	}
}
