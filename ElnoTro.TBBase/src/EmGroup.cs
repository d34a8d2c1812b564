/*
 * Holds one group row keyed by BudgetID, Rep4No and GroupId, with a name, an adjustment value and
 * four price totals stored as doubles. EntityEmGroup wraps an instance of this class and forwards
 * each of these properties to it, so a value set through either object is seen through both.
 * Nothing here sums the totals or relates them to each other or to AdjValue; each holds whatever
 * was last assigned.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	[Serializable]
	public class EmGroup
	{
		
		/// <summary>
		/// Only the Reserve fields start as empty strings; BudgetID and GroupName start null, and
		/// the ints and doubles start at 0.
		/// </summary>
		private string _Reserve1="";
		
		private string _Reserve2="";
		
		private string _Reserve3="";
		
		private string _BudgetID;
		
		private int _Rep4No;
		
		private int _GroupId;
		
		private string _GroupName;
		
		private double _AdjValue;
		
		/// <summary>
		/// The four totals are independent fields, so setting StotalPrice leaves StotalPriceU
		/// unchanged; the caller must keep any relation between them.
		/// </summary>
		private double _StotalPrice;
		
		private double _CTotalPrice;
		
		private double _StotalPriceU;
		
		private double _CTotalPriceU;
		
		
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
		
		
		public int Rep4No
		{
			get {return _Rep4No;}
			set
			{
				if (_Rep4No!=value)
				{	
					_Rep4No=value;
				}
			}
		}
		
		
		public int GroupId
		{
			get {return _GroupId;}
			set
			{
				if (_GroupId!=value)
				{	
					_GroupId=value;
				}
			}
		}
		
		
		public string GroupName
		{
			get {return _GroupName;}
			set
			{
				if (_GroupName!=value)
				{	
					_GroupName=value;
				}
			}
		}
		
		
		public double AdjValue
		{
			get {return _AdjValue;}
			set
			{
				if (_AdjValue!=value)
				{	
					_AdjValue=value;
				}
			}
		}
		
		
		public double StotalPrice
		{
			get {return _StotalPrice;}
			set
			{
				if (_StotalPrice!=value)
				{	
					_StotalPrice=value;
				}
			}
		}
		
		
		public double CTotalPrice
		{
			get {return _CTotalPrice;}
			set
			{
				if (_CTotalPrice!=value)
				{	
					_CTotalPrice=value;
				}
			}
		}
		
		
		public double StotalPriceU
		{
			get {return _StotalPriceU;}
			set
			{
				if (_StotalPriceU!=value)
				{	
					_StotalPriceU=value;
				}
			}
		}
		
		
		public double CTotalPriceU
		{
			get {return _CTotalPriceU;}
			set
			{
				if (_CTotalPriceU!=value)
				{	
					_CTotalPriceU=value;
				}
			}
		}
	}
}
