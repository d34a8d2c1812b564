/*
 * The choice when a budget of the same name is already on the server (no definition was in the
 * project): 是 uploads it anyway (MsgbtnOK), 否 skips it (MsgNo), 重命名 asks for a new name
 * through XFrmReName (MsgReName), 取消 ends the upload (MsgCancel).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;

namespace ElnoTro
{
    public class XFrmMessageBox : ImeXtraForm
    {
        private Label lblMessage = new Label();
        private ENUM_MESSAGE_TYPE m_enumType;

        public XFrmMessageBox()
        {
            Text = GlobalConstant.GlobalMsgInfo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(400, 100);
            lblMessage.Location = new Point(12, 15);
            lblMessage.Size = new Size(376, 40);
            Controls.Add(lblMessage);
            string[] captions = { "是", "否", "重命名", "取消" };
            ENUM_MESSAGE_TYPE[] types = { ENUM_MESSAGE_TYPE.MsgbtnOK, ENUM_MESSAGE_TYPE.MsgNo, ENUM_MESSAGE_TYPE.MsgReName, ENUM_MESSAGE_TYPE.MsgCancel };
            for (int i = 0; i < captions.Length; i++)
            {
                ENUM_MESSAGE_TYPE type = types[i];
                Button btn = new Button { Text = captions[i], Location = new Point(70 + i * 82, 65) };
                btn.Click += delegate
                {
                    m_enumType = type;
                    DialogResult = DialogResult.OK;
                };
                Controls.Add(btn);
            }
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
