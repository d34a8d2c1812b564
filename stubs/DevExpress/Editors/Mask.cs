// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Mask): input masks of text editors, checked when the editor is left.
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>
    /// A RegEx mask accepts text the whole expression matches; a Numeric mask accepts a number.
    /// Blank text is accepted while IgnoreMaskBlank is on.
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;

        internal bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return IgnoreMaskBlank || MaskType == MaskType.None;
            }
            switch (MaskType)
            {
                case MaskType.RegEx:
                    return Regex.IsMatch(text, "^(?:" + EditMask + ")$");
                case MaskType.Numeric:
                    return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal number);
                default:
                    return true;
            }
        }
    }
}
