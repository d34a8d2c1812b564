/*
 * Completes the main window's designer setup: places the last search-panel layout items, builds
 * the two right-click menus, sets form properties and events, then finishes initialization and
 * layout.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;

#endregion

namespace ElnoTro
{
    /// <summary>
    /// 通信（电信、邮政）工程概（预）算软件主界面窗体.
    /// </summary>
    public partial class XFrmMain : TBCommonControl.ImeRibbonForm
    {
        #region IDE

        /// <summary>
        /// EndInit and ResumeLayout come after every property assignment so each control applies
        /// its final values at once.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(XFrmMain));
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(208, 26);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "layoutControlItem37";
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextToControlDistance = 0;
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlItem38.AllowHotTrack = false;
            this.layoutControlItem38.Control = this.labelControl25;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(427, 25);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(71, 25);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(219, 26);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.CustomizationFormText = "emptySpaceItem26";
            this.emptySpaceItem26.Location = new System.Drawing.Point(187, 25);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(13, 26);
            this.emptySpaceItem26.Text = "emptySpaceItem26";
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.CustomizationFormText = "emptySpaceItem27";
            this.emptySpaceItem27.Location = new System.Drawing.Point(408, 25);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(19, 26);
            this.emptySpaceItem27.Text = "emptySpaceItem27";
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.CustomizationFormText = "emptySpaceItem28";
            this.emptySpaceItem28.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(201, 25);
            this.emptySpaceItem28.Text = "emptySpaceItem28";
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.CustomizationFormText = "emptySpaceItem29";
            this.emptySpaceItem29.Location = new System.Drawing.Point(201, 0);
            this.emptySpaceItem29.Name = "emptySpaceItem29";
            this.emptySpaceItem29.Size = new System.Drawing.Size(445, 25);
            this.emptySpaceItem29.Text = "emptySpaceItem29";
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.AllowHotTrack = false;
            this.layoutControlItem39.Control = this.labelControl29;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem39.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(177, 25);
            this.layoutControlItem39.Name = "layoutControlItem35";
            this.layoutControlItem39.Size = new System.Drawing.Size(207, 25);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "layoutControlItem35";
            this.layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextToControlDistance = 0;
            this.imgResourceTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgResourceTree.ImageSize = new System.Drawing.Size(16, 16);
            this.imgResourceTree.TransparentColor = System.Drawing.Color.Transparent;
            this.cmuSerResource.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                    {
                        new LinkPersistInfo(this.cmiNew), new LinkPersistInfo(this.cmiOpen),
                        new LinkPersistInfo(this.cmiRefresh, true), new LinkPersistInfo(this.cmiDelete),
                        new LinkPersistInfo(this.cmiAddToTotal, true)
                    });
            this.cmuSerResource.Manager = this.barManagerMain;
            this.cmuSerResource.Name = "cmuSerResource";
            this.cmuSearchResult.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                    {
                        new LinkPersistInfo(this.cmiSearchOpen), new LinkPersistInfo(this.cmiSearchDelete, true),
                        new LinkPersistInfo(this.cmiSearchTotall)
                    });
            this.cmuSearchResult.Manager = this.barManagerMain;
            this.cmuSearchResult.Name = "cmuSearchResult";
            this.AllowFormGlass = DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 529);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.stbMain);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "XFrmMain";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.stbMain;
            this.Text = "通信工程概预算及决算系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XFrmMain_Load);
            this.Shown += new System.EventHandler(this.XFrmMain_Shown);
            this.FormClosed +=
                new System.Windows.Forms.FormClosedEventHandler(this.XFrmMain_FormClosed);
            this.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(this.XFrmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cmnMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccAppMenu)).EndInit();
            this.pccAppMenu.ResumeLayout(false);
            this.pccAppMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcAppMenuFileLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ximgList16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuSaveDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ximgList32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).
                EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).
                EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).
                EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xdockMain)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.pnlRemote.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcResourceTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvResourceTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcResourceBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvResourceBudget)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtlSearch)).EndInit();
            this.layoutCtlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcSearchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvSearchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetName.Properties)).
                EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dptEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dptEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecialty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtctlMain)).EndInit();
            this.xtctlMain.ResumeLayout(false);
            this.xtbpgTable1.ResumeLayout(false);
            this.xtbpgTable1.PerformLayout();
            this.xtbpgSummary.ResumeLayout(false);
            this.xtbpgTable2.ResumeLayout(false);
            this.xtbpgTable3A.ResumeLayout(false);
            this.xtbpgTable3B.ResumeLayout(false);
            this.xtbpgTable3C.ResumeLayout(false);
            this.xtbpgTable4A.ResumeLayout(false);
            this.xtbpgTable4B.ResumeLayout(false);
            this.xtbpgTable5A.ResumeLayout(false);
            this.xtbpgTable5B.ResumeLayout(false);
            this.pnlLayoutCaption.ResumeLayout(false);
            this.pnlLayoutCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuSerResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuSearchResult)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion IDE
    }
}
