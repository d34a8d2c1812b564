// The export file types XFrmMain.ExportToFile takes; the code names only PDF (no definition was in the project).
namespace ElnoTro
{
    internal static class FileType
    {
        public const int PDF = 1;
    }
}
