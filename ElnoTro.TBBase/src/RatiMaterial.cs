/*
 * Maps a material or equipment id to a quota entry under a given TypeId, with RatiValue holding
 * the ratio between them. It is a plain serializable record in which each setter assigns only when
 * the value changes. TypeId starts as null and the numbers as 0. Nothing checks that the ids exist
 * or that the ratio lies in any range.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 材料与定额消耗量比率映射表
    /// </summary>
    [Serializable]
   public class RatiMaterial
    {

        private string _TypeId;

        /// <summary>
        /// 定额编制根据标识
        /// </summary>
        public string TypeId
        {
            get { return _TypeId; }
            set
            {
                if (_TypeId != value)
                {
                    _TypeId = value;
                }
            }
        }


        private int _R_ID;

        /// <summary>
        /// 所属定额编号
        /// </summary>
        public int R_ID
        {
            get { return _R_ID; }
            set
            {
                if (_R_ID != value)
                {
                    _R_ID = value;
                }
            }
        }

        private int _EMID;

        /// <summary>
        /// 材料与设备编号
        /// </summary>
        public int EMID
        {
            get { return _EMID; }
            set
            {
                if (_EMID != value)
                {
                    _EMID = value;
                }
            }
        }

        private double _RatiValue;

        /// <summary>
        /// 消耗量定额比例
        /// </summary>
        public double RatiValue
        {
            get { return _RatiValue; }
            set
            {
                if (_RatiValue != value)
                {
                    _RatiValue = value;
                }
            }
        }
        
    }
}
