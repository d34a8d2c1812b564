namespace ElnoTro.TBCommonControl
{
    partial class XFrmPinYin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.devgcPinYin = new DevExpress.XtraGrid.GridControl();
            this.devgvPinYin = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rtxtBoxPinYin = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcPinYin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvPinYin)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.devgcPinYin, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(423, 205);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // devgcPinYin
            // 
            this.devgcPinYin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcPinYin.EmbeddedNavigator.Name = "";
            this.devgcPinYin.Location = new System.Drawing.Point(3, 36);
            this.devgcPinYin.MainView = this.devgvPinYin;
            this.devgcPinYin.Name = "devgcPinYin";
            this.devgcPinYin.Size = new System.Drawing.Size(417, 166);
            this.devgcPinYin.TabIndex = 0;
            this.devgcPinYin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvPinYin});
            // 
            // devgvPinYin
            // 
            this.devgvPinYin.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Colname,
            this.ColFirstName});
            this.devgvPinYin.GridControl = this.devgcPinYin;
            this.devgvPinYin.IndicatorWidth = 25;
            this.devgvPinYin.Name = "devgvPinYin";
            this.devgvPinYin.OptionsBehavior.Editable = false;
            this.devgvPinYin.OptionsView.ShowGroupPanel = false;
            this.devgvPinYin.DoubleClick += new System.EventHandler(this.devgvPinYin_DoubleClick);
            // 
            // Colname
            // 
            this.Colname.Caption = "拼音";
            this.Colname.FieldName = "QuanPin";
            this.Colname.Name = "Colname";
            this.Colname.Visible = true;
            this.Colname.VisibleIndex = 0;
            // 
            // ColFirstName
            // 
            this.ColFirstName.Caption = "简称";
            this.ColFirstName.FieldName = "TheFirst";
            this.ColFirstName.Name = "ColFirstName";
            this.ColFirstName.Visible = true;
            this.ColFirstName.VisibleIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rtxtBoxPinYin, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(417, 27);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "多音字";
            // 
            // rtxtBoxPinYin
            // 
            this.rtxtBoxPinYin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtBoxPinYin.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.rtxtBoxPinYin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtBoxPinYin.Location = new System.Drawing.Point(45, 3);
            this.rtxtBoxPinYin.Name = "rtxtBoxPinYin";
            this.rtxtBoxPinYin.Size = new System.Drawing.Size(369, 21);
            this.rtxtBoxPinYin.TabIndex = 1;
            this.rtxtBoxPinYin.Text = "";
            // 
            // XFrmPinYin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 205);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XFrmPinYin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "拼音码";
            this.Load += new System.EventHandler(this.XFrmPinYin_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcPinYin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvPinYin)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl devgcPinYin;
        private DevExpress.XtraGrid.Views.Grid.GridView devgvPinYin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn Colname;
        private DevExpress.XtraGrid.Columns.GridColumn ColFirstName;
        private System.Windows.Forms.RichTextBox rtxtBoxPinYin;
    }
}
