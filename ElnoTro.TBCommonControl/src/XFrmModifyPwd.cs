/*
 * 修改密码: the logged-in operator types the old password, the new one and the new one again. OK checks
 * the old password against the operator's stored (DES-encrypted) one and the confirmation against the
 * new one, then writes the new password through OperatorOP.UpdatePWD and into the given operator.
 */
using System;
using System.Windows.Forms;

using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBCommonControl
{
	public class XFrmModifyPwd : ElnoTro.TBCommonControl.ImeXtraForm
	{
		private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblOldPwd;
        private DevExpress.XtraEditors.LabelControl lblNewPwd;
        private DevExpress.XtraEditors.LabelControl lblConfirmPwd;
        private System.Windows.Forms.TextBox txtOldPwd;
        private System.Windows.Forms.TextBox txtNewPwd;
        private System.Windows.Forms.TextBox txtConfirmPwd;
        private DevExpress.XtraEditors.SimpleButton sBtnOK;
        private DevExpress.XtraEditors.SimpleButton sBtnCancel;
        /// <summary>
        /// The operator passed to ShowWindow; sBtnOK_Click reads its ID and password, and puts its
        /// old password back if the update fails.
        /// </summary>
        private Operators m_operator;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblOldPwd = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPwd = new DevExpress.XtraEditors.LabelControl();
            this.lblConfirmPwd = new DevExpress.XtraEditors.LabelControl();
            this.txtOldPwd = new System.Windows.Forms.TextBox();
            this.txtNewPwd = new System.Windows.Forms.TextBox();
            this.txtConfirmPwd = new System.Windows.Forms.TextBox();
            this.sBtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblOldPwd
            // 
            this.lblOldPwd.Location = new System.Drawing.Point(20, 23);
            this.lblOldPwd.Name = "lblOldPwd";
            this.lblOldPwd.Text = "原密码";
            // 
            // lblNewPwd
            // 
            this.lblNewPwd.Location = new System.Drawing.Point(20, 55);
            this.lblNewPwd.Name = "lblNewPwd";
            this.lblNewPwd.Text = "新密码";
            // 
            // lblConfirmPwd
            // 
            this.lblConfirmPwd.Location = new System.Drawing.Point(20, 87);
            this.lblConfirmPwd.Name = "lblConfirmPwd";
            this.lblConfirmPwd.Text = "确认新密码";
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.Location = new System.Drawing.Point(96, 20);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(176, 21);
            this.txtOldPwd.TabIndex = 0;
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Location = new System.Drawing.Point(96, 52);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(176, 21);
            this.txtNewPwd.TabIndex = 1;
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.Location = new System.Drawing.Point(96, 84);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.PasswordChar = '*';
            this.txtConfirmPwd.Size = new System.Drawing.Size(176, 21);
            this.txtConfirmPwd.TabIndex = 2;
            // 
            // sBtnOK
            // 
            this.sBtnOK.Location = new System.Drawing.Point(116, 122);
            this.sBtnOK.Name = "sBtnOK";
            this.sBtnOK.Size = new System.Drawing.Size(75, 23);
            this.sBtnOK.TabIndex = 3;
            this.sBtnOK.Text = "确定";
            this.sBtnOK.Click += new System.EventHandler(this.sBtnOK_Click);
            // 
            // sBtnCancel
            // 
            this.sBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sBtnCancel.Location = new System.Drawing.Point(197, 122);
            this.sBtnCancel.Name = "sBtnCancel";
            this.sBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.sBtnCancel.TabIndex = 4;
            this.sBtnCancel.Text = "取消";
            // 
            // XFrmModifyPwd
            // 
            this.AcceptButton = this.sBtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sBtnCancel;
            this.ClientSize = new System.Drawing.Size(292, 160);
            this.Controls.Add(this.lblOldPwd);
            this.Controls.Add(this.lblNewPwd);
            this.Controls.Add(this.lblConfirmPwd);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.txtConfirmPwd);
            this.Controls.Add(this.sBtnOK);
            this.Controls.Add(this.sBtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFrmModifyPwd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		public XFrmModifyPwd()
		{
			InitializeComponent();
        }

        /// <summary>
        /// 修改操作员密码,修改成功返回true
        /// </summary>
        public bool ShowWindow(Operators p_operator)
        {
            // A null operator returns false without showing the dialog, so the OK handler never
            // runs with m_operator unset.
            if (p_operator == null)
            {
                return false;
            }
            this.m_operator = p_operator;
            this.Text = "修改密码－" + p_operator.O_NAME;
            // Only sBtnOK_Click sets DialogResult.OK, so Cancel, Escape or closing the window
            // makes this return false.
            return (this.ShowDialog() == DialogResult.OK);
        }

        private void sBtnOK_Click(object sender, System.EventArgs e)
        {
            // The old-password check compares the typed text with the O_PassWord read through this
            // wrapper, not with m_operator's field directly.
            EntityOperators entOperator = new EntityOperators(this.m_operator);
            if (this.txtOldPwd.Text != entOperator.O_PassWord)
            {
                MessageBox.Show(this, "原密码不正确！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtOldPwd.Focus();
                return;
            }
            // Two empty boxes count as equal and pass this check.
            if (this.txtNewPwd.Text != this.txtConfirmPwd.Text)
            {
                MessageBox.Show(this, "两次输入的新密码不一致！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txtConfirmPwd.Focus();
                return;
            }
            // Saved so that a failed database update can restore the operator's previous value.
            string strOldPwd = this.m_operator.O_PassWord;
            entOperator.O_PassWord = this.txtNewPwd.Text;
            // The call sends m_operator.O_PassWord, so it carries whatever value the assignment
            // through entOperator left in the operator object.
            if (!new OperatorOP().UpdatePWD(this.m_operator.O_ID, this.m_operator.O_PassWord))
            {
                this.m_operator.O_PassWord = strOldPwd;
                MessageBox.Show(this, "修改密码时发生错误！", GlobalConstant.GlobalMsgError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult closes the modal dialog, and ShowWindow then returns true.
            this.DialogResult = DialogResult.OK;
        }
	}
}
