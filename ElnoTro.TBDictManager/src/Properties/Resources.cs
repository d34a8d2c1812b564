// Stands in for the project's Properties.Resources (its images are not shipped): blank placeholder bitmaps under the names the designers use.
using System.Drawing;

namespace ElnoTro.TBDictManager.Properties
{
    internal static class Resources
    {
        internal static Bitmap 添加16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap 刷新16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap 设备管理16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap 定额管理16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap clear16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap 加 { get { return new Bitmap(16, 16); } }
        internal static Bitmap 减 { get { return new Bitmap(16, 16); } }
    }
}
