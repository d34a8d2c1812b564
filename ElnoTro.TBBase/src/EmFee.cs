/*
 * Stores one equipment fee line as a flat set of values: identifiers, formula and dependency text,
 * and name-value pairs for the fee, its base and its rate. Nothing here computes FeeValue from
 * FeeBaseValue and FeeRateValue, so callers must set each one. Only the three reserve strings
 * start empty; every other string starts null and the numbers start at zero.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 器材费实体类。
	/// </summary>
	[Serializable]
	public class EmFee
	{
		//仅为兼容费用文件的设置
		private string _Reserve1 = "";
		private string _Reserve2 = "";
		private string _Reserve3 = "";

		private string _BudgetID;
		private int _Rep4No;
		private int _EmFeeId;
		/// <summary>
		/// Formula is held as plain text; this class neither parses nor evaluates it.
		/// </summary>
		private string _Formula;
		/// <summary>
		/// FeeDeponOn is spelled differently from EntityVariable.FeeDepOn, so code mapping between
		/// the two must use each name as written.
		/// </summary>
		private string _FeeDeponOn;
		private string _FeeName;
		private double _FeeValue;
		private string _FeeBaseName;
		private double _FeeBaseValue;
		private string _FeeRateName;
		private double _FeeRateValue;
		private string _Notes;
		/// <summary>
		/// The reserve getters return an empty string rather than null unless null is assigned,
		/// because the fields start empty.
		/// </summary>
		public string Reserve1
		{
			get	{ return _Reserve1;	}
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

		public int EmFeeId
		{
			get	{ return _EmFeeId; }
			set
			{
				if ( _EmFeeId != value )
				{
					_EmFeeId = value;
				}
			}
		}

		public string Formula
		{
			get{ return _Formula; }
			set
			{
				if ( _Formula != value )
				{_Formula = value;	}
			}
		}

		public string FeeDeponOn
		{
			get	{ return _FeeDeponOn; }
			set
			{
				if ( _FeeDeponOn != value )
				{
					_FeeDeponOn = value;
				}
			}
		}

		public string FeeName
		{
			get	{ return _FeeName; }
			set
			{
				if ( _FeeName != value )
				{
					_FeeName = value;
				}
			}
		}

		public double FeeValue
		{
			get	{ return _FeeValue; }
			set
			{
				// Comparing doubles with != means NaN is rewritten on every assignment, since NaN
				// never equals itself; any other equal value is simply skipped.
				if ( _FeeValue != value )
				{
					_FeeValue = value;
				}
			}
		}

		public string FeeBaseName
		{
			get	{ return _FeeBaseName; }
			set
			{
				if ( _FeeBaseName != value )
				{
					_FeeBaseName = value;
				}
			}
		}

		public double FeeBaseValue
		{
			get	{ return _FeeBaseValue; }
			set
			{
				if ( _FeeBaseValue != value )
				{
					_FeeBaseValue = value;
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

		public double FeeRateValue
		{
			get	{ return _FeeRateValue; }
			set
			{
				if ( _FeeRateValue != value )
				{
					_FeeRateValue = value;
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
