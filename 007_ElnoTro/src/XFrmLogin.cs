/*
 * The server login (no definition was in the project): the operator number (DisplayID) and
 * password are checked against the Operators table of the current connection, which the callers
 * (Program.Main, XFrmMain.RemoteLogin) switch to the server around the dialog. On success
 * GlobalVariables.GlobalOperator is the operator and the dialog returns OK; cancel leaves it unset,
 * so the program goes on locally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DrabeNix.Messenger;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

namespace ElnoTro
{
    public class XFrmLogin : ImeXtraForm
    {
        private TextBox txtOperatorID = new TextBox();
        private TextBox txtPassword = new TextBox();

        public XFrmLogin()
        {
            Text = "登录服务器";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 130);
            Label lblOperatorID = new Label { Text = "操作员编号:", Location = new Point(12, 18), AutoSize = true };
            txtOperatorID.Location = new Point(100, 15);
            txtOperatorID.Width = 185;
            Label lblPassword = new Label { Text = "密码:", Location = new Point(12, 52), AutoSize = true };
            txtPassword.Location = new Point(100, 49);
            txtPassword.Width = 185;
            txtPassword.PasswordChar = '*';
            Button btnOK = new Button { Text = "登录", Location = new Point(110, 90) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(200, 90), DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { lblOperatorID, txtOperatorID, lblPassword, txtPassword, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            EntityOperators eOperator = OperatorOP.GetOperatorByID(txtOperatorID.Text.Trim());
            // EntityOperators.O_PassWord is the decrypted password ("" when none is set).
            if (eOperator == null || eOperator.O_PassWord != txtPassword.Text)
            {
                MsgBox.ShowError("操作员编号或密码错误");
                return;
            }
            GlobalVariables.GlobalOperator = eOperator;
            DialogResult = DialogResult.OK;
        }
    }
}
