/*
 * Stores one project record as serializable data and derives two totals from it. ArtificerT and
 * CommWorkerT each multiply their own figure by Amount and AdjParam on every read. They therefore
 * follow the current inputs and ignore whatever their setters stored. EntityManDay wraps an
 * instance of this class and adds the change tracking that this class does not do itself. The
 * reserve strings start empty, the other strings start null, and numbers and flags start at their
 * zero defaults.
 */
using System;

namespace ElnoTro.TBBase {
    [Serializable]
    public class ProjManDay {

        /// <summary>
        /// Empty rather than null by default, unlike BudgetID, RationID and the other strings
        /// below.
        /// </summary>
        private string _Reserve1 = "";
        private string _Reserve2 = "";
        private string _Reserve3 = "";
        public string Reserve1 {
            get { return _Reserve1; }
            set {
                if (_Reserve1 != value) {
                    _Reserve1 = value;
                }
            }
        }
        public string Reserve2 {
            get { return _Reserve2; }
            set {
                if (_Reserve2 != value) {
                    _Reserve2 = value;
                }
            }
        }
        public string Reserve3 {
            get { return _Reserve3; }
            set {
                if (_Reserve3 != value) {
                    _Reserve3 = value;
                }
            }
        }

        //BudgetID
        private string _BudgetID;
        public string BudgetID {
            get { return _BudgetID; }
            set {
                if (_BudgetID != value) {
                    _BudgetID = value;
                }
            }
        }


        //Rep3No
        private int _Rep3No;
        public int Rep3No {
            get { return _Rep3No; }
            set {
                if (_Rep3No != value) {
                    _Rep3No = value;
                }
            }
        }


        //Serial
        private int _Serial;
        public int Serial {
            get { return _Serial; }
            set {
                if (_Serial != value) {
                    _Serial = value;
                }
            }
        }


        //GroupId
        private int _GroupId;
        public int GroupId {
            get { return _GroupId; }
            set {
                if (_GroupId != value) {
                    _GroupId = value;
                }
            }
        }


        //ShowSerial
        private int _ShowSerial;
        public int ShowSerial {
            get { return _ShowSerial; }
            set {
                if (_ShowSerial != value) {
                    _ShowSerial = value;
                }
            }
        }


        //R_ID
        private int _R_ID;
        /// <summary>
        /// R_ID and RationID are stored independently, and this class never checks one against the
        /// other.
        /// </summary>
        public int R_ID {
            get { return _R_ID; }
            set {
                if (_R_ID != value) {
                    _R_ID = value;
                }
            }
        }


        //RationID
        private string _RationID;
        public string RationID {
            get { return _RationID; }
            set {
                if (_RationID != value) {
                    _RationID = value;
                }
            }
        }


        //ProjName
        private string _ProjName;
        public string ProjName {
            get { return _ProjName; }
            set {
                if (_ProjName != value) {
                    _ProjName = value;
                }
            }
        }


        //MetricUnit
        private string _MetricUnit;
        public string MetricUnit {
            get { return _MetricUnit; }
            set {
                if (_MetricUnit != value) {
                    _MetricUnit = value;
                }
            }
        }


        //Amount
        private double _Amount;
        /// <summary>
        /// Amount multiplies both ArtificerT and CommWorkerT, so a single change here moves both
        /// totals.
        /// </summary>
        public double Amount {
            get { return _Amount; }
            set {
                if (_Amount != value) {
                    _Amount = value;
                }
            }
        }


        //Artificer
        private double _Artificer;
        public double Artificer {
            get { return _Artificer; }
            set {
                if (_Artificer != value) {
                    _Artificer = value;
                }
            }
        }


        //CommWorker
        private double _CommWorker;
        public double CommWorker {
            get { return _CommWorker; }
            set {
                if (_CommWorker != value) {
                    _CommWorker = value;
                }
            }
        }


        //AdjParam
        private double _AdjParam;
        /// <summary>
        /// AdjParam starts at 0.0, so both derived totals read as 0 until it is set, and a value of
        /// 1 leaves the plain product of figure and Amount.
        /// </summary>
        public double AdjParam {
            get { return _AdjParam; }
            set {
                if (_AdjParam != value) {
                    _AdjParam = value;
                }
            }
        }


        //ArtificerT
        private double _ArtificerT;
        public double ArtificerT {
            // Example: Artificer 2.5, Amount 4 and AdjParam 0.5 give 5, recomputed from the
            // current fields on each read.
            get { return Artificer * Amount * AdjParam; }
            // Stores into _ArtificerT, which the getter never reads, so a written value is kept
            // and serialized but never returned.
            set {
                if (_ArtificerT != value) {
                    _ArtificerT = value;
                }
            }
        }


        //CommWorkerT
        private double _CommWorkerT;
        public double CommWorkerT {
            // Example: CommWorker 6 with the same Amount 4 and AdjParam 0.5 gives 12.
            get { return CommWorker * Amount * AdjParam; }
            // Like the ArtificerT setter, the comparison and the write use the unread field, not
            // the product.
            set {
                if (_CommWorkerT != value) {
                    _CommWorkerT = value;
                }
            }
        }


        //IsOut
        private bool _IsOut;
        /// <summary>
        /// IsOut, WorkType and HasMaterial are only stored, and nothing in this class uses them in
        /// a calculation.
        /// </summary>
        public bool IsOut {
            get { return _IsOut; }
            set {
                if (_IsOut != value) {
                    _IsOut = value;
                }
            }
        }


        //WorkType
        private int _WorkType;
        public int WorkType {
            get { return _WorkType; }
            set {
                if (_WorkType != value) {
                    _WorkType = value;
                }
            }
        }


        //HasMaterial
        private bool _HasMaterial;
        public bool HasMaterial {
            get { return _HasMaterial; }
            set {
                if (_HasMaterial != value) {
                    _HasMaterial = value;
                }
            }
        }


        //Notes
        private string _Notes;
        public string Notes {
            get { return _Notes; }
            set {
                if (_Notes != value) {
                    _Notes = value;
                }
            }
        }


    }
}
