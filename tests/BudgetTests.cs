/*
 * Runs the budget operations against a fresh seed database in one TestEnv per test, and checks
 * each result against figures worked out by hand from the seed rows listed above the tests. A test
 * builds a budget through NewBudget or BudgetWithRations, enters rations, and calls UpdateManDays
 * and Recalculate before reading any fee. File tests pass the budget through Save and read it back
 * with Open or BudgetOP.ReadBudget. Several checks depend on state held in the environment rather
 * than the budget: the id counters, GlobalVariables.GlobalRemoteCon and the fee-rate catalogs.
 * Those checks hold only on the untouched seed.
 */
using System;
using System.IO;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;
using Xunit;
using static ElnoTro.Tests.Budgets;

namespace ElnoTro.Tests
{
    /// <summary>
    /// Part 003's budget jobs on the shipped seed: a budget from template '00', rations entered in table 3, fees
    /// recalculated, .TB files written and read, undo/redo, merge and summary, id counters and formula checks.
    /// </summary>
    public class BudgetTests
    {
        /// <summary>
        /// The budget named, recalculated and saved to a new .TB file of that name as XFrmMain.DoSave does; returns the file.
        /// </summary>
        private static string Save(BudgetOP op, TestEnv p_env, string p_strName)
        {
            // Recalculating before the write puts the current fee values into the file rather than
            // the template's zeros.
            op.Budget.BudgetName = p_strName;
            Recalculate(op);
            string strFile = Path.Combine(p_env.Dir, p_strName + ".TB");
            // The steps run in this order: create the file, attach it as op.IO, then UpdateBudget
            // and WriteBudget. Close comes last, so a test can reopen the returned path at once.
            TBBudgetIO io = new TBBudgetIO();
            Assert.True(io.Create(strFile));
            op.IO = io;
            Assert.True(op.UpdateBudget());
            Assert.True(op.WriteBudget());
            io.Close();
            return strFile;
        }

        /// <summary>
        /// Takes the first table-1 row with that name. A missing row fails the test with the name
        /// instead of a null dereference later.
        /// </summary>
        private static EntityTotalFee TotalFee(EntityBudget p_budget, string p_strName)
        {
            foreach (EntityTotalFee fee in p_budget.TotalFees)
            {
                if (fee.FeeName == p_strName)
                {
                    return fee;
                }
            }
            throw new Xunit.Sdk.XunitException("no table-1 row " + p_strName);
        }

        /// <summary>
        /// Searches every domestic material group and skips items marked Delete, so materials of a
        /// deleted ration count as absent. Returns null instead of failing, which lets a test
        /// assert absence.
        /// </summary>
        private static EntityEmItem Material(EntityBudget p_budget, string p_strName)
        {
            foreach (EntityEmNo no in p_budget.EmNosMaterial)
            {
                foreach (EntityEmItem item in no.EmItems)
                {
                    if (item.EmName == p_strName && item.State != ENUM_ENTITY_STATE.Delete)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Expected fees are rounded to cents, half away from zero. RoundType 1 rounds the same
        /// way, as the rounding theory's 1330 shows.
        /// </summary>
        private static double Round2(double d)
        {
            return Math.Round(d, 2, MidpointRounding.AwayFromZero);
        }

        // Seed: TXL4-011 敷设管道光缆 5.5 技工 / 10.9 普工 per 千米条, 光缆 1015 m (3.5) and 镀锌铁线 20 kg (6.2) per unit;
        // TXL6-005 光缆接续 1.5 技工 per 头, 光缆接续车 0.5 台班 (242), 光时域反射仪 0.2 (153) and 光纤熔接机 0.3 (168).
        // Budget '00': 48 / 19 per man-day, ManagerType '0003' (rates of catalog '0001').

        [Fact]
        public void NewBudgetCopiesTemplateBudget00()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                EntityBudget budget = op.Budget;
                // Guid.Parse throws on anything that is not a GUID, so this line alone checks that
                // the budget got a new GUID id.
                Guid.Parse(budget.BudgetId);
                Assert.Equal(ENUM_ENTITY_STATE.Add, budget.State);
                Assert.Equal(48, budget.ArtificerRate);
                // All 71 fee rows of template '00' are copied, and each is rebound to the new
                // budget id and marked Add.
                Assert.Equal(71, budget.FeesForAll.Count);
                foreach (EntityFee fee in budget.FeesForAll)
                {
                    Assert.Equal(budget.BudgetId, fee.FeeForall.BudgetID);
                    Assert.Equal(ENUM_ENTITY_STATE.Add, fee.State);
                }
                foreach (BudgetParam param in budget.Params)
                {
                    Assert.Equal(budget.BudgetId, param.BudgetId);
                }
                Assert.Equal(38, budget.FeeRates.Count);
                // ManagerType '0003' has no own catalog rates, so the 3% comes from catalog
                // '0001'.
                Assert.Equal(0.03, op.FeeManager.GetVarEntity("预备费费率").VarValue);
                Assert.Equal("默认页", (budget.ProjManDayNos[0] as EntityProjManDayNo).Rep3Name);
                Assert.Single(budget.EmNosMaterial);
                Assert.Equal(9, (budget.EmNosMaterial[0] as EntityEmNo).EmFees.Count);
                // The foreign material group starts with no fees, while the domestic group carries
                // nine.
                Assert.Empty((budget.EmNosMaterialForeign[0] as EntityEmNo).EmFees);
                // Nothing is entered yet, so the grand total of table 1 is zero.
                Assert.Equal(0, TotalFee(budget, "总计").BuildFee);
            }
        }

        [Fact]
        public void RationWithQuantityGivesManDaysMaterialsAndFeesOfTables125()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                // Two units of TXL4-011 and three of TXL6-005, as traced in the figures below.
                EnterRation(op, "TXL4-011", 2);
                EnterRation(op, "TXL6-005", 3);
                Recalculate(op);
                EntityBudget budget = op.Budget;

                // Man-days: 2 x 5.5 + 3 x 1.5 = 15.5 技工, 2 x 10.9 = 21.8 普工, under 100 so 15% added.
                EntityProjManDayNo page = budget.ProjManDayNos[0] as EntityProjManDayNo;
                Assert.Equal(15.5, page.ArtificerT, 6);
                Assert.Equal("不足100工日调整", (page.ProjManDayAdjs[0] as EntityManDayAdj).FeeName);
                // 15.5 x 1.15 = 17.825 技工 and 21.8 x 1.15 = 25.07 普工, the budget totals after
                // adjustment.
                Assert.Equal(17.825, budget.ArtificerT, 6);
                Assert.Equal(25.07, budget.CommWorkerT, 6);
                // 48 x 17.825 = 855.6 and 19 x 25.07 = 476.33, so 人工费 is 1331.93.
                Assert.Equal(Round2(48 * 17.825 + 19 * 25.07), Fee(op, "人工费").FeeValue, 6);

                // Materials go to table 4: 2030 m 光缆 and 40 kg 铁线, plus freight by group, insurance and storage.
                Assert.Equal(2030, Material(budget, "光缆").Amout, 6);
                // 2030 m x 3.5 = 7105, and 40 kg x 6.2 = 248 on the next line.
                Assert.Equal(7105, Material(budget, "光缆").TotalPrice, 6);
                Assert.Equal(248, Material(budget, "镀锌铁线").TotalPrice, 6);
                // Freight is 1.3% on 光缆 and 3.6% on 铁线, then 0.1% and 1.1% on their 7353 sum: 7353
                // + 92.365 + 8.928 + 7.353 + 80.883 = 7542.529, which rounds to 7542.53.
                double dMaterial = 7105 + 248 + 7105 * 0.013 + 248 * 0.036 + 7353 * 0.001 + 7353 * 0.011;
                Assert.Equal(Round2(dMaterial), Fee(op, "国内主材费").FeeValue, 6);

                // Machines and instruments: 3 x 0.5 x 242 and 3 x (0.2 x 153 + 0.3 x 168).
                Assert.Equal(363, Fee(op, "机械使用费").FeeValue, 6);
                // 3 x 0.5 x 242 = 363 above, and 3 x (30.6 + 50.4) = 243 here.
                Assert.Equal(243, Fee(op, "仪表使用费").FeeValue, 6);

                // Table 2 is the sum of its children: 直接工程费 (人工费, 主材 + 0.3% 辅材, 机械, 仪表) + 措施费 (37.5% of 人工费
                // in ten fees) = 直接费 10002.59, 间接费 825.80 and 利润 399.58 on 人工费, 税金 3.41% of their sum.
                // Table 5 and 预备费 follow their formulas on 工程费.
                double dMain = Fee(op, "国内主材费").FeeValue;
                // 1331.93 + 7542.53 + 22.63 + 363 + 243 = 9503.09. Here 22.63 is 0.3% of 7542.53.
                Assert.Equal(Fee(op, "人工费").FeeValue + dMain + Round2(dMain * 0.003) + 363 + 243, Fee(op, "直接工程费").FeeValue, 6);
                double dBase = Fee(op, "直接费").FeeValue + Fee(op, "间接费").FeeValue + Fee(op, "利润").FeeValue;
                // 10002.59 + 825.80 + 399.58 = 11227.97, and 3.41% of that is 382.87.
                Assert.Equal(Round2(dBase * 0.0341), Fee(op, "税金").FeeValue, 6);
                double dBuild = dBase + Fee(op, "税金").FeeValue;
                // 11227.97 + 382.87 = 11610.84.
                Assert.Equal(11610.84, dBuild, 6);
                Assert.Equal(dBuild, Fee(op, "建筑安装工程费").FeeValue, 6);
                // 人工费 is filed in the table-2 list and 设计费 in the table-5 list, as the next checks
                // show.
                Assert.Contains(Fee(op, "人工费"), budget.ProjFees.ToArray());
                // 4.5% of 11610.84 is 522.4878, which rounds to 522.49.
                Assert.Equal(Round2(dBuild * 0.045), Fee(op, "设计费").FeeValue, 6);
                Assert.Contains(Fee(op, "设计费"), budget.OtherFees.ToArray());
                Assert.Equal(Fee(op, "设计费").FeeValue, Fee(op, "工程建设其他费").FeeValue, 6);
                // (11610.84 + 522.49) x 0.03 = 363.9999, which rounds to 364.00.
                double dPrepare = Round2((dBuild + Fee(op, "设计费").FeeValue) * 0.03);
                Assert.Equal(dPrepare, Fee(op, "预备费").FeeValue, 6);

                // Table 1.
                Assert.Equal(dBuild, TotalFee(budget, "建筑安装工程费").BuildFee, 6);
                Assert.Equal(dBuild, TotalFee(budget, "总计").BuildFee, 6);
                Assert.Equal(Fee(op, "设计费").FeeValue, TotalFee(budget, "总计").OtherFee, 6);
                Assert.Equal(dPrepare, TotalFee(budget, "总计").PrepareFee, 6);
            }
        }

        [Fact]
        public void GetIDHandsOutIncreasingIdsFromTheCounters()
        {
            using (new TestEnv())
            {
                int iFirst = 0, iSecond = 0;
                // Each call advances the stored counter and returns the new value. The expected 72
                // and 73 hold only if no other FeeId id was taken in this environment.
                Assert.True(PublicFunOP.GetID(ENUM_TABLE_ID.FeeId, ref iFirst));
                Assert.True(PublicFunOP.GetID(ENUM_TABLE_ID.FeeId, ref iSecond));
                Assert.Equal(72, iFirst); // the seed counter stands at 71
                Assert.Equal(73, iSecond);
                CodeItem counter;
                // Code item '30011' keeps the last id handed out, so it reads 73 after two calls.
                Assert.True(TeleBudget.TBDictDBOP.CodeItemDBOP.GetCodeItemByCodeID("30011", out counter));
                Assert.Equal(73, counter.Num1);
                int iOther = 0;
                // RationID counts separately, so the FeeId calls above leave it alone.
                Assert.True(PublicFunOP.GetID(ENUM_TABLE_ID.RationID, ref iOther));
                Assert.Equal(3, iOther); // each table has its own counter
            }
        }

        /// <summary>
        /// Labour is 1331.93. RoundType 0 goes down, 1 goes half away from zero and 2 goes up. A
        /// negative DotPos rounds left of the point, so -1 gives tens and -2 gives hundreds.
        /// </summary>
        [Theory]
        [InlineData(0, 1, 1331.9)]   // toward the smaller value, to tenths
        [InlineData(1, -1, 1330)]    // half away from zero, to tens
        [InlineData(2, -2, 1400)]    // toward the larger value, to hundreds
        public void FeesAreRoundedByTheirRoundTypeAndDotPos(int p_iRoundType, int p_iDotPos, double p_dExpected)
        {
            using (new TestEnv())
            {
                BudgetOP op = BudgetWithRations();
                EntityFee labour = Fee(op, "人工费"); // 48 x 17.825 + 19 x 25.07 = 1331.93
                labour.RoundType = p_iRoundType;
                labour.DotPos = p_iDotPos;
                Recalculate(op);
                Assert.Equal(p_dExpected, labour.FeeValue, 9);
                // Only 人工费 changes. The other children of 直接工程费 keep 7542.53 主材, 22.63 辅材, 363 and
                // 243, so the sum shifts by the rounding alone.
                Assert.Equal(p_dExpected + 7542.53 + 22.63 + 363 + 243, Fee(op, "直接工程费").FeeValue, 9);
            }
        }

        [Fact]
        public void SmallJobManDayAdjustmentFollowsTheTotalManDays()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                EntityProjManDayNo page = op.Budget.ProjManDayNos[0] as EntityProjManDayNo;
                // One unit is 5.5 + 10.9 = 16.4 man-days, so six units give 98.4, under 100.
                EntityManDay day = EnterRation(op, "TXL4-011", 6); // 6 x 16.4 = 98.4 man-days
                EntityManDayAdj adj = page.ProjManDayAdjs[0] as EntityManDayAdj;
                Assert.Equal("不足100工日调整", adj.FeeName);
                // 6 x 5.5 x 1.15 = 37.95.
                Assert.Equal(6 * 5.5 * 1.15, page.SumArtificerT, 9);

                // Changing Amount recomputes nothing by itself, so UpdateManDays must follow
                // before the sums are read.
                day.Amount = 7; // 114.8: the same row now adds 10%
                UpdateManDays(op);
                // The same adjustment object is renamed in place rather than a second row added,
                // so adj still refers to it below.
                Assert.Single(page.ProjManDayAdjs);
                Assert.Equal("不足250工日调整", adj.FeeName);
                // 7 x 10.9 x 1.1 = 83.93.
                Assert.Equal(7 * 10.9 * 1.1, page.SumCommworkerT, 9);
                Recalculate(op);
                // 48 x 42.35 + 19 x 83.93 = 2032.8 + 1594.67 = 3627.47.
                Assert.Equal(Round2(48 * 7 * 5.5 * 1.1 + 19 * 7 * 10.9 * 1.1), Fee(op, "人工费").FeeValue, 9);

                // 16 x 16.4 = 262.4 is at least 250, so the adjustment row is removed.
                day.Amount = 16; // 262.4: no adjustment
                UpdateManDays(op);
                Assert.Empty(page.ProjManDayAdjs);
                Assert.Equal(16 * 5.5, page.SumArtificerT, 9);

                day.Amount = 2; // small again, but switched off for this budget
                op.Budget.IsAutoManDayAdj = false;
                UpdateManDays(op);
                // 2 x 16.4 = 32.8 would take 15%, but with IsAutoManDayAdj off no row is made.
                Assert.Empty(page.ProjManDayAdjs);
            }
        }

        [Fact]
        public void FeeRatesFollowTheCatalogOfTheBudgetsManagerType()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                EnterRation(op, "TXL4-011", 2);
                Recalculate(op);
                // The base is taken before the type changes. It stays valid because 设计费费率 is 0.045
                // under both catalogs, so 工程费 and 工程建设其他费 do not move.
                double dBase = Fee(op, "工程费").FeeValue + Fee(op, "工程建设其他费").FeeValue;
                Assert.Equal(Round2(dBase * 0.03), Fee(op, "预备费").FeeValue, 9); // '0003' has no own rate: '0001'

                // As XFrmMain.DoShowInfo when the budget's type changes.
                op.Budget.ManagerType = "0004";
                // SetBudgetFeeRate re-reads the rates for the new ManagerType. The fees change
                // only after the Recalculate that follows.
                op.SetBudgetFeeRate(false);
                Recalculate(op);
                Assert.Equal(Round2(dBase * 0.04), Fee(op, "预备费").FeeValue, 9);
                Assert.Equal(0.045, op.FeeManager.GetVarEntity("设计费费率").VarValue);
            }
        }

        [Fact]
        public void DeletedRationLeavesTheFeesAndTheNextSaveOfTheFile()
        {
            using (TestEnv env = new TestEnv())
            {
                // The file '甲' holds the TXL4-011 and TXL6-005 rows of BudgetWithRations, reopened
                // here as a separate BudgetOP.
                string strFile = Save(BudgetWithRations(), env, "甲");
                BudgetOP read = Open(strFile);
                EntityProjManDayNo page = read.Budget.ProjManDayNos[0] as EntityProjManDayNo;
                // The first row is TXL4-011, since TXL6-005 is what remains at the end. The next
                // row's edit means one save carries both a delete and an update.
                Assert.True(Table3OP.DeleteManDay(page, page.ProjManDays[0] as EntityManDay));
                (page.ProjManDays[1] as EntityManDay).Notes = "改"; // the row after the deleted one changed too
                UpdateManDays(read);
                Recalculate(read);
                // Only TXL6-005 is left: 3 x 1.5 = 4.5 技工 and no 普工, so 48 x 4.5 x 1.15 = 248.4.
                Assert.Equal(Round2(48 * 4.5 * 1.15), Fee(read, "人工费").FeeValue, 9);
                Assert.Null(Material(read.Budget, "光缆"));
                Assert.Equal(0, Fee(read, "国内主材费").FeeValue);
                // The machine fee comes from TXL6-005 alone, so deleting the other row leaves it
                // at 363.
                Assert.Equal(363, Fee(read, "机械使用费").FeeValue, 9);

                // XFrmMain.DoSave on a budget that has its file: reopen, update, write.
                Assert.True((read.IO as TBBudgetIO).Open());
                Assert.True(read.UpdateBudget());
                Assert.True(read.WriteBudget());
                (read.IO as TBBudgetIO).Close();
                // After the write the deleted row is gone from the page list. The remaining row is
                // NoChange, so its edit was written rather than left pending.
                Assert.Single(page.ProjManDays);
                Assert.Equal(ENUM_ENTITY_STATE.NoChange, (page.ProjManDays[0] as EntityManDay).State); // saved, not skipped

                BudgetOP again = Open(strFile);
                page = again.Budget.ProjManDayNos[0] as EntityProjManDayNo;
                Assert.Single(page.ProjManDays);
                Assert.Equal("TXL6-005", (page.ProjManDays[0] as EntityManDay).RationID);
                // Reading the file again shows the deleted ration left no temp rows and no table-4
                // items behind.
                Assert.Empty((page.ProjManDays[0] as EntityManDay).ProjManDayTemps);
                Assert.Empty((again.Budget.EmNosMaterial[0] as EntityEmNo).EmItems);
                // The fees survive the round trip unchanged.
                Assert.Equal(Fee(read, "建筑安装工程费").FeeValue, Fee(again, "建筑安装工程费").FeeValue, 9);
            }
        }

        [Theory]
        [InlineData("设计费计算基础*(设计费费率", "公式括号不匹配")]
        [InlineData("设计费计算基础*设计费费率+", "公式尾为非法字符")]
        [InlineData("*设计费计算基础", "公式头为非法字符")]
        [InlineData("设计费计算基础*/设计费费率", "表达式语法错误")]
        [InlineData("设计费计算基础*勘察费率", "勘察费率是非法费用变量")]
        [InlineData("Foo(设计费计算基础)", "不支持的函数：FOO")]
        [InlineData("Round(设计费计算基础,2,1)", "函数ROUND的参数个数不对：应为1到2个")]
        [InlineData("预备费*0.1", "变量：设计费循环引用错误")]
        public void FormulaErrorsAreRefusedEachWithItsOwnMessage(string p_strFormula, string p_strMessage)
        {
            // Each formula is set on 设计费, and InsertCalcQueue must refuse it with the expected
            // message. In the last case 预备费 already depends on 设计费, so 设计费 referring to it closes
            // a cycle. 'Foo' appears uppercased in its message, and the Round call has three
            // arguments where one or two are allowed.
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                EntityFee design = Fee(op, "设计费");
                design.Formula = p_strFormula;
                Assert.False(op.FeeManager.InsertCalcQueue(design));
                Assert.Equal(p_strMessage, op.FeeManager.ErrorMessage);
            }
        }

        [Fact]
        public void FormulaThatCannotBeCalculatedIsRefusedAndTheFeeKeepsItsValue()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                EnterRation(op, "TXL4-011", 2);
                Recalculate(op);
                EntityFee design = Fee(op, "设计费");
                double dDesign = design.FeeValue;
                // As XFrmFormulaEdit.CalcuteResult: the check passes, the calculation does not.
                design.Formula = "设计费计算基础/(设计费费率-0.045)";
                // 设计费费率 is 0.045 here, so the divisor 0.045 - 0.045 is exactly zero. That is known
                // only at evaluation, which is why the check passes.
                Assert.True(op.FeeManager.InsertCalcQueue(design), op.FeeManager.ErrorMessage);
                // The flag is cleared so CalculateFee evaluates the fee instead of taking it as
                // already done.
                design.IsCalculated = false;
                Assert.False(op.FeeManager.CalculateFee(design));
                Assert.Equal("计算发生错误", op.FeeManager.ErrorMessage);
                // The failed calculation leaves the previous value in place.
                Assert.Equal(dDesign, design.FeeValue);
            }
        }

        [Fact]
        public void FailedServerWriteOfANewBudgetLeavesNoRowBehind()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                GlobalVariables.GlobalRemoteCon = GlobalVariables.GlobalCon; // the local file stands in for the server
                // Adding the first fee a second time makes the fee insert fail after the budget
                // row was already written.
                op.Budget.FeesForAll.Add(op.Budget.FeesForAll[0]); // a fee twice: the write fails after the budget row
                Assert.False(BudgetOP.WriteBudget(op.Budget, false, op.Budget.BudgetId));
                // Finding no budget row by that id shows the partial write was undone as a whole.
                Assert.False(BudgetOP.CheckBudgetIsExistByID(op.Budget.BudgetId));
            }
        }

        [Fact]
        public void UndoKeepsTenStepsAndANewStepDropsTheRedoSteps()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                // Undo on an empty history is a no-op, and CanUndo stays false.
                op.Undo(); // nothing to undo yet: no step, no change
                Assert.False(op.CanUndo);
                for (int i = 1; i <= 12; i++)
                {
                    // Each push records the state before the rename, so the twelve pushes hold the
                    // names from before 第1版 through 第11版.
                    op.PushUndoList();
                    op.Budget.BudgetName = "第" + i + "版";
                }
                int iUndos = 0;
                while (op.CanUndo)
                {
                    op.Undo();
                    iUndos++;
                }
                // Ten states are kept, counting the current 第12版: 第3版 to 第12版. That allows nine
                // undos ending at 第3版.
                Assert.Equal(9, iUndos); // ten states kept, the current one among them
                Assert.Equal("第3版", op.Budget.BudgetName);

                op.Redo();
                Assert.Equal("第4版", op.Budget.BudgetName);
                // A push after an undo discards the redo chain, so CanRedo is false and a later
                // redo returns only to 新版.
                op.PushUndoList();
                op.Budget.BudgetName = "新版";
                Assert.False(op.CanRedo);
                op.Undo();
                Assert.Equal("第4版", op.Budget.BudgetName);
                op.Redo();
                Assert.Equal("新版", op.Budget.BudgetName);
            }
        }

        /// <summary>
        /// A fee added under 建筑安装工程费 as XFrmChargeSetting.AddFee does, then the fees recalculated (DoFeeChange).
        /// </summary>
        private static void AddBuildFee(BudgetOP op, string p_strName, string p_strFormula)
        {
            // The fee gets its id from the Fee counter, a layer '0105' under 建筑安装工程费, and cent
            // rounding half away from zero.
            EntityFee fee = new EntityFee();
            fee.FeeForall.BudgetID = op.Budget.BudgetId;
            int id = -1;
            Assert.True(PublicFunOP.GetID(ENUM_TABLE_ID.Fee, ref id));
            fee.FeeForall.FeeId = id;
            fee.CanDelete = true;
            fee.RoundType = 1;
            fee.DotPos = 2;
            fee.State = ENUM_ENTITY_STATE.New;
            fee.FeeLayer = "0105";
            fee.FeeName = p_strName;
            fee.IsInclude = true;
            fee.FeeForall.IsDisplay = true;
            fee.Formula = p_strFormula;
            op.Budget.FeesForAll.Add(fee);
            // The new fee's name is registered as a variable, then the calculation queue is
            // rebuilt and every fee evaluated. Any failure shows its ErrorMessage.
            Assert.True(op.FeeManager.InitVariable(op.Budget));
            Assert.True(op.FeeManager.GentCalcQueue(), op.FeeManager.ErrorMessage);
            Assert.True(op.FeeManager.CalculateAllFee(), op.FeeManager.ErrorMessage);
        }

        [Fact]
        public void MergedBudgetsAddTheirFeesByNameAndTakeFeesOnlySomeHave()
        {
            using (TestEnv env = new TestEnv())
            {
                string[] files = new string[3];
                for (int i = 0; i < 3; i++)
                {
                    // Each of the three budgets has one unit of TXL4-011. Only budgets 1 and 2 get
                    // 其他直接费 = 500.
                    BudgetOP op = NewBudget();
                    EnterRation(op, "TXL4-011", 1);
                    if (i > 0)
                    {
                        AddBuildFee(op, "其他直接费", "500");
                    }
                    files[i] = Save(op, env, i.ToString());
                }
                MergeBudgetOP merge = new MergeBudgetOP();
                EntityBudget dest = null;
                foreach (string strFile in files)
                {
                    EntityBudget source;
                    // dest is null on the first DoMerge, so the merge builds the target from
                    // budget 0, which lacks 其他直接费.
                    Assert.True(BudgetOP.ReadBudget(strFile, 0, out source));
                    Assert.True(merge.DoMerge(source, ref dest), merge.ErrorMessage);
                }
                int iCount = 0;
                foreach (EntityFee fee in dest.FeesForAll)
                {
                    if (fee.FeeName == "其他直接费")
                    {
                        iCount++;
                        // The two same-named fees add up to 500 + 500 = 1000 in one row and keep
                        // their layer.
                        Assert.Equal(1000, fee.FeeValue);
                        Assert.Equal("0105", fee.FeeLayer);
                    }
                }
                Assert.Equal(1, iCount);
                // Budget 0's 71 template fees plus the one fee it lacked give 72.
                Assert.Equal(72, dest.FeesForAll.Count);
                // a target given on a first merge takes the source's fees too
                EntityBudget given, second;
                Assert.True(BudgetOP.ReadBudget(files[0], 0, out given));
                Assert.True(BudgetOP.ReadBudget(files[1], 0, out second));
                // Budget 0 is given as the target and budget 1 merged in, so the target takes
                // 其他直接费 as well: 71 + 1 = 72.
                Assert.True(new MergeBudgetOP().DoMerge(second, ref given));
                Assert.Equal(72, given.FeesForAll.Count);
            }
        }

        [Fact]
        public void SummaryIsKeptInTheBudgetFile()
        {
            using (TestEnv env = new TestEnv())
            {
                BudgetOP a = NewBudget();
                EnterRation(a, "TXL4-011", 2);
                string strA = Save(a, env, "甲");

                BudgetOP op = NewBudget();
                // The summary takes budget '甲' by its file path, and ReSummarize reads that file
                // to build the rows.
                op.SummaryOP.AddBudget(strA, false);
                op.SummaryOP.AddDefaults();
                Assert.True(op.SummaryOP.ReSummarize());
                string strFile = Save(op, env, "汇总表");
                // Deleting the source before reopening shows the summary rows come from the saved
                // file alone.
                File.Delete(strA); // the saved summary does not read its sources again

                BudgetOP read = Open(strFile);
                System.Data.DataTable table = read.SummaryOP.SummaryResult;
                Assert.Single(table.Rows);
                // Column 1 holds the budget name. The fee columns start at index 2, offset by the
                // SummaryFees value.
                Assert.Equal(11, table.Columns.Count);
                Assert.Equal("甲", table.Rows[0][1]);
                int iBuild = 2 + (int)BudgetSummaryOP.SummaryFees.BuildFee;
                Assert.Equal(Fee(a, "建筑安装工程费").FeeValue, (double)table.Rows[0][iBuild]);
                // The recorded source id is the file path passed to AddBudget.
                Assert.Equal(strA, read.SummaryOP.GetSouseBudgetID(0));
            }
        }

        /// <summary>
        /// 设计费费率 turned into a segment rate on 设计费计算基础 for catalog '0001', as the fee-rate dialog edits it, and the
        /// rates applied as XFrmMain.DoShowInfo and DoFeeChange do.
        /// </summary>
        private static void MakeSegmentRate(BudgetOP op, int p_iRateType)
        {
            EntityFeeRate rate = op.FeeManager.GetVarEntity("设计费费率") as EntityFeeRate;
            rate.RateType = p_iRateType;
            rate.FeeRateBase = "设计费计算基础";
            // Below 5000 the rate runs from 5% to 4.5%, and from 5000 to 20000 it runs from 4.5%
            // to 3%.
            double[,] segments = { { 0, 5000, 0.05, 0.045 }, { 5000, 20000, 0.045, 0.03 } };
            for (int i = 0; i < 2; i++)
            {
                EntityFeeRateItem item = new EntityFeeRateItem();
                item.CatalogId = "0001";
                item.StartBase = segments[i, 0];
                item.EndBase = segments[i, 1];
                item.StartValue = segments[i, 2];
                item.EndValue = segments[i, 3];
                rate.FeeRateItemList.Add(item);
            }
            EntityFeeRateCatalog catalog = rate.FeeRateCatalogList[0] as EntityFeeRateCatalog;
            Assert.Equal("0001", catalog.FeeRateCatalog.CatalogId);
            // Beyond the last segment the rate changes by -0.005 for each further 10000 of base.
            catalog.LastIncX = 10000;
            catalog.LastIncY = -0.005;
            Assert.True(op.SetBudgetFeeRate(false));
            // The queue is rebuilt because the rate now reads 设计费计算基础, which its calculation order
            // must reflect.
            Assert.True(op.FeeManager.GentCalcQueue(), op.FeeManager.ErrorMessage);
            Recalculate(op);
        }

        [Fact]
        public void SegmentRatesInterpolateOrAccumulateOverTheirBase()
        {
            using (new TestEnv())
            {
                // 分段插值: the rate runs linearly within a segment and by LastIncY per LastIncX beyond the last one.
                BudgetOP op = NewBudget();
                EntityManDay day = EnterRation(op, "TXL4-011", 2);
                MakeSegmentRate(op, 2);
                double dBase = Fee(op, "设计费计算基础").FeeValue;
                Assert.InRange(dBase, 5000, 20000);
                // The slope is -0.015 / 15000 = -0.000001 per unit. A base of 10000, for example,
                // gives 0.045 - 0.005 = 0.04.
                double dRate = 0.045 - 0.015 / 15000 * (dBase - 5000);
                Assert.Equal(dRate, op.FeeManager.GetVarEntity("设计费费率").VarValue, 12);
                Assert.Equal(Round2(dBase * dRate), Fee(op, "设计费").FeeValue, 9);
                // Ten units push the base past 20000, onto the LastIncY line. A base of 30000, for
                // example, gives 0.03 - 0.005 = 0.025.
                day.Amount = 10;
                UpdateManDays(op);
                Recalculate(op);
                dBase = Fee(op, "设计费计算基础").FeeValue;
                Assert.True(dBase > 20000);
                Assert.Equal(0.03 - 0.005 / 10000 * (dBase - 20000), op.FeeManager.GetVarEntity("设计费费率").VarValue, 12);

                // 分段累加: each segment's part of the base at that segment's rate, summed into an amount.
                op = NewBudget();
                EnterRation(op, "TXL4-011", 2);
                // Under 分段累加 the rate variable holds the summed amount itself, so 设计费 is set to
                // just that variable.
                Fee(op, "设计费").Formula = "设计费费率";
                MakeSegmentRate(op, 3);
                dBase = Fee(op, "设计费计算基础").FeeValue;
                // A base of 8000, for example, gives 5000 x 0.05 + 3000 x 0.045 = 250 + 135 = 385.
                Assert.Equal(Round2(5000 * 0.05 + (dBase - 5000) * 0.045), Fee(op, "设计费").FeeValue, 9);
            }
        }

        [Fact]
        public void RowsOfAllPagesAddUpInManDaysAndInOneTable4ItemPerMaterial()
        {
            using (new TestEnv())
            {
                BudgetOP op = NewBudget();
                Table3OP table3 = new Table3OP();
                // Table3OP is bound to the budget before NewManDayNo, which adds the second page.
                table3.BudgetOP = op;
                EntityProjManDayNo page2;
                Assert.True(table3.NewManDayNo("第二页", out page2));
                Assert.Equal(2, page2.Rep3No);
                EnterRation(op, "TXL4-011", 2);
                // With the extra argument 1 the rows go to the second page, as the page sums below
                // show.
                EnterRation(op, "TXL4-011", 1, 1);
                EnterRation(op, "TXL4-011", 4, 1);
                Recalculate(op);

                // 7 x 16.4 = 114.8 man-days over both pages: each page gets the 10% adjustment.
                EntityProjManDayNo page1 = op.Budget.ProjManDayNos[0] as EntityProjManDayNo;
                // The adjustment follows the 114.8 total over both pages. Page 2 alone has 5 x
                // 16.4 = 82 man-days and would take 15%, yet it gets 10%.
                Assert.Equal(2 * 5.5 * 1.1, page1.SumArtificerT, 9);
                Assert.Equal(5 * 5.5 * 1.1, page2.SumArtificerT, 9);
                Assert.Equal(7 * 5.5 * 1.1, op.Budget.ArtificerT, 9);
                // Serial numbers restart at 1 on each page.
                Assert.Equal(new[] { 1, 2 }, new[] { (page2.ProjManDays[0] as EntityManDay).Serial, (page2.ProjManDays[1] as EntityManDay).Serial });

                EntityEmNo materials = op.Budget.EmNosMaterial[0] as EntityEmNo;
                // Three rows of the same ration give one item per material, so two items.
                Assert.Equal(2, materials.EmItems.Count);
                Assert.Equal(7 * 1015, Material(op.Budget, "光缆").Amout, 9);
                Assert.Equal(7 * 20 * 6.2, Material(op.Budget, "镀锌铁线").TotalPrice, 9);
                // 7 x 1015 x 3.5 = 24867.5 and 7 x 20 x 6.2 = 868, so the group total is 25735.5.
                Assert.Equal(7 * 1015 * 3.5 + 7 * 20 * 6.2, materials.CTotalPrice, 9);
            }
        }
    }
}
