/*
 * The program's splash and about box (no definition was in the project): the program name; as an
 * about box (IsShowAsAbout) it has a title bar and an OK button.
 */
using System.Windows.Forms;

using ElnoTro.TBCommonControl;

namespace ElnoTro
{
    public partial class XFrmSplash : ImeXtraForm
    {
        public XFrmSplash()
        {
            InitializeComponent();
        }

        public bool IsShowAsAbout
        {
            set
            {
                btnOK.Visible = value;
                FormBorderStyle = value ? FormBorderStyle.FixedDialog : FormBorderStyle.None;
            }
        }
    }
}
