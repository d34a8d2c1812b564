/*
 * Describes one dictionary type as serializable data. It holds an integer id, a name and a meaning
 * text, an AllowCustom value kept as an int, two length limits and a RelateV integer. It also has
 * two generic number slots and two generic string slots. No property validates or enforces
 * anything: the limits and the custom value are only stored, and every setter writes its field
 * only when the new value differs from the old one.
 */
using System;

namespace ElnoTro.TBBase {
    /// <summary>
    /// Serializable so the .NET serializers can persist or pass instances, and all eleven backing
    /// fields are serialized.
    /// </summary>
    [Serializable]
    public class DictType {

        //DictTypeId
        private int _DictTypeId;
        public int DictTypeId {
            get { return _DictTypeId; }
            set {
                if (_DictTypeId != value) {
                    _DictTypeId = value;
                }
            }
        }


        //DictTypeName
        private string _DictTypeName;
        public string DictTypeName {
            get { return _DictTypeName; }
            set {
                if (_DictTypeName != value) {
                    _DictTypeName = value;
                }
            }
        }


        //DictTypeMean
        private string _DictTypeMean;
        public string DictTypeMean {
            get { return _DictTypeMean; }
            set {
                if (_DictTypeMean != value) {
                    _DictTypeMean = value;
                }
            }
        }


        //AllowCustom
        private int _AllowCustom;
        /// <summary>
        /// An int, so any value, not just 0 or 1, can be stored, and the setter does not normalize
        /// it.
        /// </summary>
        public int AllowCustom {
            get { return _AllowCustom; }
            set {
                if (_AllowCustom != value) {
                    _AllowCustom = value;
                }
            }
        }


        //MaxNameLen
        private int _MaxNameLen;
        /// <summary>
        /// Neither length limit is checked against DictTypeName or any other string in this class,
        /// and zero or negative values are accepted as they are.
        /// </summary>
        public int MaxNameLen {
            get { return _MaxNameLen; }
            set {
                if (_MaxNameLen != value) {
                    _MaxNameLen = value;
                }
            }
        }


        //MaxInputLen
        private int _MaxInputLen;
        public int MaxInputLen {
            get { return _MaxInputLen; }
            set {
                if (_MaxInputLen != value) {
                    _MaxInputLen = value;
                }
            }
        }


        //RelateV
        private int _RelateV;
        public int RelateV {
            get { return _RelateV; }
            set {
                if (_RelateV != value) {
                    _RelateV = value;
                }
            }
        }


        //Num1
        private double _Num1;
        /// <summary>
        /// Num1, Num2, Str1 and Str2 carry no fixed meaning in this class, and they stay at 0.0 and
        /// null until set.
        /// </summary>
        public double Num1 {
            get { return _Num1; }
            set {
                if (_Num1 != value) {
                    _Num1 = value;
                }
            }
        }


        //Num2
        private double _Num2;
        public double Num2 {
            get { return _Num2; }
            set {
                if (_Num2 != value) {
                    _Num2 = value;
                }
            }
        }


        //Str1
        private string _Str1;
        public string Str1 {
            get { return _Str1; }
            set {
                if (_Str1 != value) {
                    _Str1 = value;
                }
            }
        }


        //Str2
        private string _Str2;
        public string Str2 {
            get { return _Str2; }
            set {
                if (_Str2 != value) {
                    _Str2 = value;
                }
            }
        }


    }
}
