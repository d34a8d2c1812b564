/*
 * The program's splash and about box (no definition was in the project): the program name; as an
 * about box (IsShowAsAbout) it has a title bar and an OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;

namespace ElnoTro
{
    public class XFrmSplash : ImeXtraForm
    {
        private Button btnOK = new Button();

        public XFrmSplash()
        {
            Text = "关于";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 120);
            Label lblName = new Label { Text = GlobalConstant.GlobalAppName, Location = new Point(20, 30), AutoSize = true };
            lblName.Font = new Font(Font.FontFamily, 12f);
            btnOK.Text = "确定";
            btnOK.Location = new Point(270, 85);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Visible = false;
            Controls.AddRange(new Control[] { lblName, btnOK });
            AcceptButton = btnOK;
            CancelButton = btnOK;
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
