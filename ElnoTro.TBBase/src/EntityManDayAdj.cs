/*
 * Wraps a ProjManDayAdj record with change tracking and derives two adjusted day counts from an
 * EntityProjManDayNo. The inherited State starts as Add for a new record and NoChange for a
 * wrapped one. The setters of FeeName, Rate, FeeDeponOn, ArtificerTAdj, CommWorkerTAdj,
 * FeeBaseName and Reserve1 move NoChange to Edit when the value really changes. BudgetID, Rep3No,
 * AdjNo and ProjManDayNo change without touching State. Reading either adjusted value uses
 * ProjManDayNo unless FeeBaseName matches the name that zeroes it, so ProjManDayNo has to be set
 * first.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 工日调整类
	/// </summary>
	[Serializable]
	public class EntityManDayAdj: TBObject
    {
        #region variable

        private ProjManDayAdj m_ProjManDayAdj;
        /// <summary>
        /// Only the second and third names are compared. Matching the second zeroes CommWorkerTAdj,
        /// matching the third zeroes ArtificerTAdj, and the first name zeroes neither.
        /// </summary>
        private string[] m_arrFeeBaseNames = { "工日", "技工工日", "普工工日" };
        private EntityProjManDayNo _ProjManDayNo;

        #endregion

        #region construct function

        /// <summary>
        /// construct function
        /// </summary>
        public EntityManDayAdj()
        {
            // Both constructors assign through the ProjManDayAdj property, so a null record throws
            // at construction. Every delegating property can therefore rely on m_ProjManDayAdj
            // being set.
            ProjManDayAdj = new ProjManDayAdj();
            State = ENUM_ENTITY_STATE.Add;
        }

        /// <summary>
        /// construct function
        /// </summary>
        public EntityManDayAdj(ProjManDayAdj p_projManDayAdj)
        {
            this.ProjManDayAdj = p_projManDayAdj;
            State = ENUM_ENTITY_STATE.NoChange;
        }

        #endregion construct function

        #region property

        public ProjManDayAdj ProjManDayAdj
        {
            get { return m_ProjManDayAdj; }
            set
            {
                // Rejecting null here keeps m_ProjManDayAdj non-null for all later reads.
                // Replacing the record does not change State.
                if (value == null)
                {
                    throw new NullReferenceException();
                }
                else
                {
                    m_ProjManDayAdj = value;
                }
            }
        }




        public EntityProjManDayNo ProjManDayNo
        {
            get { return _ProjManDayNo; }
            set 
            {
                if (this._ProjManDayNo != value)
                {
                    this._ProjManDayNo = value;
                }
            }
        }
        /// <summary>
        /// These key properties forward straight to the record and never mark the entity as edited.
        /// </summary>
        public string BudgetID
        {
            get { return m_ProjManDayAdj.BudgetID; }
            set
            {
                if (m_ProjManDayAdj.BudgetID != value)
                {
                    m_ProjManDayAdj.BudgetID = value;
                }
            }
        }

        public int Rep3No
        {
            get { return m_ProjManDayAdj.Rep3No; }
            set
            {
                if (m_ProjManDayAdj.Rep3No != value)
                {
                    m_ProjManDayAdj.Rep3No = value;
                }
            }
        }

        public int AdjNo
        {
            get { return m_ProjManDayAdj.AdjNo; }
            set
            {
                if (m_ProjManDayAdj.AdjNo != value)
                {
                    m_ProjManDayAdj.AdjNo = value;
                }
            }
        }

        public string FeeName
        {
            get { return m_ProjManDayAdj.FeeName; }
            set
            {
                if (m_ProjManDayAdj.FeeName != value)
                {
                    m_ProjManDayAdj.FeeName = value;

                    // Only NoChange is promoted to Edit; Add and any other state are left as they
                    // are.
                    if (State == ENUM_ENTITY_STATE.NoChange)
                    {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        public double Rate
        {
            get { return m_ProjManDayAdj.Rate; }
            set
            {
                if (m_ProjManDayAdj.Rate != value)
                {
                    m_ProjManDayAdj.Rate = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                    {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        public string FeeDeponOn
        {
            get { return m_ProjManDayAdj.FeeDeponOn; }
            set
            {
                if (m_ProjManDayAdj.FeeDeponOn != value)
                {
                    m_ProjManDayAdj.FeeDeponOn = value;

                    if (State == ENUM_ENTITY_STATE.NoChange)
                    {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        public double ArtificerTAdj
        {
            // Recomputes and stores the value on every read. It is zero when FeeBaseName is the
            // third name in m_arrFeeBaseNames, and otherwise ProjManDayNo.ArtificerT times Rate,
            // e.g. 10 × 1.2 = 12. A value assigned through the setter is replaced at the next
            // read, and this write-back does not change State.
            get
            {
                if (FeeBaseName == m_arrFeeBaseNames[2])
                {
                    m_ProjManDayAdj.ArtificerTAdj = 0;
                }
                else
                {
                    m_ProjManDayAdj.ArtificerTAdj = ProjManDayNo.ArtificerT * Rate;
                }
                return m_ProjManDayAdj.ArtificerTAdj;
            }
            set
            {
                if (m_ProjManDayAdj.ArtificerTAdj != value)
                {
                    m_ProjManDayAdj.ArtificerTAdj = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                    {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        public double CommWorkerTAdj
        {
            // Follows the same rule as ArtificerTAdj, using the second name and CommworkerT; for
            // example, CommworkerT 8 and Rate 0.5 give 4.
            get
            {
                if (FeeBaseName == m_arrFeeBaseNames[1])
                {
                    m_ProjManDayAdj.CommWorkerTAdj = 0;
                }
                else
                {
                    m_ProjManDayAdj.CommWorkerTAdj = ProjManDayNo.CommworkerT * Rate;
                }
                return m_ProjManDayAdj.CommWorkerTAdj;
            }
            set
            {
                if (m_ProjManDayAdj.CommWorkerTAdj != value)
                {
                    m_ProjManDayAdj.CommWorkerTAdj = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                    {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }

            }
        }

        /// <summary>
        /// Changing FeeBaseName changes which adjusted value reads as zero on the next read of
        /// ArtificerTAdj or CommWorkerTAdj.
        /// </summary>
        public string FeeBaseName
        {
            get { return m_ProjManDayAdj.FeeBaseName; }
            set
            {
                if (m_ProjManDayAdj.FeeBaseName != value)
                {
                    m_ProjManDayAdj.FeeBaseName = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                    {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        public string Reserve1
        {
            get { return m_ProjManDayAdj.Reserve1; }
            set
            {
                if (m_ProjManDayAdj.Reserve1 != value)
                {
                    m_ProjManDayAdj.Reserve1 = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                    {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        #endregion property
    }
}
