/*
 * Wraps a ProjManDayNo record as a serializable entity and hangs related data off it: the budget
 * entity plus four ArrayList collections. A fresh record starts in Add state and a record passed
 * in starts NoChange. Setting Budget copies that budget's id into the record's BudgetID, which is
 * the only value the record keeps from its budget. Field setters forward to the record and move
 * NoChange to Edit on a real change, except BudgetID and Rep3No, which never alter State.
 */
using System;
using System.Collections;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// Summary description for EntityProjManDayNo.
	/// </summary>
	[Serializable]
	public class EntityProjManDayNo : TBObject
	{
		public EntityProjManDayNo()	
		{
			// The record is assigned through the property so the null check applies. It must exist
			// before Budget is set, because that setter writes into it.
			this.ProjManDayNo =new ProjManDayNo();
			this.State=ENUM_ENTITY_STATE.Add ;
		}
		public EntityProjManDayNo(ProjManDayNo p_projManDayNo)
		{
			this.ProjManDayNo=p_projManDayNo;
			this.State=ENUM_ENTITY_STATE.NoChange ;
		}
		private EntityBudget _Budget;
		/// <summary>
		/// The four lists start null and are never created in this class, so callers must assign
		/// them before adding items. Their element types are not enforced.
		/// </summary>
		private ArrayList _ProjManDays;
		private ArrayList _ProjEqFeeSums;
		private ArrayList _ProjEq2FeeSums;
		private ArrayList _ProjManDayAdjs;
		//预算人工费核心对象
		private ProjManDayNo m_ProjManDayNo;
		public ProjManDayNo ProjManDayNo
		{
			get{return m_ProjManDayNo;}
			set
			{
				// Throwing here keeps Budget and the field setters from dereferencing a null
				// record, and a null record passed to the constructor fails at once.
				if(value==null) { throw new NullReferenceException();}
				m_ProjManDayNo=value;
			}
		}
		//EntityBudget
		public EntityBudget Budget
		{ 
			get{ return _Budget; }
			set {
				if(_Budget != value)
				{
					// BudgetID is refreshed only when a different budget object is assigned.
					// Clearing Budget sets it to an empty string, and reassigning the same
					// instance leaves a BudgetID written directly untouched. This copy does not
					// change State.
					_Budget=value;
					//业务键
					m_ProjManDayNo.BudgetID=(value==null)? "":value.BudgetBase.BudgetId;
				}
			}
		}
		//ProjManDay
		public ArrayList ProjManDays
		{
			// The setter swaps the whole list reference; it neither copies items nor changes
			// State.
			get {return _ProjManDays;}
			set {
				if(_ProjManDays!= value)
				{
					_ProjManDays = value;
				}
			}
		}
		//ProjEqFeeSum
		public ArrayList ProjEqFeeSums
		{
			get {return _ProjEqFeeSums;}
			set { 
				if(_ProjEqFeeSums!= value)
				{
					_ProjEqFeeSums=value;
				}
			}
		}
		//ProjEq2FeeSum 
		public ArrayList ProjEq2FeeSums
		{
			get {return _ProjEq2FeeSums;}
			set {
				if(_ProjEq2FeeSums!=value)
				{
					_ProjEq2FeeSums=value;
				}
			}
		}
		//ProjManDayAdj
		public ArrayList ProjManDayAdjs
		{
			get{return _ProjManDayAdjs;}
			set{
				if(_ProjManDayAdjs!= value)
				{
					_ProjManDayAdjs= value;
				}
			}
		}
		//BudgetID	业务健
		public string BudgetID
		{
			get{
				if(m_ProjManDayNo== null)
				{
					return "";
				}
				else
				{
					return m_ProjManDayNo.BudgetID;
				}
			}
			set {
				if(m_ProjManDayNo!=null)
				{
					// Writes the key directly and leaves State alone, like the copy made by the
					// Budget setter.
					m_ProjManDayNo.BudgetID=value;
				}
			
			}

		}
		public int Rep3No 
		{
			get
			{
				if(m_ProjManDayNo==null)
				{
					return 0;
				}
				else
					return m_ProjManDayNo.Rep3No;
			}
			set
			{
				if(m_ProjManDayNo != null)
				{
					m_ProjManDayNo.Rep3No = value;
				}
			
			}
		
		}
		public string Rep3Name
		{
			get {return m_ProjManDayNo.Rep3Name;}
			set {
				if(m_ProjManDayNo.Rep3Name != value)
				{
					m_ProjManDayNo.Rep3Name = value;
					// Only NoChange turns into Edit, so an entity created in Add keeps Add however
					// many fields are changed afterwards.
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public int Rep3Idx
		{
			get {return m_ProjManDayNo.Rep3Idx;}
			set {
				if(m_ProjManDayNo.Rep3Idx != value)
				{
					m_ProjManDayNo.Rep3Idx = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public double ArtificerT
		{
			get {return m_ProjManDayNo.ArtificerT;}
			set {
				if(m_ProjManDayNo.ArtificerT != value)
				{
					m_ProjManDayNo.ArtificerT = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public double CommworkerT
		{
			get {return m_ProjManDayNo.CommworkerT;}
			set {
				if(m_ProjManDayNo.CommworkerT != value)
				{
					m_ProjManDayNo.CommworkerT = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public double AdjArtificerT
		{
			get {return m_ProjManDayNo.AdjArtificerT;}
			set {
				if(m_ProjManDayNo.AdjArtificerT != value)
				{
					m_ProjManDayNo.AdjArtificerT = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public double AdjCommworkerT
		{
			get {return m_ProjManDayNo.AdjCommworkerT;}
			set {
				if(m_ProjManDayNo.AdjCommworkerT != value)
				{
					m_ProjManDayNo.AdjCommworkerT = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		/// <summary>
		/// Stored exactly as given. Nothing in this class derives it from ArtificerT or
		/// AdjArtificerT, so keeping them in step is up to the caller.
		/// </summary>
		public double SumArtificerT
		{
			get {return m_ProjManDayNo.SumArtificerT;}
			set {
				if(m_ProjManDayNo.SumArtificerT != value)
				{
					m_ProjManDayNo.SumArtificerT = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public double SumCommworkerT
		{
			get {return m_ProjManDayNo.SumCommworkerT;}
			set {
				if(m_ProjManDayNo.SumCommworkerT != value)
				{
					m_ProjManDayNo.SumCommworkerT = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public string SortFields
		{
			get {return m_ProjManDayNo.SortFields;}
			set {
				if(m_ProjManDayNo.SortFields != value)
				{
					m_ProjManDayNo.SortFields = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public int Rep4No
		{
			get {return m_ProjManDayNo.Rep4No;}
			set {
				if(m_ProjManDayNo.Rep4No != value)
				{
					m_ProjManDayNo.Rep4No = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public double EqNoT
		{
			get {return m_ProjManDayNo.EqNoT;}
			set {
				if(m_ProjManDayNo.EqNoT != value)
				{
					m_ProjManDayNo.EqNoT = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public double EqPriceT
		{
			get {return m_ProjManDayNo.EqPriceT;}
			set {
				if(m_ProjManDayNo.EqPriceT != value)
				{
					m_ProjManDayNo.EqPriceT = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		/// <summary>
		/// EqNoT2 and EqPriceT2 are separate record fields from EqNoT and EqPriceT and follow the
		/// same NoChange-to-Edit rule.
		/// </summary>
		public double EqNoT2
		{
			get {return m_ProjManDayNo.EqNoT2;}
			set {
				if(m_ProjManDayNo.EqNoT2 != value)
				{
					m_ProjManDayNo.EqNoT2 = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		public double EqPriceT2
		{
			get {return m_ProjManDayNo.EqPriceT2;}
			set {
				if(m_ProjManDayNo.EqPriceT2 != value)
				{
					m_ProjManDayNo.EqPriceT2 = value;
					if(State == ENUM_ENTITY_STATE.NoChange)
					{
						State=ENUM_ENTITY_STATE.Edit;
					}
				}
			}
		}
		
	}
}
