/*
 * Holds one summed equipment fee line as serializable data, with two derived totals. EqNoT
 * multiplies Amout by EqNo, and EqPriceT multiplies that product by EqPrice and Modulus. Both are
 * recomputed on every read from the current inputs. Their setters only fill private fields that
 * the getters ignore, so assigning a total has no visible effect on reads. The three reserve
 * strings start as empty strings, while the other string fields start as null.
 */
using System;

namespace ElnoTro.TBBase {
    [Serializable]
    public class ProjEqFeeSum {

        /// <summary>
        /// Initialized to an empty string so readers get "" rather than null until a value is set,
        /// though a setter can still store null.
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


        //EqFeeSumNo
        private int _EqFeeSumNo;
        public int EqFeeSumNo {
            get { return _EqFeeSumNo; }
            set {
                if (_EqFeeSumNo != value) {
                    _EqFeeSumNo = value;
                }
            }
        }


        //RationNo
        private string _RationNo;
        public string RationNo {
            get { return _RationNo; }
            set {
                if (_RationNo != value) {
                    _RationNo = value;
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


        //Amout
        private double _Amout;
        /// <summary>
        /// Amout is the multiplier for EqNoT and, through it, for EqPriceT, so changing it changes
        /// both totals on their next read.
        /// </summary>
        public double Amout {
            get { return _Amout; }
            set {
                if (_Amout != value) {
                    _Amout = value;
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


        //EmId
        private int _EmId;
        public int EmId {
            get { return _EmId; }
            set {
                if (_EmId != value) {
                    _EmId = value;
                }
            }
        }


        //EmName
        private string _EmName;
        public string EmName {
            get { return _EmName; }
            set {
                if (_EmName != value) {
                    _EmName = value;
                }
            }
        }


        //EqNo
        private double _EqNo;
        /// <summary>
        /// EqNo is a double, so fractional counts are accepted and carried into both totals.
        /// </summary>
        public double EqNo {
            get { return _EqNo; }
            set {
                if (_EqNo != value) {
                    _EqNo = value;
                }
            }
        }


        //Modulus
        private double _Modulus;
        /// <summary>
        /// Nothing here restricts Modulus. It scales EqPriceT linearly, so 0 gives a zero total and
        /// 1 leaves EqNoT * EqPrice as it is.
        /// </summary>
        public double Modulus {
            get { return _Modulus; }
            set {
                if (_Modulus != value) {
                    _Modulus = value;
                }
            }
        }


        //EqPrice
        private double _EqPrice;
        public double EqPrice {
            get { return _EqPrice; }
            set {
                if (_EqPrice != value) {
                    _EqPrice = value;
                }
            }
        }


        //EqNoT
        private double _EqNoT;
        public double EqNoT {
            // Example: Amout 2 and EqNo 3 give 6, whatever value was last assigned to this
            // property.
            get { return Amout * EqNo; }
            // Writes go to _EqNoT, which no getter reads, though the field is still serialized
            // with the object.
            set {
                if (_EqNoT != value) {
                    _EqNoT = value;
                }
            }
        }


        //EqPriceT
        private double _EqPriceT;
        public double EqPriceT {
            // Example: EqNoT 6, EqPrice 10 and Modulus 0.5 give 30. Because the totals are
            // chained, a change to any of Amout, EqNo, EqPrice or Modulus shows up here.
            get { return EqNoT * EqPrice * Modulus; }
            set {
                // Like the EqNoT setter, this compares with and updates only _EqPriceT, not the
                // computed value.
                if (_EqPriceT != value) {
                    _EqPriceT = value;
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
