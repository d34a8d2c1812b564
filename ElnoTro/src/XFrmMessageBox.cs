/*
 * The choice when a budget of the same name is already on the server (no definition was in the
 * project): 是 uploads it anyway (MsgbtnOK), 否 skips it (MsgNo), 重命名 asks for a new name
 * through XFrmReName (MsgReName), 取消 ends the upload (MsgCancel).
 */
using System;
using System.Windows.Forms;

using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;

namespace ElnoTro
{
    public partial class XFrmMessageBox : ImeXtraForm
    {
        private ENUM_MESSAGE_TYPE m_enumType;

        public XFrmMessageBox()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            m_enumType = ENUM_MESSAGE_TYPE.MsgbtnOK;
            DialogResult = DialogResult.OK;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            m_enumType = ENUM_MESSAGE_TYPE.MsgNo;
            DialogResult = DialogResult.OK;
        }

        private void btnReName_Click(object sender, EventArgs e)
        {
            m_enumType = ENUM_MESSAGE_TYPE.MsgReName;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_enumType = ENUM_MESSAGE_TYPE.MsgCancel;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing the box counts as MsgCancel, and so does cancelling the new name; l_ReName is the
        /// new name for MsgReName, else "".
        /// </summary>
        public void ShowWindow(string l_strName, out ENUM_MESSAGE_TYPE l_enumType, out string l_ReName)
        {
            lblMessage.Text = "服务器上已有名为“" + l_strName + "”的概预算，是否仍然上传？";
            l_ReName = "";
            m_enumType = ENUM_MESSAGE_TYPE.MsgCancel;
            ShowDialog();
            if (m_enumType == ENUM_MESSAGE_TYPE.MsgReName)
            {
                XFrmReName frmReName = new XFrmReName();
                if (frmReName.ShowWindow(l_strName, out l_ReName) != DialogResult.OK)
                {
                    m_enumType = ENUM_MESSAGE_TYPE.MsgCancel;
                }
                frmReName.Dispose();
            }
            l_enumType = m_enumType;
        }
    }
}
