/*
 * Holds one group record made of an ID, a full name, a short name, a short spelling and notes, all
 * strings that start null. The properties store values unchanged, with no trimming or validation,
 * so matching on CommGroupID depends on callers supplying it consistently.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	[Serializable]
	public class CommGroup
	{
		
		private string _CommGroupID; //物资组编号
		
		private string _CommGroupFName; //物资组名称
		
		private string _CommGroupSName; //简称
		
		private string _CommGroupSPy; //简拼
		
		private string _Notes; //备注
		
		
		public string CommGroupID
		{
			get {return _CommGroupID;}
			set
			{
				// String inequality here is ordinal and case-sensitive, so "A1" and "a1" count as
				// different IDs.
				if (_CommGroupID!=value)
				{	
					_CommGroupID=value;
				}
			}
		}
		
		
		public string CommGroupFName
		{
			get {return _CommGroupFName;}
			set
			{
				if (_CommGroupFName!=value)
				{	
					_CommGroupFName=value;
				}
			}
		}
		
		
		public string CommGroupSName
		{
			get {return _CommGroupSName;}
			set
			{
				if (_CommGroupSName!=value)
				{	
					_CommGroupSName=value;
				}
			}
		}
		
		
		public string CommGroupSPy
		{
			get {return _CommGroupSPy;}
			set
			{
				if (_CommGroupSPy!=value)
				{	
					_CommGroupSPy=value;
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
