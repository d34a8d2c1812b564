/*
 * Wraps one ProjManDayTemp record as an entity with change tracking and an optional link to an
 * EntityManDay. Construction mirrors EntityManDay: with no argument the entity gets a new record
 * in Add, an existing record starts as NoChange, and the ProjManDayTemp setter rejects null. The
 * setters from EmId on mark a NoChange entity as Edit on every write, even of an equal value.
 * BudgetID, Rep3No, Serial and MaterialNo never touch State. Amount is derived on each read from
 * the linked ManDay and this record, and the read stores the result back, so reading Amount can
 * itself change State.
 */
using System;

namespace ElnoTro.TBBase {
    [Serializable]
    public class EntityProjManDayTemp : TBObject {
        /// <summary>
        /// An optional link read only by the Amount getter; when it is null the ManDay amount
        /// counts as 0.0.
        /// </summary>
        private EntityManDay _ManDay;
        private ProjManDayTemp m_ProjManDayTemp;

        public EntityProjManDayTemp() {
            ProjManDayTemp = new ProjManDayTemp();
            State = ENUM_ENTITY_STATE.Add;
        }
        public EntityProjManDayTemp(ProjManDayTemp p_projManDayTemp) {
            ProjManDayTemp = p_projManDayTemp;
            State = ENUM_ENTITY_STATE.NoChange;
        }
        public ProjManDayTemp ProjManDayTemp {
            get {
                return m_ProjManDayTemp;
            }
            set {
                if (value == null) {
                    throw new NullReferenceException();
                }
                m_ProjManDayTemp = value;
            }
        }

        /// <summary>
        /// Setting or changing ManDay neither recomputes nor stores Amount and does not change
        /// State, and the next Amount read does both.
        /// </summary>
        public EntityManDay ManDay {
            get { return _ManDay; }
            set { _ManDay = value; }
        }

        #region ProjManDayTemp
        //BudgetID
        public string BudgetID {
            // For a null record the getters fall back to an empty string for strings, 0 for ints
            // and double.MinValue for doubles.
            get {
                if (m_ProjManDayTemp == null) {
                    return "";
                }
                return m_ProjManDayTemp.BudgetID;
            }
            // BudgetID, Rep3No, Serial and MaterialNo are written without any state change, so
            // edits to them alone leave a NoChange entity unchanged.
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.BudgetID = value;
                }
            }
        }

        //Rep3No
        public int Rep3No {
            get {
                if (m_ProjManDayTemp == null) {
                    return 0;
                }
                return m_ProjManDayTemp.Rep3No;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.Rep3No = value;
                }
            }
        }

        //Serial
        public int Serial {
            get {
                if (m_ProjManDayTemp == null) {
                    return 0;
                }
                return m_ProjManDayTemp.Serial;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.Serial = value;
                }
            }
        }

        //MaterialNo
        public int MaterialNo {
            get {
                if (m_ProjManDayTemp == null) {
                    return 0;
                }
                return m_ProjManDayTemp.MaterialNo;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.MaterialNo = value;
                }
            }
        }

        //EmId
        public int EmId {
            get {
                if (m_ProjManDayTemp == null) {
                    return 0;
                }
                return m_ProjManDayTemp.EmId;
            }
            // No comparison with the old value is made, so every write while the record exists
            // promotes NoChange to Edit, even when the same EmId is written.
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.EmId = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //EmName
        public string EmName {
            get {
                if (m_ProjManDayTemp == null) {
                    return "";
                }
                return m_ProjManDayTemp.EmName;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.EmName = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //Standard
        public string Standard {
            get {
                if (m_ProjManDayTemp == null) {
                    return "";
                }
                return m_ProjManDayTemp.Standard;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.Standard = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //MetricUnit
        public string MetricUnit {
            get {
                if (m_ProjManDayTemp == null) {
                    return "";
                }
                return m_ProjManDayTemp.MetricUnit;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.MetricUnit = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //DeAmount
        public double DeAmount {
            // The double.MinValue fallback lets a missing record be told apart from a stored 0.0,
            // which the string and int fallbacks cannot do.
            get {
                if (m_ProjManDayTemp == null) {
                    return double.MinValue;
                }
                return m_ProjManDayTemp.DeAmount;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.DeAmount = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //Amount
        public double Amount {
            get {
                if (m_ProjManDayTemp == null) {
                    return double.MinValue;
                }

                // Example: a ManDay.Amount of 3, DeAmount 2.5 and AdjAmount 0.5 give 3 * 2.5 + 0.5
                // = 8. With no ManDay the product term is 0.0 and the result is just AdjAmount,
                // 0.5.
                double dAmount = (this.ManDay == null ? 0.0 : this.ManDay.Amount) * this.DeAmount + this.AdjAmount;
                // The write goes through the Amount setter, so a read that finds a different
                // stored value turns a NoChange entity into Edit, while an equal stored value
                // leaves State alone.
                if (m_ProjManDayTemp.Amount != dAmount) Amount = dAmount;

                return m_ProjManDayTemp.Amount;
            }
            // A value written here survives only until the next read, which replaces it with the
            // derived amount.
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.Amount = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //Rep4No
        public int Rep4No {
            get {
                if (m_ProjManDayTemp == null) {
                    return 0;
                }
                return m_ProjManDayTemp.Rep4No;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.Rep4No = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //Inserial
        public int Inserial {
            get {
                if (m_ProjManDayTemp == null) {
                    return 0;
                }
                return m_ProjManDayTemp.Inserial;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.Inserial = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //AdjAmount
        public double AdjAmount {
            // AdjAmount is added after the ManDay product, so it shifts Amount by the same
            // quantity whatever ManDay holds.
            get {
                if (m_ProjManDayTemp == null) {
                    return double.MinValue;
                }
                return m_ProjManDayTemp.AdjAmount;
            }
            set {
                if (m_ProjManDayTemp != null) {
                    m_ProjManDayTemp.AdjAmount = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        #endregion
    }
}
