/*
 * Holds one budget summary row as plain serializable data. It stores the identifiers of a budget
 * and of a source budget, a fee given by an integer value and a name, the budget name, a remote
 * flag, a double fee value and three reserve strings. Each setter stores its value only when it
 * differs from the current one, and nothing else happens on a change. That makes the comparison
 * equivalent to assigning directly, and no value is validated. Fields that are never set stay at
 * null, 0, 0.0 or false.
 */
using System;

namespace ElnoTro.TBBase {
    /// <summary>
    /// Serializable lets the .NET serializers persist or pass instances, and every private field is
    /// included because none is marked NonSerialized.
    /// </summary>
    [Serializable]
    public class BudgetSummary {

        //BudgetId
        private string _BudgetId;
        /// <summary>
        /// String inequality compares by value, so assigning an equal string does nothing, and null
        /// is accepted and stored like any other value.
        /// </summary>
        public string BudgetId {
            get { return _BudgetId; }
            set {
                if (_BudgetId != value) {
                    _BudgetId = value;
                }
            }
        }


        //SourceBudgetID
        private string _SourceBudgetID;
        public string SourceBudgetID {
            get { return _SourceBudgetID; }
            set {
                if (_SourceBudgetID != value) {
                    _SourceBudgetID = value;
                }
            }
        }


        //FeeEnumValue
        private int _FeeEnumValue;
        /// <summary>
        /// Kept as a plain int: nothing in this class maps it to a named enum member or checks its
        /// range.
        /// </summary>
        public int FeeEnumValue {
            get { return _FeeEnumValue; }
            set {
                if (_FeeEnumValue != value) {
                    _FeeEnumValue = value;
                }
            }
        }


        //FeeName
        private string _FeeName;
        public string FeeName {
            get { return _FeeName; }
            set {
                if (_FeeName != value) {
                    _FeeName = value;
                }
            }
        }


        //BudgetName
        private string _BudgetName;
        public string BudgetName {
            get { return _BudgetName; }
            set {
                if (_BudgetName != value) {
                    _BudgetName = value;
                }
            }
        }


        //RemoteFlag
        private bool _RemoteFlag;
        public bool RemoteFlag {
            get { return _RemoteFlag; }
            set {
                if (_RemoteFlag != value) {
                    _RemoteFlag = value;
                }
            }
        }


        //FeeValue
        private double _FeeValue;
        /// <summary>
        /// Double inequality is true for NaN against anything, including NaN, so a NaN write always
        /// reassigns. This is harmless because the setter does nothing else.
        /// </summary>
        public double FeeValue {
            get { return _FeeValue; }
            set {
                if (_FeeValue != value) {
                    _FeeValue = value;
                }
            }
        }


        //Reserve1
        private string _Reserve1;
        public string Reserve1 {
            get { return _Reserve1; }
            set {
                if (_Reserve1 != value) {
                    _Reserve1 = value;
                }
            }
        }


        //Reserve2
        private string _Reserve2;
        public string Reserve2 {
            get { return _Reserve2; }
            set {
                if (_Reserve2 != value) {
                    _Reserve2 = value;
                }
            }
        }


        //Reserve3
        private string _Reserve3;
        public string Reserve3 {
            get { return _Reserve3; }
            set {
                if (_Reserve3 != value) {
                    _Reserve3 = value;
                }
            }
        }


    }
}
