/*
 * Asks for a new budget name (no definition was in the project); used by XFrmMessageBox when a
 * budget of the same name is already on the server.
 */
using System;
using System.Windows.Forms;

using DrabeNix.Messenger;
using ElnoTro.TBCommonControl;

namespace ElnoTro
{
    public partial class XFrmReName : ImeXtraForm
    {
        public XFrmReName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows p_strName for editing; on OK p_strReName is the trimmed new name, else "".
        /// </summary>
        public DialogResult ShowWindow(string p_strName, out string p_strReName)
        {
            txtName.Text = p_strName;
            DialogResult result = ShowDialog();
            p_strReName = result == DialogResult.OK ? txtName.Text.Trim() : "";
            return result;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MsgBox.ShowError("名称不能为空");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
