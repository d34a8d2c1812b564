/*
 * Holds one operator record as serializable data: an integer O_ID, a name, a display id, a budget
 * number string, a Cancel flag and a password string. Each setter stores its value only when it
 * differs from the current one. Nothing is validated or transformed on the way in, and unset
 * fields stay null, 0 or false.
 */
using System;

namespace ElnoTro.TBBase {
    /// <summary>
    /// Serializable so the .NET serializers can persist or pass instances, and all six backing
    /// fields are included.
    /// </summary>
    [Serializable]
    public class Operators {

        //O_ID
        private int _O_ID;
        public int O_ID {
            get { return _O_ID; }
            set {
                if (_O_ID != value) {
                    _O_ID = value;
                }
            }
        }


        //O_NAME
        private string _O_NAME;
        public string O_NAME {
            get { return _O_NAME; }
            set {
                if (_O_NAME != value) {
                    _O_NAME = value;
                }
            }
        }


        //DisplayID
        private string _DisplayID;
        public string DisplayID {
            get { return _DisplayID; }
            set {
                if (_DisplayID != value) {
                    _DisplayID = value;
                }
            }
        }


        //BudgetNo
        private string _BudgetNo;
        public string BudgetNo {
            get { return _BudgetNo; }
            set {
                if (_BudgetNo != value) {
                    _BudgetNo = value;
                }
            }
        }


        //Cancel
        private bool _Cancel;
        /// <summary>
        /// A plain bool that defaults to false, and nothing in this class reads it.
        /// </summary>
        public bool Cancel {
            get { return _Cancel; }
            set {
                if (_Cancel != value) {
                    _Cancel = value;
                }
            }
        }


        //O_PassWord
        private string _O_PassWord;
        /// <summary>
        /// The value is stored and returned exactly as given, and it is serialized with the other
        /// fields because the class is Serializable.
        /// </summary>
        public string O_PassWord {
            get { return _O_PassWord; }
            set {
                if (_O_PassWord != value) {
                    _O_PassWord = value;
                }
            }
        }


    }
}
