/*
 * The server login (no definition was in the project): the operator number (DisplayID) and
 * password are checked against the Operators table of the current connection, which the callers
 * (Program.Main, XFrmMain.RemoteLogin) switch to the server around the dialog. On success
 * GlobalVariables.GlobalOperator is the operator and the dialog returns OK; cancel leaves it unset,
 * so the program goes on locally.
 */
using System;
using System.Windows.Forms;

using DrabeNix.Messenger;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

namespace ElnoTro
{
    public partial class XFrmLogin : ImeXtraForm
    {
        public XFrmLogin()
        {
            InitializeComponent();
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
