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
        /// 材料代码字典表ID
        /// </summary>
        DictEquipeTypeID = 3002,
        /// <summary>
        /// 设备材料管理表ID
        /// </summary>
        CodeEquMaterialTableID = 3003,
        /// <summary>
        /// 公共模块组表ID
        /// </summary>
        CommGroupTableID = 3004,
        /// <summary>
        /// 公共模块表ID
        /// </summary>
        CommunicateIncNameTableID = 3005,
        /// <summary>
        /// 概预算定额分类字典表ID
        /// </summary>
        RationCatalogTypeID = 3006,
        /// <summary>
        /// 概预算定额表ID
        /// </summary>
        RationBaseID = 3007,
        /// <summary>
        /// 概预算子项定额表ID
        /// </summary>
        RationID = 3008,
        /// <summary>
        /// 用户表ID
        /// </summary>
        OperatorID = 3009,
        /// <summary>
        /// 单位表ID
        /// </summary>
        UnitID = 30010,
        /// <summary>
        /// 费用表ID
        /// </summary>
        FeeId = 30011,
        /// <summary>
        /// 费用标准表ID
        /// </summary>
        FeeRateID = 30012,
        /// <summary>
        /// 费用明细表ID
        /// </summary>
        FeeRateItemID = 30013,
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
        /// <summary>
        /// 材料类型目录表
        /// </summary>
        MaterialCatalogID = 30018   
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
        /// 新增状态
        /// </summary>
        Add =  1,
        /// <summary>
        /// 删除状态
        /// </summary>
        Delete = 2,
        /// <summary>
        /// 更新状态
        /// </summary>
        Edit = 3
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
        /// 设备代码字典
        /// </summary>
        Equipment = 210,
        /// <summary>
        /// 计量单位字典
        /// </summary>
        MetricUnit = 220,

        /// <summary>
        /// 设备目录目录字典
        /// </summary>
        EquipmentCatalog = 230,
        /// <summary>
        /// 材料对目录字典
        /// </summary>
        MaterialCatalog = 240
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
        /// <summary>
        /// 忽略覆盖
        /// </summary>
        Conver = 2 ,
        /// <summary>
        /// 忽略
        /// </summary>
        Ignore = 3,
        Yes = 4 ,
        No = 5 ,
        Cancel = 6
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
        /// 辅助设备&材料
        /// </summary>
        EmNosAttach = 1,
        /// <summary>
        /// 需要安装的工器具
        /// </summary>
        EmNosTool = 2,
        /// <summary>
        /// 需要安装的材料
        /// </summary>
        EmNosMaterial = 3 ,
        /// <summary>
        /// 需要安装的光缆、电缆
        /// </summary>
        EmNosCable = 4 ,
        /// <summary>
        /// 引进主要设备&材料
        /// </summary>
        EmNosMainForeign = 5 ,
        /// <summary>
        /// 引进辅助设备&材料
        /// </summary>
        EmNosAttachForeign = 6 ,
        /// <summary>
        /// 引进需要安装的工器具
        /// </summary>
        EmNosToolForeign = 7 ,
        /// <summary>
        /// 引进需要安装的材料
        /// </summary>
        EmNosMaterialForeign = 8 ,
        /// <summary>
        /// 引进需要安装的光缆、电缆
        /// </summary>
        EmNosCableForeign = 9 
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
        /// 辅助设备&材料
        /// </summary>
        EmNosAttach = 2,
        /// <summary>
        /// 需要安装的工器具
        /// </summary>
        EmNosTool = 3,
        /// <summary>
        /// 需要安装的材料
        /// </summary>
        EmNosMaterial = 4,
        /// <summary>
        /// 需要安装的光缆、电缆
        /// </summary>
        EmNosCable = 5
    }
    /// <summary>
    /// 打印类型枚举类
    /// </summary>
    public enum ENUM_PRINT_TYPE
    {
        None = 0 ,
        Save = 1 ,
        Print = 2 ,
        Priview = 3 
    }
}
