/*
 * Holds one row keyed by BudgetID, Rep3No and EqFeeSumNo, with a ration number, a project name, an
 * amount, a unit, an EmId and name, and quantity, price and Modulus values. Two totals are derived
 * on read: EqNoT multiplies Amout by EqNo, and EqPriceT multiplies that result by EqPrice and
 * Modulus. Changing Amout or EqNo therefore changes both totals, and changing EqPrice or Modulus
 * changes EqPriceT. The other properties store their values unchanged.
 */
using System;
using System.Security.Permissions;

namespace ElnoTro.TBBase
{
	[Serializable]
	public class ProjEqFeeSum2
	{
		
		/// <summary>
		/// As in the sibling records, only the Reserve fields start as empty strings; the other
		/// strings start null and the numbers start at 0.
		/// </summary>
		private string _Reserve1="";
		
		private string _Reserve2="";
		
		private string _Reserve3="";
		
		private string _BudgetID;
		
		private int _Rep3No;
		
		private int _EqFeeSumNo;
		
		private string _RationNo;
		
		private string _ProjName;
		
		/// <summary>
		/// Amout is a factor in both derived totals, so while it keeps its default of 0, EqNoT and
		/// EqPriceT both read 0.
		/// </summary>
		private double _Amout;
		
		private string _MetricUnit;
		
		private int _EmId;
		
		private string _EmName;
		
		private double _EqNo;
		
		private double _Modulus;
		
		private double _EqPrice;
		
		private double _EqNoT;
		
		private double _EqPriceT;
		
		private string _Notes;
		
		
		public string Reserve1
		{
			get {return _Reserve1;}
			set
			{
				if (_Reserve1!=value)
				{	
					_Reserve1=value;
				}
			}
		}
		
		
		public string Reserve2
		{
			get {return _Reserve2;}
			set
			{
				if (_Reserve2!=value)
				{	
					_Reserve2=value;
				}
			}
		}
		
		
		public string Reserve3
		{
			get {return _Reserve3;}
			set
			{
				if (_Reserve3!=value)
				{	
					_Reserve3=value;
				}
			}
		}
		
		
		public string BudgetID
		{
			get {return _BudgetID;}
			set
			{
				if (_BudgetID!=value)
				{	
					_BudgetID=value;
				}
			}
		}
		
		
		public int Rep3No
		{
			get {return _Rep3No;}
			set
			{
				if (_Rep3No!=value)
				{	
					_Rep3No=value;
				}
			}
		}
		
		
		public int EqFeeSumNo
		{
			get {return _EqFeeSumNo;}
			set
			{
				if (_EqFeeSumNo!=value)
				{	
					_EqFeeSumNo=value;
				}
			}
		}
		
		
		public string RationNo
		{
			get {return _RationNo;}
			set
			{
				if (_RationNo!=value)
				{	
					_RationNo=value;
				}
			}
		}
		
		
		public string ProjName
		{
			get {return _ProjName;}
			set
			{
				if (_ProjName!=value)
				{	
					_ProjName=value;
				}
			}
		}
		
		
		public double Amout
		{
			get {return _Amout;}
			set
			{
				if (_Amout!=value)
				{	
					_Amout=value;
				}
			}
		}
		
		
		public string MetricUnit
		{
			get {return _MetricUnit;}
			set
			{
				if (_MetricUnit!=value)
				{	
					_MetricUnit=value;
				}
			}
		}
		
		
		public int EmId
		{
			get {return _EmId;}
			set
			{
				if (_EmId!=value)
				{	
					_EmId=value;
				}
			}
		}
		
		
		public string EmName
		{
			get {return _EmName;}
			set
			{
				if (_EmName!=value)
				{	
					_EmName=value;
				}
			}
		}
		
		
		public double EqNo
		{
			get {return _EqNo;}
			set
			{
				if (_EqNo!=value)
				{	
					_EqNo=value;
				}
			}
		}
		
		
		public double Modulus
		{
			get {return _Modulus;}
			set
			{
				if (_Modulus!=value)
				{	
					_Modulus=value;
				}
			}
		}
		
		
		public double EqPrice
		{
			get {return _EqPrice;}
			set
			{
				if (_EqPrice!=value)
				{	
					_EqPrice=value;
				}
			}
		}
		
		
		public double EqNoT
		{
            // Computed from the current inputs on each read; for example, Amout 2.5 and EqNo 4
            // give 10.
            get { return Amout * EqNo; }
			set
			{
				if (_EqNoT!=value)
				{	
					_EqNoT=value;
				}
			}
		}
		
		
		public double EqPriceT
		{
            // Builds on the derived EqNoT, so EqNoT 10, EqPrice 30 and Modulus 1.2 give 360, and a
            // Modulus left at its default of 0 makes the result 0.
            get { return EqNoT * EqPrice * Modulus; }
			set
			{
				if (_EqPriceT!=value)
				{	
					_EqPriceT=value;
				}
			}
		}
		
		
		public string Notes
		{
			get {return _Notes;}
			set
			{
				if (_Notes!=value)
				{	
					_Notes=value;
				}
			}
		}
	}
}
