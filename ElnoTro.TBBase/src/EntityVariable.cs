/*
 * Holds a calculation variable's name, type, value, formula, section and dependency lists, and
 * calculation flags for the TBObject entity model. Most members are virtual so a subclass such as
 * EntityFeeRate can redirect them to its own record; code reading these through an EntityVariable
 * reference gets the subclass's values, not the private fields here.
 */
using System;
using System.Collections;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 变量实体类。
	/// </summary>
	[Serializable]
	public class EntityVariable : TBObject
	{
		private int _VarType = 0;
		private int _ChangeFlag;
		/// <summary>
		/// SectionItems and DirectVars start null; nothing here creates them.
		/// </summary>
		private ArrayList _SectionItems = null;
		private ArrayList _DirectVars = null;
		private double _VarValue = 0;
		/// <summary>
		/// Unlike the strings declared lower down, _FeeRateBase has no initializer and starts null.
		/// </summary>
		private string _FeeRateBase;
		private bool _IsCalculated = false;
		private double _LastIncX = 0;
		private double _LastIncY = 0;
		private bool _IsShowValueInDepOn = false;
		private bool _IsShowAsRate = false;

		public bool IsShowValueInDepOn
		{
			get{ return _IsShowValueInDepOn; }
			set
			{
				if ( _IsShowValueInDepOn != value )
				{
					_IsShowValueInDepOn = value;
				}
			}
		}

		public bool IsShowAsRate
		{
			get{ return _IsShowAsRate; }
			set
			{
				if ( _IsShowAsRate != value )
				{
					_IsShowAsRate = value;
				}
			}
		}


		public virtual string VarName
		{
			get{ return _VarName;}
			set
			{
				if ( _VarName != value )
				{_VarName = value;}
			}
		}

		public virtual int VarType
		{
			get{ return _VarType; }
			set
			{
				if ( _VarType != value )
				{_VarType = value;}
			}
		}

		public int ChangeFlag
		{
			get { return _ChangeFlag; }
			set
			{
				if ( _ChangeFlag != value )
				{_ChangeFlag = value;}
			}
		}

		/// <summary>
		/// IsCalculated is only stored; nothing here sets or clears it when the value or formula
		/// changes.
		/// </summary>
		public bool IsCalculated
		{
			get { return _IsCalculated; }
			set
			{
				if ( _IsCalculated != value )
				{_IsCalculated = value;}
			}
		}

		public virtual string Formula
		{
			get{ return _Formula; }
			set
			{
				if ( _Formula != value )
				{_Formula = value;}
			}
		}
		public virtual ArrayList SectionItems
		{
			get { return _SectionItems; }
			set
			{
				if ( _SectionItems != value )
				{_SectionItems = value;}
			}
		}
		public virtual string FeeRateBase
		{
			get{ return _FeeRateBase; }
			set
			{
				if ( _FeeRateBase != value )
				{_FeeRateBase = value;}
			}
		}

		public ArrayList DirectVars
		{
			get { return _DirectVars; }
			set
			{
				if ( _DirectVars != value )
				{_DirectVars = value;}
			}
		}
		public virtual double VarValue
		{
			get{ return _VarValue ;}
			set
			{
				if ( _VarValue != value )
				{_VarValue = value;}
			}
		}

		public virtual double LastIncX
		{
			get { return _LastIncX; }
			set
			{
				if ( _LastIncX != value )
				{_LastIncX = value;}
			}
		}
		public virtual double LastIncY
		{
			get { return _LastIncY; }
			set
			{
				if ( _LastIncY != value )
				{_LastIncY = value;}
			}
		}

		/// <summary>
		/// These initializers run at construction regardless of where they are declared, so
		/// VarName, Formula and FeeDepOn start empty.
		/// </summary>
		private string _VarName = "";
		private string _Formula = "";
		private string _FeeDepOn = "";

		/// <summary>
		/// 显示费用变量的表达式, 主要用在费用依赖于一个很复杂的计算公式的情况下
		/// </summary>
		private string m_strResultExpress = "";

		public virtual string FeeDepOn
		{
			get
			{
				return _FeeDepOn;
			}
			set
			{
				if (_FeeDepOn != value)
				{
					_FeeDepOn = value;
				}
			}
		}

		/// <summary>
		/// 显示费用变量的表达式, 主要用在费用依赖于一个很复杂的计算公式的情况下
		/// </summary>
		public virtual string ResultExpress
		{
			get
			{
				return m_strResultExpress;
			}
			set
			{
				// Unlike the other setters this one has no equality check, which makes no
				// difference because assignment is its only effect.
				m_strResultExpress = value;
			}
		}
	}
}
