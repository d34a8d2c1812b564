/*
 * Wraps a ProjEqFeeSum record as a serializable entity with change tracking on the inherited
 * State. The parameterless constructor creates a fresh record in Add state, and the constructor
 * that takes a record marks it NoChange. After that, most setters write through to the record and
 * move NoChange to Edit only when the value actually differs, leaving Add or any other state
 * alone. BudgetID, Rep3No, EqFeeSumNo and ProjManDayNo change without touching State.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// Summary description for EntityEqFeeSum.
	/// </summary>
	[Serializable]
	public class EntityEqFeeSum :TBObject
	{
		/// <summary>
		/// Related EntityProjManDayNo, held by reference only. Assigning it copies no keys into the
		/// record.
		/// </summary>
		private EntityProjManDayNo  _ProjManDayNo;
		private ProjEqFeeSum m_ProjEqFeeSum;
		public EntityEqFeeSum()
		{
			this.ProjEqFeeSum=new ProjEqFeeSum();
			this.State=ENUM_ENTITY_STATE .Add;
		}
		public EntityEqFeeSum(ProjEqFeeSum p_projEqFeeSum)
		{
			this.ProjEqFeeSum=p_projEqFeeSum;
			this.State=ENUM_ENTITY_STATE .NoChange ;
		}
		public EntityProjManDayNo ProjManDayNo
		{
			get{ return _ProjManDayNo;}
			set {
				if(_ProjManDayNo!= value)
				{
					_ProjManDayNo=value;
				}
			}
		}
		public ProjEqFeeSum ProjEqFeeSum
		{
			get{return m_ProjEqFeeSum;}
			set{
				// Rejecting null lets the forwarding properties below dereference the record
				// without their own checks. The constructor taking a record goes through this
				// setter, so passing it null throws here.
				if(value==null){ throw new NullReferenceException();}
				m_ProjEqFeeSum=value;
			
			}
		}
		public string BudgetID
		{
			get { 
				return m_ProjEqFeeSum.BudgetID;
			}
			set{
				// This key field and Rep3No change the record but leave State as it is, so a key
				// change alone is not seen as an edit.
				if(m_ProjEqFeeSum.BudgetID !=value )
				{
					m_ProjEqFeeSum.BudgetID=value;
				}
			}
		}
		public int Rep3No
		{
			get {
				return m_ProjEqFeeSum.Rep3No;
			}
			set {
				if(m_ProjEqFeeSum.Rep3No != value)
				{
					m_ProjEqFeeSum.Rep3No=value ;
				}
			}
		}
		public int EqFeeSumNo
		{
			get{
				if(m_ProjEqFeeSum==null)
				{
					return 0;
				}
				return m_ProjEqFeeSum.EqFeeSumNo;
			}

			set {
				if(m_ProjEqFeeSum!= null)
				{
					m_ProjEqFeeSum.EqFeeSumNo=value;
				}
			}
		}
		public string RationNo 
		{
			get {
				return m_ProjEqFeeSum.RationNo;
			}
			set {
				if(m_ProjEqFeeSum.RationNo != value)
				{
					m_ProjEqFeeSum.RationNo =value;
					// Only NoChange becomes Edit, so a new entity in Add state keeps Add however
					// many fields are changed afterwards.
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		public string ProjName
		{
			get {
				return m_ProjEqFeeSum.ProjName;
			}
			set {
				if(m_ProjEqFeeSum.ProjName !=value )
				{
					m_ProjEqFeeSum.ProjName=value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}

				}
			}
		}
		public double Amout
		{
			get{
				return m_ProjEqFeeSum.Amout;
			}
			set {
				// Doubles compare exactly. Writing 1.0 over 1.0 leaves State alone, while 1.0
				// versus 1.0000001 counts as an edit.
				if(m_ProjEqFeeSum.Amout!= value)
				{
					m_ProjEqFeeSum.Amout =value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
 
				}
			}
		
		}
		public string MetricUnit
		{
			get{return m_ProjEqFeeSum.MetricUnit;}
			set{
				if(m_ProjEqFeeSum.MetricUnit!= value)
				{
					m_ProjEqFeeSum.MetricUnit=value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		public int EmId 
		{
			get{
				return m_ProjEqFeeSum.EmId;
			}
			set {
				if(m_ProjEqFeeSum.EmId!=value)
				{
					m_ProjEqFeeSum.EmId=value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		public string  EmName
		{
			get{return m_ProjEqFeeSum.EmName;}
			set {
				if(m_ProjEqFeeSum.EmName != value)
				{
					m_ProjEqFeeSum.EmName=value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
					
		}
		public double EqNo
		{
			get{ return m_ProjEqFeeSum.EqNo; }
			set {
				if(m_ProjEqFeeSum.EqNo !=value)
				{
					m_ProjEqFeeSum.EqNo =value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		public double Modulus
		{
			get{ return m_ProjEqFeeSum.Modulus; }
			set { 
				if(m_ProjEqFeeSum.Modulus!= value)
				{ 
					m_ProjEqFeeSum.Modulus=value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		public double EqPrice
		{
			get{return m_ProjEqFeeSum.EqPrice;}
			set 
			{
				if(m_ProjEqFeeSum.EqPrice != value)
				{
					m_ProjEqFeeSum.EqPrice = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		public double EqNoT
		{
			get{ return m_ProjEqFeeSum.EqNoT;}
			set {
				if(m_ProjEqFeeSum.EqNoT != value)
				{
					m_ProjEqFeeSum.EqNoT = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		public double EqPriceT 
		{
			get {return m_ProjEqFeeSum.EqPriceT;}
			set {
				if(m_ProjEqFeeSum.EqPriceT != value)
				{
					m_ProjEqFeeSum.EqPriceT = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		public string Notes
		{
			get {return m_ProjEqFeeSum.Notes;}
			set {
				if(m_ProjEqFeeSum.Notes != value)
				{
					m_ProjEqFeeSum.Notes = value;
					if(State==ENUM_ENTITY_STATE.NoChange) {State = ENUM_ENTITY_STATE.Edit;}
				}
			}
		}
		
	}
}
