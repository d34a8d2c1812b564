// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.Localization): the localizer of the report engine's own strings, which a subclass overrides.
namespace DevExpress.XtraReports.Localization
{
    public enum ReportStringId
    {
    }

    public class ReportLocalizer
    {
        public virtual string GetLocalizedString(ReportStringId id)
        {
            return id.ToString();
        }
    }
}
