namespace ElnoTro.TBTables
{
    /// <summary>
    /// 表一(总计表)中的行名称
    /// </summary>
    public static class TotalFeeName
    {
        /// <summary>
        /// BudgetOP.BuildTotalFee插入的空行
        /// </summary>
        public const string CD_BLANK = "";
    }
}
