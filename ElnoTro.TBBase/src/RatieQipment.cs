/*
 * Holds one serializable ratio entry: a string TypeId, two integer ids R_ID and EMID, and a double
 * RatiValue. Each is a guarded pass-through to its own field, with no validation or computation.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 比例表
    /// </summary>
    [Serializable]
    public class RATIEQIPMENT
    {
        /// <summary>
        /// _TypeId starts null and the numeric fields start at 0. RatiValue is stored as given, so
        /// nothing here applies it or checks its range.
        /// </summary>
        private string _TypeId;
        private int _R_ID;
        private int _EMID;
        private double _RatiValue;

        /// <summary>
        /// 设备或材料名称
        /// </summary>
        public string TypeId
        {
            get { return _TypeId; }
            set
            {
                if (_TypeId != value)
                    _TypeId = value;
            }
        }

        /// <summary>
        /// 表序号
        /// </summary>
        public  int R_ID {
            get { return _R_ID;  }
            set {
                if (_R_ID != value)
                    _R_ID = value;
            }
        }

        /// <summary>
        /// 设备或材料ID
        /// </summary>
        public  int EMID {
            get { return _EMID;  }
            set {
                if (_EMID != value)
                    _EMID = value;
            }
        }

        /// <summary>
        /// 数值
        /// </summary>
        public  double RatiValue {
            get { return _RatiValue;  }
            set {
                if (_RatiValue != value)
                    _RatiValue = value;
            }
        }

    }
}
