/*
 * 页名称: asks for the name of a page (or of a subtotal group) of tables 3 and 4. ShowPageInfo shows the
 * current name; OK refuses an empty name and returns true, InputText is then the trimmed new name.
 */
using System;
using System.Windows.Forms;

using ElnoTro.TBBase;

namespace ElnoTro.TBTables
{
    /// <summary>
    /// The modal name dialog: Cancel closes through its preset DialogResult and the form's
    /// CancelButton, while OK goes through sBtnOK_Click.
    /// </summary>
    public class XFrmPageInfo : ElnoTro.TBCommonControl.ImeXtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblPageName;
        private DevExpress.XtraEditors.TextEdit txtPageName;
        private DevExpress.XtraEditors.SimpleButton sBtnOK;
        private DevExpress.XtraEditors.SimpleButton sBtnCancel;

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
            this.lblPageName = new DevExpress.XtraEditors.LabelControl();
            this.txtPageName = new DevExpress.XtraEditors.TextEdit();
            this.sBtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblPageName
            // 
            this.lblPageName.Location = new System.Drawing.Point(20, 23);
            this.lblPageName.Name = "lblPageName";
            this.lblPageName.Text = "名称";
            // 
            // txtPageName
            // 
            this.txtPageName.Location = new System.Drawing.Point(70, 20);
            this.txtPageName.Name = "txtPageName";
            this.txtPageName.Size = new System.Drawing.Size(202, 21);
            this.txtPageName.TabIndex = 0;
            // 
            // sBtnOK
            // 
            this.sBtnOK.Location = new System.Drawing.Point(116, 58);
            this.sBtnOK.Name = "sBtnOK";
            this.sBtnOK.Size = new System.Drawing.Size(75, 23);
            this.sBtnOK.TabIndex = 1;
            this.sBtnOK.Text = "确定";
            this.sBtnOK.Click += new System.EventHandler(this.sBtnOK_Click);
            // 
            // sBtnCancel
            // 
            this.sBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sBtnCancel.Location = new System.Drawing.Point(197, 58);
            this.sBtnCancel.Name = "sBtnCancel";
            this.sBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.sBtnCancel.TabIndex = 2;
            this.sBtnCancel.Text = "取消";
            // 
            // XFrmPageInfo
            // 
            this.AcceptButton = this.sBtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sBtnCancel;
            this.ClientSize = new System.Drawing.Size(292, 96);
            this.Controls.Add(this.lblPageName);
            this.Controls.Add(this.txtPageName);
            this.Controls.Add(this.sBtnOK);
            this.Controls.Add(this.sBtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFrmPageInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "页名称";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public XFrmPageInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入的名称
        /// </summary>
        public string InputText
        {
            // The text is trimmed on every read, so " abc " gives "abc" and a name made only of
            // spaces reads as "".
            get { return this.txtPageName.Text.Trim(); }
        }

        /// <summary>
        /// 显示名称p_strPageName供修改,确定返回true
        /// </summary>
        public bool ShowPageInfo(string p_strPageName)
        {
            this.txtPageName.Text = p_strPageName;
            // ShowDialog blocks until the form closes. Only sBtnOK_Click sets OK, so Cancel, Esc
            // and the close box all return false.
            return (this.ShowDialog() == DialogResult.OK);
        }

        private void sBtnOK_Click(object sender, EventArgs e)
        {
            if (this.InputText == "")
            {
                MessageBox.Show(this, "名称不能为空！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Returning without setting DialogResult keeps the dialog open so the user can try
                // again.
                this.txtPageName.Focus();
                return;
            }
            // Setting DialogResult closes the modal form and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
