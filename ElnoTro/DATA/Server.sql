-- ElnoTro server (PostgreSQL): loaded after LocalDict.sql, which gives the same dictionary tables and the budget tables.
-- Two sample budgets, one per operator, copied from the template budget '00' (parameters, fees, fee rates) with an
-- empty table three page and the ten table four pages a new budget has.

INSERT INTO BudgetBasic (BudgetId, BudgetName, BudgetSerial, BudgetNo, CommuniID, ManagerType, BuilderName, ProjectName, PWriterName, EndDate, CreateDate, OwnerId, O_Date) VALUES
('5D1E7A52-3C0B-4F0E-9A61-2B8C4E7F0A01', '示例光缆线路工程', 1, 'GL-2023-001', 1, '0003', '示例通信分公司', '示例光缆线路工程', '管理员', '2023-06-30 00:00:00', '2023-05-08 09:30:00', 1, '2023-05-08 09:30:00'),
('5D1E7A52-3C0B-4F0E-9A61-2B8C4E7F0A02', '示例通信管道工程', 2, 'GD-2024-001', 1, '0004', '示例通信分公司', '示例通信管道工程', '编制员', '2024-04-30 00:00:00', '2024-03-12 14:00:00', 2, '2024-03-12 14:00:00');

INSERT INTO BudgetParam (BudgetId, ParamId, ParamName, ParamMean, ParamMean1, Value1, Value2, num1, num2)
SELECT B.BudgetId, P.ParamId, P.ParamName, P.ParamMean, P.ParamMean1, P.Value1, P.Value2, P.num1, P.num2
FROM BudgetParam P, BudgetBasic B WHERE P.BudgetId = '00' AND B.BudgetId <> '00';

INSERT INTO FeeForall (BudgetID, FeeId, FeeLayer, FeeName, MetricUnit, InputCode, FeeNameNote, FeeValue, FeeValueU, RoundType, DotPos,
    IsInclude, CanDelete, IsInternalUse, IsDisplay, Formula, FeeDepOn, FeeDepOnDisp, Notes, IsTable1Define)
SELECT B.BudgetId, F.FeeId, F.FeeLayer, F.FeeName, F.MetricUnit, F.InputCode, F.FeeNameNote, F.FeeValue, F.FeeValueU, F.RoundType, F.DotPos,
    F.IsInclude, F.CanDelete, F.IsInternalUse, F.IsDisplay, F.Formula, F.FeeDepOn, F.FeeDepOnDisp, F.Notes, F.IsTable1Define
FROM FeeForall F, BudgetBasic B WHERE F.BudgetID = '00' AND B.BudgetId <> '00';

INSERT INTO FeeRate (BudgetID, FeeRateId, FeeRateName, RateType, Ratevalue, Formula, Notes, FeeRateBase, LastSlope, StartSlope, LastIncX, LastIncY)
SELECT B.BudgetId, R.FeeRateId, R.FeeRateName, R.RateType, R.Ratevalue, R.Formula, R.Notes, R.FeeRateBase, R.LastSlope, R.StartSlope, R.LastIncX, R.LastIncY
FROM FeeRate R, BudgetBasic B WHERE R.BudgetID = '00' AND B.BudgetId <> '00';

INSERT INTO ProjManDayNo (BudgetID, Rep3No, Rep3Name, Rep3Idx)
SELECT BudgetId, 1, '默认页', 0 FROM BudgetBasic WHERE BudgetId <> '00';

-- Table four pages: EmForeignID 1 domestic / 2 imported, EmTypeId 1 main equipment .. 5 cable
INSERT INTO EmNo (BudgetID, Rep4No, Rep4Name, EmForeignID, EmTypeId, Rep4NoIdx, EmRate)
SELECT B.BudgetId, T.Rep4No, '默认页', T.EmForeignID, T.EmTypeId, 0, 1
FROM BudgetBasic B,
    (SELECT 1 Rep4No, 1 EmForeignID, 1 EmTypeId UNION ALL SELECT 2, 1, 2 UNION ALL SELECT 3, 1, 3 UNION ALL SELECT 4, 1, 4
     UNION ALL SELECT 5, 1, 5 UNION ALL SELECT 6, 2, 1 UNION ALL SELECT 7, 2, 2 UNION ALL SELECT 8, 2, 3
     UNION ALL SELECT 9, 2, 4 UNION ALL SELECT 10, 2, 5) T
WHERE B.BudgetId <> '00';
