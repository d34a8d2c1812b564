/*
 * Holds one row with a TypeId, a numeric RationBaseId, a name, an integer BaseType, a LayerId and
 * notes, each passed straight through its property. TypeId and LayerId are strings, compared
 * ordinally, while RationBaseId and BaseType are ints compared by value. Every string starts null
 * and both ints start at 0.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	[Serializable]
	public class ProjRationBase
	{
		private string _TypeId;
		
		private int _RationBaseId;
		
		private string _BaseName;
		
		private int _BaseType;
		
		private string _LayerId;
		
		private string _Notes;
		
		
		
		public string TypeId
		{
			get {return _TypeId;}
			set
			{
				if (_TypeId!=value)
				{	
					_TypeId=value;
				}
			}
		}
		
		
		public int RationBaseId
		{
			get {return _RationBaseId;}
			set
			{
				if (_RationBaseId!=value)
				{	
					_RationBaseId=value;
				}
			}
		}
		
		
		public string BaseName
		{
			get {return _BaseName;}
			set
			{
				if (_BaseName!=value)
				{	
					_BaseName=value;
				}
			}
		}
		
		
		public int BaseType
		{
			get {return _BaseType;}
			set
			{
				if (_BaseType!=value)
				{	
					_BaseType=value;
				}
			}
		}
		
		
		public string LayerId
		{
			get {return _LayerId;}
			set
			{
				if (_LayerId!=value)
				{	
					_LayerId=value;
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
