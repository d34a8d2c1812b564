/*
 * Wraps one ProjManDay record as an editable entity with change tracking, carrying a linked
 * EntityProjManDayNo and three untyped lists alongside it. An entity built with no argument gets
 * an empty record and starts in Add, while one built around an existing record starts as NoChange.
 * Most forwarding setters move State from NoChange to Edit only when the value actually changes.
 * BudgetID, Rep3No and Serial never touch State, and R_ID promotes it even when the same value is
 * written. The ProjManDay setter rejects null, and the forwarding properties other than R_ID use
 * the record without a null check.
 */
using System;
using System.Collections;

namespace ElnoTro.TBBase {
    [Serializable]
    public class EntityManDay : TBObject {
        /// <summary>
        /// The linked entity and the three lists are plain references that stay null until
        /// assigned. Neither constructor creates them, and nothing here keeps them consistent with
        /// the wrapped record.
        /// </summary>
        private EntityProjManDayNo _ProjManDayNo;
        /// <summary>
        /// ArrayList is untyped, so any element type is accepted and code reading these lists must
        /// cast each element.
        /// </summary>
        private ArrayList _ProjEqFeeItems;
        private ArrayList _ProjEq2FeeItems;
        private ArrayList _ProjManDayTemps;
        /// <summary>
        /// All forwarding properties below read and write this record directly, so a change made
        /// through them is the same change as one made on ProjManDay itself.
        /// </summary>
        private ProjManDay m_ProjManDay;

        /// <summary>
        /// Add marks an entity whose record is new, and the tracked setters leave it at Add because
        /// they only promote NoChange.
        /// </summary>
        public EntityManDay() {
            ProjManDay = new ProjManDay();
            State = ENUM_ENTITY_STATE.Add;
        }
        /// <summary>
        /// NoChange marks a record taken as it is, so the first real edit through a tracked setter
        /// turns it into Edit. A null record throws in the ProjManDay setter before State is set.
        /// </summary>
        public EntityManDay(ProjManDay p_projManDay) {
            ProjManDay = p_projManDay;
            State = ENUM_ENTITY_STATE.NoChange;
        }
        public ProjManDay ProjManDay {
            get {
                return m_ProjManDay;
            }
            set {
                // Rejecting null here lets the getters and setters below dereference m_ProjManDay
                // directly. Replacing the record with another one does not change State.
                if (value == null) {
                    throw new NullReferenceException();
                }
                m_ProjManDay = value;
            }
        }

        //ProjManDayNo
        public EntityProjManDayNo ProjManDayNo {
            // Assigning a different linked entity or list does not mark this entity as edited.
            get { return _ProjManDayNo; }
            set {
                if (_ProjManDayNo != value) {
                    _ProjManDayNo = value;
                }
            }
        }
        //Description
        //      所选择的设备和器具费项目
        public ArrayList ProjEqFeeItems {
            get { return _ProjEqFeeItems; }
            set {
                if (_ProjEqFeeItems != value) {
                    _ProjEqFeeItems = value;
                }
            }
        }
        //Description
        //      所选择的生产工具用具购置费项目
        public ArrayList ProjEq2FeeItems {
            get { return _ProjEq2FeeItems; }
            set {
                if (_ProjEq2FeeItems != value) {
                    _ProjEq2FeeItems = value;
                }
            }
        }

        public ArrayList ProjManDayTemps {
            get { return _ProjManDayTemps; }
            set {
                if (_ProjManDayTemps != value) {
                    _ProjManDayTemps = value;
                }
            }
        }

        #region ProjManDay
        //BudgetID
        public string BudgetID {
            // BudgetID, Rep3No and Serial change the record without touching State, so edits to
            // them alone leave a NoChange entity looking unchanged.
            get { return m_ProjManDay.BudgetID; }
            set {
                if (m_ProjManDay.BudgetID != value) {
                    m_ProjManDay.BudgetID = value;
                }
            }
        }

        //Rep3No
        public int Rep3No {
            get { return m_ProjManDay.Rep3No; }
            set {
                if (m_ProjManDay.Rep3No != value) {
                    m_ProjManDay.Rep3No = value;
                }
            }
        }

        //Serial
        public int Serial {
            get { return m_ProjManDay.Serial; }
            set {
                if (m_ProjManDay.Serial != value) {
                    m_ProjManDay.Serial = value;
                }
            }
        }

        //GroupId
        public int GroupId {
            // This is the pattern of the tracked setters: write only on a real change, then
            // promote NoChange to Edit. For example, an entity loaded with GroupId 3 stays
            // NoChange when set to 3 and becomes Edit when set to 5.
            get { return m_ProjManDay.GroupId; }
            set {
                if (m_ProjManDay.GroupId != value) {
                    m_ProjManDay.GroupId = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //ShowSerial
        public int ShowSerial {
            get { return m_ProjManDay.ShowSerial; }
            set {
                if (m_ProjManDay.ShowSerial != value) {
                    m_ProjManDay.ShowSerial = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //R_ID
        public int R_ID {
            // Unlike the other getters, this one returns 0 for a null record, and the setter then
            // skips the write and the state change.
            get {
                if (m_ProjManDay == null) {
                    return 0;
                }
                return m_ProjManDay.R_ID;
            }
            set {
                // No comparison with the current value is made, so writing the same R_ID still
                // moves NoChange to Edit.
                if (m_ProjManDay != null) {
                    m_ProjManDay.R_ID = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //RationID
        public string RationID {
            get { return m_ProjManDay.RationID; }
            set {
                if (m_ProjManDay.RationID != value) {
                    m_ProjManDay.RationID = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //ProjName
        public string ProjName {
            get { return m_ProjManDay.ProjName; }
            set {
                if (m_ProjManDay.ProjName != value) {
                    m_ProjManDay.ProjName = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //MetricUnit
        public string MetricUnit {
            get { return m_ProjManDay.MetricUnit; }
            set {
                if (m_ProjManDay.MetricUnit != value) {
                    m_ProjManDay.MetricUnit = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //Amount
        public double Amount {
            // Amount feeds the record's ArtificerT and CommWorkerT products, so changing it also
            // changes what those two getters return.
            get { return m_ProjManDay.Amount; }
            set {
                if (m_ProjManDay.Amount != value) {
                    m_ProjManDay.Amount = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //Artificer
        public double Artificer {
            get { return m_ProjManDay.Artificer; }
            set {
                if (m_ProjManDay.Artificer != value) {
                    m_ProjManDay.Artificer = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //CommWorker
        public double CommWorker {
            get { return m_ProjManDay.CommWorker; }
            set {
                if (m_ProjManDay.CommWorker != value) {
                    m_ProjManDay.CommWorker = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //AdjParam
        public double AdjParam {
            get { return m_ProjManDay.AdjParam; }
            set {
                if (m_ProjManDay.AdjParam != value) {
                    m_ProjManDay.AdjParam = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //ArtificerT
        public double ArtificerT {
            // The record's ArtificerT getter returns Artificer * Amount * AdjParam and ignores its
            // stored field. The comparison is therefore against that product, and a write does not
            // change later reads. Example: with 2.5, 4 and 0.5 the getter gives 5, so writing 5
            // does nothing, while writing 3 stores 3 and marks Edit, yet reads still return 5.
            get { return m_ProjManDay.ArtificerT; }
            set {
                if (m_ProjManDay.ArtificerT != value) {
                    m_ProjManDay.ArtificerT = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //CommWorkerT
        public double CommWorkerT {
            // This works like ArtificerT with CommWorker in place of Artificer: a written value is
            // stored in the record, but reads return the product.
            get { return m_ProjManDay.CommWorkerT; }
            set {
                if (m_ProjManDay.CommWorkerT != value) {
                    m_ProjManDay.CommWorkerT = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //IsOut
        public bool IsOut {
            // State is never reset to NoChange here, so toggling IsOut away and back leaves the
            // entity at Edit.
            get { return m_ProjManDay.IsOut; }
            set {
                if (m_ProjManDay.IsOut != value) {
                    m_ProjManDay.IsOut = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //WorkType
        public int WorkType {
            get { return m_ProjManDay.WorkType; }
            set {
                if (m_ProjManDay.WorkType != value) {
                    m_ProjManDay.WorkType = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //HasMaterial
        public bool HasMaterial {
            get { return m_ProjManDay.HasMaterial; }
            set {
                if (m_ProjManDay.HasMaterial != value) {
                    m_ProjManDay.HasMaterial = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }

        //Notes
        public string Notes {
            // A null Notes written over a null stored value counts as equal, so it neither writes
            // nor marks an edit.
            get { return m_ProjManDay.Notes; }
            set {
                if (m_ProjManDay.Notes != value) {
                    m_ProjManDay.Notes = value;
                    if (State == ENUM_ENTITY_STATE.NoChange) {
                        State = ENUM_ENTITY_STATE.Edit;
                    }
                }
            }
        }
        #endregion
    }
}
