/*
 * Plain serializable holder of values with no logic beyond storage. Each setter compares and
 * assigns, nothing is computed or validated, and there is no entity State. The three Reserve
 * strings start empty, while the other strings start null and the numbers start at zero, so
 * readers must treat null and empty alike for unset text.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 预算人工费汇总调整表
	/// </summary>
	[Serializable]
	public class ProjManDayAdj
	{
		public ProjManDayAdj()
		{}
		/// <summary>
		/// Reserve fields default to an empty string rather than null, unlike the other string
		/// fields here.
		/// </summary>
		private string _Reserve1="";
		private string _Reserve2="";
		private string _Reserve3="";
		private string _BudgetID;
		private int _Rep3No;
		private int _AdjNo;
		private string _FeeName;
		/// <summary>
		/// Rate, FeeBaseValue and FeeRateValue are stored independently. No property here
		/// multiplies them or derives the adjustment amounts from them.
		/// </summary>
		private double _Rate;
		private string _FeeDeponOn;
		private double _ArtificerTAdj;
		private double _CommWorkerTAdj;
		private string _FeeBaseName;
		private double _FeeBaseValue;
		private string _FeeRateName;
		private	double _FeeRateValue;
		public string Reserve1 
		{
			get { return _Reserve1; }
			set {
				// The inequality check only skips a repeated assignment; there is no change
				// notification or state behind it.
				if(_Reserve1 != value)
				{
					_Reserve1 = value;
				}
			}
		}
		public string Reserve2
		{
			get{ return _Reserve2;}
			set {
				if(_Reserve2 != value)
				{
					_Reserve2=value;
				}
			}
		}
		public string Reserve3
		{
			get { return _Reserve3; }
			set {
				if(_Reserve3 != value)
				{
					_Reserve3 = value;
				}
			}
		}
			public string BudgetID
		{
			get 
			{
				return _BudgetID;
			}
			set 
			{
				if(_BudgetID != value)
				{
					_BudgetID = value;
				}
			}
		}
		public int Rep3No
		{
			get { return _Rep3No; }
			set {
				if(_Rep3No != value)
				{
					_Rep3No = value;
				}
			}
		}
		public int AdjNo 
		{
			get { return _AdjNo;}
			set {
				if(_AdjNo != value)
				{
					_AdjNo = value;
				}
			}
		}
		public string FeeName 
		{
			get { return _FeeName; }
			set {
				if(_FeeName != value)
				{
					_FeeName = value;
				}
			}
		}
		public double Rate
		{
			get { return _Rate; }
			set {
				// Double comparison is exact, and NaN never equals itself, so assigning NaN always
				// writes.
				if(_Rate != value)
				{
					_Rate = value;
				}
			}
		}
		public string FeeDeponOn
		{
			get { return _FeeDeponOn; }
			set {
				if(_FeeDeponOn != value)
				{
					_FeeDeponOn = value;
				}
			}
		}
		public double ArtificerTAdj
		{
			get { return _ArtificerTAdj; }
			set {
				if(_ArtificerTAdj != value)
				{
					_ArtificerTAdj = value;
				}
			}
		}
		public double CommWorkerTAdj
		{
			get { return _CommWorkerTAdj; }
			set {
				if(_CommWorkerTAdj != value)
				{
					_CommWorkerTAdj = value;
				}
			}
		}
		public string FeeBaseName
		{
			get { return _FeeBaseName; }
			set {
				if(_FeeBaseName != value)
				{
					_FeeBaseName = value;
				}
			}
		}
		public double FeeBaseValue
		{
			get { return _FeeBaseValue; }
			set {
				if(_FeeBaseValue != value)
				{
					_FeeBaseValue = value;
				}
			}
		}
		public string FeeRateName
		{
			get { return _FeeRateName; }
			set {
				if(_FeeRateName != value)
				{
					_FeeRateName = value;
				}
			}
		}
		public double FeeRateValue
		{
			get { return _FeeRateValue; }
			set {
				if(_FeeRateValue != value)
				{
					_FeeRateValue = value;
				}
			}
		}
		
	}
}
