using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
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

        private const string SampleBudget1 = "5D1E7A52-3C0B-4F0E-9A61-2B8C4E7F0A01";
        private const string SampleBudget2 = "5D1E7A52-3C0B-4F0E-9A61-2B8C4E7F0A02";

        /// <summary>
        /// Gives every property a value of its type that differs by property and row (Chinese text, a date with a time,
        /// true and false), with the budget's id in BudgetId/BudgetID; ints start at p_iBase so keys do not meet other runs.
        /// </summary>
        private static object Fill(Type p_type, string p_strBudgetID, int p_iBase, int p_iRow)
        {
            object entity = Activator.CreateInstance(p_type);
            foreach (PropertyInfo prop in p_type.GetProperties())
            {
                int n = prop.Name.Length;
                object value;
                if (prop.Name.Equals("BudgetId", StringComparison.OrdinalIgnoreCase)) value = p_strBudgetID;
                else if (prop.PropertyType == typeof(string)) value = "光缆" + prop.Name + p_iRow + "'" + p_iBase;
                else if (prop.PropertyType == typeof(int)) value = p_iBase + p_iRow * 100 + n;
                else if (prop.PropertyType == typeof(short)) value = (short)(p_iRow * 100 + n);
                else if (prop.PropertyType == typeof(double)) value = p_iRow + n / 8.0;
                else if (prop.PropertyType == typeof(bool)) value = p_iRow % 2 == 1;
                else value = new DateTime(2020 + p_iRow, 1 + n % 12, 3, 4, 5, 6);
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
            p_io.BudgetInsert = (BudgetBasic)Fill(typeof(BudgetBasic), p_strBudgetID, p_iBase, 1);
            budget["Budget"] = new ArrayList { p_io.BudgetInsert };
            foreach (var list in s_lists)
            {
                ArrayList rows = new ArrayList { Fill(list.Type, p_strBudgetID, p_iBase, 1), Fill(list.Type, p_strBudgetID, p_iBase, 2) };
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
                budget[list.List] = (ArrayList)typeof(BudgetIO).GetProperty(list.List + "Nochange").GetValue(p_io, null);
            }
            return budget;
        }

        private static string RowText(object p_entity)
        {
            return string.Join("|", p_entity.GetType().GetProperties().Select(prop =>
            {
                object value = prop.GetValue(p_entity, null);
                return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fffffff") : Convert.ToString(value, CultureInfo.InvariantCulture);
            }));
        }

        private static void AssertSameRows(Dictionary<string, ArrayList> p_expected, Dictionary<string, ArrayList> p_actual)
        {
            foreach (string table in p_expected.Keys)
            {
                Assert.True(p_actual[table] != null, table);
                Assert.Equal(p_expected[table].Cast<object>().Select(RowText).OrderBy(s => s, StringComparer.Ordinal),
                    p_actual[table].Cast<object>().Select(RowText).OrderBy(s => s, StringComparer.Ordinal));
            }
        }

        [Fact]
        public void TBFileWrittenAndReadBackHoldsTheSameRows()
        {
            using (TestEnv env = new TestEnv())
            {
                string file = Path.Combine(env.Dir, "预算.TB");
                TBBudgetIO writer = new TBBudgetIO();
                Assert.True(writer.Create(file));
                Dictionary<string, ArrayList> budget = PutBudget(writer, Guid.NewGuid().ToString().ToUpper(), 1000);
                Assert.True(writer.WriteAll(), CommonDBOP.ErrorMessage);
                writer.Close();

                TBBudgetIO reader = new TBBudgetIO();
                Assert.True(reader.Open(file));
                Assert.True(reader.ReadAll(), CommonDBOP.ErrorMessage);
                reader.Close();
                AssertSameRows(budget, ReadBack(reader));
            }
        }

        /// <summary>
        /// DBBudgetIO on the local dictionary and on the server: the written budget reads back row for row (BudgetSummary
        /// included), updates reach the rows, the server list and the search show it (the given SQL, with To_char),
        /// and DeleteAllBudgetInfo removes it.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DatabaseBudgetWrittenAndReadBackHoldsTheSameRows(bool p_bServer)
        {
            using (TestEnv env = new TestEnv())
            {
                CAdoConnection con = p_bServer ? env.ConnectRemote() : GlobalVariables.GlobalLocalCon;
                string id = Guid.NewGuid().ToString().ToUpper();
                int iBase = new Random().Next(1, 100000) * 10000;
                try
                {
                    DBBudgetIO writer = new DBBudgetIO { BudgetID = id, Connection = con };
                    Dictionary<string, ArrayList> budget = PutBudget(writer, id, iBase);
                    Assert.True(writer.WriteAll(), CommonDBOP.ErrorMessage);

                    DBBudgetIO reader = new DBBudgetIO { BudgetID = id, Connection = con };
                    Assert.True(reader.ReadAll(), CommonDBOP.ErrorMessage);
                    AssertSameRows(budget, ReadBack(reader));

                    BudgetBasic basic = (BudgetBasic)budget["Budget"][0];
                    FeeForall fee = (FeeForall)budget["Fees"][1];
                    BudgetParam param = (BudgetParam)budget["Params"][0];
                    basic.BudgetName = "改名工程";
                    fee.Formula = "人工费*2";
                    fee.IsDisplay = !fee.IsDisplay;
                    param.num1 = 12.5;
                    DBBudgetIO updater = new DBBudgetIO { BudgetID = id, Connection = con };
                    updater.BudgetUpdate = basic;
                    updater.FeesUpdate = new ArrayList { fee };
                    updater.ParamsUpdate = new ArrayList { param };
                    Assert.True(updater.WriteAll(), CommonDBOP.ErrorMessage);
                    Assert.True(reader.ReadAll(), CommonDBOP.ErrorMessage);
                    AssertSameRows(budget, ReadBack(reader));

                    DataTable dt;
                    Assert.True(SearchDBOP.GetAllNetBudget(out dt));
                    DataRow row = dt.Select("BudgetID = '" + id + "'").Single();
                    Assert.Equal("改名工程", row["BudgetName"]);
                    Assert.Equal(basic.CreateDate.Year.ToString(), row["CreateYear"]);
                    Assert.True(SearchDBOP.GetSearchResult(" and A.BudgetName = '改名工程' and A.BudgetID = '" + id + "'", out dt));
                    Assert.Equal(id, dt.Rows.Cast<DataRow>().Single()["BudgetID"]);

                    Assert.True(DBBudgetIO.DeleteAllBudgetInfo(id));
                    Assert.False(DBBudgetIO.CheckBudgetIsExistByID(id));
                    Assert.False(new DBBudgetIO { BudgetID = id, Connection = con }.ReadAll());
                }
                finally
                {
                    DBBudgetIO.DeleteAllBudgetInfo(id);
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
                Assert.DoesNotContain(dt.Rows.Cast<DataRow>(), r => r["BudgetID"].ToString() == "00");

                Assert.True(SearchDBOP.GetSearchResult(" and C.O_NAME = '编制员'", out dt));
                List<string> ids = dt.Rows.Cast<DataRow>().Select(r => r["BudgetID"].ToString()).ToList();
                Assert.Contains(SampleBudget2, ids);
                Assert.DoesNotContain(SampleBudget1, ids);

                DBBudgetIO io = new DBBudgetIO { BudgetID = SampleBudget2, Connection = con };
                Assert.True(io.ReadAll(), CommonDBOP.ErrorMessage);
                Assert.Equal("示例通信管道工程", io.BudgetNochange.BudgetName);
                Assert.Equal(new[] { 63, 71, 38, 39, 1, 10 }, new[] { io.ParamsNochange.Count, io.FeesNochange.Count, io.FeeRatesNochange.Count,
                    io.FeeRateCatalogNochange.Count, io.ProjManDayNosNochange.Count, io.EmNosNochange.Count });
            }
        }

        [Fact]
        public void CodeItemsAndIDCountersReadFromTheLocalDictionary()
        {
            using (new TestEnv())
            {
                ArrayList items;
                Assert.True(CodeItemDBOP.GetCodeItemByCodeTypeID(200, out items));
                Assert.Equal(new[] { "20010", "20011", "20012", "20013", "20014", "20015" }, items.Cast<CodeItem>().Select(c => c.CodeId));
                Assert.Equal("光缆", ((CodeItem)items[0]).CodeItemName);
                Assert.True(CodeItemDBOP.GetCodeItemByCodeTypeID(220, out items));
                Assert.Contains("台班", items.Cast<CodeItem>().Select(c => c.CodeItemName));

                // Every ID counter PublicFunOP.GetID asks for exists; counting on from it gives an id no seed row has.
                CodeItem counter;
                foreach (int id in Enum.GetValues(typeof(ENUM_TABLE_ID)))
                {
                    Assert.True(CodeItemDBOP.GetCodeItemByCodeID(id.ToString(), out counter), id.ToString());
                }
                Assert.False(CodeItemDBOP.GetCodeItemByCodeID("30019", out counter));
                Assert.Null(counter);
                DataTable dt;
                foreach (var idTable in new[] { ("3003", "EmId", "Code_EquiMaterial"), ("3008", "R_ID", "ProjRation"), ("3009", "O_ID", "Operators"),
                    ("30011", "FeeId", "FeeForall"), ("30012", "FeeRateId", "FeeRate"), ("3007", "RationBaseId", "ProjRationBase") })
                {
                    Assert.True(CodeItemDBOP.GetCodeItemByCodeID(idTable.Item1, out counter));
                    new CDataSet(GlobalVariables.GlobalCon).Open("select max(" + idTable.Item2 + ") m from " + idTable.Item3, out dt);
                    Assert.True(counter.Num1 >= Convert.ToDouble(dt.Rows[0]["m"]), idTable.Item1);
                }

                Assert.True(CodeItemDBOP.CanInsert("光缆"));
                Assert.False(CodeItemDBOP.CanInsert("新类别"));
            }
        }

        [Fact]
        public void EquipmentAndMaterialsReadFromTheLocalDictionary()
        {
            using (new TestEnv())
            {
                ArrayList ems = null;
                Assert.True(CodeEquiMaterialDBOP.GetCodeEquiMaterialTable(2, ref ems));
                Assert.Equal(new[] { 3, 4, 5 }, ems.Cast<CodeEquiMaterial>().Select(e => e.EmId));
                Assert.True(CodeEquiMaterialDBOP.GetCodeEquiMaterialTableByCatalog("", 2, ref ems));
                Assert.Equal(new[] { 3, 4 }, ems.Cast<CodeEquiMaterial>().Select(e => e.EmId));
                Assert.True(CodeEquiMaterialDBOP.GetCodeEquiMaterialTableByCatalog("2401", 2, ref ems));
                Assert.Equal(5, ems.Cast<CodeEquiMaterial>().Single().EmId);

                CodeEquiMaterial em;
                Assert.True(CodeEquiMaterialDBOP.GetMaterialByInfos("1", "光缆", "GYTA-12B1", "米", out em));
                Assert.Equal(new object[] { 3, "20010", true, 3.5 }, new object[] { em.EmId, em.CateNo1, em.IsCable, em.EmPrice });
                Assert.False(CodeEquiMaterialDBOP.GetMaterialByInfos("1", "光缆", "GYTA-24B1", "米", out em));
                Assert.False(CodeEquiMaterialDBOP.MaterialCanDel(3));
                Assert.True(CodeEquiMaterialDBOP.MaterialCanDel(5));

                // The assistant-input grids bind these column names exactly.
                DataTable dt = null;
                Assert.True(CodeEquiMaterialDBOP.GetMaterialDataTableByCatalogName("自定义材料库", ref dt));
                Assert.Equal(new[] { "EmId", "EmName", "InputCode", "Standard", "EmPrice", "MetricUnit", "CateNo1" },
                    dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal("聚乙烯塑料管", dt.Rows.Cast<DataRow>().Single()["EmName"]);
                Assert.True(CodeEquiMaterialDBOP.GetEquipmentDataTableByCatalogName(GlobalConstant.GlobalDefaultCatalogName, ref dt));
                Assert.Equal(2, dt.Rows.Count);
                Assert.True(CodeEquiMaterialDBOP.GetAllInstrumentDataTable(ref dt));
                Assert.Equal(new[] { "TXY001", "TXY002" }, dt.Rows.Cast<DataRow>().Select(r => r["CateNo2"]));
                Assert.True(CodeEquiMaterialDBOP.GetRationMaterial(2, ref dt));
                Assert.Equal(new[] { "TXL4-011", "TXL4-011" }, dt.Rows.Cast<DataRow>().Select(r => r["RationID"]));
            }
        }

        [Fact]
        public void RationsAndWhatTheyUseReadFromTheLocalDictionary()
        {
            using (new TestEnv())
            {
                ArrayList list = null;
                Assert.True(ProjRationDBOP.GetAllRationCatalog(ref list));
                Assert.Equal("通信建设工程预算定额", list.Cast<RationCatalog>().Single().CatalogName);
                Assert.True(ProjRationDBOP.GetProjRationBaseByCatalogID("1", ref list));
                Assert.Equal(new[] { "01", "0101", "0102" }, list.Cast<ProjRationBase>().Select(b => b.LayerId));
                Assert.True(ProjRationDBOP.GetProjRationByCatalogID("1", ref list));
                ProjRation laying = list.Cast<ProjRation>().First(r => r.RationID == "TXL4-011");
                ProjRation splicing = list.Cast<ProjRation>().First(r => r.RationID == "TXL6-005");
                Assert.Equal(5.5, laying.Artificer);

                Assert.True(ProjRationDBOP.GetRationMaterials(laying, ref list));
                Assert.Equal(new[] { "光缆", "镀锌铁线" }, list.Cast<CodeEquiMaterial>().Select(e => e.EmName));
                Assert.True(ProjRationDBOP.GetRationMaterialsValue(laying, ref list));
                Assert.Equal(1015, list.Cast<RatiMaterial>().Single(v => v.EMID == 3).RatiValue);
                Assert.True(ProjRationDBOP.GetRationMachines(splicing, ref list));
                Assert.Equal("光缆接续车", list.Cast<CodeEquiMaterial>().Single().EmName);
                Assert.True(ProjRationDBOP.GetRationInstrumentsValue(splicing, ref list));
                Assert.Equal(new[] { 0.2, 0.3 }, list.Cast<RATIEQIPMENT2>().Select(v => v.RatiValue).OrderBy(v => v));

                DataTable dt = null;
                Assert.True(ProjRationDBOP.GetProjRationDataTablebyCatalogName("通信建设工程预算定额", ref dt));
                Assert.Equal("0101", dt.Select("RationID = 'TXL4-011'").Single()["LayerID"]);
            }
        }

        [Fact]
        public void FeesFeeRatesAndSpecialitiesReadFromTheLocalDictionary()
        {
            using (new TestEnv())
            {
                ArrayList fees;
                Assert.True(FeeDBOP.GetFeeByBudgetID("00", out fees), CommonDBOP.ErrorMessage);
                Assert.Equal(71, fees.Count);
                Assert.Equal("建筑安装工程费", ((FeeForall)fees[0]).FeeName);
                ArrayList feesByRef = null;
                Assert.True(FeeDBOP.GetFeeByBudgetID("00", ref feesByRef), CommonDBOP.ErrorMessage);
                Assert.Equal(fees.Cast<FeeForall>().Select(f => f.FeeLayer), feesByRef.Cast<FeeForall>().Select(f => f.FeeLayer));
                Assert.Equal("设计费计算基础*设计费费率", FeeDBOP.GetFormula("设计费", "0003"));

                ArrayList rates = null, catalogs = null;
                Assert.True(FeeRateDBOP.GetFeeRateByBudgetID("00", ref rates), CommonDBOP.ErrorMessage);
                Assert.Equal(38, rates.Count);
                Assert.True(FeeRateDBOP.GetFeeRateCatalogs(21, ref catalogs), CommonDBOP.ErrorMessage);
                Assert.Equal(new[] { 0.03, 0.04 }, catalogs.Cast<FeeRateCatalog>().Select(c => c.Ratevalue));
                FeeRate rate = null;
                Assert.True(FeeRateDBOP.GetFeeRateByID("0003", 8, ref rate), CommonDBOP.ErrorMessage);
                Assert.Equal("设备保险费费率", rate.FeeRateName);

                DataTable dt = null;
                Assert.True(FeeRateDBOP.GetSpecialityInfos(ref dt), CommonDBOP.ErrorMessage);
                Assert.Equal(new[] { "SpecialityId", "SpecLayer", "Specname", "IsDisplay" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(6, dt.Rows.Count);
                Assert.Equal("光电缆线路工程", dt.Select("Specname = '光电缆线路工程' and IsDisplay = 1").Single()["Specname"]);
                Assert.True(FeeRateDBOP.GetDispSpecInfos(ref dt), CommonDBOP.ErrorMessage);
                Assert.Equal(new[] { "0003", "0004", "0006" }, dt.Rows.Cast<DataRow>().Select(r => r["SpecialityId"]));
            }
        }

        [Fact]
        public void CompaniesAndOperatorsReadFromTheLocalDictionary()
        {
            using (new TestEnv())
            {
                ArrayList list;
                Assert.True(CommGroupDBOP.GetAllGroup(out list));
                Assert.Equal("中国电信集团公司", list.Cast<CommGroup>().Single().CommGroupFName);
                CommGroup group;
                Assert.True(CommGroupDBOP.GetGroupByID("1", out group));
                Assert.False(CommGroupDBOP.CanDeleteComGroup("1"));
                Assert.True(CommGroupDBOP.CanInsertGroup("中国电信集团公司"));

                Assert.True(CommunicateIncNameDBOP.GetAllCommunicate(out list));
                Assert.Equal("示例通信分公司", list.Cast<CommunicateIncName>().Single().FromIncName);
                CommunicateIncName inc;
                Assert.True(CommunicateIncNameDBOP.GetCommunicateByID(1, out inc));
                Assert.Equal("1", inc.CommGroupID);
                Assert.True(CommunicateIncNameDBOP.CanDeleteCommunicate(1));

                list = null;
                Assert.True(OperatorsDBOP.GetOperators(ref list));
                Assert.Equal(new[] { "0", "user1" }, list.Cast<Operators>().Select(o => o.DisplayID));
                EntityOperators admin = new EntityOperators(OperatorsDBOP.GetOperatorByID("0"));
                Assert.Equal(new object[] { 1, "admin" }, new object[] { admin.O_ID, admin.O_PassWord });
                Assert.Equal("123", new EntityOperators(OperatorsDBOP.GetOperatorByO_ID("2")).O_PassWord);
                Assert.Null(OperatorsDBOP.GetOperatorByID("nobody"));
                Assert.False(OperatorsDBOP.OperatorCanDel(1));
                Assert.True(OperatorsDBOP.OperatorCanDel(2));
            }
        }

        /// <summary>
        /// The dictionary editors' writes, on the local file and on the server (inside a transaction rolled back there).
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DictionaryWritesReachTheDatabase(bool p_bServer)
        {
            using (TestEnv env = new TestEnv())
            {
                CAdoConnection con = p_bServer ? env.ConnectRemote() : GlobalVariables.GlobalLocalCon;
                Assert.True(con.BeginTrans());
                try
                {
                    CodeEquiMaterial em = new CodeEquiMaterial { EmId = 90, EmType = 2, EmName = "钢管", MetricUnit = "米", CateNo1 = "20012",
                        IsCable = true, UpdateTime = new DateTime(2024, 2, 3, 4, 5, 6) };
                    Assert.True(CodeEquiMaterialDBOP.InsertCodeEquipMaterial(em), CommonDBOP.ErrorMessage);
                    em.EmPrice = 12.5;
                    em.IsCable = false;
                    Assert.True(CodeEquiMaterialDBOP.UpdateCodeEquipMaterial(em), CommonDBOP.ErrorMessage);
                    CodeEquiMaterial read = null;
                    Assert.True(CodeEquiMaterialDBOP.GetCodeEquipMaterialByID(90, ref read));
                    Assert.Equal(RowText(em), RowText(read));

                    CommunicateIncName inc = new CommunicateIncName { FromIncCode = 7, FromIncName = "第二分公司", CommGroupID = "1" };
                    Assert.True(CommunicateIncNameDBOP.InsertCommuicate(inc), CommonDBOP.ErrorMessage);
                    Assert.True(CommunicateIncNameDBOP.CanUpdateComGroup(new CommunicateIncName { FromIncCode = 7, FromIncName = "示例通信分公司" }));
                    Assert.True(CommunicateIncNameDBOP.DeleteCommunicate(7));

                    Operators op = new Operators { O_ID = 9, O_NAME = "新用户", DisplayID = "user9", Cancel = true, O_PassWord = "" };
                    Assert.True(OperatorsDBOP.InsertOperators(op), CommonDBOP.ErrorMessage);
                    Assert.True(OperatorsDBOP.UpdatePassword(9, "x"));
                    Assert.Equal(new object[] { true, "x" }, new object[] { OperatorsDBOP.GetOperatorByID("user9").Cancel, OperatorsDBOP.GetOperatorByO_ID("9").O_PassWord });

                    RationCatalog catalog = new RationCatalog { TypeId = "9", CatalogName = "新定额库" };
                    ProjRationBase rationBase = new ProjRationBase { TypeId = "9", RationBaseId = 1, BaseName = "第一章", BaseType = 1, LayerId = "01" };
                    ProjRation ration = new ProjRation { TypeId = "9", R_ID = 1, RationBaseId = 1, RationID = "X-1", I_Name = "新定额", NiceTyFillIn = true };
                    Assert.True(ProjRationDBOP.InsertCatalog(catalog) && ProjRationDBOP.InsertRationBase(rationBase) && ProjRationDBOP.InsertProjRation(ration)
                        && ProjRationDBOP.InsertRatiMaterial(new RatiMaterial { TypeId = "9", R_ID = 1, EMID = 90, RatiValue = 2 }), CommonDBOP.ErrorMessage);
                    Assert.False(CodeEquiMaterialDBOP.MaterialCanDel(90));
                    Assert.True(ProjRationDBOP.DeleteRatiMaterialByRationBase(rationBase) && ProjRationDBOP.DeleteProjRationByCatalog(catalog));
                    Assert.True(CodeEquiMaterialDBOP.MaterialCanDel(90));
                    ArrayList rations = null;
                    Assert.True(ProjRationDBOP.GetProjRationByCatalogID("9", ref rations));
                    Assert.Empty(rations);
                }
                finally
                {
                    con.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// What new budgets and the fee calculation rest on: the template '00' has every parameter EntityBudget reads, those from
        /// 100 on with unique variable names (ParamMean), and the template fee formulas use only fee, fee-rate and parameter names.
        /// </summary>
        [Fact]
        public void TemplateBudgetGivesEveryParameterAndFormulasUseOnlyKnownNames()
        {
            using (new TestEnv())
            {
                ArrayList parames;
                Assert.True(BudgetIO.GetParameTemplet(out parames));
                List<BudgetParam> list = parames.Cast<BudgetParam>().ToList();
                Assert.Empty(Enum.GetValues(typeof(EntityBudget.Parames)).Cast<int>().Except(list.Select(p => p.ParamId)));
                List<string> varNames = list.Where(p => p.ParamId >= 100).Select(p => p.ParamMean).ToList();
                Assert.DoesNotContain("", varNames);
                Assert.Equal(varNames.Count, varNames.Distinct().Count());

                ArrayList fees, rates;
                Assert.True(FeeDBOP.GetFeeByBudgetID("00", out fees));
                Assert.True(FeeRateDBOP.GetFeeRateByBudgetID("00", out rates));
                varNames.AddRange(fees.Cast<FeeForall>().Select(f => f.FeeName));
                varNames.AddRange(rates.Cast<FeeRate>().Select(r => r.FeeRateName));
                Assert.Equal(varNames.Count, varNames.Distinct().Count());
                foreach (FeeForall fee in fees)
                {
                    foreach (string name in Regex.Split(fee.Formula, @"[-+*/() ]+").Where(s => s != "" && !double.TryParse(s, out _)))
                    {
                        Assert.True(varNames.Contains(name), fee.FeeName + ": " + name);
                    }
                }
            }
        }
    }
}
