/*
 * Defines the shared integer codes for table identifiers, entity states, dictionary kinds, message
 * results, equipment and material kinds, and print actions. Most of these enums give one value
 * many alias names, each defined by referring to a primary member. The aliases therefore always
 * carry that member's number, and changing the primary value moves all of them. Because aliases
 * share a value, code can compare them interchangeably, but a switch cannot list two aliases of
 * one value as separate cases, and ToString on such a value may return any of its names.
 * ENUM_RATE_TYPE and ENUM_MATERIAL_TYPE take their numbers from other enums rather than from
 * literals.
 */
namespace ElnoTro.TBBase
{
    /// <summary>
    /// 表ID枚举类
    /// </summary>
    public enum ENUM_TABLE_ID
    {
        /// <summary>
        /// 设备尾缀代码字典表ID
        /// </summary>
        DictMaterialTypeID = 3001,
        /// <summary>
        /// A variable of this enum that is never set holds 0, which no member names; the numbered
        /// members start at 3001.
        /// </summary>
        tb_materialMAX = DictMaterialTypeID,
        /// <summary>
        /// 材料代码字典表ID
        /// </summary>
        DictEquipeTypeID = 3002,
        tb_equipmentid = DictEquipeTypeID,
        /// <summary>
        /// 设备材料管理表ID
        /// </summary>
        CodeEquMaterialTableID = 3003,
        CODE_EQUIMATERIAL = CodeEquMaterialTableID,
        tb_equimaterialid = CodeEquMaterialTableID,
        CODE_EQUIPMENT = CodeEquMaterialTableID,
        CodeEquiMaterial = CodeEquMaterialTableID,
        /// <summary>
        /// 公共模块组表ID
        /// </summary>
        CommGroupTableID = 3004,
        COMMGROUP = CommGroupTableID,
        /// <summary>
        /// 公共模块表ID
        /// </summary>
        CommunicateIncNameTableID = 3005,
        IDT_COMMUNICATE = CommunicateIncNameTableID,
        /// <summary>
        /// 概预算定额分类字典表ID
        /// </summary>
        RationCatalogTypeID = 3006,
        ENUM_PROJRATIONCATALOG_TABLE = RationCatalogTypeID,
        /// <summary>
        /// 概预算定额表ID
        /// </summary>
        RationBaseID = 3007,
        ENUM_PROJRATIONBASE_TABLE = RationBaseID,
        /// <summary>
        /// 概预算子项定额表ID
        /// </summary>
        RationID = 3008,
        ENUM_PROJRATION_TABLE = RationID,
        /// <summary>
        /// 用户表ID
        /// </summary>
        OperatorID = 3009,
        Operator = OperatorID,
        /// <summary>
        /// 单位表ID
        /// </summary>
        UnitID = 30010,
        /// <summary>
        /// From UnitID on, the codes have five digits, 30010 to 30018, so they do not continue the
        /// 3001 to 3009 run: a range check of id &gt;= 3001 &amp;&amp; id &lt;= 3009 leaves every
        /// one of them out.
        /// </summary>
        ENUM_ECODEITEM = UnitID,
        /// <summary>
        /// 费用表ID
        /// </summary>
        FeeId = 30011,
        CT_FEE = FeeId,
        Fee = FeeId,
        tbFeeForall = FeeId,
        /// <summary>
        /// 费用标准表ID
        /// </summary>
        FeeRateID = 30012,
        ID_FEERATE_FEERATE = FeeRateID,
        FEERATE_FEERATE = FeeRateID,
        /// <summary>
        /// 费用明细表ID
        /// </summary>
        FeeRateItemID = 30013,
        ID_FEERATE_ITEM = FeeRateItemID,
        FEERATE_FEERATEITEM = FeeRateItemID,
        /// <summary>
        /// 设备材料主表ID
        /// </summary>
        EmNoID = 30014,
        /// <summary>
        /// 设备材料主表ID
        /// </summary>
        EmItemID = 30015,
        /// <summary>
        /// 设备材料费用表ID
        /// </summary>
        EmFeeID = 30016,
        /// <summary>
        /// 设备类型目录表
        /// </summary>
        EqCatalogID = 30017,
        tb_equipapid = EqCatalogID,
        /// <summary>
        /// 材料类型目录表
        /// </summary>
        MaterialCatalogID = 30018,
        tb_material = MaterialCatalogID
    }

    /// <summary>
    /// 实体状态枚举类
    /// </summary>
    public enum ENUM_ENTITY_STATE
    {
        /// <summary>
        /// 无状态
        /// </summary>
        NoChange = 0,
        /// <summary>
        /// NoChange is 0, so a freshly created field or array element of this type reads as
        /// NoChange without any assignment.
        /// </summary>
        esNochanage = NoChange,
        NONE = NoChange,
        ENTITY_STATE_NONE = NoChange,
        ENTITY_STATE_UNDO = NoChange, //FeeOP: 读出/保存后的状态
        STATE_ORIGINAL = NoChange,
        notchange = NoChange,
        ORIGIN = NoChange,
        CLEAR = NoChange, //XFrmFeeRate: 编辑后转为MODIFIED
        NORMAL = NoChange,
        ENUM_UnChanged = NoChange,
        ENUM_STATE_NORMAL = NoChange,
        ENTITY_UNCHANGE = NoChange,
        Original = NoChange,
        NOCHANGE = NoChange,
        ORGINAL = NoChange,
        STATE_UNCHANGE = NoChange,
        state_query = NoChange,
        /// <summary>
        /// 新增状态
        /// </summary>
        Add =  1,
        /// <summary>
        /// Add is 1; the parameterless constructors of EntityEqFeeItem and EntityOperators start in
        /// this state.
        /// </summary>
        esInsert = Add,
        NEW = Add,
        ENTITY_STATE_NEW = Add,
        ST_NEW = Add,
        STATE_APPEND = Add,
        StateNew = Add,
        added = Add,
        ADD = Add,
        ENUM_ADDED = Add,
        ENUM_STATE_NEW = Add,
        ENTITY_NEW = Add,
        New = Add,
        ENUM_ENTITY_STATE_ADDED = Add,
        EN_NEW = Add,
        Create = Add,
        STATE_NEW = Add,
        NewState = Add,
        STATELESS = Add, //XUtlTable4.Pages: 未保存的直接移除
        /// <summary>
        /// 删除状态
        /// </summary>
        Delete = 2,
        /// <summary>
        /// Delete is 2; the setters of EntityEqFeeItem and EntityOperators only change NoChange, so
        /// an item marked Delete stays Delete through further edits.
        /// </summary>
        esDelete = Delete,
        DELETE = Delete,
        DELETED = Delete,
        ENUM_DELETE_STATE = Delete,
        ENT_DELET = Delete,
        ENTITY_STATE_DELETE = Delete,
        ST_DEL = Delete,
        OBJECT_STATE_DELETE = Delete,
        ENTITY_STATE_DELETED = Delete,
        STATE_DELETE = Delete,
        StateDelete = Delete,
        deleted = Delete,
        DEL = Delete,
        ENUM_DELETE = Delete,
        ENUM_STATE_DELETE = Delete,
        ENTITY_DELETE = Delete,
        Deleted = Delete,
        EN_DELETED = Delete,
        STATE_DELETED = Delete,
        /// <summary>
        /// 更新状态
        /// </summary>
        Edit = 3,
        /// <summary>
        /// Edit is 3, not 2, so in numeric order the states run NoChange, Add, Delete, Edit; a test
        /// such as state &gt; Add therefore matches Delete as well as Edit.
        /// </summary>
        esUpdate = Edit,
        STATE_MODIFY = Edit,
        MODIFY = Edit,
        ENTITY_STATE_UPDATE = Edit,
        ST_MODIFIED = Edit,
        ENTITY_STATE_MODIFIED = Edit,
        STATE_UPDATE = Edit,
        modified = Edit,
        UPDATE = Edit,
        MODIFIED = Edit,
        ENUM_MODIFY = Edit,
        ENUM_STATE_MODIFIED = Edit,
        ENTITY_MODIFY = Edit,
        Updated = Edit,
        state_modify = Edit,
        STATE_MODIFIED = Edit,
        Changed = Edit
    }
    /// <summary>
    /// 使用字典类型枚举类
    /// </summary>
    public enum ENUM_DICT_TYPE
    {
        /// <summary>
        /// 材料代码字典
        /// </summary>
        Material = 200,        
        /// <summary>
        /// Dictionary kinds are spaced ten apart, from 200 to 240; aliases such as EmType and
        /// EMITEM_GROUP are other names for 200.
        /// </summary>
        MaterialID = Material,
        MATERIAL = Material,
        MATERIAL_TYPE = Material,
        EmType = Material,
        EMITEM_GROUP = Material,
        /// <summary>
        /// 设备代码字典
        /// </summary>
        Equipment = 210,
        EquipmentCode = Equipment,
        EQUIPMENT = Equipment,
        EQUIPMENT_TYPE = Equipment,
        /// <summary>
        /// 计量单位字典
        /// </summary>
        MetricUnit = 220,
        UnitCode = MetricUnit,
        ENUM_UNIT = MetricUnit,
        CodeItemUnits = MetricUnit,
        ENUM_MachineUnit = MetricUnit,
        Mechanical_Metering_Unit = MetricUnit,

        /// <summary>
        /// 设备目录目录字典
        /// </summary>
        EquipmentCatalog = 230,
        EQUIPMENT_CATALOG = EquipmentCatalog,
        /// <summary>
        /// 材料对目录字典
        /// </summary>
        MaterialCatalog = 240,
        MATERIAL_CATALOG = MaterialCatalog
    }
    /// <summary>
    /// 消息框类型枚举类
    /// </summary>
    public enum ENUM_MESSAGE_TYPE
    {
        /// <summary>
        /// 无，取消
        /// </summary>
        None = 0 ,        
        /// <summary>
        /// 自动更正
        /// </summary>
        ReName = 1 ,
        MsgReName = ReName,
        /// <summary>
        /// 忽略覆盖
        /// </summary>
        Conver = 2 ,
        /// <summary>
        /// 忽略
        /// </summary>
        Ignore = 3,
        Yes = 4 ,
        MsgbtnOK = Yes,
        No = 5 ,
        MsgNo = No,
        /// <summary>
        /// Cancel is 6, while None, described as both none and cancel, is 0; the two are distinct
        /// values and never compare equal.
        /// </summary>
        Cancel = 6,
        MsgCancel = Cancel
    }    
    /// <summary>
    /// 设备材料分类
    /// </summary>
    public enum EMTYPES
    {
        /// <summary>
        /// 设备
        /// </summary>
        Equipment = 1 ,
        /// <summary>
        /// 材料
        /// </summary>
        Material = 2,
        /// <summary>
        /// 机械
        /// </summary>
        Machine = 3,
        /// <summary>
        /// 仪表
        /// </summary>
        Instrument= 5

    }

    /// <summary>
    /// There is no 0 member, so a default-initialised value, whether a variable of this enum or the
    /// int EmNo.EmForeignID, matches neither Internal nor Foreign.
    /// </summary>
    public enum ENUM_EMFOREIGN_ID
    {
        Internal = 1,
        Foreign = 2
    }

    /// <summary>
    /// 设备材料类型枚举类
    /// </summary>
    public enum EmNoTypes
    {
        /// <summary>
        /// 主要设备&材料
        /// </summary>
        EmNosMain = 0,
        /// <summary>
        /// EmNoTypes counts from 0 and places each foreign kind five above its domestic kind:
        /// EmNosMaterial 3 plus 5 gives EmNosMaterialForeign 8. The Chinese-named aliases are the
        /// same values under other names.
        /// </summary>
        主要设备国内 = EmNosMain,
        /// <summary>
        /// 辅助设备&材料
        /// </summary>
        EmNosAttach = 1,
        配套设备国内 = EmNosAttach,
        /// <summary>
        /// 需要安装的工器具
        /// </summary>
        EmNosTool = 2,
        工器具国内 = EmNosTool,
        /// <summary>
        /// 需要安装的材料
        /// </summary>
        EmNosMaterial = 3 ,
        主材国内 = EmNosMaterial,
        /// <summary>
        /// 需要安装的光缆、电缆
        /// </summary>
        EmNosCable = 4 ,
        光电缆国内 = EmNosCable,
        /// <summary>
        /// 引进主要设备&材料
        /// </summary>
        EmNosMainForeign = 5 ,
        主要设备国外 = EmNosMainForeign,
        /// <summary>
        /// 引进辅助设备&材料
        /// </summary>
        EmNosAttachForeign = 6 ,
        配套设备国外 = EmNosAttachForeign,
        /// <summary>
        /// 引进需要安装的工器具
        /// </summary>
        EmNosToolForeign = 7 ,
        工器具国外 = EmNosToolForeign,
        /// <summary>
        /// 引进需要安装的材料
        /// </summary>
        EmNosMaterialForeign = 8 ,
        主材国外 = EmNosMaterialForeign,
        /// <summary>
        /// 引进需要安装的光缆、电缆
        /// </summary>
        EmNosCableForeign = 9,
        光电缆国外 = EmNosCableForeign
    }

    /// <summary>
    /// 设备材料类型枚举类
    /// </summary>
    public enum ENUM_ENNO_TYPEID
    {
        /// <summary>
        /// 主要设备&材料
        /// </summary>
        EmNosMain = 1,
        /// <summary>
        /// ENUM_ENNO_TYPEID counts the same five domestic kinds from 1, so each is one higher than
        /// in EmNoTypes: EmNosCable is 4 there and 5 here, and casting an EmNoTypes value straight
        /// to this enum lands on the next kind.
        /// </summary>
        MAIN = EmNosMain,
        EMNO_MAIN = EmNosMain,
        ENUM_ENNO_TYPEID_MAIN = EmNosMain,
        EN_MAIN = EmNosMain,
        Main = EmNosMain,
        enno_main_equip = EmNosMain,
        ENTYPEID_MAIN = EmNosMain,
        /// <summary>
        /// 辅助设备&材料
        /// </summary>
        EmNosAttach = 2,
        ATTACH = EmNosAttach,
        EMNO_ATTACH = EmNosAttach,
        MAIN_MATCHING = EmNosAttach,
        ENUM_ENNO_TYPEID_AUX = EmNosAttach,
        EN_ATTACH = EmNosAttach,
        Attach = EmNosAttach,
        enno_more_equip = EmNosAttach,
        ENTYPEID_ATTACH = EmNosAttach,
        /// <summary>
        /// 需要安装的工器具
        /// </summary>
        EmNosTool = 3,
        TOOL = EmNosTool,
        EMNO_TOOL = EmNosTool,
        ENUM_ENNO_TYPEID_TOUL = EmNosTool,
        EN_TOOL = EmNosTool,
        Tool = EmNosTool,
        enno_tool = EmNosTool,
        ENTYPEID_TOOL = EmNosTool,
        /// <summary>
        /// 需要安装的材料
        /// </summary>
        EmNosMaterial = 4,
        MATERIAL = EmNosMaterial,
        EMNO_MATERIAL = EmNosMaterial,
        ENUM_ENNO_TYPEID_DIRECT = EmNosMaterial,
        EN_MATERIAL = EmNosMaterial,
        Material = EmNosMaterial,
        enno_main_material = EmNosMaterial,
        ENTYPE_TABLE4 = EmNosMaterial, //XUtlTable4.SubtotalEvents: 有归并行的材料表
        ENTYPEID_MATERIAL = EmNosMaterial,
        /// <summary>
        /// 需要安装的光缆、电缆
        /// </summary>
        EmNosCable = 5,
        CABLE = EmNosCable,
        EMNO_CABLE = EmNosCable,
        ENUM_ENNO_TYPEID_CABLE = EmNosCable,
        EN_CABLE = EmNosCable,
        Cable = EmNosCable,
        enno_cable = EmNosCable,
        ENTYPEID_CABLE = EmNosCable
    }
    /// <summary>
    /// 打印类型枚举类
    /// </summary>
    public enum ENUM_PRINT_TYPE
    {
        /// <summary>
        /// None, Save, Print and Priview are 0 to 3, so an unset value of this type means None.
        /// </summary>
        None = 0 ,
        E_PRINT_CANCLE = None,
        PRINT_CURRENT_TABLE = None, //主窗口的默认值，不触发整本打印
        Save = 1 ,
        Print = 2 ,
        E_PRINT_PRINT = Print,
        PRINT_ALL_BUDGET = Print,
        Priview = 3,
        E_PRINT_REVIEW = Priview,
        PREVIEW_ALL_BUDGET = Priview
    }
    /// <summary>
    /// 费率类型枚举类(与EntityFeeRate.ENUM_FEERATE_TYPE同值)
    /// </summary>
    public enum ENUM_RATE_TYPE
    {
        /// <summary>
        /// Each member takes its number from the nested EntityFeeRate.ENUM_FEERATE_TYPE. A cast
        /// through int between the two enums maps FIXED to NUMERIC, FORMULA to FORMULAR and so on,
        /// and any change to those numbers carries over here without edits.
        /// </summary>
        FIXED = (int)EntityFeeRate.ENUM_FEERATE_TYPE.NUMERIC,
        FORMULA = (int)EntityFeeRate.ENUM_FEERATE_TYPE.FORMULAR,
        STEP_VALUE = (int)EntityFeeRate.ENUM_FEERATE_TYPE.INCREASEADD,
        STEP_ADD = (int)EntityFeeRate.ENUM_FEERATE_TYPE.SUBSECTIONADD
    }
    /// <summary>
    /// 仪表管理(XFrmInstrument)所用的设备材料分类
    /// </summary>
    public enum ENUM_MATERIAL_TYPE
    {
        /// <summary>
        /// INSTRUMENT copies EMTYPES.Instrument, which is 5; EMTYPES has no member 4, so a cast of
        /// 4 gives an unnamed value for which Enum.IsDefined returns false.
        /// </summary>
        INSTRUMENT = (int)EMTYPES.Instrument
    }
}
