/*
 * Names three table kinds plus None; each TYPE_ alias shares its table's integer value.
 */
namespace ElnoTro.TBTables {
    public enum ENUM_TABLE_TYPE {
        None ,
        Table2,
        TYPE_INSTALLCOST = Table2,
        Table5A,
        TYPE_MANAGERCOST = Table5A,
        Table5B,
        TYPE_DESIGNFEE = Table5B
    } ;

}
