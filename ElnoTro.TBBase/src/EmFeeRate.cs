/*
 * Holds one equipment fee rate as plain values: budget and report keys, an id, a name, a rate type
 * with a numeric value or formula, a calculation base, two slopes and two note fields. It mirrors
 * FeeRate but has Notes2 and lacks the reserve strings and LastIncX/LastIncY, so copying between
 * the two needs those differences handled by hand.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 器材费用费率实体类。
	/// </summary>
	[Serializable]
	public class EmFeeRate
	{
		private string _BudgetID;
		private int _Rep4No;
		private int _EmFeeRateId;
		private string _FeeRateName;
		/// <summary>
		/// Nothing here limits RateType to any range; any int is stored.
		/// </summary>
		private int _RateType;
		private double _Ratevalue;
		/// <summary>
		/// Formula starts null here, unlike FeeRate, whose formula starts empty.
		/// </summary>
		private string _Formula;
		private string _Notes2;
		private string _FeeRateBase;
		/// <summary>
		/// LastSlope and StartSlope are only stored; no code here reads them to compute anything.
		/// </summary>
		private double _LastSlope;
		private double _StartSlope;
		private string _Notes;

		public string BudgetID
		{
			get	{ return _BudgetID;	}
			set
			{
				if ( _BudgetID != value )
				{
					_BudgetID = value;
				}
			}
		}

		public int Rep4No
		{
			get	{ return _Rep4No; }
			set
			{
				if ( _Rep4No != value )
				{
					_Rep4No = value;
				}
			}
		}

		public int EmFeeRateId
		{
			get	{ return _EmFeeRateId; }
			set
			{
				if ( _EmFeeRateId != value )
				{
					_EmFeeRateId = value;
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
			get	{ return _RateType;	}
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
			get	{ return _Formula; }
			set
			{
				if ( _Formula != value )
				{
					_Formula = value;
				}
			}
		}

		public string Notes2
		{
			get	{ return _Notes2; }
			set
			{
				if ( _Notes2 != value )
				{
					_Notes2 = value;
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
	}
}
