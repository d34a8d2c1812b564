/*
 * Wraps a ProjRation record as a serializable entity and links it to a base entity, a catalog
 * entity and three ArrayList collections. Assigning Catalog copies the catalog's TypeId into the
 * record, and LayerID is read through Base rather than stored. A fresh record starts in Add and a
 * record passed in starts NoChange. The descriptive setters from RationID onward move NoChange to
 * Edit on a real change, while the id fields, TypeId and the links set values without touching
 * State.
 */
using System;
using System.Collections;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 预算定额，实体类
	/// </summary>
	[Serializable]
	public class EntityProjRation : TBObject
	{
		//预算定额对象.
		private ProjRation m_projRation;
		//预算基础
		private EntityProjRationBase _Base;
		//预算目录
		private EntityRationCatalog  _Catalog;
		//定额分析(人材机)
		private ArrayList _Materials;
		//定额分析（仪表机械台班）.
		private ArrayList _Machines;
		//定额分析（通信仪表）
		private ArrayList _Instruments;

		//构造函数.
		public EntityProjRation()
		{
			m_projRation = new ProjRation();
			//实体状态.
			State = ENUM_ENTITY_STATE.Add;
		}
		public EntityProjRation(ProjRation p_baseRation)
		{
			// The record is stored without a null check, so a null record is accepted here and
			// every forwarding property then throws on access.
			m_projRation = p_baseRation;
			//实体状态.
			State = ENUM_ENTITY_STATE.NoChange;
		}
		public ProjRation projRation
		{
			get {return m_projRation; }
			// No null check here either. Assigning null makes every field property below throw a
			// NullReferenceException.
			set {m_projRation = value;}
		}
		public EntityProjRationBase Base
		{
			get {return _Base;}
			set {
				_Base = value;
			}
		}
		public EntityRationCatalog Catalog
		{
			get {return _Catalog;}
			set {
				// TypeId is copied only when a catalog is given, so setting Catalog to null keeps
				// the last TypeId. The copy goes through TypeId, so it does not mark the entity
				// edited.
				_Catalog= value;
				//类型iD从Catalog里取
				if(_Catalog!=null)
				{
					TypeId   = _Catalog.RationCatalog.TypeId;
				}
			}
		}
		public ArrayList Materials
		{
			get {return _Materials;}
			set {
				if(_Materials != value)
				{
					_Materials = value;
				}
			}
		}
		public ArrayList Machines
		{
			get {return _Machines;}
			set {
				if(_Machines != value)
				{
					_Machines = value;
				}
			}
		}
		public ArrayList Instruments
		{
			get {return _Instruments;}
			set {
				if(_Instruments!=value)
				{
					_Instruments  = value;
				}
			}
		}
		//所属子目编号  LayerID等于 EntityProjRationBase的中的 LayerId
		public string LayerID
		{
			get 
			{
				// Without a base entity the result is null, not an empty string, so callers
				// comparing it must handle null.
				if(_Base==null)
				{
					return null;
				}
				return _Base.PRationBase.LayerId;
			}
		}
		//预算类型编码.
		public string TypeId
		{
			get { return m_projRation.TypeId; }
			set { m_projRation.TypeId= value; }
		}
		//----------------定额基本信息------------------------
		//定额ID.
		public int R_ID  
		{
			// Id fields are written straight through and never change State.
			get{ return m_projRation.R_ID; }
			set { m_projRation.R_ID=value; }
		}
		//定额基本信息表ID
		public int RationBaseId 
		{
			get {return m_projRation.RationBaseId;}
			set {m_projRation.RationBaseId=value;}
		}
		//定额编号
		public string RationID 
		{
			get {return m_projRation.RationID;}
			set { 
				if(m_projRation.RationID != value)
				{
					m_projRation.RationID = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		//定额名称
		public string I_Name
		{
			get {return m_projRation.I_Name;}
			set {
				if(m_projRation.I_Name != value)
				{
					m_projRation.I_Name = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		//工料机代码
		public string InputCode
		{
			get {return m_projRation.InputCode;}
			set {
				if(m_projRation.InputCode != value)
				{
					m_projRation.InputCode = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		//计量单位
		public string MetricUnit
		{
			get {return m_projRation.MetricUnit;}
			set {
				if(m_projRation.MetricUnit != value)
				{
					m_projRation.MetricUnit = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		//技工
		public double Artificer
		{
			get {return m_projRation.Artificer;}
			set {
				if(m_projRation.Artificer!=value)
				{
					m_projRation.Artificer = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		//普工
		public double CommWorker
		{
			get {return m_projRation.CommWorker;}
			set {
				if(m_projRation.CommWorker!=value)
				{
					m_projRation.CommWorker = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		//附注
		public string Notes
		{
			get {return m_projRation.Notes;}
			set {
				if(m_projRation.Notes != value)
				{
					m_projRation.Notes = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
	}
}
