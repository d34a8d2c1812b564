/*
 * Holds one fee rate record: identifiers, a name, an integer rate type with a numeric value or
 * formula text, a calculation base, slope values and the LastIncX/LastIncY pair. EntityFeeRate
 * wraps an instance and exposes most of these values, passing reads and writes straight through.
 * Only the formula and reserve strings start empty; the other strings start null.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 费用费率实体类。
	/// 
	/// 无实质性的计算公式功能。
	/// </summary>
	[Serializable]
	public class FeeRate
	{
		//计算公式
		private string _Formula = "";

		//仅为费用文件的兼容
		private string _Reserve1 = "";
		private string _Reserve2 = "";
		private string _Reserve3 = "";

		private string _BudgetID;
		private int _FeeRateId;
		private string _FeeRateName;
		/// <summary>
		/// Any int is stored; EntityFeeRate.ENUM_FEERATE_TYPE names 0 to 3, and
		/// EntityFeeRate.Describe gives no description for anything above 1.
		/// </summary>
		private int _RateType;
		private double _Ratevalue;
		private string _Notes;
		private string _FeeRateBase;
		/// <summary>
		/// LastSlope and StartSlope are not exposed by EntityFeeRate; read them through its FeeRate
		/// property.
		/// </summary>
		private double _LastSlope;
		private double _StartSlope;
		/// <summary>
		/// EntityFeeRate overrides its LastIncX and LastIncY with these, so values set on the
		/// entity land here.
		/// </summary>
		private double _LastIncX;
		private double _LastIncY;

		public string Reserve1
		{
			get	{ return _Reserve1; }
			set
			{
				if ( _Reserve1 != value )
				{
					_Reserve1 = value;	
				}
			}
		}


		public string Reserve2
		{
			get	{ return _Reserve2; }
			set
			{
				if ( _Reserve2 != value )
				{
					_Reserve2 = value;	
				}
			}
		}


		public string Reserve3
		{
			get	{ return _Reserve3; }
			set
			{
				if ( _Reserve3 != value )
				{
					_Reserve3 = value;	
				}
			}
		}


		public string BudgetID
		{
			get	{ return _BudgetID; }
			set
			{
				if ( _BudgetID != value )
				{
					_BudgetID = value;
				}
			}
		}

		public int FeeRateId
		{
			get	{ return _FeeRateId; }
			set
			{
				if ( _FeeRateId != value )
				{
					_FeeRateId = value;
				}
			}
		}

		public string FeeRateName
		{
			get	{ return _FeeRateName; }
			set
			{
				if ( _FeeRateName != value )
				{
					_FeeRateName = value;
				}
			}
		}

		public int RateType
		{
			get	{ return _RateType; }
			set
			{
				if ( _RateType != value )
				{
					_RateType = value;
				}
			}
		}

		public double Ratevalue
		{
			get	{ return _Ratevalue; }
			set
			{
				if ( _Ratevalue != value )
				{
					_Ratevalue = value;
				}
			}
		}

		public string Formula
		{
			get
			{
				return _Formula;
			}
			set
			{
				if ( _Formula != value )
				{
					_Formula = value;
				}
			}
		}

		public string Notes
		{
			get	{ return _Notes; }
			set
			{
				if ( _Notes != value )
				{
					_Notes = value;
				}
			}
		}

		public string FeeRateBase
		{
			get	{ return _FeeRateBase; }
			set
			{
				if ( _FeeRateBase != value )
				{
					_FeeRateBase = value;
				}
			}
		}

		public double LastSlope
		{
			get	{ return _LastSlope; }
			set
			{
				if ( _LastSlope != value )
				{
					_LastSlope = value;
				}
			}
		}

		public double StartSlope
		{
			get	{ return _StartSlope; }
			set
			{
				if ( _StartSlope != value )
				{
					_StartSlope = value;
				}
			}
		}

		public double LastIncX
		{
			get	{ return _LastIncX; }
			set
			{
				if ( _LastIncX != value )
				{
					_LastIncX = value;
				}
			}
		}

		public double LastIncY
		{
			get	{ return _LastIncY; }
			set
			{
				if ( _LastIncY != value )
				{
					_LastIncY = value;
				}
			}
		}
	}
}
