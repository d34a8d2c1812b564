/*
 * Holds one budget header record as a serializable set of fields, each behind a public property:
 * identifiers, a serial number, several name strings, three dates and an owner id. Nothing is
 * computed or validated here. Each setter stores what it gets, and its inequality guard only skips
 * assigning an equal value, so there is no change tracking or notification. Instances hold no
 * links to other objects, so properties can be set in any order.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	/// <summary>
	/// Because the class is marked Serializable, formatter-based serialization writes the private
	/// fields, so renaming or removing one changes the shape that serialized instances must match.
	/// </summary>
	[Serializable]
	public class BudgetBasic
	{
		
		/// <summary>
		/// Only the three Reserve fields start as empty strings; every other string field starts
		/// null, so code reading BudgetName and the like on a fresh instance must handle null.
		/// </summary>
		private string _Reserve1="";
		
		private string _Reserve2="";
		
		private string _Reserve3="";
		
		private string _BudgetId;
		
		private string _BudgetName;
		
		private int _BudgetSerial;
		
		private string _BudgetNo;
		
		/// <summary>
		/// CommuniID is a short, so it holds -32768 to 32767, and an int must be cast before
		/// assignment; unchecked, (short)40000 silently becomes -25536.
		/// </summary>
		private short _CommuniID;
		
		private string _ManagerType;
		
		private string _BuilderName;
		
		private string _ProjectName;
		
		private string _PWriterName;
		
		private string _DirectorN;
		
		private string _AuditingN;
		
		/// <summary>
		/// The DateTime fields start at DateTime.MinValue, so an unset date reads as year 1 rather
		/// than null.
		/// </summary>
		private DateTime _EndDate;
		
		private DateTime _CreateDate;
		
		private int _OwnerId;
		
		private DateTime _O_Date;
		
		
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
		
		
		public string BudgetName
		{
			get {return _BudgetName;}
			set
			{
				if (_BudgetName!=value)
				{	
					_BudgetName=value;
				}
			}
		}
		
		
		public int BudgetSerial
		{
			get {return _BudgetSerial;}
			set
			{
				if (_BudgetSerial!=value)
				{	
					_BudgetSerial=value;
				}
			}
		}
		
		
		public string BudgetNo
		{
			get {return _BudgetNo;}
			set
			{
				if (_BudgetNo!=value)
				{	
					_BudgetNo=value;
				}
			}
		}
		
		
		public short CommuniID
		{
			get {return _CommuniID;}
			set
			{
				if (_CommuniID!=value)
				{	
					_CommuniID=value;
				}
			}
		}
		
		
		public string ManagerType
		{
			get {return _ManagerType;}
			set
			{
				if (_ManagerType!=value)
				{	
					_ManagerType=value;
				}
			}
		}
		
		
		public string BuilderName
		{
			get {return _BuilderName;}
			set
			{
				if (_BuilderName!=value)
				{	
					_BuilderName=value;
				}
			}
		}
		
		
		public string ProjectName
		{
			get {return _ProjectName;}
			set
			{
				if (_ProjectName!=value)
				{	
					_ProjectName=value;
				}
			}
		}
		
		
		public string PWriterName
		{
			get {return _PWriterName;}
			set
			{
				if (_PWriterName!=value)
				{	
					_PWriterName=value;
				}
			}
		}
		
		
		public string DirectorN
		{
			get {return _DirectorN;}
			set
			{
				if (_DirectorN!=value)
				{	
					_DirectorN=value;
				}
			}
		}
		
		
		public string AuditingN
		{
			get {return _AuditingN;}
			set
			{
				if (_AuditingN!=value)
				{	
					_AuditingN=value;
				}
			}
		}
		
		
		public DateTime EndDate
		{
			get {return _EndDate;}
			set
			{
				// DateTime inequality compares ticks only, so a value that differs from the stored
				// one only in Kind counts as equal and is not assigned.
				if (_EndDate!=value)
				{	
					_EndDate=value;
				}
			}
		}
		
		
		public DateTime CreateDate
		{
			get {return _CreateDate;}
			set
			{
				if (_CreateDate!=value)
				{	
					_CreateDate=value;
				}
			}
		}
		
		
		public int OwnerId
		{
			get {return _OwnerId;}
			set
			{
				if (_OwnerId!=value)
				{	
					_OwnerId=value;
				}
			}
		}
		
		
		public DateTime O_Date
		{
			get {return _O_Date;}
			set
			{
				if (_O_Date!=value)
				{	
					_O_Date=value;
				}
			}
		}
	}
}
