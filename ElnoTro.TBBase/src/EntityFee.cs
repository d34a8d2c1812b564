/*
 * Adapts a FeeForall fee record to the EntityVariable members so a fee can act as a variable: its
 * name serves as VarName, its value as VarValue, and VarType reads as 1. Most properties forward
 * to the wrapped FeeForall. When it is null they return "", 0, 0.0 or false and ignore writes. A
 * few add logic: ParentLayer trims FeeLayer, FeeDepDisplay prefers display text over the raw base,
 * and Expression is kept on this object rather than in FeeForall.
 */
using System;

namespace ElnoTro.TBBase
{
    [Serializable]
    public class EntityFee : EntityVariable
    {
        FeeForall m_FeeForall;
        /// <summary>
        /// The parameterless constructor creates an empty FeeForall so writes are kept. The other
        /// constructor stores the given record as is, so a null argument turns every forwarding
        /// setter into a no-op.
        /// </summary>
        public EntityFee()
        {
            m_FeeForall = new FeeForall();
        }

        public EntityFee(FeeForall p_fee)
        {
            m_FeeForall = p_fee;
        }


        public FeeForall FeeForall
        {
            get { return m_FeeForall; }
            set { m_FeeForall = value; }
        }

        public string BudgetID
        {
            get { return (m_FeeForall == null) ? "" : m_FeeForall.BudgetID; }
            set
            {
                if (m_FeeForall != null)
                {
                    m_FeeForall.BudgetID = value;
                }
            }

        }

        public string FeeName
        {
            get { return (m_FeeForall == null) ? "" : m_FeeForall.FeeName; }
            set
            {
                if (m_FeeForall != null)
                {
                    m_FeeForall.FeeName = value;
                }
            }

        }

        /// <summary>
        /// Reads always come from FeeName. A write goes to both the base VarName and FeeName, so
        /// the two stay equal only when set through this property.
        /// </summary>
        public override string VarName
        {
            get { return FeeName; }
            set
            {
                base.VarName = value;
                FeeName = value;
            }
        }
        /// <summary>
        /// 变量类型：1表示费用
        /// </summary>
        public override int VarType
        {
            // The getter returns 1 no matter what the setter passed on to the base VarType.
            get { return 1; }
            set { base.VarType = value; }
        }
        /// <summary>
        /// VarValue and FeeValue are the same stored number, so assigning the variable value
        /// changes FeeValue in the FeeForall.
        /// </summary>
        public override double VarValue
        {
            get { return FeeValue; }
            set { FeeValue = value; }
        }

        /// <summary>
        /// 是否包含后续费用。包含的费用显示为“间接费+利润+價差+稅金”
        /// </summary>
        public bool IsInclude
        {
            get { return m_FeeForall == null ? false : m_FeeForall.IsInclude; }
            set
            { if (m_FeeForall != null) m_FeeForall.IsInclude = value; }
        }
        /// <summary>
        /// 能否删除费用
        /// </summary>
        public bool CanDelete
        {
            get { return m_FeeForall == null ? false : m_FeeForall.CanDelete; }
            set
            { if (m_FeeForall != null) m_FeeForall.CanDelete = value; }
        }

        /// <summary>
        /// 费算公式,解释保留字 ”计算基础(表达式)[费率(或比例或金额)]”――特定人或工程才需要
        /// 手制人工费  人工费(直接工程费						[140])  
        /// 人工费编制 人工费(直接工程费)
        /// 
        /// </summary>
        public override string Formula
        {
            get { return (m_FeeForall == null) ? "" : m_FeeForall.Formula; }
            set
            { if (m_FeeForall != null) m_FeeForall.Formula = value; }
        }
        /// <summary>
        /// 四舍五入的小数位数。X 表示不小数，即保存结果为长整型
        ///      0  :表示保留用户设定的小数位数
        /// </summary>
        public int DotPos
        {
            get { return (m_FeeForall == null) ? 0 : m_FeeForall.DotPos; }
            set
            { if (m_FeeForall != null) m_FeeForall.DotPos = value; }
        }


        public override string FeeDepOn
        {
            get { return (m_FeeForall == null) ? "" : m_FeeForall.FeeDepOn; }
            set
            { if (m_FeeForall != null) m_FeeForall.FeeDepOn = value; }
        }
        public double FeeValue
        {
            get { return (m_FeeForall == null) ? 0.0 : m_FeeForall.FeeValue; }
            set
            { if (m_FeeForall != null) m_FeeForall.FeeValue = value; }
        }

        /// <summary>
        /// 未四舍五入的结果。其他：运行时四舍五入的依据(暂不用)
        /// </summary>
        public double FeeValueU
        {
            get { return (m_FeeForall == null) ? 0.0 : m_FeeForall.FeeValueU; }
            set
            { if (m_FeeForall != null) m_FeeForall.FeeValueU = value; }
        }
        public string FeeNameNote
        {
            get { return (m_FeeForall == null) ? "" : m_FeeForall.FeeNameNote; }
            set
            { if (m_FeeForall != null) m_FeeForall.FeeNameNote = value; }
        }
        /// <summary>
        /// 费用取值方式   0\1(表示定额值)\2(表示取整)\3(表示取定值)
        /// </summary>
        public int RoundType
        {
            get { return (m_FeeForall == null) ? 0 : m_FeeForall.RoundType; }
            set
            { if (m_FeeForall != null) m_FeeForall.RoundType = value; }
        }

        /// <summary>
        /// 父节点
        /// </summary>
        public string ParentLayer
        {
            // Drops the last two characters of FeeLayer to get the parent layer, so "010203" gives
            // "0102". A FeeLayer of two or fewer characters gives "", and so does a missing
            // FeeForall.
            get
            {
                string s = "";
                if (m_FeeForall != null && m_FeeForall.FeeLayer.Length > 2)
                {
                    s = m_FeeForall.FeeLayer.Substring(0, m_FeeForall.FeeLayer.Length - 2);
                }
                return s;
            }
        }

        /// <summary>
        /// 费用
        /// </summary>
        public string FeeLayer
        {
            get
            {
                return m_FeeForall == null ? "" : m_FeeForall.FeeLayer;
            }
            set
            { if (m_FeeForall != null) m_FeeForall.FeeLayer = value; }
        }

        /// <summary>
        /// 取费基础
        /// </summary>
        public string FeeDepDisplay
        {
            // Returns FeeDepOnDisp when it has text and falls back to FeeDepOn when it is null or
            // empty. The setter writes only FeeDepOnDisp, so assigning "" brings the raw FeeDepOn
            // back into view.
            get
            {
                if (m_FeeForall == null)
                    return "";
                else
                {
                    return (m_FeeForall.FeeDepOnDisp == null || m_FeeForall.FeeDepOnDisp == "") ? m_FeeForall.FeeDepOn : m_FeeForall.FeeDepOnDisp;
                }
            }
            set
            { if (m_FeeForall != null) m_FeeForall.FeeDepOnDisp = value; }
        }
        public string Notes
        {
            get { return m_FeeForall == null ? "" : m_FeeForall.Notes; }
            set { if (m_FeeForall != null) m_FeeForall.Notes = value; }
        }
        /// <summary>
        /// Expression lives in this wrapper's own field and starts as "". It is not part of the
        /// FeeForall, so it is not carried over when FeeForall is replaced.
        /// </summary>
        public string Expression
        {
            get { return m_strExpression; }
            set { m_strExpression = value; }
        }


        string m_strExpression = "";
    }
}
