/*
 * Holds one parameter row tied to a budget by BudgetId, with a numeric ParamId, a name, two
 * meaning strings, two string values, a date and two double values. Properties pass straight
 * through to private fields, with no conversion between the string values and the numbers and no
 * check on the format or uniqueness of BudgetId or ParamId.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	[Serializable]
	public class BudgetParam
	{
		
		/// <summary>
		/// As in the other records here, only Reserve1 to Reserve3 start as empty strings; the
		/// other strings start null, V_Date starts at DateTime.MinValue, and num1 and num2 start at
		/// 0.
		/// </summary>
		private string _Reserve1="";
		
		private string _Reserve2="";
		
		private string _Reserve3="";
		
		private string _BudgetId;
		
		private int _ParamId;
		
		private string _ParamName;
		
		private string _ParamMean;
		
		private string _ParamMean1;
		
		private string _Value1;
		
		private string _Value2;
		
		private DateTime _V_Date;
		
		private double _num1;
		
		private double _num2;
		
		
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
		
		
		public string BudgetId
		{
			get {return _BudgetId;}
			set
			{
				if (_BudgetId!=value)
				{	
					_BudgetId=value;
				}
			}
		}
		
		
		public int ParamId
		{
			get {return _ParamId;}
			set
			{
				if (_ParamId!=value)
				{	
					_ParamId=value;
				}
			}
		}
		
		
		public string ParamName
		{
			get {return _ParamName;}
			set
			{
				if (_ParamName!=value)
				{	
					_ParamName=value;
				}
			}
		}
		
		
		public string ParamMean
		{
			get {return _ParamMean;}
			set
			{
				if (_ParamMean!=value)
				{	
					_ParamMean=value;
				}
			}
		}
		
		
		public string ParamMean1
		{
			get {return _ParamMean1;}
			set
			{
				if (_ParamMean1!=value)
				{	
					_ParamMean1=value;
				}
			}
		}
		
		
		public string Value1
		{
			get {return _Value1;}
			set
			{
				if (_Value1!=value)
				{	
					_Value1=value;
				}
			}
		}
		
		
		public string Value2
		{
			get {return _Value2;}
			set
			{
				if (_Value2!=value)
				{	
					_Value2=value;
				}
			}
		}
		
		
		public DateTime V_Date
		{
			get {return _V_Date;}
			set
			{
				if (_V_Date!=value)
				{	
					_V_Date=value;
				}
			}
		}
		
		
		public double num1
		{
			get {return _num1;}
			set
			{
				// A double NaN is unequal to everything, itself included, so assigning NaN always
				// passes this guard and is stored.
				if (_num1!=value)
				{	
					_num1=value;
				}
			}
		}
		
		
		public double num2
		{
			get {return _num2;}
			set
			{
				if (_num2!=value)
				{	
					_num2=value;
				}
			}
		}
	}
}
