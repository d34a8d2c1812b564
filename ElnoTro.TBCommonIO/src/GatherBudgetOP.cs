/*
 * Builds a DataTable that summarises budgets, one row per budget. InitGather must run first: it
 * fixes the fee names and, through CreateGatherTable, the column layout, using either the seven
 * default names or a caller-supplied list. Each DoGather call adds a row for one EntityBudget and
 * copies that budget's title fields into this object, so the title properties describe the last
 * budget passed in. GatherResult exposes the table.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DrabeNix.ADODB;
using ElnoTro.TBBase;
using ElnoTro.TBDBOP;


namespace ElnoTro.TBCommonIO
{
    public class GatherBudgetOP
    {
        /// <summary>
        /// Fee names that drive the fee columns; the same list is cleared and refilled on each
        /// InitGather.
        /// </summary>
        private ArrayList m_arrFeeNames;

        //概算汇总结果
        private DataTable m_dataTable;       

        /// <summary>
        /// Used when no fee names are supplied. This order is the order of the fee columns, and the
        /// last name is moved to the end of the table by CreateGatherTable.
        /// </summary>
        private string[] m_defFeeNames = new string[]{"小型建筑工程费","需要安装的设备费","不需要安装的设备、工器具费",
                "建筑安装工程费","其他费用","预备费","生产准备及开办费"};

        /// <summary>
        /// Chooses both the column layout built by CreateGatherTable and the routine DoGather uses,
        /// so it must be set before the table is built, as InitGather does.
        /// </summary>
        private bool m_bIsDefault = true;
        
        #region Titles

        private string m_strProjectName = "";
        /// <summary>
        /// 设计项目名称
        /// </summary>
        public string ProjectName
        {
            get { return m_strProjectName; }
            set { m_strProjectName = value; }
        }

        /// <summary>
        /// 建设单位名称
        /// </summary>
        private string m_strBuilderName;
        public string BuilderName
        {
            get { return m_strBuilderName; }
            set { m_strBuilderName = value; }
        }

        /// <summary>
        /// 总概算表编号
        /// </summary>
        private string m_strTableNo;
        public string TableNo
        {
            get { return m_strTableNo; }
            set { m_strTableNo = value; }
        }
              
        /// <summary>
        /// 设计负责人
        /// </summary>
        private string m_strDesigner;
        public string DirectorN
        {
            get { return m_strDesigner; }
            set { m_strDesigner = value; }
        }
                       
        /// <summary>
        /// 审核人
        /// </summary>
        private string m_strAuditingN;
        public string AuditingN
        {
            get { return m_strAuditingN; }
            set { m_strAuditingN = value; }
        }
                
        /// <summary>
        /// 编制人
        /// </summary>
        private string m_strPWriterName;
        public string PWriterName
        {
            get { return m_strPWriterName; }
            set { m_strPWriterName = value; }
        }
        /// <summary>
        /// Like MoneyName, not reset by ClearTitle; only DoGather or the setter changes it.
        /// </summary>
        private DateTime m_dtEndDate;
        public DateTime EndDate
        {
            get { return m_dtEndDate; }
            set { m_dtEndDate = value; }
        }

        /// <summary>
        /// 币种
        /// </summary>
        private string m_strMoneyName = "";
        public string MoneyName
        {
            get { return m_strMoneyName; }
            set { m_strMoneyName = value; }
        }

        #endregion

        /// <summary>
        /// Null until InitGather has run; each InitGather builds a new table, so a reference taken
        /// earlier keeps pointing at the old one.
        /// </summary>
        public DataTable GatherResult
        {
            get { return m_dataTable; }
        }

        /// <summary>
        /// 初始化汇总类
        /// </summary>
        /// <param name="p_arrFeeNames"></param>
        public bool InitGather(ArrayList p_arrFeeNames)
        {
            if (m_arrFeeNames == null)
            {
                m_arrFeeNames = new ArrayList();
            }
            else
            {
                m_arrFeeNames.Clear();
            }
            // A null or empty list falls back to the defaults; otherwise the caller's items are
            // copied by reference and must be strings, since CreateGatherTable casts each one.
            if (p_arrFeeNames == null || p_arrFeeNames.Count == 0) //如果费用管理为空或者没有设置
            {
                m_bIsDefault = true;
                for (int i = 0; i < m_defFeeNames.Length; i++)
                {
                    m_arrFeeNames.Add(m_defFeeNames[i]);
                }
            }
            else
            {
                m_arrFeeNames.AddRange(p_arrFeeNames);
                m_bIsDefault = false;
            }
            // Rebuilding the table discards every row gathered so far.
            return CreateGatherTable();
        }
        
        #region 汇总概算表

        /// <summary>
        /// 汇总单本概算
        /// </summary>
        /// <param name="p_budget"></param>
        public bool DoGather(EntityBudget p_budget)
        {
            // A null budget returns before the title fields are touched, so they keep their
            // previous values.
            if (p_budget == null)
            {
                return false;
            }
            bool bFlag = false;
            if (m_bIsDefault)
            {
                bFlag = DoGatherDefault(p_budget);                
            }
            else
            {
                bFlag = DoGatherSetup(p_budget);               
            }
            //标题
            m_strAuditingN = p_budget.AuditingN;
            // The title fields are copied even when no row was added, so a failed gather still
            // changes BuilderName, TableNo and the rest.
            m_strBuilderName = p_budget.BuilderName;
            m_strDesigner = p_budget.DirectorN;
            m_strProjectName = p_budget.ProjectName;
            m_strPWriterName = p_budget.PWriterName;
            m_strTableNo = p_budget.BudgetNo;
            m_dtEndDate = p_budget.EndDate;
            m_strMoneyName = p_budget.MoneyName;
            return bFlag;
        }

        /// <summary>
        /// 清除数据集中所有行
        /// </summary>
        public void Clear()
        {
            // Removes rows only; columns and title fields stay.
            if (m_dataTable != null)
            {
                m_dataTable.Rows.Clear();
            }
        }

        /// <summary>
        /// 清除汇总时的概算标题信息
        /// </summary>
        public void ClearTitle()
        {
            // EndDate and MoneyName are left unchanged.
            m_strProjectName = "";
            m_strBuilderName = "";
            m_strTableNo = "";
            m_strDesigner = "";
            m_strAuditingN = "";
            m_strPWriterName = "";
        }

        /// <summary>
        /// 默认费用项目的汇总，含合计列及外币合计列
        /// </summary>
        /// <param name="p_budget"></param>
        private bool DoGatherDefault(EntityBudget p_budget)
        {
            EntityTotalFee etf = null;
            // Searches backwards, so among several entries named 合计 the last one wins. etf is
            // reset on each miss, so after the loop it is null only when nothing matched.
            for (int i = p_budget.TotalFees.Count - 1; i > -1; i--)
            {
                etf = p_budget.TotalFees[i] as EntityTotalFee;
                if (etf.FeeName.CompareTo("合计") == 0)
                {
                    break;
                }
                etf = null;
            }
            // Without a 合计 entry no row is added.
            if (etf == null)
            {
                return false;
            }
            DataRow drGather;
            drGather = m_dataTable.NewRow();
            // Indices follow the default layout: 0–1 are the strings, 2–7 the six remaining
            // default fees, 8 Summation, 9 SummationU, 10 the trailing 生产准备及开办费 column, 11 columns
            // in all.
            drGather[0] = p_budget.BudgetNo;
            drGather[1] = p_budget.BudgetName;
            {
                drGather[2] = etf.SmallProjFee;//小型建筑工程费
                drGather[3] = etf.SetupEquipFee;//需要安装的设备
                drGather[4] = etf.NoSetupEquipFee;//不需要安装的设备
                drGather[5] = etf.BuildFee;//建筑安装
                drGather[6] = etf.OtherFee;//其他
                drGather[7] = etf.PrepareFee;//预备费
                drGather[8] = etf.TotalPrice;//总价
                drGather[9] = etf.TotalPriceU;//联动合计 外币
                // This fee comes from OtherFees, not the 合计 entry, and the last match wins. If
                // none matches, column 10 stays DBNull.
                for (int i = p_budget.OtherFees.Count - 1; i > -1; i--)
                {
                    EntityFee df = p_budget.OtherFees[i] as EntityFee;
                    if (df.FeeName.CompareTo("生产准备及开办费") == 0)
                    {
                        drGather[10] = df.FeeValue;//生产准备及开办费
                        break;
                    }
                }
            }
            m_dataTable.Rows.Add(drGather);//添加一个概算
            return true;
        }

        /// <summary>
        /// 用户自定义费用项目的汇总
        /// </summary>
        /// <param name="p_budget"></param>
        private bool DoGatherSetup(EntityBudget p_budget)
        {
            return false;
        }
        
        #endregion

        /// <summary>
        /// 创建存放汇总结果的临时数据表
        /// </summary>
        private bool CreateGatherTable()
        {
            // Clear empties the old table's rows before it is dropped, so a caller still holding
            // that table sees it empty.
            Clear();
            m_dataTable = null;
            m_dataTable = new DataTable();
            DataColumn column;

            // Only Summation and SummationU get explicit ColumnName values; the others take the
            // default names the column collection assigns (Column1, Column2, ...), so locate them
            // by index or Caption.
            column = new DataColumn();
            column.Caption = "表格编号";
            column.DataType = Type.GetType("System.String");
            m_dataTable.Columns.Add(column);
            column = new DataColumn();
            column.Caption = "项目名称";
            column.DataType = Type.GetType("System.String");
            m_dataTable.Columns.Add(column);
            // In default mode 生产准备及开办费 is skipped here and added after the two total columns, so
            // it always sits last.
            for (int i = 0; i < m_arrFeeNames.Count; i++)
            {
                //概算汇总不再显示生产准备及开办费做特殊处理
                if (m_bIsDefault && ((string)m_arrFeeNames[i]) == "生产准备及开办费")
                {
                    continue;
                }
                column = new DataColumn();
                column.Caption = (string)m_arrFeeNames[i];
                // Fee columns hold System.Single, so values keep only about seven significant
                // digits.
                column.DataType = Type.GetType("System.Single");
                m_dataTable.Columns.Add(column);
            }
            
            //对应币种的合计列
            column = new DataColumn();
            // In the default gather Summation receives TotalPrice and SummationU receives
            // TotalPriceU.
            column.ColumnName = "Summation";
            column.Caption = "人民币(元)";
            column.DataType = Type.GetType("System.Single");
            m_dataTable.Columns.Add(column);

            //标准币种 根据需求确定
            column = new DataColumn();
            column.ColumnName = "SummationU";
            column.Caption = "外币()";
            column.DataType = Type.GetType("System.Single");
            m_dataTable.Columns.Add(column);

            //使用默认列则最后添加列存储生产准备及开办费
            if (m_bIsDefault)
            {
                column = new DataColumn();
                column.Caption = "生产准备及开办费";
                column.DataType = Type.GetType("System.Single");
                m_dataTable.Columns.Add(column);
            }

            // Always true; the bool return lets InitGather pass it straight through.
            return true;
        }

    }
}
