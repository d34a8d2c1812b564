/*
 * Overrides the report localizer so that every string lookup yields an empty string, whatever the
 * id.
 */
using DevExpress.XtraReports.Localization;

namespace ElnoTro
{
    public class DxperienceXtraReportsLocalizationCHS:ReportLocalizer
    {
            public override string GetLocalizedString(ReportStringId id)
            {
                return "";
            }
        }
}
