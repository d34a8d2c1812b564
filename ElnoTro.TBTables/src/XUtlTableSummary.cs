/*
 * A budget summary control: setting BudgetOP caches its SummaryOP, which supplies the grid's rows
 * and the operations on them. UpdateView rebinds the grid to SummaryOP.SummaryResult, ReSummary
 * regenerates that result and then refreshes, and RemoveSelect drops the source budgets behind the
 * selected rows before re-summarizing. BudgetOP must be set before UpdateView or RemoveSelect run,
 * as both use _SummaryOP without a null check.
 */
using System.Collections;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBTables
{
    /// <summary>
    /// 概算汇总表控件，用于显示多个概算书的汇总信息
    /// </summary>
    public partial class XUtlTableSummary : DevExpress.XtraEditors.XtraUserControl
    {
        #region 构造函数
        public XUtlTableSummary()
        {
            InitializeComponent();
        }
        #endregion

        private BudgetOP _BudgetOP;
        private BudgetSummaryOP _SummaryOP;
        public BudgetOP BudgetOP
        {
            get { return _BudgetOP; }
            set
            {
                _BudgetOP = value;
                // Assigning null keeps the previously cached _SummaryOP.
                if (value != null)
                    _SummaryOP = value.SummaryOP;
            }
        }

        public BudgetSummaryOP SummaryOP
        {
            get { return _SummaryOP; }
        }

        public EntityBudget Budget
        {
            get
            {
                if (_BudgetOP == null)
                    return null;
                return _BudgetOP.Budget;
            }
        }

        /// <summary>
        /// 更新视图
        /// </summary>
        public void UpdateView()
        {
            // Clearing the designer columns lets the grid build its columns from the new data
            // source, so header wrapping and centering are reapplied below.
            devGVBudGetInfo.Columns.Clear();
            // Setting null first forces a rebind even when SummaryResult is the same object as
            // before.
            devGCBudGetInfo.DataSource = null;
            devGCBudGetInfo.DataSource = _SummaryOP.SummaryResult;
            if (_SummaryOP.SummaryResult == null)
                return;
            devGVBudGetInfo.BeginUpdate();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in devGVBudGetInfo.Columns)
            {
                col.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            devGVBudGetInfo.EndUpdate();
        }

        public bool ReSummary()
        {
            if (_SummaryOP == null)
                return false;
            _SummaryOP.AddDefaults();
            // On failure the grid is not refreshed and keeps showing the old result.
            if (!_SummaryOP.ReSummarize())
                return false;
            UpdateView();
            return true;
        }

        /// <summary>
        /// 移除当前的选定单项
        /// </summary>
        public bool RemoveSelect()
        {
            int[] selectIndexAry = devGVBudGetInfo.GetSelectedRows();
            // A null selection reports failure, while an empty one succeeds with nothing removed.
            if (selectIndexAry == null)
                return false;
            if (selectIndexAry.Length == 0)
                return true;
            ArrayList sousIDList = new ArrayList();
            //首先获取所有的源概算书ID，以免移除单项是的序号变化
            foreach (int seleceIndex in selectIndexAry)
            {
                sousIDList.Add(_SummaryOP.GetSouseBudgetID(seleceIndex));
            }
            foreach (string budID in sousIDList)
            {
                _SummaryOP.RemoveBudget(budID);
            }
            //重新汇总
            return ReSummary();
        }

    }
}
