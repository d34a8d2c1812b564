/*
 * Wraps an optional CodeItem and exposes its CodeId, CodeItemName, Num1 and InputCode through
 * proxy properties that tolerate a missing item. It also carries a separate ArrayList of code
 * entries that starts empty.
 */
using System;
using System.Collections;
namespace ElnoTro.TBBase
{
    [Serializable]
    public class EntityCodeItem : TBObject
    {

        /// <summary>
        /// m_CodeItem stays null until the CodeItem property is assigned. While it is null, the
        /// proxies read as "" or 0 and silently drop writes.
        /// </summary>
        private CodeItem m_CodeItem;				// 代码Item类
        /// <summary>
        /// The list is created empty, but the ArrCodeItem setter accepts any replacement, including
        /// null.
        /// </summary>
        private ArrayList _arrCodeItem = new ArrayList();

        #region 属性

        /// <summary>
        /// 得到代码Item
        /// </summary>
        public CodeItem CodeItem
        {
            set
            {
                m_CodeItem = value;
            }
            get
            {
                return m_CodeItem;
            }
        }

        /// <summary>
        /// 得到代码集合
        /// </summary>
        public ArrayList ArrCodeItem
        {
            get { return _arrCodeItem; }
            set { _arrCodeItem = value; }
        }

        /// <summary>
        /// 代码ID
        /// </summary>
        public string CodeId
        {
            get { return m_CodeItem == null ? "" : m_CodeItem.CodeId; }
            set { if (m_CodeItem != null) m_CodeItem.CodeId = value; }
        }

        /// <summary>
        /// 如在下拉框中选择此代码则代替下文输入此值
        /// </summary>
        public string CodeItemName
        {
            get { return m_CodeItem == null ? "" : m_CodeItem.CodeItemName; }
            set { if (m_CodeItem != null) m_CodeItem.CodeItemName = value; }
        }
        /// <summary>
        /// 代码项
        /// </summary>

        public double Num1 
        {
            // Num1 reads 0 when no CodeItem is attached, and a caller cannot tell that apart from
            // a real 0.
            get { return m_CodeItem == null ? 0 : m_CodeItem.Num1; }
            set { if (m_CodeItem != null) m_CodeItem.Num1 = value; }
        }

        /// <summary>
        /// 输入码ID
        /// </summary>
        public string InputCode
        {
            get { return m_CodeItem == null ? "" : m_CodeItem.InputCode; }
            set { if (m_CodeItem != null) m_CodeItem.InputCode = value; }
        }
        #endregion

    }
}
