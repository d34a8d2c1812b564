namespace ElnoTro.TBTables {
    public enum ENUM_TABLE_TYPE {
        None ,
        Table2,
        Table5A,
        Table5B
    } ;

}
