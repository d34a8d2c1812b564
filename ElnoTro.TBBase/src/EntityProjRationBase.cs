/*
 * Wraps a ProjRationBase record as a serializable tree node entity, with a Parent link, an
 * ArrayList of Children and an optional catalog. The links are plain references: setting Parent
 * does not add the node to the parent's Children, and Children starts null. Assigning a non-null
 * Catalog copies its TypeId into the record. TypeId changes leave State alone, while LayerId,
 * BaseName and Notes move NoChange to Edit.
 */
using System;
using System.Collections;

namespace  ElnoTro.TBBase
{
	//预算定额基础数据管理实体
	[Serializable]
	public class EntityProjRationBase : TBObject
	{
		//预算定额基础数据对象
		private ProjRationBase m_PRBase;
		//父项
		private EntityProjRationBase m_Parent;
		//子项.
		private ArrayList m_arrChildren;
		//预算定额套表管理对象.
		private EntityRationCatalog m_catalog;
		//构造函数
		public EntityProjRationBase()
		{
			m_PRBase = new ProjRationBase();
			State = ENUM_ENTITY_STATE.Add ;
		}
		public EntityProjRationBase(ProjRationBase p_PRBase)
		{
			m_PRBase = p_PRBase;
			State = ENUM_ENTITY_STATE.NoChange ;
		}
		public EntityProjRationBase Parent
		{
			get { return m_Parent; }
			set { m_Parent = value; }
		}
		public ArrayList Children
		{
			get { return m_arrChildren; }
			set { m_arrChildren = value; }
		}
		public ProjRationBase PRationBase
		{
			get { return m_PRBase; }
			// No null check. A null record makes every property in the region below throw.
			set { m_PRBase = value; }
		}
		public EntityRationCatalog Catalog
		{
			get { return m_catalog; }
			set
			{
				m_catalog = value;
				// A null catalog leaves the previous TypeId in place.
				if(m_catalog!=null)
				{
					TypeId = m_catalog.RationCatalog.TypeId;
				}
			}
		}
		#region ProjRationBase属性
		public string TypeId
		{
			get {return m_PRBase.TypeId;}
			set {
				if(m_PRBase.TypeId!=value)
				{
					m_PRBase.TypeId=value;
				}
			}
		}
		public string LayerId
		{
			get { return m_PRBase.LayerId; }
			set
			{
				if(m_PRBase.LayerId!=value)
				{
					m_PRBase.LayerId = value;
					if(State==ENUM_ENTITY_STATE.NoChange)
					{
						State = ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public string BaseName
		{
			get { return m_PRBase.BaseName;  }
			set
			{
				if(m_PRBase.BaseName != value)
				{
					m_PRBase.BaseName = value;
					if(State==ENUM_ENTITY_STATE.NoChange)
					{
						State = ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public string Notes
		{
			get { return m_PRBase.Notes; }
			set
			{
				if(m_PRBase.Notes!=value)
				{
					m_PRBase.Notes=value;
					if(State==ENUM_ENTITY_STATE.NoChange)
					{
						State = ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		#endregion
	}
}
