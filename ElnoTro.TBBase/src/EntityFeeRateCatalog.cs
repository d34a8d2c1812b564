/*
 * Wraps a FeeRateCatalog record together with a speciality name that lives only on the wrapper.
 * The record's Ratevalue, Formula, LastIncX and LastIncY are exposed through proxies that tolerate
 * a missing record. Unlike the Eq entity classes, it keeps no State.
 */
using System;

namespace ElnoTro.TBBase
{
    [Serializable]
    public class EntityFeeRateCatalog:TBObject
    {
        /// <summary>
        /// 费率定额规则表对象
        /// </summary>
        private FeeRateCatalog m_FRateCatalog;

        /// <summary>
        /// 专业名称
        /// </summary>
        private string m_strSpecialityName;

        #region 构造函数
        /// <summary>
        /// The default constructor supplies an empty record. The other constructor and the
        /// FeeRateCatalog setter both accept null.
        /// </summary>
        public EntityFeeRateCatalog()
        {
            m_FRateCatalog = new FeeRateCatalog();
        }

        public EntityFeeRateCatalog(FeeRateCatalog p_catalog)
        {
            m_FRateCatalog = p_catalog;
        }
        #endregion
        #region 属性

        public FeeRateCatalog FeeRateCatalog
        {
            get { return m_FRateCatalog; }
            set { m_FRateCatalog = value; }
        }

        public string SpecialityName
        {
            // SpecialityName is kept only on this wrapper and is never copied into the catalog
            // record.
            get { return m_strSpecialityName; }
            set { m_strSpecialityName = value; }
        }

        public Double Ratevalue
        {
            // With no record attached, reads return 0 or "" and writes are silently dropped.
            get { return m_FRateCatalog == null ? 0 : m_FRateCatalog.Ratevalue; }
            set { if (m_FRateCatalog != null) m_FRateCatalog.Ratevalue = value; }
        }

        public string Formula
        {
            get { return m_FRateCatalog == null ? "" : m_FRateCatalog.Formula; }
            set { if (m_FRateCatalog != null) m_FRateCatalog.Formula = value; }
        }

        public Double LastIncX
        {
            get { return m_FRateCatalog == null ? 0 : m_FRateCatalog.LastIncX; }
            set { if (m_FRateCatalog != null) m_FRateCatalog.LastIncX = value; }
        }

        public Double LastIncY
        {
            get { return m_FRateCatalog == null ? 0 : m_FRateCatalog.LastIncY; }
            set { if (m_FRateCatalog != null) m_FRateCatalog.LastIncY = value; }
        }
        #endregion

    }
}
