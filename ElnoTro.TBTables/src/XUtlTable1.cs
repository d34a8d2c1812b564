/*
 * Shows a budget's TotalFees list in a grid and lets the user recompute two formula-driven cells.
 * Assigning BudgetOP rebinds the grid, and UpdateView refreshes the foreign-currency caption and
 * redraws. ShowingEditor decides, per row and column, whether the ellipsis button appears, and
 * blocks note edits on summary rows. The button handler opens a formula editor, copies the
 * accepted value into the focused fee and into the following "总计" row, then sets ChangeFlag. The
 * button handler and ValidatingEditor both push an undo snapshot first, so BudgetOP must be set
 * before any editing.
 */
using System;
using System.Windows.Forms;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBTables
{
    public partial class XUtlTable1 : DevExpress.XtraEditors.XtraUserControl
    {
        //当前打开的预算 OP
        private BudgetOP m_budgetOP = null;
        //数据是否修改
        private bool _ChangeFlag = false;
        public XUtlTable1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 是否是否修改
        /// </summary>
        public bool ChangeFlag
        {
            // Only the formula-button path sets this to true; plain cell edits through
            // ValidatingEditor leave it unchanged, and outside code can clear it through the
            // setter.
            get { return _ChangeFlag; }
            set { _ChangeFlag = value; }
        }

        /// <summary>
        /// 获取绑定的数据源
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public EntityBudget DataSource 
        {
            get { 
                // Returns null when no operation object is bound, even if one was bound earlier
                // and then set to null.
                if(m_budgetOP == null)
                {
                    return null;
                }
                return m_budgetOP.Budget;
            }
        }

        /// <summary>
        /// 获取或设置 BudgetOP
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public BudgetOP BudgetOP
        {
            set
            {
                m_budgetOP = value;
                // The grid source is cleared before rebinding, so a null op or null Budget leaves
                // the grid empty rather than showing the old list; the foreign-column caption is
                // not touched here.
                devgcTable1.DataSource =null;
                if (m_budgetOP != null && m_budgetOP.Budget != null)
                {
                    devgcTable1.DataSource = m_budgetOP.Budget.TotalFees;
                }
            }
            get { return m_budgetOP; }

        }
        /// <summary>
        /// 设置列名
        /// </summary>
        private void SetColumnCaption()
        {
            // Reads m_budgetOP.Budget without a check, so a budget must already be bound; for
            // example, MoneyName "USD" gives the caption 其中外币(USD).
            string strColName = "其中外币(" + m_budgetOP.Budget.MoneyName + ")";
            colForeign.Caption = strColName;
        }
        /// <summary>
        /// 刷新本窗体
        /// </summary>
        public void UpdateView()
        {
            // The caption is updated before the data refresh, so a changed currency name appears
            // together with the new values.
            SetColumnCaption();
            devgvTable1.RefreshData();
        }
        /// <summary>
        /// 设置数据来源
        /// </summary>
        private void SetBindingDataSource()
        {
            devgcTable1.DataSource = null;
            if (m_budgetOP != null && m_budgetOP.Budget != null)
            {
                SetColumnCaption();
                devgcTable1.DataSource = m_budgetOP.Budget.TotalFees;
            }
        }

        private void devgvTable1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // String columns keep their text; any other value is converted to double so that zero
            // draws as blank. For example, 0 shows empty and 1234 still shows "1,234" through the
            // n0 format; a null value converts to 0 and is blanked too.
            Type curColumnType = e.Column.ColumnType as Type;
            if (curColumnType.Name == "String")
            {
                return;
            }
            double doubValue = Convert.ToDouble(e.CellValue);
            if (doubValue == 0)
            {
                e.DisplayText = "";
            }
        }
        
        //选择单元格，查询相应的变量表达式
        private void repBtnPrepare_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The snapshot is taken before the dialog opens, so an undo entry is pushed even when
            // the user cancels.
            m_budgetOP.PushUndoList();

            EntityTotalFee curFee = devgvTable1.GetRow(devgvTable1.FocusedRowHandle) as EntityTotalFee;
            XFrmFormulaEdit frm = new XFrmFormulaEdit();
            //更新改变的值
            if (frm.ShowWindow(m_budgetOP.FeeManager, curFee.FeeName, true))
            {
                // Only colBuildProject and colReserve carry this button, so any other focused
                // column is treated as the reserve column.
                if (devgvTable1.FocusedColumn == colBuildProject)
                {
                    curFee.SmallProjFee = curFee.FeeValue;
                }
                else
                {
                    curFee.PrepareFee = curFee.FeeValue;
                }

                //更新合计表
                int totalRow = devgvTable1.GetDataSourceRowIndex(devgvTable1.FocusedRowHandle);
                // The search starts at the edited row's data-source index and moves forward,
                // skipping null entries. It updates only the first "总计" row at or after that
                // index; if none exists, no total changes.
                for (int row = totalRow; row < m_budgetOP.Budget.TotalFees.Count; row++)
                {
                    EntityTotalFee totalFee = null;
                    //从总计表中查找
                    if (m_budgetOP.Budget.TotalFees[row] != null)
                    {
                        totalFee = (m_budgetOP.Budget.TotalFees[row] as EntityTotalFee);
                        if (totalFee.FeeName.CompareTo("总计") == 0)
                        {
                            if (devgvTable1.FocusedColumn == colBuildProject)
                            {
                                totalFee.SmallProjFee = curFee.SmallProjFee;
                            }
                            else
                            {
                                totalFee.PrepareFee = curFee.PrepareFee;
                            }
                            break;//完成查找
                        }//if (totalFee.FeeName.CompareTo("总计") == 0)   
                    }//if (m_budgetOP.Budget.TotalFees[row] != null)
                }//for (int row = totalRow; row < m_budgetOP.Budget.TotalFees.Count; row++)
                _ChangeFlag = true;
                // With AutoRemark set, the note becomes the text before the first "=", so
                // "A+B=300" gives "A+B". If "=" is missing or is the first character, the whole
                // expression is kept.
                if (frm.AutoRemark && curFee.ResultExpress.Length > 0)
                {
                    int index = curFee.ResultExpress.IndexOf("=");
                    curFee.Notes = index >0 ? curFee.ResultExpress.Substring(0,index): curFee.ResultExpress;
                }
              }
            // The dialog is disposed and the grid refreshed on both the accept and the cancel
            // paths.
            frm.Dispose();
            frm = null;
            devgvTable1.RefreshData();
        }

        //编辑单元格时，检测将要编辑的单元格是否允许编辑
        private void devgvTable1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A null row cancels editing entirely.
            EntityTotalFee curFee = devgvTable1.GetRow(devgvTable1.FocusedRowHandle) as EntityTotalFee;
            if (curFee != null)
            {
                //控制隐藏和显示“预备费”按钮
                if ((curFee.FeeName.CompareTo("预备费") == 0 && devgvTable1.FocusedColumn == colReserve) || //在“预备费”行，“预备费”列中显示“预备费”按钮
                    (curFee.FeeName.CompareTo("小型建筑工程费") == 0 && devgvTable1.FocusedColumn == colBuildProject))//在“小型建筑工程费”行，“建筑工程费”列中显示“预备费”按钮
                {
                    // The button shows only in the 预备费 row's colReserve cell and the 小型建筑工程费 row's
                    // colBuildProject cell; elsewhere it is hidden, but the editor still opens.
                    repBtnPrepare.Buttons[0].Visible = true;
                }
                else
                {
                    repBtnPrepare.Buttons[0].Visible = false;
                }
                //注释类不能显示公式，需重新计算
                if ((devgvTable1.FocusedColumn == colNote &&
                    (curFee.FeeName.CompareTo("引进工程设备费") == 0 ||
                    curFee.FeeName.CompareTo("国内设备费") == 0 ||
                    curFee.FeeName.CompareTo("工具、仪器、仪表费") == 0 ||
                    curFee.FeeName.CompareTo("小计(工程费)") == 0 ||
                    curFee.FeeName.CompareTo("合计") == 0 ||
                    curFee.FeeName.CompareTo("总计") == 0 ||
                    curFee.FeeName.CompareTo(TotalFeeName.CD_BLANK) == 0)
                    )
                    )
                {
                    e.Cancel = true;
                }

            }
            else
            {
                e.Cancel = true;
            }
        }

        private void devgvTable1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Every editor validation pushes a snapshot, whether or not the value actually
            // changed.
            m_budgetOP.PushUndoList();
        }
    }
}
