/*
 * Wraps an EmGroup record as an entity, forwarding each record property straight to the wrapped
 * instance and holding a link to an EntityEmNo. The default constructor starts a blank record in
 * Add state, while the constructor that takes a record marks it NoChange; setting properties later
 * does not update State. The EmGroup setter rejects null and both constructors go through it, so
 * after construction every forwarding property can read the record without a null check.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	[Serializable]
	public class EntityEmGroup : TBObject
	{
		/// <summary>
		/// 费用构成
		/// </summary>
		private EmGroup _EmGroup;
		/// <summary>
		/// 所属工种
		/// </summary>
		private EntityEmNo _EntityEmNo;

		/// <summary>
		/// 构造函数
		/// </summary>
		public EntityEmGroup()
		{
			EmGroup = new EmGroup();
			State = ENUM_ENTITY_STATE.Add; //添加状态
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="p_emGroup">费用构成结构</param>
		public EntityEmGroup(EmGroup p_emGroup)
		{
			// Passing null here makes the EmGroup setter throw NullReferenceException, so
			// construction fails instead of building around a missing record.
			EmGroup = p_emGroup;
			State = ENUM_ENTITY_STATE.NoChange;    //无变化状态
		}

		/// <summary>
		/// 人工费用构成
		/// </summary>
		public EmGroup EmGroup
		{
			get {return _EmGroup;}
			set
			{
				if (value == null) throw new NullReferenceException();
				// Only a different instance replaces the record; assigning the same instance again
				// is skipped, and no field values are copied from the old record to the new one.
				if (! System.Object.ReferenceEquals(_EmGroup, value)) 
				{	
					_EmGroup = value;
				}
			}
		}

		/// <summary>
		/// 所属工种
		/// </summary>
		public EntityEmNo EntityEmNo
		{
			get {return _EntityEmNo;}
			set
			{
				if (_EntityEmNo != value)
				{	
					_EntityEmNo = value;
				}
			}
		}



		public string BudgetID
		{
			get {return _EmGroup.BudgetID;}
			set
			{
				// Setting through the wrapper changes the shared EmGroup, so anyone holding that
				// record also sees the new BudgetID, and State stays as it was.
				if (_EmGroup.BudgetID!=value)
				{	
					_EmGroup.BudgetID=value;
				}
			}
		}


		public int Rep4No
		{
			get {return _EmGroup.Rep4No;}
			set
			{
				if (_EmGroup.Rep4No!=value)
				{	
					_EmGroup.Rep4No=value;
				}
			}
		}

		public int GroupId
		{
			get {return _EmGroup.GroupId;}
			set
			{
				if (_EmGroup.GroupId!=value)
				{	
					_EmGroup.GroupId=value;
				}
			}
		}

		public string GroupName
		{
			get {return _EmGroup.GroupName;}
			set
			{
				if (_EmGroup.GroupName!=value)
				{	
					_EmGroup.GroupName=value;
				}
			}
		}

		public double AdjValue
		{
			get {return _EmGroup.AdjValue;}
			set
			{
				if (_EmGroup.AdjValue!=value)
				{	
					_EmGroup.AdjValue=value;
				}
			}
		}

		public double StotalPrice
		{
			get {return _EmGroup.StotalPrice;}
			set
			{
				if (_EmGroup.StotalPrice!=value)
				{	
					_EmGroup.StotalPrice=value;
				}
			}
		}

		public double CTotalPrice
		{
			get {return _EmGroup.CTotalPrice;}
			set
			{
				if (_EmGroup.CTotalPrice!=value)
				{	
					_EmGroup.CTotalPrice=value;
				}
			}
		}

		public double StotalPriceU
		{
			get {return _EmGroup.StotalPriceU;}
			set
			{
				if (_EmGroup.StotalPriceU!=value)
				{	
					_EmGroup.StotalPriceU=value;
				}
			}
		}

		public double CTotalPriceU
		{
			get {return _EmGroup.CTotalPriceU;}
			set
			{
				if (_EmGroup.CTotalPriceU!=value)
				{	
					_EmGroup.CTotalPriceU=value;
				}
			}
		}


	}
}
