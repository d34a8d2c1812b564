/*
 * Plain serializable holder for one row: BudgetID, Rep3No and Rep4No numbers, two serial numbers,
 * an EmId and EmName pair, standard and unit text, three amounts and three reserve strings. Every
 * property just stores its value, and none is computed, validated or tracked for changes. The
 * class does not derive from TBObject, so it has no State.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// Summary description for ProjManDayTemp.
	/// </summary>
	[Serializable]
	public class ProjManDayTemp
	{
		/// <summary>
		/// Only the Reserve strings start empty. BudgetID, EmName, Standard and MetricUnit stay
		/// null until set.
		/// </summary>
		private string _BudgetID;
		private int _Rep3No;
		private int _Serial;
		private int _MaterialNo;
		private int _EmId;
		private string _EmName;
		private string _Standard;
		private string _MetricUnit;
		/// <summary>
		/// DeAmount, Amount and AdjAmount are independent values; nothing here derives one from
		/// another.
		/// </summary>
		private double _DeAmount;
		private double _Amount;
		private int _Rep4No;
		private int _Inserial;
		private double _AdjAmount;
		private string _Reserve1="";
		private string _Reserve2="";
		private string _Reserve3="";

		public string BudgetID 
		{
			get{return _BudgetID;	}
			set{
				if(_BudgetID!=value)
				{
					_BudgetID=value;
				}
			}
		}
		public int Rep3No 
		{
			get {return _Rep3No;}
			set {
				if(_Rep3No!=value) {
					_Rep3No=value;
				}
			}
		
		}
		/// <summary>
		/// Serial and Inserial are separate integers, and this class enforces no ordering or
		/// uniqueness on them.
		/// </summary>
		public int Serial 
		{
			get{return _Serial;}
			set 
			{
				if (_Serial !=value)
				{
					_Serial = value;
				}
			}
		}
		public int MaterialNo
		{
			get{return _MaterialNo;}
			set 
			{
				if(_MaterialNo!=value)
				{
					_MaterialNo=value;
				}	
			}
		
		}
		public int EmId
		{
			get{return _EmId;}
			set {
				if(_EmId!=value)
				{
					_EmId=value;
				}
			}
		
		}
		public string EmName
		{
			get{return _EmName;}
			set {
				if(_EmName!=value)
				{
					_EmName=value;
				}
			}
		
		}
		public string Standard
		{
			get{return _Standard;}
			set
			{
				if(_Standard!=value)
				{
					_Standard=value;
				}
			}
		
		}
		public string MetricUnit
		{
			get{return _MetricUnit;}
			set
			{
				if(_MetricUnit!=value)
				{
					_MetricUnit=value;
				}
			}
		}
		public double DeAmount 
		{
			get {return _DeAmount;}
			set {
				if(_DeAmount!=value)
				{
					_DeAmount=value;
				}
			}
		}
		public double Amount
		{
			get {return _Amount;}
			set
			{
				if(_Amount!=value)
				{
					_Amount=value;
				}
			}
		}
		public int Rep4No
		{
			get{return _Rep4No;}
			set {
				if(_Rep4No!=value)
				{
					_Rep4No=value;
				}
			}
		
		}
		public int Inserial 
		{
			get {return _Inserial;}
			set {
				if( _Inserial!=value)
				{
					_Inserial=value;
				}
			}
		}
		/// <summary>
		/// Stored as given, including negative values; no range check is made.
		/// </summary>
		public double AdjAmount
		{ 
			get{return _AdjAmount;}
			set {
				if(_AdjAmount!=value)
				{
					_AdjAmount=value;
				}
			}
		
		
		}
		public string Reserve1
		{
			get{return _Reserve1;}
			set
			{
				if(_Reserve1!=value)
				{
					_Reserve1=value;
				}
			}
		
		}
		public string Reserve2
		{
			get{return _Reserve2;}
			set 
			{
				if(_Reserve2!=value)
				{
					_Reserve2=value;
				}
			}
		
		}
		public string Reserve3
		{
			get{return _Reserve3;}
			set
			{
				if(_Reserve3!=value)
				{
					_Reserve3=value;
				}
			}
		}
		
	}
}
