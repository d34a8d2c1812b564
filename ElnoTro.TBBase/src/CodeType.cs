/*
 * Holds one code category as a serializable set of plain properties: an integer id, name and
 * meaning text, two length limits, an integer RelateV, and two number slots and two text slots.
 * Each property has its own private field. Each setter assigns only when the new value differs,
 * and each getter returns the field. No value is checked, derived or shared with another object.
 * String fields start as null and numbers as zero.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 代码类别表，预留参数
    /// </summary>
   [Serializable]
    public class CodeType
    {
        #region -- '设置属性值方法 --

        private Int32 _CodeTypeId;

        public int CodeTypeId
        {
            set
            {
                // The inequality test only skips assigning an equal value, so the stored result is
                // the same as a plain assignment. The same pattern repeats in every setter of this
                // class.
                if (this._CodeTypeId != value)
                {
                    this._CodeTypeId = value;
                }
            }
            get { return this._CodeTypeId; }
        }

        private String _CodeTypeName;

        public string CodeTypeName
        {
            set
            {
                if (this._CodeTypeName != value)
                {
                    this._CodeTypeName = value;
                }
            }
            get { return this._CodeTypeName; }
        }

        private String _CodeTypeMean;

        public string CodeTypeMean
        {
            set
            {
                if (this._CodeTypeMean != value)
                {
                    this._CodeTypeMean = value;
                }
            }
            get { return this._CodeTypeMean; }
        }

        /// <summary>
        /// MaxInputLen and MaxnameLen are only stored. Nothing in this class compares any string's
        /// length against them, and zero or negative values are accepted.
        /// </summary>
        private Int32 _MaxInputLen;

        public int MaxInputLen
        {
            set
            {
                if (this._MaxInputLen != value)
                {
                    this._MaxInputLen = value;
                }
            }
            get { return this._MaxInputLen; }
        }

        private Int32 _MaxnameLen;

        public int MaxnameLen
        {
            set
            {
                if (this._MaxnameLen != value)
                {
                    this._MaxnameLen = value;
                }
            }
            get { return this._MaxnameLen; }
        }

        private Int32 _RelateV;

        public int RelateV
        {
            set
            {
                if (this._RelateV != value)
                {
                    this._RelateV = value;
                }
            }
            get { return this._RelateV; }
        }

        /// <summary>
        /// Num1, Num2, Str1 and Str2 carry no meaning of their own in this class; the code that
        /// reads the record decides how they are used.
        /// </summary>
        private Double _Num1;

        public Double Num1
        {
            set
            {
                if (this._Num1 != value)
                {
                    this._Num1 = value;
                }
            }
            get { return this._Num1; }
        }

        private Double _Num2;

        public Double Num2
        {
            set
            {
                if (this._Num2 != value)
                {
                    this._Num2 = value;
                }
            }
            get { return this._Num2; }
        }

        private String _Str1;

        public string Str1
        {
            set
            {
                if (this._Str1 != value)
                {
                    this._Str1 = value;
                }
            }
            get { return this._Str1; }
        }

        private String _Str2;

        public string Str2
        {
            set
            {
                if (this._Str2 != value)
                {
                    this._Str2 = value;
                }
            }
            get { return this._Str2; }
        }

        #endregion
    }
}
