-- ElnoTro local dictionary (DATA\LocalDict.tdb, SQLite) and the dictionary part of the server (PostgreSQL).
-- Runs unchanged in both. Columns are the public properties of the part 001 entity classes (mapped by name);
-- booleans are SMALLINT 0/1, dates TIMESTAMP. Budget tables hold only the template budget '00' here.

CREATE TABLE CodeType (
    CodeTypeId   INTEGER DEFAULT 0,
    CodeTypeName TEXT DEFAULT '',
    CodeTypeMean TEXT DEFAULT '',
    MaxInputLen  INTEGER DEFAULT 0,
    MaxnameLen   INTEGER DEFAULT 0,
    RelateV      INTEGER DEFAULT 0,
    Num1         DOUBLE PRECISION DEFAULT 0,
    Num2         DOUBLE PRECISION DEFAULT 0,
    Str1         TEXT DEFAULT '',
    Str2         TEXT DEFAULT '',
    PRIMARY KEY (CodeTypeId)
);

CREATE TABLE CodeItem (
    CodeTypeId   INTEGER DEFAULT 0,
    CodeItemId   TEXT DEFAULT '',
    CodeId       TEXT DEFAULT '',
    CodeItemName TEXT DEFAULT '',
    ShortName    TEXT DEFAULT '',
    InputCode    TEXT DEFAULT '',
    Num1         DOUBLE PRECISION DEFAULT 0,
    Num2         DOUBLE PRECISION DEFAULT 0,
    Str1         TEXT DEFAULT '',
    Str2         TEXT DEFAULT '',
    Date1        TIMESTAMP,
    PRIMARY KEY (CodeId)
);

CREATE TABLE DictType (
    DictTypeId   INTEGER DEFAULT 0,
    DictTypeName TEXT DEFAULT '',
    DictTypeMean TEXT DEFAULT '',
    AllowCustom  INTEGER DEFAULT 0,
    MaxNameLen   INTEGER DEFAULT 0,
    MaxInputLen  INTEGER DEFAULT 0,
    RelateV      INTEGER DEFAULT 0,
    Num1         DOUBLE PRECISION DEFAULT 0,
    Num2         DOUBLE PRECISION DEFAULT 0,
    Str1         TEXT DEFAULT '',
    Str2         TEXT DEFAULT '',
    PRIMARY KEY (DictTypeId)
);

CREATE TABLE DictItem (
    DictTypeId   INTEGER DEFAULT 0,
    DictItemId   TEXT DEFAULT '',
    DictId       TEXT DEFAULT '',
    DictItemName TEXT DEFAULT '',
    Additional   TEXT DEFAULT '',
    Additional1  TEXT DEFAULT '',
    DictITemMean TEXT DEFAULT '',
    InputCode    TEXT DEFAULT '',
    Num1         DOUBLE PRECISION DEFAULT 0,
    Num2         DOUBLE PRECISION DEFAULT 0,
    Str1         TEXT DEFAULT '',
    Str2         TEXT DEFAULT '',
    Date1        TIMESTAMP,
    PRIMARY KEY (DictTypeId, DictItemId)
);

CREATE TABLE Code_EquiMaterial (
    EmId       INTEGER DEFAULT 0,
    EmType     INTEGER DEFAULT 0,
    EmName     TEXT DEFAULT '',
    EmNameE    TEXT DEFAULT '',
    InputCode  TEXT DEFAULT '',
    EmPrice    DOUBLE PRECISION DEFAULT 0,
    Standard   TEXT DEFAULT '',
    MetricUnit TEXT DEFAULT '',
    MinistrySt TEXT DEFAULT '',
    NativeSt   TEXT DEFAULT '',
    AssetCode  TEXT DEFAULT '',
    tonnage    DOUBLE PRECISION DEFAULT 0,
    UsedFreq   INTEGER DEFAULT 0,
    CateNo1    TEXT DEFAULT '',
    CateNo2    TEXT DEFAULT '',
    CateNo3    TEXT DEFAULT '',
    IsCable    SMALLINT DEFAULT 0,
    UpdateTime TIMESTAMP,
    IsDelete   SMALLINT DEFAULT 0,
    Notes      TEXT DEFAULT '',
    PRIMARY KEY (EmId)
);

CREATE TABLE CommGroup (
    CommGroupID    TEXT DEFAULT '',
    CommGroupFName TEXT DEFAULT '',
    CommGroupSName TEXT DEFAULT '',
    CommGroupSPy   TEXT DEFAULT '',
    Notes          TEXT DEFAULT '',
    PRIMARY KEY (CommGroupID)
);

CREATE TABLE CommunicateIncName (
    FromIncCode  SMALLINT DEFAULT 0,
    FromIncSName TEXT DEFAULT '',
    FromIncName  TEXT DEFAULT '',
    Build_dist   TEXT DEFAULT '',
    CommGroupID  TEXT DEFAULT '',
    PY           TEXT DEFAULT '',
    PRIMARY KEY (FromIncCode)
);

CREATE TABLE Operators (
    O_ID       INTEGER DEFAULT 0,
    O_NAME     TEXT DEFAULT '',
    DisplayID  TEXT DEFAULT '',
    BudgetNo   TEXT DEFAULT '',
    Cancel     SMALLINT DEFAULT 0,
    O_PassWord TEXT DEFAULT '',
    PRIMARY KEY (O_ID)
);

CREATE TABLE BudgetSpeciality (
    SpecialityId TEXT DEFAULT '',
    SpecLayer    TEXT DEFAULT '',
    Specname     TEXT DEFAULT '',
    IsDisplay    SMALLINT DEFAULT 0,
    PRIMARY KEY (SpecialityId)
);

CREATE TABLE RationCatalog (
    TypeId      TEXT DEFAULT '',
    CatalogName TEXT DEFAULT '',
    Notes       TEXT DEFAULT '',
    PRIMARY KEY (TypeId)
);

CREATE TABLE ProjRationBase (
    TypeId       TEXT DEFAULT '',
    RationBaseId INTEGER DEFAULT 0,
    BaseName     TEXT DEFAULT '',
    BaseType     INTEGER DEFAULT 0,
    LayerId      TEXT DEFAULT '',
    Notes        TEXT DEFAULT '',
    PRIMARY KEY (TypeId, RationBaseId)
);

CREATE TABLE ProjRation (
    TypeId       TEXT DEFAULT '',
    R_ID         INTEGER DEFAULT 0,
    RationBaseId INTEGER DEFAULT 0,
    I_Name       TEXT DEFAULT '',
    InputCode    TEXT DEFAULT '',
    RationID     TEXT DEFAULT '',
    NiceTyFillIn SMALLINT DEFAULT 0,
    MetricUnit   TEXT DEFAULT '',
    Artificer    DOUBLE PRECISION DEFAULT 0,
    CommWorker   DOUBLE PRECISION DEFAULT 0,
    Notes        TEXT DEFAULT '',
    PRIMARY KEY (TypeId, R_ID)
);

CREATE TABLE RatiMaterial (
    TypeId    TEXT DEFAULT '',
    R_ID      INTEGER DEFAULT 0,
    EMID      INTEGER DEFAULT 0,
    RatiValue DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (TypeId, R_ID, EMID)
);

CREATE TABLE RATIEQIPMENT (
    TypeId    TEXT DEFAULT '',
    R_ID      INTEGER DEFAULT 0,
    EMID      INTEGER DEFAULT 0,
    RatiValue DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (TypeId, R_ID, EMID)
);

CREATE TABLE RATIEQIPMENT2 (
    TypeId    TEXT DEFAULT '',
    R_ID      INTEGER DEFAULT 0,
    EMID      INTEGER DEFAULT 0,
    RatiValue DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (TypeId, R_ID, EMID)
);

CREATE TABLE BudgetBasic (
    Reserve1     TEXT DEFAULT '',
    Reserve2     TEXT DEFAULT '',
    Reserve3     TEXT DEFAULT '',
    BudgetId     TEXT DEFAULT '',
    BudgetName   TEXT DEFAULT '',
    BudgetSerial INTEGER DEFAULT 0,
    BudgetNo     TEXT DEFAULT '',
    CommuniID    SMALLINT DEFAULT 0,
    ManagerType  TEXT DEFAULT '',
    BuilderName  TEXT DEFAULT '',
    ProjectName  TEXT DEFAULT '',
    PWriterName  TEXT DEFAULT '',
    DirectorN    TEXT DEFAULT '',
    AuditingN    TEXT DEFAULT '',
    EndDate      TIMESTAMP,
    CreateDate   TIMESTAMP,
    OwnerId      INTEGER DEFAULT 0,
    O_Date       TIMESTAMP,
    PRIMARY KEY (BudgetId)
);

CREATE TABLE BudgetParam (
    Reserve1   TEXT DEFAULT '',
    Reserve2   TEXT DEFAULT '',
    Reserve3   TEXT DEFAULT '',
    BudgetId   TEXT DEFAULT '',
    ParamId    INTEGER DEFAULT 0,
    ParamName  TEXT DEFAULT '',
    ParamMean  TEXT DEFAULT '',
    ParamMean1 TEXT DEFAULT '',
    Value1     TEXT DEFAULT '',
    Value2     TEXT DEFAULT '',
    V_Date     TIMESTAMP,
    num1       DOUBLE PRECISION DEFAULT 0,
    num2       DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (BudgetId, ParamId)
);

CREATE TABLE FeeRate (
    Reserve1    TEXT DEFAULT '',
    Reserve2    TEXT DEFAULT '',
    Reserve3    TEXT DEFAULT '',
    BudgetID    TEXT DEFAULT '',
    FeeRateId   INTEGER DEFAULT 0,
    FeeRateName TEXT DEFAULT '',
    RateType    INTEGER DEFAULT 0,
    Ratevalue   DOUBLE PRECISION DEFAULT 0,
    Formula     TEXT DEFAULT '',
    Notes       TEXT DEFAULT '',
    FeeRateBase TEXT DEFAULT '',
    LastSlope   DOUBLE PRECISION DEFAULT 0,
    StartSlope  DOUBLE PRECISION DEFAULT 0,
    LastIncX    DOUBLE PRECISION DEFAULT 0,
    LastIncY    DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (BudgetID, FeeRateId)
);

CREATE TABLE FeeRateItem (
    BudgetID   TEXT DEFAULT '',
    FeeRateId  INTEGER DEFAULT 0,
    ItemId     INTEGER DEFAULT 0,
    CatalogId  TEXT DEFAULT '',
    StartBase  DOUBLE PRECISION DEFAULT 0,
    EndBase    DOUBLE PRECISION DEFAULT 0,
    StartValue DOUBLE PRECISION DEFAULT 0,
    EndValue   DOUBLE PRECISION DEFAULT 0,
    Reserve1   TEXT DEFAULT '',
    Reserve2   TEXT DEFAULT '',
    Reserve3   TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, FeeRateId, ItemId)
);

CREATE TABLE FeeRateCatalog (
    Reserve1   TEXT DEFAULT '',
    Reserve2   TEXT DEFAULT '',
    Reserve3   TEXT DEFAULT '',
    FeeRateId  INTEGER DEFAULT 0,
    CatalogId  TEXT DEFAULT '',
    Ratevalue  DOUBLE PRECISION DEFAULT 0,
    Formula    TEXT DEFAULT '',
    LastSlope  DOUBLE PRECISION DEFAULT 0,
    StartSlope DOUBLE PRECISION DEFAULT 0,
    LastIncX   DOUBLE PRECISION DEFAULT 0,
    LastIncY   DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (FeeRateId, CatalogId)
);

CREATE TABLE FeeForall (
    BudgetID       TEXT DEFAULT '',
    FeeId          INTEGER DEFAULT 0,
    FeeLayer       TEXT DEFAULT '',
    FeeName        TEXT DEFAULT '',
    MetricUnit     TEXT DEFAULT '',
    InputCode      TEXT DEFAULT '',
    FeeNameNote    TEXT DEFAULT '',
    FeeValue       DOUBLE PRECISION DEFAULT 0,
    FeeValueU      DOUBLE PRECISION DEFAULT 0,
    RoundType      INTEGER DEFAULT 0,
    DotPos         INTEGER DEFAULT 0,
    IsInclude      SMALLINT DEFAULT 0,
    CanDelete      SMALLINT DEFAULT 0,
    IsInternalUse  SMALLINT DEFAULT 0,
    IsDisplay      SMALLINT DEFAULT 0,
    Formula        TEXT DEFAULT '',
    FeeDepOn       TEXT DEFAULT '',
    FeeDepOnDisp   TEXT DEFAULT '',
    Notes          TEXT DEFAULT '',
    IsTable1Define SMALLINT DEFAULT 0,
    Reserve1       TEXT DEFAULT '',
    Reserve2       TEXT DEFAULT '',
    Reserve3       TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, FeeId)
);

CREATE TABLE ProjManDayNo (
    Reserve1       TEXT DEFAULT '',
    Reserve2       TEXT DEFAULT '',
    Reserve3       TEXT DEFAULT '',
    BudgetID       TEXT DEFAULT '',
    Rep3No         INTEGER DEFAULT 0,
    Rep3Name       TEXT DEFAULT '',
    Rep3Idx        INTEGER DEFAULT 0,
    ArtificerT     DOUBLE PRECISION DEFAULT 0,
    CommworkerT    DOUBLE PRECISION DEFAULT 0,
    AdjArtificerT  DOUBLE PRECISION DEFAULT 0,
    AdjCommworkerT DOUBLE PRECISION DEFAULT 0,
    SumArtificerT  DOUBLE PRECISION DEFAULT 0,
    SumCommworkerT DOUBLE PRECISION DEFAULT 0,
    SortFields     TEXT DEFAULT '',
    Rep4No         INTEGER DEFAULT 0,
    EqNoT          DOUBLE PRECISION DEFAULT 0,
    EqPriceT       DOUBLE PRECISION DEFAULT 0,
    EqNoT2         DOUBLE PRECISION DEFAULT 0,
    EqPriceT2      DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (BudgetID, Rep3No)
);

CREATE TABLE ProjManDay (
    Reserve1    TEXT DEFAULT '',
    Reserve2    TEXT DEFAULT '',
    Reserve3    TEXT DEFAULT '',
    BudgetID    TEXT DEFAULT '',
    Rep3No      INTEGER DEFAULT 0,
    Serial      INTEGER DEFAULT 0,
    GroupId     INTEGER DEFAULT 0,
    ShowSerial  INTEGER DEFAULT 0,
    R_ID        INTEGER DEFAULT 0,
    RationID    TEXT DEFAULT '',
    ProjName    TEXT DEFAULT '',
    MetricUnit  TEXT DEFAULT '',
    Amount      DOUBLE PRECISION DEFAULT 0,
    Artificer   DOUBLE PRECISION DEFAULT 0,
    CommWorker  DOUBLE PRECISION DEFAULT 0,
    AdjParam    DOUBLE PRECISION DEFAULT 0,
    ArtificerT  DOUBLE PRECISION DEFAULT 0,
    CommWorkerT DOUBLE PRECISION DEFAULT 0,
    IsOut       SMALLINT DEFAULT 0,
    WorkType    INTEGER DEFAULT 0,
    HasMaterial SMALLINT DEFAULT 0,
    Notes       TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, Rep3No, Serial)
);

CREATE TABLE ProjEqFeeItem (
    Reserve1    TEXT DEFAULT '',
    Reserve2    TEXT DEFAULT '',
    Reserve3    TEXT DEFAULT '',
    BudgetID    TEXT DEFAULT '',
    Rep3No      INTEGER DEFAULT 0,
    EqFeeItemNo INTEGER DEFAULT 0,
    Serial      INTEGER DEFAULT 0,
    EmId        INTEGER DEFAULT 0,
    EmName      TEXT DEFAULT '',
    MetricUnit  TEXT DEFAULT '',
    EqNo        DOUBLE PRECISION DEFAULT 0,
    Modulus     DOUBLE PRECISION DEFAULT 0,
    EqPrice     DOUBLE PRECISION DEFAULT 0,
    EqNoT       DOUBLE PRECISION DEFAULT 0,
    EqPriceT    DOUBLE PRECISION DEFAULT 0,
    Notes       TEXT DEFAULT '',
    EqFeeSumNo  INTEGER DEFAULT 0,
    PRIMARY KEY (BudgetID, Rep3No, EqFeeItemNo, Serial)
);

CREATE TABLE ProjEqFeeItem2 (
    BudgetID    TEXT DEFAULT '',
    Rep3No      INTEGER DEFAULT 0,
    EqFeeItemNo INTEGER DEFAULT 0,
    Serial      INTEGER DEFAULT 0,
    EmId        INTEGER DEFAULT 0,
    EmName      TEXT DEFAULT '',
    MetricUnit  TEXT DEFAULT '',
    EqNo        DOUBLE PRECISION DEFAULT 0,
    Modulus     DOUBLE PRECISION DEFAULT 0,
    EqPrice     DOUBLE PRECISION DEFAULT 0,
    EqNoT       DOUBLE PRECISION DEFAULT 0,
    EqPriceT    DOUBLE PRECISION DEFAULT 0,
    Notes       TEXT DEFAULT '',
    EqFeeSumNo  INTEGER DEFAULT 0,
    Reserve1    TEXT DEFAULT '',
    Reserve2    TEXT DEFAULT '',
    Reserve3    TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, Rep3No, EqFeeItemNo, Serial)
);

CREATE TABLE ProjManDayTemp (
    BudgetID   TEXT DEFAULT '',
    Rep3No     INTEGER DEFAULT 0,
    Serial     INTEGER DEFAULT 0,
    MaterialNo INTEGER DEFAULT 0,
    EmId       INTEGER DEFAULT 0,
    EmName     TEXT DEFAULT '',
    Standard   TEXT DEFAULT '',
    MetricUnit TEXT DEFAULT '',
    DeAmount   DOUBLE PRECISION DEFAULT 0,
    Amount     DOUBLE PRECISION DEFAULT 0,
    Rep4No     INTEGER DEFAULT 0,
    Inserial   INTEGER DEFAULT 0,
    AdjAmount  DOUBLE PRECISION DEFAULT 0,
    Reserve1   TEXT DEFAULT '',
    Reserve2   TEXT DEFAULT '',
    Reserve3   TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, Rep3No, Serial, MaterialNo)
);

CREATE TABLE ProjEqFeeSum (
    Reserve1   TEXT DEFAULT '',
    Reserve2   TEXT DEFAULT '',
    Reserve3   TEXT DEFAULT '',
    BudgetID   TEXT DEFAULT '',
    Rep3No     INTEGER DEFAULT 0,
    EqFeeSumNo INTEGER DEFAULT 0,
    RationNo   TEXT DEFAULT '',
    ProjName   TEXT DEFAULT '',
    Amout      DOUBLE PRECISION DEFAULT 0,
    MetricUnit TEXT DEFAULT '',
    EmId       INTEGER DEFAULT 0,
    EmName     TEXT DEFAULT '',
    EqNo       DOUBLE PRECISION DEFAULT 0,
    Modulus    DOUBLE PRECISION DEFAULT 0,
    EqPrice    DOUBLE PRECISION DEFAULT 0,
    EqNoT      DOUBLE PRECISION DEFAULT 0,
    EqPriceT   DOUBLE PRECISION DEFAULT 0,
    Notes      TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, Rep3No, EqFeeSumNo)
);

CREATE TABLE ProjEqFeeSum2 (
    Reserve1   TEXT DEFAULT '',
    Reserve2   TEXT DEFAULT '',
    Reserve3   TEXT DEFAULT '',
    BudgetID   TEXT DEFAULT '',
    Rep3No     INTEGER DEFAULT 0,
    EqFeeSumNo INTEGER DEFAULT 0,
    RationNo   TEXT DEFAULT '',
    ProjName   TEXT DEFAULT '',
    Amout      DOUBLE PRECISION DEFAULT 0,
    MetricUnit TEXT DEFAULT '',
    EmId       INTEGER DEFAULT 0,
    EmName     TEXT DEFAULT '',
    EqNo       DOUBLE PRECISION DEFAULT 0,
    Modulus    DOUBLE PRECISION DEFAULT 0,
    EqPrice    DOUBLE PRECISION DEFAULT 0,
    EqNoT      DOUBLE PRECISION DEFAULT 0,
    EqPriceT   DOUBLE PRECISION DEFAULT 0,
    Notes      TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, Rep3No, EqFeeSumNo)
);

CREATE TABLE ProjManDayAdj (
    Reserve1       TEXT DEFAULT '',
    Reserve2       TEXT DEFAULT '',
    Reserve3       TEXT DEFAULT '',
    BudgetID       TEXT DEFAULT '',
    Rep3No         INTEGER DEFAULT 0,
    AdjNo          INTEGER DEFAULT 0,
    FeeName        TEXT DEFAULT '',
    Rate           DOUBLE PRECISION DEFAULT 0,
    FeeDeponOn     TEXT DEFAULT '',
    ArtificerTAdj  DOUBLE PRECISION DEFAULT 0,
    CommWorkerTAdj DOUBLE PRECISION DEFAULT 0,
    FeeBaseName    TEXT DEFAULT '',
    FeeBaseValue   DOUBLE PRECISION DEFAULT 0,
    FeeRateName    TEXT DEFAULT '',
    FeeRateValue   DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (BudgetID, Rep3No, AdjNo)
);

CREATE TABLE EmNo (
    Reserve1         TEXT DEFAULT '',
    Reserve2         TEXT DEFAULT '',
    Reserve3         TEXT DEFAULT '',
    BudgetID         TEXT DEFAULT '',
    Rep4No           INTEGER DEFAULT 0,
    Rep4Name         TEXT DEFAULT '',
    EmForeignID      INTEGER DEFAULT 0,
    EmTypeId         INTEGER DEFAULT 0,
    Rep4NoIdx        INTEGER DEFAULT 0,
    StotalPriceU     DOUBLE PRECISION DEFAULT 0,
    CTotalPriceU     DOUBLE PRECISION DEFAULT 0,
    AtotalPriceU     DOUBLE PRECISION DEFAULT 0,
    FeeTotalValueU   DOUBLE PRECISION DEFAULT 0,
    StotalPrice      DOUBLE PRECISION DEFAULT 0,
    CTotalPrice      DOUBLE PRECISION DEFAULT 0,
    AtotalPrice      DOUBLE PRECISION DEFAULT 0,
    FeeTotalValue    DOUBLE PRECISION DEFAULT 0,
    EmRate           DOUBLE PRECISION DEFAULT 0,
    SortFields       TEXT DEFAULT '',
    IsFixCTotalPrice SMALLINT DEFAULT 0,
    PRIMARY KEY (BudgetID, Rep4No)
);

CREATE TABLE EmItem (
    Reserve1     TEXT DEFAULT '',
    Reserve2     TEXT DEFAULT '',
    Reserve3     TEXT DEFAULT '',
    BudgetID     TEXT DEFAULT '',
    Rep4No       INTEGER DEFAULT 0,
    InSerial     INTEGER DEFAULT 0,
    GroupId      INTEGER DEFAULT 0,
    EmId         INTEGER DEFAULT 0,
    EmName       TEXT DEFAULT '',
    EmNameE      TEXT DEFAULT '',
    IsSumValue   SMALLINT DEFAULT 0,
    IsUseing     SMALLINT DEFAULT 0,
    DisplayNo    INTEGER DEFAULT 0,
    Standard     TEXT DEFAULT '',
    MetricUnit   TEXT DEFAULT '',
    Amout        DOUBLE PRECISION DEFAULT 0,
    Price        DOUBLE PRECISION DEFAULT 0,
    TotalPrice   DOUBLE PRECISION DEFAULT 0,
    PriceU       DOUBLE PRECISION DEFAULT 0,
    TotalPriceU  DOUBLE PRECISION DEFAULT 0,
    AdjValue     DOUBLE PRECISION DEFAULT 0,
    CTotalPrice  DOUBLE PRECISION DEFAULT 0,
    CTotalPriceU DOUBLE PRECISION DEFAULT 0,
    Notes        TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, Rep4No, InSerial)
);

CREATE TABLE EmFee (
    Reserve1     TEXT DEFAULT '',
    Reserve2     TEXT DEFAULT '',
    Reserve3     TEXT DEFAULT '',
    BudgetID     TEXT DEFAULT '',
    Rep4No       INTEGER DEFAULT 0,
    EmFeeId      INTEGER DEFAULT 0,
    Formula      TEXT DEFAULT '',
    FeeDeponOn   TEXT DEFAULT '',
    FeeName      TEXT DEFAULT '',
    FeeValue     DOUBLE PRECISION DEFAULT 0,
    FeeBaseName  TEXT DEFAULT '',
    FeeBaseValue DOUBLE PRECISION DEFAULT 0,
    FeeRateName  TEXT DEFAULT '',
    FeeRateValue DOUBLE PRECISION DEFAULT 0,
    Notes        TEXT DEFAULT '',
    PRIMARY KEY (BudgetID, Rep4No, EmFeeId)
);

CREATE TABLE EmGroup (
    Reserve1     TEXT DEFAULT '',
    Reserve2     TEXT DEFAULT '',
    Reserve3     TEXT DEFAULT '',
    BudgetID     TEXT DEFAULT '',
    Rep4No       INTEGER DEFAULT 0,
    GroupId      INTEGER DEFAULT 0,
    GroupName    TEXT DEFAULT '',
    AdjValue     DOUBLE PRECISION DEFAULT 0,
    StotalPrice  DOUBLE PRECISION DEFAULT 0,
    CTotalPrice  DOUBLE PRECISION DEFAULT 0,
    StotalPriceU DOUBLE PRECISION DEFAULT 0,
    CTotalPriceU DOUBLE PRECISION DEFAULT 0,
    PRIMARY KEY (BudgetID, Rep4No, GroupId)
);

CREATE TABLE BudgetSummary (
    BudgetId       TEXT DEFAULT '',
    SourceBudgetID TEXT DEFAULT '',
    FeeEnumValue   INTEGER DEFAULT 0,
    FeeName        TEXT DEFAULT '',
    BudgetName     TEXT DEFAULT '',
    RemoteFlag     SMALLINT DEFAULT 0,
    FeeValue       DOUBLE PRECISION DEFAULT 0,
    Reserve1       TEXT DEFAULT '',
    Reserve2       TEXT DEFAULT '',
    Reserve3       TEXT DEFAULT '',
    PRIMARY KEY (BudgetId, SourceBudgetID, FeeEnumValue)
);

-- ===================== Seed data =====================

-- Code types: 200 material categories, 210 equipment types, 220 units, 230/240 equipment/material catalogs, 300 ID counters
INSERT INTO CodeType (CodeTypeId, CodeTypeName, CodeTypeMean, MaxInputLen, MaxnameLen) VALUES
(200, '材料类别', '材料类别', 10, 50),
(210, '设备类型', '设备类型', 10, 50),
(220, '计量单位', '计量单位', 10, 20),
(230, '设备库', '设备目录', 10, 50),
(240, '材料库', '材料目录', 10, 50),
(300, '编号计数器', 'Num1为已用的最大编号', 10, 50);

-- CodeId = CodeTypeId || CodeItemId
INSERT INTO CodeItem (CodeTypeId, CodeItemId, CodeId, CodeItemName, ShortName, InputCode, Num1) VALUES
(200, '10', '20010', '光缆', '光缆', 'GL', 0),
(200, '11', '20011', '电缆', '电缆', 'DL', 0),
(200, '12', '20012', '钢材及其他', '钢材', 'GCJQT', 0),
(200, '13', '20013', '塑料及其制品', '塑料', 'SLJQZP', 0),
(200, '14', '20014', '木材及其制品', '木材', 'MCJQZP', 0),
(200, '15', '20015', '水泥及其制品', '水泥', 'SNJQZP', 0),
(210, '1', '2101', '传输设备', '传输', 'CSSB', 0),
(210, '2', '2102', '电源设备', '电源', 'DYSB', 0),
(220, '1', '2201', '米', '米', 'M', 0),
(220, '2', '2202', '千米', '千米', 'QM', 0),
(220, '3', '2203', '个', '个', 'G', 0),
(220, '4', '2204', '台', '台', 'T', 0),
(220, '5', '2205', '套', '套', 'T', 0),
(220, '6', '2206', '千米条', '千米条', 'QMT', 0),
(220, '7', '2207', '台班', '台班', 'TB', 0),
(220, '8', '2208', '千克', '千克', 'QK', 0),
(220, '9', '2209', '头', '头', 'T', 0),
(230, '1', '2301', '自定义设备库', '自定义', 'ZDYSBK', 0),
(240, '1', '2401', '自定义材料库', '自定义', 'ZDYCLK', 0),
(300, '1', '3001', '材料类型编号', '', '', 20),
(300, '2', '3002', '设备类型编号', '', '', 20),
(300, '3', '3003', '设备材料编号', '', '', 8),
(300, '4', '3004', '集团公司编号', '', '', 1),
(300, '5', '3005', '建设单位编号', '', '', 1),
(300, '6', '3006', '定额库编号', '', '', 1),
(300, '7', '3007', '定额基价编号', '', '', 3),
(300, '8', '3008', '定额编号', '', '', 2),
(300, '9', '3009', '操作员编号', '', '', 2),
(300, '10', '30010', '计量单位编号', '', '', 9),
(300, '11', '30011', '费用编号', '', '', 71),
(300, '12', '30012', '费率编号', '', '', 38),
(300, '13', '30013', '费率分段编号', '', '', 0),
(300, '14', '30014', '设备材料表编号', '', '', 0),
(300, '15', '30015', '设备材料项编号', '', '', 0),
(300, '16', '30016', '设备材料费用编号', '', '', 0),
(300, '17', '30017', '设备目录编号', '', '', 1),
(300, '18', '30018', '材料目录编号', '', '', 1);

-- Equipment (EmType 1), materials (2), machines (3), instruments (5); CateNo1 = type CodeId, CateNo2 = machine/instrument number,
-- CateNo3 = catalog CodeId ('' = standard library)
INSERT INTO Code_EquiMaterial (EmId, EmType, EmName, InputCode, EmPrice, Standard, MetricUnit, tonnage, CateNo1, CateNo2, CateNo3, IsCable, IsDelete, UpdateTime) VALUES
(1, 1, '光端机', 'GDJ', 50000, 'SDH STM-16', '套', 0, '2101', '', '', 0, 0, '2024-01-01 00:00:00'),
(2, 1, '开关电源', 'KGDY', 18000, '-48V/300A', '套', 0, '2102', '', '', 0, 0, '2024-01-01 00:00:00'),
(3, 2, '光缆', 'GL', 3.5, 'GYTA-12B1', '米', 0, '20010', '', '', 1, 0, '2024-01-01 00:00:00'),
(4, 2, '镀锌铁线', 'DXTX', 6.2, 'φ1.5', '千克', 0, '20012', '', '', 0, 0, '2024-01-01 00:00:00'),
(5, 2, '聚乙烯塑料管', 'JYXSLG', 4.8, 'φ28/34', '米', 0, '20013', '', '2401', 0, 0, '2024-01-01 00:00:00'),
(6, 3, '光缆接续车', 'GLJXC', 242, '', '台班', 4, '', 'TXJ001', '', 0, 0, '2024-01-01 00:00:00'),
(7, 5, '光时域反射仪', 'GSYFSY', 153, '', '台班', 0, '', 'TXY001', '', 0, 0, '2024-01-01 00:00:00'),
(8, 5, '光纤熔接机', 'GXRJJ', 168, '', '台班', 0, '', 'TXY002', '', 0, 0, '2024-01-01 00:00:00');

-- Ration catalog, ration bases (LayerId: child = parent + 2 digits), rations and what they use
INSERT INTO RationCatalog (TypeId, CatalogName, Notes) VALUES
('1', '通信建设工程预算定额', '');

INSERT INTO ProjRationBase (TypeId, RationBaseId, BaseName, BaseType, LayerId) VALUES
('1', 1, '通信线路工程', 1, '01'),
('1', 2, '敷设光缆', 2, '0101'),
('1', 3, '光缆接续与测试', 2, '0102');

INSERT INTO ProjRation (TypeId, R_ID, RationBaseId, I_Name, InputCode, RationID, NiceTyFillIn, MetricUnit, Artificer, CommWorker) VALUES
('1', 1, 2, '敷设管道光缆 12芯以下', 'FSGDGL', 'TXL4-011', 0, '千米条', 5.5, 10.9),
('1', 2, 3, '光缆接续 12芯以下', 'GLJX', 'TXL6-005', 0, '头', 1.5, 0);

INSERT INTO RatiMaterial (TypeId, R_ID, EMID, RatiValue) VALUES
('1', 1, 3, 1015),
('1', 1, 4, 20);

INSERT INTO RATIEQIPMENT (TypeId, R_ID, EMID, RatiValue) VALUES
('1', 2, 6, 0.5);

INSERT INTO RATIEQIPMENT2 (TypeId, R_ID, EMID, RatiValue) VALUES
('1', 2, 7, 0.2),
('1', 2, 8, 0.3);

-- Specialities: '0001' is the system default fee-rate catalog; IsDisplay 1 = project types, 0 = speciality types
INSERT INTO BudgetSpeciality (SpecialityId, SpecLayer, Specname, IsDisplay) VALUES
('0001', '00', '通信', 0),
('0002', '01', '通信线路工程', 0),
('0003', '0101', '光电缆线路工程', 1),
('0004', '0102', '通信管道工程', 1),
('0005', '02', '通信设备安装工程', 0),
('0006', '0201', '传输设备安装工程', 1);

INSERT INTO CommGroup (CommGroupID, CommGroupFName, CommGroupSName, CommGroupSPy, Notes) VALUES
('1', '中国电信集团公司', '中国电信', 'ZGDX', '');

INSERT INTO CommunicateIncName (FromIncCode, FromIncSName, FromIncName, Build_dist, CommGroupID, PY) VALUES
(1, '示例分公司', '示例通信分公司', '', '1', 'SLTXFGS');

-- Operators: DisplayID is the login name ("0" = administrator); O_PassWord is DES-encrypted (admin: "admin", user1: "123")
INSERT INTO Operators (O_ID, O_NAME, DisplayID, BudgetNo, Cancel, O_PassWord) VALUES
(1, '管理员', '0', '', 0, 'U5qhlFCUPSA='),
(2, '编制员', 'user1', '', 0, 'EucDStDzjks=');

-- Template budget '00': new budgets copy its parameters, fees and fee rates
INSERT INTO BudgetBasic (BudgetId, BudgetName, BudgetSerial, BudgetNo, CommuniID, ManagerType, EndDate, CreateDate, OwnerId, O_Date) VALUES
('00', '预算模板', 0, '', -1, '0003', '2024-01-01 00:00:00', '2024-01-01 00:00:00', 1, '2024-01-01 00:00:00');

-- Parameters: ParamId >= 100 become formula variables named by ParamMean (unique, non-empty)
INSERT INTO BudgetParam (BudgetId, ParamId, ParamName, ParamMean, Value1, num1) VALUES
('00', 0, 'IsAutoRelate', '自动关联', '', 1),
('00', 1, 'TypeId', '定额库', '1', 0),
('00', 2, 'IsLocked', '锁定', '', 0),
('00', 3, 'SpecialtyTypeID', '专业类型', '0002', 0),
('00', 4, 'ProjectCode', '工程编号', '', 0),
('00', 5, 'Designer', '设计负责人', '', 0),
('00', 6, 'AssessorCode', '审核人', '', 0),
('00', 7, 'OrganizerCode', '编制人', '', 0),
('00', 9, 'IsAutoRelateMachine', '自动关联机械', '', 1),
('00', 10, 'IsAutoRelateInstrument', '自动关联仪表', '', 1),
('00', 11, 'IsAutoManDayAdj', '自动调整工日', '', 1),
('00', 100, 'Phase', '工程期数', '', 1),
('00', 101, 'Kind', '工程类型', '', 0),
('00', 102, 'Area', '工程地区', '', 0),
('00', 103, 'Size', '工程规模', '', 0),
('00', 104, 'ArtificerRate', '技工工日单价', '', 48),
('00', 105, 'CommWorkerRate', '普工工日单价', '', 19),
('00', 108, 'Distance', '工程运距', '', 0),
('00', 109, 'DispatchRate', '调遣单价', '', 0.62),
('00', 110, 'DesignPhase', '勘察设计期数', '', 0),
('00', 111, 'ExchangeRate', '外币换算系数', '', 1),
('00', 112, 'ArtificerT', '技工总工日', '', 0),
('00', 113, 'CommWorkerT', '普工总工日', '', 0),
('00', 114, 'TonnageT', '总吨位', '', 0),
('00', 115, 'DispatchDistance', '调遣运距', '', 0),
('00', 116, 'SurveyChunnel', '勘察管道通信线路', '', 0),
('00', 117, 'SurveyFiberPole', '勘察本地光缆杆路', '', 0),
('00', 118, 'SurveyFiberChunnel', '勘察本地光缆管道', '', 0),
('00', 119, 'SurveyUnderwater', '勘察水线传输设备', '', 0),
('00', 120, 'SurveySeaFloor', '勘察海底光缆', '', 0),
('00', 121, 'SurveyMicrowave162', '勘察数字微波甲', '', 0),
('00', 122, 'SurveyMicrowaveOther', '勘察数字微波乙', '', 0),
('00', 123, 'SurveySatellite12', '勘察卫星站甲', '', 0),
('00', 124, 'SurveySatellite34', '勘察卫星站乙', '', 0),
('00', 125, 'SurveySatelliteSingle', '勘察卫星站丙', '', 0),
('00', 126, 'SurveySatelliteVSAT', '勘察VSAT站', '', 0),
('00', 127, 'SurveyMobile', '勘察移动通信设备', '', 0),
('00', 128, 'SurveyRealObjFeeBase', '实物工作收费基价', '', 0),
('00', 129, 'SurveyRealObjCount', '实物工作量', '', 0),
('00', 130, 'SurveyRealObjAttachRate', '实物工作附加调整系数', '', 1),
('00', 131, 'SurveyWorkloadRate', '勘察工作量比例', '', 0.8),
('00', 132, 'SurveyModulus', '勘察浮动系数', '', 1),
('00', 133, 'DesignSpecialtyRate', '设计专业调整系数', '', 1),
('00', 134, 'DesignComplexRate', '设计复杂程度调整系数', '', 1),
('00', 135, 'DesignAttachRate', '设计附加调整系数', '', 1),
('00', 136, 'DesignOtherFee', '设计其他收费', '', 0),
('00', 137, 'DesignModulus', '设计浮动系数', '', 1),
('00', 138, 'DesignWorkoutRate', '施工图预算编制费比例', '', 0.1),
('00', 139, 'SuperviseSpecialtyRate', '监理专业调整系数', '', 1),
('00', 140, 'SuperviseComplexRate', '监理复杂程度调整系数', '', 1),
('00', 141, 'SuperviseHighRate', '监理高程调整系数', '', 1),
('00', 142, 'SuperviseModulus', '监理浮动系数', '', 1),
('00', 143, 'InterferenceRate', '工程干扰系数', '', 1),
('00', 144, 'OutdoorRate', '野外调整系数', '', 1),
('00', 145, 'SurveyMobileCell', '勘察移动通信小区', '', 0),
('00', 146, 'TransFiber', '光缆运距', '', 1500),
('00', 147, 'TransCable', '电缆运距', '', 1500),
('00', 148, 'TransPlastic', '塑料制品运距', '', 1500),
('00', 149, 'TransWood', '木材制品运距', '', 1500),
('00', 150, 'TransCement', '水泥制品运距', '', 500),
('00', 151, 'TransOther', '其他材料运距', '', 1500),
('00', 152, 'TransEquipment', '设备运距', '', 0),
('00', 153, 'IsUsePrepareFee', '计列预备费', '', 1);

-- Fees: a parent (FeeLayer + 2 digits = child) is the sum of its children with IsInclude = 1 (its formula only names them for
-- the tables' basis column); an empty formula keeps the value the tables put in (table 3: machine and instrument fees, table 4:
-- material and equipment fees) or the user enters. Formulas use only fee names, fee-rate names and parameter names (ParamMean
-- above). Rows 1-37 are the 37 displayed rows of table 2 in its fixed order (XRepTable2A, XRepTable2A1: ProjFees[0..36]),
-- rows 39-57 the 19 fixed rows of table 5A (XUtlTable2; 其他费用 last, the parent of the rows added there), rows 61-71 hidden
-- working fees. 生产准备及开办费 is not counted in 工程建设其他费: table 1 lists it after 总计.
INSERT INTO FeeForall (BudgetID, FeeId, FeeLayer, FeeName, MetricUnit, FeeNameNote, RoundType, DotPos, IsInclude, CanDelete, IsDisplay, Formula) VALUES
('00', 1, '01', '建筑安装工程费', '元', '一', 1, 2, 1, 0, 1, '直接费+间接费+利润+税金'),
('00', 2, '0101', '直接费', '元', '一', 1, 2, 1, 0, 1, '直接工程费+措施费'),
('00', 3, '010101', '直接工程费', '元', '(一)', 1, 2, 1, 0, 1, '人工费+材料费+机械使用费+仪表使用费'),
('00', 4, '01010101', '人工费', '元', '1', 1, 2, 1, 0, 1, '技工费+普工费'),
('00', 5, '0101010101', '技工费', '元', '(1)', 1, 2, 1, 0, 1, '技工工日单价*技工总工日'),
('00', 6, '0101010102', '普工费', '元', '(2)', 1, 2, 1, 0, 1, '普工工日单价*普工总工日'),
('00', 7, '01010102', '材料费', '元', '2', 1, 2, 1, 0, 1, '国内主材费+辅助材料费'),
('00', 8, '0101010201', '国内主材费', '元', '(1)', 1, 2, 1, 0, 1, ''),
('00', 9, '0101010202', '辅助材料费', '元', '(2)', 1, 2, 1, 0, 1, '国内主材费*辅助材料费费率'),
('00', 10, '01010103', '机械使用费', '元', '3', 1, 2, 1, 0, 1, ''),
('00', 11, '01010104', '仪表使用费', '元', '4', 1, 2, 1, 0, 1, ''),
('00', 12, '010102', '措施费', '元', '(二)', 1, 2, 1, 0, 1, '环境保护费+文明施工费+工地器材搬运费+工程干扰费+工程点交、场地清理费+临时设施费+工程车辆使用费+夜间施工增加费+冬雨季施工增加费+生产工具用具使用费+施工用水电蒸汽费+特殊地区施工增加费+已完工程及设备保护费+运土费+施工队伍调遣费+大型施工机械调遣费'),
('00', 13, '01010201', '环境保护费', '元', '1', 1, 2, 1, 0, 1, '人工费*环境保护费费率'),
('00', 14, '01010202', '文明施工费', '元', '2', 1, 2, 1, 0, 1, '人工费*文明施工费费率'),
('00', 15, '01010203', '工地器材搬运费', '元', '3', 1, 2, 1, 0, 1, '人工费*工地器材搬运费费率'),
('00', 16, '01010204', '工程干扰费', '元', '4', 1, 2, 1, 0, 1, '人工费*工程干扰费费率'),
('00', 17, '01010205', '工程点交、场地清理费', '元', '5', 1, 2, 1, 0, 1, '人工费*工程点交、场地清理费费率'),
('00', 18, '01010206', '临时设施费', '元', '6', 1, 2, 1, 0, 1, '人工费*临时设施费费率'),
('00', 19, '01010207', '工程车辆使用费', '元', '7', 1, 2, 1, 0, 1, '人工费*工程车辆使用费费率'),
('00', 20, '01010208', '夜间施工增加费', '元', '8', 1, 2, 1, 0, 1, '人工费*夜间施工增加费费率'),
('00', 21, '01010209', '冬雨季施工增加费', '元', '9', 1, 2, 1, 0, 1, '人工费*冬雨季施工增加费费率'),
('00', 22, '01010210', '生产工具用具使用费', '元', '10', 1, 2, 1, 0, 1, '人工费*生产工具用具使用费费率'),
('00', 23, '01010211', '施工用水电蒸汽费', '元', '11', 1, 2, 1, 0, 1, ''),
('00', 24, '01010212', '特殊地区施工增加费', '元', '12', 1, 2, 1, 0, 1, ''),
('00', 25, '01010213', '已完工程及设备保护费', '元', '13', 1, 2, 1, 0, 1, ''),
('00', 26, '01010214', '运土费', '元', '14', 1, 2, 1, 0, 1, ''),
('00', 27, '01010215', '施工队伍调遣费', '元', '15', 1, 2, 1, 0, 1, ''),
('00', 28, '01010216', '大型施工机械调遣费', '元', '16', 1, 2, 1, 0, 1, '2*调遣单价*调遣运距*总吨位'),
('00', 29, '0102', '间接费', '元', '二', 1, 2, 1, 0, 1, '规费+企业管理费'),
('00', 30, '010201', '规费', '元', '(一)', 1, 2, 1, 0, 1, '工程排污费+社会保障费+住房公积金+危险作业意外伤害保险费'),
('00', 31, '01020101', '工程排污费', '元', '1', 1, 2, 1, 0, 1, ''),
('00', 32, '01020102', '社会保障费', '元', '2', 1, 2, 1, 0, 1, '人工费*社会保障费费率'),
('00', 33, '01020103', '住房公积金', '元', '3', 1, 2, 1, 0, 1, '人工费*住房公积金费率'),
('00', 34, '01020104', '危险作业意外伤害保险费', '元', '4', 1, 2, 1, 0, 1, '人工费*危险作业意外伤害保险费费率'),
('00', 35, '010202', '企业管理费', '元', '(二)', 1, 2, 1, 0, 1, '人工费*企业管理费费率'),
('00', 36, '0103', '利润', '元', '三', 1, 2, 1, 0, 1, '人工费*利润率'),
('00', 37, '0104', '税金', '元', '四', 1, 2, 1, 0, 1, '(直接费+间接费+利润)*税率'),
('00', 38, '02', '工程建设其他费', '元', '二', 1, 2, 1, 0, 1, ''),
('00', 39, '0201', '建设用地及综合赔补费', '元', '1', 1, 2, 1, 0, 1, ''),
('00', 40, '0202', '建设单位管理费', '元', '2', 1, 2, 1, 0, 1, ''),
('00', 41, '0203', '可行性研究费', '元', '3', 1, 2, 1, 0, 1, ''),
('00', 42, '0204', '研究试验费', '元', '4', 1, 2, 1, 0, 1, ''),
('00', 43, '0205', '勘察设计费', '元', '5', 1, 2, 1, 0, 1, '勘察费+设计费'),
('00', 44, '020501', '勘察费', '元', '(1)', 1, 2, 1, 0, 1, ''),
('00', 45, '020502', '设计费', '元', '(2)', 1, 2, 1, 0, 1, '设计费计算基础*设计费费率'),
('00', 46, '0206', '环境影响评价费', '元', '6', 1, 2, 1, 0, 1, ''),
('00', 47, '0207', '劳动安全卫生评价费', '元', '7', 1, 2, 1, 0, 1, ''),
('00', 48, '0208', '建设工程监理费', '元', '8', 1, 2, 1, 0, 1, ''),
('00', 49, '0209', '安全生产费', '元', '9', 1, 2, 1, 0, 1, ''),
('00', 50, '0210', '工程质量监督费', '元', '10', 1, 2, 1, 0, 1, ''),
('00', 51, '0211', '工程定额测定费', '元', '11', 1, 2, 1, 0, 1, ''),
('00', 52, '0212', '引进技术及引进设备其他费', '元', '12', 1, 2, 1, 0, 1, ''),
('00', 53, '0213', '工程保险费', '元', '13', 1, 2, 1, 0, 1, ''),
('00', 54, '0214', '工程招标代理费', '元', '14', 1, 2, 1, 0, 1, ''),
('00', 55, '0215', '专利及专用技术使用费', '元', '15', 1, 2, 1, 0, 1, ''),
('00', 56, '0216', '生产准备及开办费', '元', '16', 1, 2, 0, 0, 1, ''),
('00', 57, '0217', '其他费用', '元', '17', 1, 2, 1, 0, 1, ''),
('00', 58, '03', '引进工程其他费', '元', '三', 1, 2, 1, 0, 1, ''),
('00', 59, '04', '预备费', '元', '四', 1, 2, 1, 0, 1, '(工程费+工程建设其他费)*预备费费率*计列预备费'),
('00', 60, '05', '小型建筑工程费', '元', '五', 1, 2, 1, 0, 1, ''),
('00', 61, '06', '国内主要设备购置费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 62, '07', '国内配套设备购置费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 63, '08', '国内工器具购置费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 64, '09', '国内光电缆购置费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 65, '10', '国外主要设备购置费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 66, '11', '国外配套设备购置费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 67, '12', '国外工器具购置费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 68, '13', '国外主材费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 69, '14', '国外光电缆购置费', '元', '', 1, 2, 0, 0, 0, ''),
('00', 70, '15', '工程费', '元', '', 1, 2, 0, 0, 0, '建筑安装工程费+国内主要设备购置费+国内配套设备购置费+国内工器具购置费+国内光电缆购置费+国外主要设备购置费+国外配套设备购置费+国外工器具购置费+国外光电缆购置费'),
('00', 71, '16', '设计费计算基础', '元', '', 1, 2, 0, 0, 0, '工程费');

-- Fee rates (RateType 0 = fixed); the value a budget uses comes from FeeRateCatalog for its ManagerType, else '0001'
INSERT INTO FeeRate (BudgetID, FeeRateId, FeeRateName, RateType, Ratevalue, Notes) VALUES
('00', 1, '设备运杂费费率', 0, 0.009, ''),
('00', 2, '光缆运杂费费率', 0, 0.013, ''),
('00', 3, '电缆运杂费费率', 0, 0.01, ''),
('00', 4, '其他材料运杂费费率', 0, 0.036, ''),
('00', 5, '塑料及塑料制品运杂费费率', 0, 0.043, ''),
('00', 6, '木材及木制品运杂费费率', 0, 0.084, ''),
('00', 7, '水泥及水泥构件运杂费费率', 0, 0.18, ''),
('00', 8, '设备保险费费率', 0, 0.004, ''),
('00', 9, '材料运输保险费费率', 0, 0.001, ''),
('00', 10, '需要安装的设备采购及保管费费率', 0, 0.0082, ''),
('00', 11, '不需要安装的设备采购及保管费费率', 0, 0.0041, ''),
('00', 12, '材料采购及保管费费率', 0, 0.011, ''),
('00', 13, '国内设备运杂费费率', 0, 0.009, ''),
('00', 14, '国内材料光缆运杂费费率', 0, 0.013, ''),
('00', 15, '国内材料电缆运杂费费率', 0, 0.01, ''),
('00', 16, '国内材料其他运杂费费率', 0, 0.036, ''),
('00', 17, '国内材料塑料制品运杂费费率', 0, 0.043, ''),
('00', 18, '国内材料木制品运杂费费率', 0, 0.084, ''),
('00', 19, '国内材料水泥构件运杂费费率', 0, 0.18, ''),
('00', 20, '设计费费率', 0, 0.045, ''),
('00', 21, '预备费费率', 0, 0.03, ''),
('00', 22, '辅助材料费费率', 0, 0.003, ''),
('00', 23, '环境保护费费率', 0, 0.015, ''),
('00', 24, '文明施工费费率', 0, 0.01, ''),
('00', 25, '工地器材搬运费费率', 0, 0.05, ''),
('00', 26, '工程干扰费费率', 0, 0.06, ''),
('00', 27, '工程点交、场地清理费费率', 0, 0.05, ''),
('00', 28, '临时设施费费率', 0, 0.05, ''),
('00', 29, '工程车辆使用费费率', 0, 0.06, ''),
('00', 30, '夜间施工增加费费率', 0, 0.03, ''),
('00', 31, '冬雨季施工增加费费率', 0, 0.02, ''),
('00', 32, '生产工具用具使用费费率', 0, 0.03, ''),
('00', 33, '社会保障费费率', 0, 0.2681, ''),
('00', 34, '住房公积金费率', 0, 0.0419, ''),
('00', 35, '危险作业意外伤害保险费费率', 0, 0.01, ''),
('00', 36, '企业管理费费率', 0, 0.3, ''),
('00', 37, '利润率', 0, 0.3, ''),
('00', 38, '税率', 0, 0.0341, '');

INSERT INTO FeeRateCatalog (FeeRateId, CatalogId, Ratevalue, Formula) VALUES
(1, '0001', 0.009, ''), (2, '0001', 0.013, ''), (3, '0001', 0.01, ''), (4, '0001', 0.036, ''), (5, '0001', 0.043, ''),
(6, '0001', 0.084, ''), (7, '0001', 0.18, ''), (8, '0001', 0.004, ''), (9, '0001', 0.001, ''), (10, '0001', 0.0082, ''),
(11, '0001', 0.0041, ''), (12, '0001', 0.011, ''), (13, '0001', 0.009, ''), (14, '0001', 0.013, ''), (15, '0001', 0.01, ''),
(16, '0001', 0.036, ''), (17, '0001', 0.043, ''), (18, '0001', 0.084, ''), (19, '0001', 0.18, ''), (20, '0001', 0.045, ''),
(21, '0001', 0.03, ''), (21, '0004', 0.04, ''), (22, '0001', 0.003, ''), (23, '0001', 0.015, ''), (24, '0001', 0.01, ''),
(25, '0001', 0.05, ''), (26, '0001', 0.06, ''), (27, '0001', 0.05, ''), (28, '0001', 0.05, ''), (29, '0001', 0.06, ''),
(30, '0001', 0.03, ''), (31, '0001', 0.02, ''), (32, '0001', 0.03, ''), (33, '0001', 0.2681, ''), (34, '0001', 0.0419, ''),
(35, '0001', 0.01, ''), (36, '0001', 0.3, ''), (37, '0001', 0.3, ''), (38, '0001', 0.0341, '');
