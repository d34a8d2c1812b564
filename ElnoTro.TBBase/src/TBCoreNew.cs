/*
 * Declares two plain serializable records: CodeItem, a coding-system entry with ids, names, an
 * input code and generic number, text and date slots, and BudgetSpeciality, a speciality with an
 * id, a layer, a name and a display flag. Each property pairs with the private field declared just
 * above it and assigns only when the value differs.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 编码体系条目。
	/// </summary>
	[Serializable]
	public class CodeItem 
	{
		#region "CodeSystem属性定义"
		/// <summary>
		/// CodeTypeId is an int while CodeItemId and CodeId are strings; nothing links the three.
		/// </summary>
		private int _CodeTypeId;
		public int CodeTypeId
		{
			get{ return _CodeTypeId; }
			set
			{
				if ( _CodeTypeId != value )
				{_CodeTypeId = value;}
			}
		}

		private string _CodeItemId;
		public  string  CodeItemId
		{
			get{ return _CodeItemId; }
			set
			{
				if ( _CodeItemId != value )
				{ _CodeItemId = value; }
			}
		}

		private string _CodeId;
		public string CodeId
		{
			get { return _CodeId; }
			set
			{
				if ( _CodeId != value )
				{ _CodeId = value; }
			}
		}

		private string _CodeItemname;
		public string CodeItemName
		{
			get{return _CodeItemname;}
			set
			{
				if ( _CodeItemname != value )
				{_CodeItemname = value; }
			}
		}

		private string _ShortName;
		public string ShortName
		{
			get{ return _ShortName; }
			set
			{
				if ( _ShortName != value )
				{ _ShortName = value; }
			}
		}

		private string _InputCode;
		public string InputCode
		{
			get { return _InputCode; }
			set
			{
				if ( _InputCode != value )
				{ _InputCode = value; }
			}
		}

		/// <summary>
		/// Num1, Num2, Str1, Str2 and Date1 carry no fixed meaning here; their use is up to
		/// callers.
		/// </summary>
		private double _Num1;
		public double Num1
		{
			get { return _Num1; }
			set
			{
				if ( _Num1 != value )
				{ _Num1 = value; }
			}
		}

		private double _Num2;
		public double Num2
		{
			get { return _Num2; }
			set
			{
				if ( _Num2 != value )
				{ _Num2 = value; }
			}
		}

		private string _Str1;
		public string Str1
		{
			get { return _Str1; }
			set
			{
				if ( _Str1 != value )
				{ _Str1 = value; }
			}
		}

		private string _Str2;
		public string Str2
		{
			get { return _Str2; }
			set
			{
				if ( _Str2 != value )
				{ _Str2 = value; }
			}
		}

		/// <summary>
		/// Unset, Date1 is DateTime.MinValue; DateTime equality compares ticks only, so assigning
		/// the same instant with a different Kind is skipped.
		/// </summary>
		private DateTime _Date1;
		public DateTime Date1
		{
			get { return _Date1; }
			set
			{
				if ( _Date1 != value )
				{ _Date1 = value; }
			}
		}
		#endregion
	}

	/// <summary>
	/// 预算专业。
	/// </summary>
	[Serializable]
	public class BudgetSpeciality 
	{
		private string _SpecialityId;
		public string SpecialityId
		{
			get{ return _SpecialityId; }
			set
			{
				if ( _SpecialityId != value )
				{_SpecialityId = value;}
			}
		}
		private string _SpecLayer;
		public string SpecLayer
		{
			get{ return _SpecLayer; }
			set
			{
				if ( _SpecLayer != value )
				{_SpecLayer = value;}
			}
		}
		private string _Specname;
		public string Specname
		{
			get{ return _Specname; }
			set
			{
				if ( _Specname != value )
				{_Specname = value;}
			}
		}
		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		private bool _IsDisplay;
		public bool IsDisplay
		{
			get{ return _IsDisplay; }
			set
			{
				if ( _IsDisplay != value )
				{_IsDisplay = value;}
			}
		}
	}
}
