/*
 * Extends EntityFee with a table code and six fee amounts stored independently, plus TotalPrice,
 * which is recomputed from those six on every read, and TotalPriceU, which is stored separately.
 * Nothing keeps TotalPriceU in step with TotalPrice, so each must be handled on its own.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	/// <summary>
	/// 汇总表4的合计费用
	/// </summary>
	[Serializable]
	public class EntityTotalFee : EntityFee
	{
		private string _TableCode;
		
		private double _SmallProjFee;
		
		private double _SetupEquipFee;
		
		private double _NoSetupEquipFee;
		
		private double _BuildFee;
		
		private double _OtherFee;

        private double _fPrepareFee;
		
		private double m_fTotalPriceU;
		
		
		public string TableCode
		{
			get {return _TableCode;}
			set
			{
				if (_TableCode!=value)
				{	
					_TableCode=value;
				}
			}
		}
		
		
		public double SmallProjFee
		{
			get {return _SmallProjFee;}
			set
			{
				if (_SmallProjFee!=value)
				{	
					_SmallProjFee=value;
				}
			}
		}
		
		
		public double SetupEquipFee
		{
			get {return _SetupEquipFee;}
			set
			{
				if (_SetupEquipFee!=value)
				{	
					_SetupEquipFee=value;
				}
			}
		}
		
		
		public double NoSetupEquipFee
		{
			get {return _NoSetupEquipFee;}
			set
			{
				if (_NoSetupEquipFee!=value)
				{	
					_NoSetupEquipFee=value;
				}
			}
		}
		
		
		public double BuildFee
		{
			get {return _BuildFee;}
			set
			{
				if (_BuildFee!=value)
				{	
					_BuildFee=value;
				}
			}
		}
		
		
		public double OtherFee
		{
			get {return _OtherFee;}
			set
			{
				if (_OtherFee!=value)
				{	
					_OtherFee=value;
				}
			}
		}
		
		
		public double PrepareFee
		{
			get {return _fPrepareFee;}
			set
			{
				if (_fPrepareFee!=value)
				{	
					_fPrepareFee=value;
				}
			}
		}
		
		
		public double TotalPrice
		{
			// Sums the six fee fields on every read and has no setter. For example, BuildFee 100,
			// PrepareFee 20, NoSetupEquipFee 30, OtherFee 10, SetupEquipFee 40 and SmallProjFee 5
			// give 205.
			get {return BuildFee + PrepareFee + NoSetupEquipFee + OtherFee + SetupEquipFee + SmallProjFee;}
		}

		public double TotalPriceU
		{
			get {return m_fTotalPriceU;}
			set
			{
				if (m_fTotalPriceU!=value)
				{	
					m_fTotalPriceU=value;
				}
			}
		}
	}
}
