/*
 * Wraps a CodeEquiMaterial record in a TBObject so it carries an entity state: the no-argument
 * constructor creates a fresh record marked Add, the other adopts a given record marked NoChange.
 * Each pass-through property reads from or writes to the wrapped record, and when the record is
 * null, reads fall back to a default while writes are dropped. Property writes never update State,
 * so callers that edit an adopted record must mark it changed themselves.
 */
using System;

namespace ElnoTro.TBBase
{
	[Serializable]
	public class EntityCodeEquiMaterial : TBObject
	{
		/// <summary>
		/// May be null when passed in or assigned through CodeEquiMaterial; every property below
		/// checks for that before touching it.
		/// </summary>
		protected CodeEquiMaterial m_codeEquiMaterial;

		public EntityCodeEquiMaterial()
		{
			m_codeEquiMaterial = new CodeEquiMaterial();
			State = ENUM_ENTITY_STATE.Add;
		}
		public EntityCodeEquiMaterial( CodeEquiMaterial p_codeEquiMaterial )
		{
			// The record is kept, not copied, so later edits through this wrapper reach the
			// caller's instance; null is accepted.
			m_codeEquiMaterial = p_codeEquiMaterial;
			State = ENUM_ENTITY_STATE.NoChange;
		}

		public CodeEquiMaterial CodeEquiMaterial
		{
			get{ return m_codeEquiMaterial; }
			// Swapping the record leaves State untouched.
			set{ m_codeEquiMaterial = value;}
		}

		public int EmID
		{
			get{
				// A null record yields -1 here, as for tonnage and EmType, so it cannot be told
				// apart from a stored -1.
				if ( m_codeEquiMaterial == null )
				{return -1;}
				return m_codeEquiMaterial.EmId;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.EmId = value;}
			}
		}
		public string EmName
		{
			get
			{
				// String properties fall back to an empty string rather than null when no record
				// is wrapped.
				if ( m_codeEquiMaterial == null )
				{return "";}
				return m_codeEquiMaterial.EmName;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.EmName = value;}
			}
		}
		public string EmNameE
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return "";}
				return m_codeEquiMaterial.EmNameE;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.EmNameE = value;}
			}
		}
		public string InputCode
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return "";}
				return m_codeEquiMaterial.InputCode;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.InputCode = value;}
			}
		}
		public double EmPrice
		{
			get
			{
				// EmPrice falls back to 0, so a missing record reads like a free item; test
				// CodeEquiMaterial for null when the difference matters.
				if ( m_codeEquiMaterial == null )
				{return (double)0;}
				return m_codeEquiMaterial.EmPrice;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.EmPrice = value;}
			}
		}
		public string Standard
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return "";}
				return m_codeEquiMaterial.Standard;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.Standard = value;}
			}
		}
		public string MetricUnit
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{ return "";}
				return m_codeEquiMaterial.MetricUnit;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.MetricUnit = value;}
			}
		}
		public string MinistrySt
		{
			get
			{
				if ( m_codeEquiMaterial  == null )
				{return "";}
				return m_codeEquiMaterial.MinistrySt;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.MinistrySt = value;}
			}
		}
		public string NativeSt
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return "";}
				return m_codeEquiMaterial.NativeSt;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.NativeSt = value;}
			}	
		}
		public string CateNo1
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return "";}
				return m_codeEquiMaterial.CateNo1;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.CateNo1 = value;}
			}
		}
		public string CateNo2
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return "";}
				return m_codeEquiMaterial.CateNo2;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.CateNo2 = value;}
			}
		}
		public string CateNo3
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return "";}
				return m_codeEquiMaterial.CateNo3;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.CateNo3 = value;}
			}
		}
		public string Notes
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{
					return "";
				}
				return m_codeEquiMaterial.Notes;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.Notes = value;}
			}
		}
		public double tonnage
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return -1;}
				return m_codeEquiMaterial.tonnage;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.tonnage = value;}
			}
		}
		public int EmType
		{
			get
			{
				if ( m_codeEquiMaterial == null )
				{return -1;}
				return m_codeEquiMaterial.EmType;
			}
			set
			{
				if ( m_codeEquiMaterial != null )
				{m_codeEquiMaterial.EmType = value;}
			}
		}

	}
}
