/*
 * Holds one dictionary entry. DictTypeId and DictId place the entry, DictItemId and DictItemName
 * identify it, and the remaining fields are extra string, double and date slots that this class
 * stores without interpreting. Each property passes straight through to its field with no
 * defaulting, so every string starts null, both numbers start at 0 and Date1 starts at
 * DateTime.MinValue.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	[Serializable]
	public class DictItem
	{
		
		private int _DictTypeId;
    
		/// <summary>
		/// DictItemId is a string while DictTypeId is an int, so comparing items by DictItemId uses
		/// ordinal text equality, under which "01" and "1" differ.
		/// </summary>
		private string  _DictItemId;
    
		private string _DictId;
    
		private string _DictItemName;
    
		private string _Additional;
					    
		private string _Additional1;
  
		private string _DictITemMean;
    
		private string _InputCode;
    
		private double _Num1;
    
		private double _Num2;
    
		private string _Str1;
    
		private string _Str2;
    
		private DateTime _Date1;
    
    
    
		public int DictTypeId
		{
			get {return _DictTypeId;}
			set
			{
				if (_DictTypeId!=value)
				{	
					_DictTypeId=value;
				}
			}
		}
    
    
		public string DictItemId
		{
			get {return _DictItemId;}
			set
			{
				if (_DictItemId!=value)
				{	
					_DictItemId=value;
				}
			}
		}
    
    
		public string DictId
		{
			get {return _DictId;}
			set
			{
				if (_DictId!=value)
				{	
					_DictId=value;
				}
			}
		}
    
    
		public string DictItemName
		{
			get {return _DictItemName;}
			set
			{
				if (_DictItemName!=value)
				{	
					_DictItemName=value;
				}
			}
		}
    
    
		public string Additional
		{
			get {return _Additional;}
			set
			{
				if (_Additional!=value)
				{	
					_Additional=value;
				}
			}
		}
    
    
		public string Additional1
		{
			get {return _Additional1;}
			set
			{
				if (_Additional1!=value)
				{	
					_Additional1=value;
				}
			}
		}
    
    
		public string DictITemMean
		{
			get {return _DictITemMean;}
			set
			{
				if (_DictITemMean!=value)
				{	
					_DictITemMean=value;
				}
			}
		}
    
    
		public string InputCode
		{
			get {return _InputCode;}
			set
			{
				if (_InputCode!=value)
				{	
					_InputCode=value;
				}
			}
		}
    
    
		/// <summary>
		/// Num1 and Num2 are doubles, so decimal inputs can pick up binary rounding; for example,
		/// 0.1 + 0.2 reads back as 0.30000000000000004.
		/// </summary>
		public double Num1
		{
			get {return _Num1;}
			set
			{
				if (_Num1!=value)
				{	
					_Num1=value;
				}
			}
		}
    
    
		public double Num2
		{
			get {return _Num2;}
			set
			{
				if (_Num2!=value)
				{	
					_Num2=value;
				}
			}
		}
    
    
		public string Str1
		{
			get {return _Str1;}
			set
			{
				if (_Str1!=value)
				{	
					_Str1=value;
				}
			}
		}
    
    
		public string Str2
		{
			get {return _Str2;}
			set
			{
				if (_Str2!=value)
				{	
					_Str2=value;
				}
			}
		}
    
    
		public DateTime Date1
		{
			get {return _Date1;}
			set
			{
				if (_Date1!=value)
				{	
					_Date1=value;
				}
			}
		}
	}
}
