/*
 * Asks for a new budget name (no definition was in the project); used by XFrmMessageBox when a
 * budget of the same name is already on the server.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DrabeNix.Messenger;
using ElnoTro.TBCommonControl;

namespace ElnoTro
{
    public class XFrmReName : ImeXtraForm
    {
        private TextBox txtName = new TextBox();

        public XFrmReName()
        {
            Text = "重命名";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 95);
            Label lblName = new Label { Text = "新名称:", Location = new Point(12, 18), AutoSize = true };
            txtName.Location = new Point(80, 15);
            txtName.Width = 225;
            Button btnOK = new Button { Text = "确定", Location = new Point(130, 55) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(220, 55), DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { lblName, txtName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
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
