// Stand-in for DevExpress WinForms (DevExpress.XtraPrinting): the options of an export to an .xls file (grid and report exports share them).
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
        public string SheetName { get; set; } = "Sheet";
        public bool UseNativeFormat { get; set; }
    }
}
