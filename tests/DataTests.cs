/*
 * Round-trips budgets through DBBudgetIO on the remote connection from TestEnv, and checks the
 * search and dictionary DBOP classes against the same database. Fill builds entities by
 * reflection, with values derived from the property name length, the row number and a base number.
 * PutBudget places two such rows per table into the IO's Insert lists, and ReadBack collects what
 * ReadAll put into the Nochange lists. AssertSameRows compares each table as a sorted list of
 * RowText strings, so the order in which the database returns rows does not matter. Written data
 * is deleted in finally blocks, or rolled back in a transaction for the dictionary test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DrabeNix.ADODB;
using ElnoTro.TBBase;
using ElnoTro.TBDBOP;
using TeleBudget.TBDictDBOP;
using Xunit;

namespace ElnoTro.Tests
{
    /// <summary>
    /// The data layer of part 004 on the shipped local dictionary (a copy of bin/DATA) and on the server of Config.ini.
    /// </summary>
    public class DataTests
    {
        // The budget lists of BudgetIO ("Params" -> ParamsInsert / ParamsNochange) and the entity each holds.
        private static readonly (string List, Type Type)[] s_lists =
        {
            ("Params", typeof(BudgetParam)), ("FeeRates", typeof(FeeRate)), ("FeeRateCatalog", typeof(FeeRateCatalog)),
            ("FeeRateItems", typeof(FeeRateItem)), ("Fees", typeof(FeeForall)), ("ProjManDayNos", typeof(ProjManDayNo)),
            ("ProjManDays", typeof(ProjManDay)), ("ProjEqFeeItems", typeof(ProjEqFeeItem)), ("ProjEqFeeItem2s", typeof(ProjEqFeeItem2)),
            ("ProjManDayTemps", typeof(ProjManDayTemp)), ("ProjEqFeeSums", typeof(ProjEqFeeSum)), ("ProjEqFeeSum2s", typeof(ProjEqFeeSum2)),
            ("ProjManDayAdjs", typeof(ProjManDayAdj)), ("EmNos", typeof(EmNo)), ("EmItems", typeof(EmItem)), ("EmFees", typeof(EmFee)),
            ("EmGroups", typeof(EmGroup)), ("Summarys", typeof(BudgetSummary)),
        };

        /// <summary>
        /// These are the ids of two budgets expected to exist on the server already. They are only
        /// read, never written.
        /// </summary>
        private const string SampleBudget1 = "5D1E7A52-3C0B-4F0E-9A61-2B8C4E7F0A01";
        private const string SampleBudget2 = "5D1E7A52-3C0B-4F0E-9A61-2B8C4E7F0A02";

        /// <summary>
        /// Gives every property a value of its type that differs by property and row (Chinese text, a date with a time,
        /// true and false), with the budget's id in BudgetId/BudgetID; ints start at p_iBase so keys do not meet other runs.
        /// </summary>
        private static object Fill(Type p_type, string p_strBudgetID, int p_iBase, int p_iRow)
        {
            // The type must have a public parameterless constructor.
            object entity = Activator.CreateInstance(p_type);
            foreach (PropertyInfo prop in p_type.GetProperties())
            {
                // n, the name length, makes properties of the same type get different values.
                // Example: for a property named Formula (7 letters) in row 2 with base 50000, an
                // int gets 50000 + 200 + 7 = 50207 and a double gets 2 + 7/8 = 2.875.
                int n = prop.Name.Length;
                object value;
                // BudgetId is matched case-insensitively and tested before the string branch.
                // Strings end with an apostrophe and the base, so a single quote must survive the
                // database layer for rows to compare equal. Only ints are offset by the base. Any
                // type not listed falls to the last branch, which sets the year to 2020 plus the
                // row and the month to 1 plus n mod 12.
                if (prop.Name.Equals("BudgetId", StringComparison.OrdinalIgnoreCase)) value = p_strBudgetID;
                else if (prop.PropertyType == typeof(string)) value = "光缆" + prop.Name + p_iRow + "'" + p_iBase;
                else if (prop.PropertyType == typeof(int)) value = p_iBase + p_iRow * 100 + n;
                else if (prop.PropertyType == typeof(short)) value = (short)(p_iRow * 100 + n);
                else if (prop.PropertyType == typeof(double)) value = p_iRow + n / 8.0;
                else if (prop.PropertyType == typeof(bool)) value = p_iRow % 2 == 1;
                else value = new DateTime(2020 + p_iRow, 1 + n % 12, 3, 4, 5, 6);
                // Every public property is set, so each must have a setter.
                prop.SetValue(entity, value, null);
            }
            return entity;
        }

        /// <summary>
        /// A budget with two rows in every table, put into the Insert lists of the IO; returns it as table -> rows.
        /// </summary>
        private static Dictionary<string, ArrayList> PutBudget(BudgetIO p_io, string p_strBudgetID, int p_iBase)
        {
            Dictionary<string, ArrayList> budget = new Dictionary<string, ArrayList>();
            // The budget header gets row 1 only, since a budget has a single header.
            p_io.BudgetInsert = (BudgetBasic)Fill(typeof(BudgetBasic), p_strBudgetID, p_iBase, 1);
            budget["Budget"] = new ArrayList { p_io.BudgetInsert };
            foreach (var list in s_lists)
            {
                ArrayList rows = new ArrayList { Fill(list.Type, p_strBudgetID, p_iBase, 1), Fill(list.Type, p_strBudgetID, p_iBase, 2) };
                // Property names are built by adding Insert to the list name, so each name in
                // s_lists must match a BudgetIO property.
                typeof(BudgetIO).GetProperty(list.List + "Insert").SetValue(p_io, rows, null);
                budget[list.List] = rows;
            }
            return budget;
        }

        /// <summary>
        /// What the IO read: table -> rows, from its Nochange lists.
        /// </summary>
        private static Dictionary<string, ArrayList> ReadBack(BudgetIO p_io)
        {
            Dictionary<string, ArrayList> budget = new Dictionary<string, ArrayList>();
            budget["Budget"] = new ArrayList { p_io.BudgetNochange };
            foreach (var list in s_lists)
            {
                // A list the IO left unset comes back as null. AssertSameRows then reports its
                // table name.
                budget[list.List] = (ArrayList)typeof(BudgetIO).GetProperty(list.List + "Nochange").GetValue(p_io, null);
            }
            return budget;
        }

        private static string RowText(object p_entity)
        {
            return string.Join("|", p_entity.GetType().GetProperties().Select(prop =>
            {
                object value = prop.GetValue(p_entity, null);
                // Dates are written with seven fractional digits, so even sub-second differences
                // show. Other values use the invariant culture, so doubles and bools give the same
                // text under any thread culture.
                return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fffffff") : Convert.ToString(value, CultureInfo.InvariantCulture);
            }));
        }

        private static void AssertSameRows(Dictionary<string, ArrayList> p_expected, Dictionary<string, ArrayList> p_actual)
        {
            foreach (string table in p_expected.Keys)
            {
                // The message is the table name, so a failure identifies the list that came back
                // null.
                Assert.True(p_actual[table] != null, table);
                // Both sides are sorted ordinally, so only which rows exist and how many times
                // counts, not their order. Tables present in actual but not in expected are not
                // checked.
                Assert.Equal(p_expected[table].Cast<object>().Select(RowText).OrderBy(s => s, StringComparer.Ordinal),
                    p_actual[table].Cast<object>().Select(RowText).OrderBy(s => s, StringComparer.Ordinal));
            }
        }

        /// <summary>
        /// DBBudgetIO on the server: the written budget reads back row for row (BudgetSummary included), updates reach
        /// the rows, the server list and the search show it (the given SQL, with To_char), and DeleteAllBudgetInfo removes it.
        /// </summary>
        [Fact]
        public void DatabaseBudgetWrittenAndReadBackHoldsTheSameRows()
        {
            using (TestEnv env = new TestEnv())
            {
                CAdoConnection con = env.ConnectRemote();
                // A fresh upper-case GUID per run, so earlier runs cannot collide with this
                // budget.
                string id = Guid.NewGuid().ToString().ToUpper();
                // Next(1, 100000) gives 1 to 99999, so iBase runs from 10000 to 999990000 in steps
                // of 10000. Fill adds at most row × 100 plus a name length, which keeps every int
                // below iBase + 10000, the range the cleanup deletes.
                int iBase = new Random().Next(1, 100000) * 10000;
                try
                {
                    DBBudgetIO writer = new DBBudgetIO { BudgetID = id, Connection = con };
                    Dictionary<string, ArrayList> budget = PutBudget(writer, id, iBase);
                    Assert.True(writer.WriteAll(), CommonDBOP.ErrorMessage);

                    // A separate IO does the reading, so nothing left in the writer's lists can
                    // stand in for what the database returned.
                    DBBudgetIO reader = new DBBudgetIO { BudgetID = id, Connection = con };
                    Assert.True(reader.ReadAll(), CommonDBOP.ErrorMessage);
                    AssertSameRows(budget, ReadBack(reader));

                    // These are the same objects held in the expected dictionary, so editing them
                    // also updates the rows compared after the update.
                    BudgetBasic basic = (BudgetBasic)budget["Budget"][0];
                    FeeForall fee = (FeeForall)budget["Fees"][1];
                    BudgetParam param = (BudgetParam)budget["Params"][0];
                    basic.BudgetName = "改名工程";
                    fee.Formula = "人工费*2";
                    fee.IsDisplay = !fee.IsDisplay;
                    param.num1 = 12.5;
                    DBBudgetIO updater = new DBBudgetIO { BudgetID = id, Connection = con };
                    // A fresh IO with only Update lists set writes just these three changes.
                    updater.BudgetUpdate = basic;
                    updater.FeesUpdate = new ArrayList { fee };
                    updater.ParamsUpdate = new ArrayList { param };
                    Assert.True(updater.WriteAll(), CommonDBOP.ErrorMessage);
                    // The reader is reused; ReadAll refills its Nochange lists from the database.
                    Assert.True(reader.ReadAll(), CommonDBOP.ErrorMessage);
                    AssertSameRows(budget, ReadBack(reader));

                    DataTable dt;
                    Assert.True(SearchDBOP.GetAllNetBudget(out dt));
                    // Single requires the budget to appear exactly once in the server list.
                    DataRow row = dt.Select("BudgetID = '" + id + "'").Single();
                    Assert.Equal("改名工程", row["BudgetName"]);
                    // CreateYear comes back as text, so it is compared with the year as a string.
                    Assert.Equal(basic.CreateDate.Year.ToString(), row["CreateYear"]);
                    // The condition is appended to the search SQL, so it starts with " and" and
                    // qualifies columns with A.
                    Assert.True(SearchDBOP.GetSearchResult(" and A.BudgetName = '改名工程' and A.BudgetID = '" + id + "'", out dt));
                    Assert.Equal(id, dt.Rows.Cast<DataRow>().Single()["BudgetID"]);

                    Assert.True(DBBudgetIO.DeleteAllBudgetInfo(id));
                    Assert.False(DBBudgetIO.CheckBudgetIsExistByID(id));
                    // After deletion, both the existence check and a fresh ReadAll must report
                    // that the budget is gone.
                    Assert.False(new DBBudgetIO { BudgetID = id, Connection = con }.ReadAll());
                }
                finally
                {
                    // The deletion is repeated here so the budget is removed even when an
                    // assertion above failed.
                    DBBudgetIO.DeleteAllBudgetInfo(id);
                    // FeeRateCatalog rows are removed separately by FeeRateId, using this run's
                    // range from iBase up to iBase + 10000.
                    con.ExecuteSQL("delete from FeeRateCatalog where FeeRateId >= @p0 and FeeRateId < @p1", iBase, iBase + 10000);
                }
            }
        }

        [Fact]
        public void ServerListSearchAndReadShowTheSampleBudgets()
        {
            using (TestEnv env = new TestEnv())
            {
                CAdoConnection con = env.ConnectRemote();
                DataTable dt;
                Assert.True(SearchDBOP.GetAllNetBudget(out dt));
                DataRow row = dt.Select("BudgetID = '" + SampleBudget1 + "'").Single();
                Assert.Equal(new object[] { "示例光缆线路工程", "2023", "光电缆线路工程", "示例通信分公司", "管理员" },
                    new[] { "BudgetName", "CreateYear", "SPECNAME", "FromIncName", "O_NAME" }.Select(c => row[c]));
                // The server list must contain no row whose id is 00.
                Assert.DoesNotContain(dt.Rows.Cast<DataRow>(), r => r["BudgetID"].ToString() == "00");

                // Filtering on the operator 编制员 returns the second sample. It excludes the first,
                // whose operator is 管理员, as asserted above.
                Assert.True(SearchDBOP.GetSearchResult(" and C.O_NAME = '编制员'", out dt));
                List<string> ids = dt.Rows.Cast<DataRow>().Select(r => r["BudgetID"].ToString()).ToList();
                Assert.Contains(SampleBudget2, ids);
                Assert.DoesNotContain(SampleBudget1, ids);

                DBBudgetIO io = new DBBudgetIO { BudgetID = SampleBudget2, Connection = con };
                Assert.True(io.ReadAll(), CommonDBOP.ErrorMessage);
                Assert.Equal("示例通信管道工程", io.BudgetNochange.BudgetName);
                // These are the stored row counts of the second sample's lists, in the order
                // named.
                Assert.Equal(new[] { 63, 71, 38, 39, 1, 10 }, new[] { io.ParamsNochange.Count, io.FeesNochange.Count, io.FeeRatesNochange.Count,
                    io.FeeRateCatalogNochange.Count, io.ProjManDayNosNochange.Count, io.EmNosNochange.Count });
            }
        }

        /// <summary>
        /// The dictionary editors' writes on the server (inside a transaction rolled back there).
        /// </summary>
        [Fact]
        public void DictionaryWritesReachTheDatabase()
        {
            using (TestEnv env = new TestEnv())
            {
                CAdoConnection con = env.ConnectRemote();
                // Everything after this runs inside one transaction that the finally block rolls
                // back. None of these writes persists, whether the assertions pass or fail.
                Assert.True(con.BeginTrans());
                try
                {
                    // Material id 90 is used again below as the ration's material link.
                    CodeEquiMaterial em = new CodeEquiMaterial { EmId = 90, EmType = 2, EmName = "钢管", MetricUnit = "米", CateNo1 = "20012",
                        IsCable = true, UpdateTime = new DateTime(2024, 2, 3, 4, 5, 6) };
                    Assert.True(CodeEquiMaterialDBOP.InsertCodeEquipMaterial(em), CommonDBOP.ErrorMessage);
                    em.EmPrice = 12.5;
                    em.IsCable = false;
                    Assert.True(CodeEquiMaterialDBOP.UpdateCodeEquipMaterial(em), CommonDBOP.ErrorMessage);
                    CodeEquiMaterial read = null;
                    Assert.True(CodeEquiMaterialDBOP.GetCodeEquipMaterialByID(90, ref read));
                    // RowText compares every property, so the update must reach all fields,
                    // including the price and the cable flag.
                    Assert.Equal(RowText(em), RowText(read));

                    CommunicateIncName inc = new CommunicateIncName { FromIncCode = 7, FromIncName = "第二分公司", CommGroupID = "1" };
                    Assert.True(CommunicateIncNameDBOP.InsertCommuicate(inc), CommonDBOP.ErrorMessage);
                    // For code 7, a change to a different company name is allowed.
                    Assert.True(CommunicateIncNameDBOP.CanUpdateComGroup(new CommunicateIncName { FromIncCode = 7, FromIncName = "示例通信分公司" }));
                    Assert.True(CommunicateIncNameDBOP.DeleteCommunicate(7));

                    Operators op = new Operators { O_ID = 9, O_NAME = "新用户", DisplayID = "user9", Cancel = true, O_PassWord = "" };
                    Assert.True(OperatorsDBOP.InsertOperators(op), CommonDBOP.ErrorMessage);
                    // The new password is then read back through a second lookup, by O_ID given as
                    // text, while the Cancel flag is read by display id.
                    Assert.True(OperatorsDBOP.UpdatePassword(9, "x"));
                    Assert.Equal(new object[] { true, "x" }, new object[] { OperatorsDBOP.GetOperatorByID("user9").Cancel, OperatorsDBOP.GetOperatorByO_ID("9").O_PassWord });

                    RationCatalog catalog = new RationCatalog { TypeId = "9", CatalogName = "新定额库" };
                    ProjRationBase rationBase = new ProjRationBase { TypeId = "9", RationBaseId = 1, BaseName = "第一章", BaseType = 1, LayerId = "01" };
                    ProjRation ration = new ProjRation { TypeId = "9", R_ID = 1, RationBaseId = 1, RationID = "X-1", I_Name = "新定额", NiceTyFillIn = true };
                    // The inserts are chained with &&, so evaluation stops at the first failure.
                    // The ration is linked to material 90 with a value of 2.
                    Assert.True(ProjRationDBOP.InsertCatalog(catalog) && ProjRationDBOP.InsertRationBase(rationBase) && ProjRationDBOP.InsertProjRation(ration)
                        && ProjRationDBOP.InsertRatiMaterial(new RatiMaterial { TypeId = "9", R_ID = 1, EMID = 90, RatiValue = 2 }), CommonDBOP.ErrorMessage);
                    // While a ration material refers to id 90, the material cannot be deleted.
                    // After the links and the catalog's rations are deleted, it can.
                    Assert.False(CodeEquiMaterialDBOP.MaterialCanDel(90));
                    Assert.True(ProjRationDBOP.DeleteRatiMaterialByRationBase(rationBase) && ProjRationDBOP.DeleteProjRationByCatalog(catalog));
                    Assert.True(CodeEquiMaterialDBOP.MaterialCanDel(90));
                    ArrayList rations = null;
                    // The catalog then lists no rations at all.
                    Assert.True(ProjRationDBOP.GetProjRationByCatalogID("9", ref rations));
                    Assert.Empty(rations);
                }
                finally
                {
                    con.RollbackTrans();
                }
            }
        }
    }
}
