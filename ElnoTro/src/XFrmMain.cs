/*
 * Sets up the main ribbon's buttons and toggles: their captions, icons, tooltips, ids and
 * visibility. It hooks each one to its click or checked-changed handler, and several reuse the
 * context-menu handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElnoTro.TBCommonControl;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Skins;
using DevExpress.Utils;


namespace ElnoTro
{
    public partial class XFrmMain : ImeRibbonForm
    {
        /// <summary>
        /// Items set to Never visibility are still built and wired, but they are not shown on the
        /// ribbon.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmMain));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();

            this.tbiBtnMachine.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnMachine.SuperTip.Items.AddTitle("查看和维护机械定额");
            this.tbiBtnMachine.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnMachine.ItemClick += new ItemClickEventHandler(tbiBtnMachine_ItemClick);

            this.tbiBtnInstrument.Caption = "仪表定额";
            this.tbiBtnInstrument.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnInstrument.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnInstrument.Glyph")));
            this.tbiBtnInstrument.Id = 3;
            this.tbiBtnInstrument.LargeGlyph = global::ElnoTro.Properties.Resources.仪器仪表管理;
            this.tbiBtnInstrument.Name = "tbiBtnInstrument";
            this.tbiBtnInstrument.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnInstrument.SuperTip.Items.AddTitle("查看和维护仪表定额");
            this.tbiBtnInstrument.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnInstrument.ItemClick += new ItemClickEventHandler(tbiBtnInstrument_ItemClick);

            this.tbiBtnRation.Caption = "预算定额";
            this.tbiBtnRation.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnRation.Glyph = global::ElnoTro.Properties.Resources.定额管理16;
            this.tbiBtnRation.Id = 4;
            this.tbiBtnRation.LargeGlyph = global::ElnoTro.Properties.Resources.定额管理;
            this.tbiBtnRation.Name = "tbiBtnRation";
            this.tbiBtnRation.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnRation.SuperTip.Items.AddTitle("查看和维护预算定额");
            this.tbiBtnRation.ItemClick += new ItemClickEventHandler(tbiBtnRation_ItemClick);

            this.tbiBtnUser.Caption = "人员管理";
            this.tbiBtnUser.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnUser.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnUser.Glyph")));
            this.tbiBtnUser.Id = 5;
            this.tbiBtnUser.LargeGlyph = global::ElnoTro.Properties.Resources.人员管理;
            this.tbiBtnUser.Name = "tbiBtnUser";
            this.tbiBtnUser.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnUser.SuperTip.Items.AddTitle("人员管理");
            this.tbiBtnUser.ItemClick += new ItemClickEventHandler(tbiBtnUser_ItemClick);

            this.tbiBtnClient.Caption = "委托单位管理";
            this.tbiBtnClient.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnClient.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnClient.Glyph")));
            this.tbiBtnClient.Id = 6;
            this.tbiBtnClient.LargeGlyph = global::ElnoTro.Properties.Resources.委托单位管理;
            this.tbiBtnClient.Name = "tbiBtnClient";
            this.tbiBtnClient.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnClient.SuperTip.Items.AddTitle("委托单位管理");
            this.tbiBtnClient.ItemClick += new ItemClickEventHandler(tbiBtnClient_ItemClick);

            this.tbiBtnUnit.Caption = "计量单位管理";
            this.tbiBtnUnit.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnUnit.Glyph = global::ElnoTro.Properties.Resources.计量单位管理16;
            this.tbiBtnUnit.Id = 7;
            this.tbiBtnUnit.LargeGlyph = global::ElnoTro.Properties.Resources.计量单位管理;
            this.tbiBtnUnit.Name = "tbiBtnUnit";
            this.tbiBtnUnit.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnUnit.SuperTip.Items.AddTitle("计量单位管理");
            this.tbiBtnUnit.ItemClick += new ItemClickEventHandler(tbiBtnUnit_ItemClick);

            this.tbiBtnUnitCharge.Caption = "费率定额";
            this.tbiBtnUnitCharge.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnUnitCharge.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnUnitCharge.Glyph")));
            this.tbiBtnUnitCharge.Id = 8;
            this.tbiBtnUnitCharge.LargeGlyph = global::ElnoTro.Properties.Resources.费率管理;
            this.tbiBtnUnitCharge.Name = "tbiBtnUnitCharge";
            this.tbiBtnUnitCharge.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnUnitCharge.SuperTip.Items.AddTitle("查看和维护费率定额");
            this.tbiBtnUnitCharge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnUnitCharge.ItemClick += new ItemClickEventHandler(tbiBtnUnitCharge_ItemClick);

            this.tbiBtnCharge.Caption = "费用定额";
            this.tbiBtnCharge.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnCharge.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnCharge.Glyph")));
            this.tbiBtnCharge.Id = 9;
            this.tbiBtnCharge.LargeGlyph = global::ElnoTro.Properties.Resources.费用管理;
            this.tbiBtnCharge.Name = "tbiBtnCharge";
            this.tbiBtnCharge.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnCharge.SuperTip.Items.AddTitle("费用定额");
            this.tbiBtnCharge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnCharge.ItemClick += new ItemClickEventHandler(tbiBtnCharge_ItemClick);
        

            this.tbiBtnImport.Caption = "导入";
            this.tbiBtnImport.Glyph = global::ElnoTro.Properties.Resources.导入19;
            this.tbiBtnImport.Id = 10;
            this.tbiBtnImport.LargeGlyph = global::ElnoTro.Properties.Resources.导入;
            this.tbiBtnImport.Name = "tbiBtnImport";
            this.tbiBtnImport.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnImport.SuperTip.Items.AddTitle("导入");
            this.tbiBtnImport.ItemClick += new ItemClickEventHandler(tbiBtnImport_ItemClick);

            this.tbiBtnExport.Caption = "导出";
            this.tbiBtnExport.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnExport.Glyph")));
            this.tbiBtnExport.Id = 11;
            this.tbiBtnExport.LargeGlyph = global::ElnoTro.Properties.Resources.导出;
            this.tbiBtnExport.Name = "tbiBtnExport";
            this.tbiBtnExport.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnExport.SuperTip.Items.AddTitle("导出");
            this.tbiBtnExport.ItemClick += new ItemClickEventHandler(tbiBtnExport_ItemClick);

            this.tbiBtnUpdate.Caption = "本地库";
            this.tbiBtnUpdate.Glyph = global::ElnoTro.Properties.Resources.远程下载16;
            this.tbiBtnUpdate.Id = 12;
            this.tbiBtnUpdate.LargeGlyph = global::ElnoTro.Properties.Resources.远程下载;
            this.tbiBtnUpdate.Name = "tbiBtnUpdate";
            this.tbiBtnUpdate.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnUpdate.SuperTip.Items.AddTitle("更新本地基础数据");
            this.tbiBtnUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnUpdate.ItemClick += new ItemClickEventHandler(tbiBtnUpdate_ItemClick);

            this.tbiBtnRelogin.Caption = "重新登录";
            this.tbiBtnRelogin.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnRelogin.Glyph")));
            this.tbiBtnRelogin.Id = 13;
            this.tbiBtnRelogin.LargeGlyph = global::ElnoTro.Properties.Resources.重新登录;
            this.tbiBtnRelogin.Name = "tbiBtnRelogin";
            this.tbiBtnRelogin.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnRelogin.SuperTip.Items.AddTitle("重新登录");
            this.tbiBtnRelogin.ItemClick += new ItemClickEventHandler(tbiBtnRelogin_ItemClick);

            this.tbiBtnChangePass.Caption = "修改密码";
            this.tbiBtnChangePass.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnChangePass.Glyph")));
            this.tbiBtnChangePass.Id = 14;
            this.tbiBtnChangePass.LargeGlyph = global::ElnoTro.Properties.Resources.修改密码;
            this.tbiBtnChangePass.Name = "tbiBtnChangePass";
            this.tbiBtnChangePass.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnChangePass.SuperTip.Items.AddTitle("修改密码");
            this.tbiBtnChangePass.ItemClick += new ItemClickEventHandler(tbiBtnChangePass_ItemClick);

            this.sttiInfo.Caption = "操作员：系统管理员           当前连接：本地";
            this.sttiInfo.Enabled = false;
            this.sttiInfo.Id = 15;
            this.sttiInfo.Name = "sttiInfo";
            this.sttiInfo.TextAlignment = System.Drawing.StringAlignment.Near;

            this.tbiBtnNew.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.tbiBtnNew.Caption = "新建";
            this.tbiBtnNew.Id = 18;
            this.tbiBtnNew.Name = "tbiBtnNew";
            this.tbiBtnNew.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnNew.SuperTip.Items.AddTitle("新建概预算");

            this.tbiBtnTotal.Caption = "汇总表";
            this.tbiBtnTotal.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnTotal.Glyph = global::ElnoTro.Properties.Resources.汇总表16;
            this.tbiBtnTotal.Id = 25;
            this.tbiBtnTotal.LargeGlyph = global::ElnoTro.Properties.Resources.汇总表;
            this.tbiBtnTotal.Name = "tbiBtnTotal";
            this.tbiBtnTotal.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnTotal.SuperTip.Items.AddTitle("生成汇总表");

            this.tbiBtnTotalBudget.Caption = "汇总概预算";
            this.tbiBtnTotalBudget.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnTotalBudget.Glyph = global::ElnoTro.Properties.Resources.汇总概预算16;
            this.tbiBtnTotalBudget.Id = 26;
            this.tbiBtnTotalBudget.LargeGlyph = global::ElnoTro.Properties.Resources.汇总概预算;
            this.tbiBtnTotalBudget.Name = "tbiBtnTotalBudget";
            this.tbiBtnTotalBudget.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnTotalBudget.SuperTip.Items.AddTitle("生成汇总概预算");
            this.tbiBtnTotalBudget.ItemClick += new ItemClickEventHandler(tbiBtnTotalBudget_ItemClick);

            this.tbiBtnLock.Caption = "锁定/解锁";
            this.tbiBtnLock.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnLock.Glyph = global::ElnoTro.Properties.Resources.锁定16;
            this.tbiBtnLock.Id = 27;
            this.tbiBtnLock.LargeGlyph = global::ElnoTro.Properties.Resources.锁定;
            this.tbiBtnLock.Name = "tbiBtnLock";
            this.tbiBtnLock.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnLock.SuperTip.Items.AddTitle("锁定/解锁");
            this.tbiBtnLock.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnLock.ItemClick += new ItemClickEventHandler(tbiBtnLock_ItemClick);

            this.tbiNewFromRemote.Caption = "新建远程";
            this.tbiNewFromRemote.Glyph = global::ElnoTro.Properties.Resources.新建远程16;
            this.tbiNewFromRemote.Id = 29;
            this.tbiNewFromRemote.LargeGlyph = global::ElnoTro.Properties.Resources.新建远程;
            this.tbiNewFromRemote.Name = "tbiNewFromRemote";
            this.tbiNewFromRemote.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiNewFromRemote.SuperTip.Items.AddTitle("在服务器新建概预算");
            this.tbiNewFromRemote.ItemClick += new ItemClickEventHandler(cmiNewBlank_ItemClick);

            this.tbiNewFromBudget.Caption = "由选中新建";
            this.tbiNewFromBudget.Glyph = global::ElnoTro.Properties.Resources.由选中新建16;
            this.tbiNewFromBudget.Id = 30;
            this.tbiNewFromBudget.LargeGlyph = global::ElnoTro.Properties.Resources.由选中新建;
            this.tbiNewFromBudget.Name = "tbiNewFromBudget";
            this.tbiNewFromBudget.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiNewFromBudget.SuperTip.Items.AddTitle("由选中概预算新建一个概预算");
            this.tbiNewFromBudget.ItemClick += new ItemClickEventHandler(cmiNewOrigion_ItemClick);

            this.tbiBtnUpload.Caption = "上传";
            this.tbiBtnUpload.Glyph = global::ElnoTro.Properties.Resources.上传;
            this.tbiBtnUpload.Id = 31;
            this.tbiBtnUpload.LargeGlyph = global::ElnoTro.Properties.Resources.上传;
            this.tbiBtnUpload.Name = "tbiBtnUpload";
            this.tbiBtnUpload.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnUpload.SuperTip.Items.AddTitle("上传概预算");
            this.tbiBtnUpload.ItemClick += new ItemClickEventHandler(tbiBtnUpload_ItemClick);

            this.tbiBtnDownload.Caption = "下载";
            this.tbiBtnDownload.Glyph = global::ElnoTro.Properties.Resources.下载16;
            this.tbiBtnDownload.Id = 32;
            this.tbiBtnDownload.LargeGlyph = global::ElnoTro.Properties.Resources.下载;
            this.tbiBtnDownload.LargeImageIndex = 0;
            this.tbiBtnDownload.Name = "tbiBtnDownload";
            this.tbiBtnDownload.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnDownload.SuperTip.Items.AddTitle("下载概预算");
            this.tbiBtnDownload.ItemClick += new ItemClickEventHandler(tbiBtnDownload_ItemClick);

            this.tbiDeleteRemote.Caption = "删除远程";
            this.tbiDeleteRemote.Glyph = global::ElnoTro.Properties.Resources.删除远程16;
            this.tbiDeleteRemote.Id = 33;
            this.tbiDeleteRemote.LargeGlyph = global::ElnoTro.Properties.Resources.删除远程;
            this.tbiDeleteRemote.Name = "tbiDeleteRemote";
            this.tbiDeleteRemote.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiDeleteRemote.SuperTip.Items.AddTitle("删除概预算");
            this.tbiDeleteRemote.ItemClick += new ItemClickEventHandler(cmiDelete_ItemClick);

            this.tbiBtnRateSetting.Caption = "费率设置";
            this.tbiBtnRateSetting.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnRateSetting.Glyph = global::ElnoTro.Properties.Resources.费率设置16;
            this.tbiBtnRateSetting.Id = 36;
            this.tbiBtnRateSetting.LargeGlyph = global::ElnoTro.Properties.Resources.费率设置;
            this.tbiBtnRateSetting.Name = "tbiBtnRateSetting";
            this.tbiBtnRateSetting.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnRateSetting.SuperTip.Items.AddTitle("费率设置");
            this.tbiBtnRateSetting.ItemClick += new ItemClickEventHandler(tbiBtnRateSetting_ItemClick);

            this.tbiBtnOpenRemote.Caption = "打开选中";
            this.tbiBtnOpenRemote.Glyph = global::ElnoTro.Properties.Resources.打开选中16;
            this.tbiBtnOpenRemote.Id = 37;
            this.tbiBtnOpenRemote.LargeGlyph = global::ElnoTro.Properties.Resources.打开选中 ;
            this.tbiBtnOpenRemote.Name = "tbiBtnOpenRemote";
            this.tbiBtnOpenRemote.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnOpenRemote.SuperTip.Items.AddTitle("打开选中概预算");
            this.tbiBtnOpenRemote.ItemClick += new ItemClickEventHandler(cmiOpen_ItemClick);

            this.tbiBtnAdd.Caption = "插入";
            this.tbiBtnAdd.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnAdd.Glyph = global::ElnoTro.Properties.Resources.添加16;
            this.tbiBtnAdd.Id = 38;
            this.tbiBtnAdd.LargeGlyph = global::ElnoTro.Properties.Resources.添加;
            this.tbiBtnAdd.Name = "tbiBtnAdd";
            this.tbiBtnAdd.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnAdd.SuperTip.Items.AddTitle("插入行");
            this.tbiBtnAdd.ItemClick += new ItemClickEventHandler(tbiBtnAdd_ItemClick);
         
            this.tbiBtnDelete.Caption = "删除";
            this.tbiBtnDelete.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnDelete.Glyph")));
            this.tbiBtnDelete.Id = 40;
            this.tbiBtnDelete.LargeGlyph = global::ElnoTro.Properties.Resources.删除;
            this.tbiBtnDelete.Name = "tbiBtnDelete";
            this.tbiBtnDelete.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnDelete.SuperTip.Items.AddTitle("删除行");
            this.tbiBtnDelete.ItemClick += new ItemClickEventHandler(tbiBtnDelete_ItemClick);

            this.tbiBtnFeeSetting.Caption = "费用设置";
            this.tbiBtnFeeSetting.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnFeeSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnFeeSetting.Glyph")));
            this.tbiBtnFeeSetting.Id = 41;
            this.tbiBtnFeeSetting.LargeGlyph = global::ElnoTro.Properties.Resources.费用设置;
            this.tbiBtnFeeSetting.Name = "tbiBtnFeeSetting";
            this.tbiBtnFeeSetting.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnFeeSetting.SuperTip.Items.AddTitle("费用设置");
            this.tbiBtnFeeSetting.ItemClick += new ItemClickEventHandler(tbiBtnFeeSetting_ItemClick);

            this.tbiBtnLogin.Caption = "登录";
            this.tbiBtnLogin.Glyph = global::ElnoTro.Properties.Resources.登录16;
            this.tbiBtnLogin.Id = 52;
            this.tbiBtnLogin.LargeGlyph = global::ElnoTro.Properties.Resources.登录;
            this.tbiBtnLogin.Name = "tbiBtnLogin";
            this.tbiBtnLogin.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnLogin.SuperTip.Items.AddTitle("登录远程");
            this.tbiBtnLogin.ItemClick += new ItemClickEventHandler(tbiBtnLogin_ItemClick);

            this.barButtonItem21.Caption = "打印";
            this.barButtonItem21.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem21.Glyph")));
            this.barButtonItem21.Id = 59;
            this.barButtonItem21.Name = "barButtonItem21";

            this.tbiBtnCopy.Caption = "复制";
            this.tbiBtnCopy.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnCopy.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnCopy.Glyph")));
            this.tbiBtnCopy.Hint = "复制";
            this.tbiBtnCopy.Id = 62;
            this.tbiBtnCopy.LargeGlyph = global::ElnoTro.Properties.Resources.复制;
            this.tbiBtnCopy.Name = "tbiBtnCopy";
            this.tbiBtnCopy.ItemClick += new ItemClickEventHandler(tbiBtnCopy_ItemClick);

            this.tbiBtnPaste.Caption = "粘贴";
            this.tbiBtnPaste.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnPaste.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnPaste.Glyph")));
            this.tbiBtnPaste.Hint = "粘贴";
            this.tbiBtnPaste.Id = 63;
            this.tbiBtnPaste.LargeGlyph = global::ElnoTro.Properties.Resources.粘贴;
            this.tbiBtnPaste.Name = "tbiBtnPaste";
            this.tbiBtnPaste.ItemClick += new ItemClickEventHandler(tbiBtnPaste_ItemClick);


            this.tbiChkShowTitle.Caption = "表格标题";
            this.tbiChkShowTitle.CategoryGuid = new System.Guid("f1692b86-15b1-4b36-a90f-888cbb4a261f");
            this.tbiChkShowTitle.Glyph = global::ElnoTro.Properties.Resources.表格标题16;
            this.tbiChkShowTitle.Id = 64;
            this.tbiChkShowTitle.LargeGlyph = global::ElnoTro.Properties.Resources.表格标题;
            this.tbiChkShowTitle.Name = "tbiChkShowTitle";
            this.tbiChkShowTitle.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowTitle.SuperTip.Items.AddTitle("显示/隐藏表格标题");
            this.tbiChkShowTitle.CheckedChanged += new ItemClickEventHandler(tbiChkShowTitle_CheckedChanged);

            this.tbiChkShowServer.Caption = "远程资源";
            this.tbiChkShowServer.CategoryGuid = new System.Guid("f1692b86-15b1-4b36-a90f-888cbb4a261f");
            this.tbiChkShowServer.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiChkShowServer.Glyph")));
            this.tbiChkShowServer.Id = 66;
            this.tbiChkShowServer.LargeGlyph = global::ElnoTro.Properties.Resources.远程资源;
            this.tbiChkShowServer.Name = "tbiChkShowServer";
            this.tbiChkShowServer.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowServer.SuperTip.Items.AddTitle("显示/隐藏远程资源");
            this.tbiChkShowServer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiChkShowServer.CheckedChanged += new ItemClickEventHandler(tbiChkShowServer_CheckedChanged);

            this.tbiChkShowSearch.Caption = "搜索面板";
            this.tbiChkShowSearch.CategoryGuid = new System.Guid("f1692b86-15b1-4b36-a90f-888cbb4a261f");
            this.tbiChkShowSearch.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiChkShowSearch.Glyph")));
            this.tbiChkShowSearch.Id = 67;
            this.tbiChkShowSearch.LargeGlyph = global::ElnoTro.Properties.Resources.搜索面板;
            this.tbiChkShowSearch.Name = "tbiChkShowSearch";
            this.tbiChkShowSearch.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowSearch.SuperTip.Items.AddTitle("显示/隐藏搜索面板");
            this.tbiChkShowSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiChkShowSearch.CheckedChanged += new ItemClickEventHandler(tbiChkShowSearch_CheckedChanged);

            this.tbiChkShowCollect.Caption = "汇总";
            this.tbiChkShowCollect.CategoryGuid = new System.Guid("f1692b86-15b1-4b36-a90f-888cbb4a261f");
            this.tbiChkShowCollect.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiChkShowCollect.Glyph")));
            this.tbiChkShowCollect.Id = 68;
            this.tbiChkShowCollect.LargeGlyph = global::ElnoTro.Properties.Resources.汇总;
            this.tbiChkShowCollect.Name = "tbiChkShowCollect";
            this.tbiChkShowCollect.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowCollect.SuperTip.Items.AddTitle("显示/隐藏汇总");
           
            this.tbiBtnAddTotal.Caption = "添加到汇总";
            this.tbiBtnAddTotal.Glyph = global::ElnoTro.Properties.Resources.添加到汇总16;
            this.tbiBtnAddTotal.Id = 69;
            this.tbiBtnAddTotal.LargeGlyph = global::ElnoTro.Properties.Resources.添加到汇总;
            this.tbiBtnAddTotal.Name = "tbiBtnAddTotal";
            this.tbiBtnAddTotal.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnAddTotal.SuperTip.Items.AddTitle("添加概预算到汇总列表");
            this.tbiBtnAddTotal.ItemClick += new ItemClickEventHandler(cmiAddToTotal_ItemClick);

            this.tbiBtnBudgetInfo.Caption = "基本信息";
            this.tbiBtnBudgetInfo.CategoryGuid = new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d");
            this.tbiBtnBudgetInfo.Glyph = global::ElnoTro.Properties.Resources.基本信息16;
            this.tbiBtnBudgetInfo.Id = 77;
            this.tbiBtnBudgetInfo.LargeGlyph = global::ElnoTro.Properties.Resources.基本信息;
            this.tbiBtnBudgetInfo.Name = "tbiBtnBudgetInfo";
            this.tbiBtnBudgetInfo.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnBudgetInfo.SuperTip.Items.AddTitle("概预算基本信息");
            this.tbiBtnBudgetInfo.ItemClick += new ItemClickEventHandler(tbiBtnBudgetInfo_ItemClick);

            this.tbiChkShowFee.Caption = "费用";
            this.tbiChkShowFee.Glyph = global::ElnoTro.Properties.Resources.费用面板16;
            this.tbiChkShowFee.Id = 83;
            this.tbiChkShowFee.LargeGlyph = global::ElnoTro.Properties.Resources.费用面板;
            this.tbiChkShowFee.Name = "tbiChkShowFee";
            this.tbiChkShowFee.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowFee.SuperTip.Items.AddTitle("显示/隐藏费用");
            this.tbiChkShowFee.CheckedChanged += new ItemClickEventHandler(tbiChkShowFee_CheckedChanged);

            this.tbiChkShowRation.Caption = "关联工程量";
            this.tbiChkShowRation.Glyph = global::ElnoTro.Properties.Resources.定额面板16;
            this.tbiChkShowRation.Id = 84;
            this.tbiChkShowRation.LargeGlyph = global::ElnoTro.Properties.Resources.定额面板;
            this.tbiChkShowRation.Name = "tbiChkShowRation";
            this.tbiChkShowRation.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowRation.SuperTip.Items.AddTitle("显示/隐藏关联工程量面板");
            this.tbiChkShowRation.CheckedChanged += new ItemClickEventHandler(tbiChkShowRation_CheckedChanged);

            this.tbiBtnContent.Caption = "使用手册";
            this.tbiBtnContent.Glyph = global::ElnoTro.Properties.Resources.目录16;
            this.tbiBtnContent.Hint = "目录";
            this.tbiBtnContent.Id = 87;
            this.tbiBtnContent.LargeGlyph = global::ElnoTro.Properties.Resources.目录;
            this.tbiBtnContent.Name = "tbiBtnContent";
            this.tbiBtnContent.ItemClick += new ItemClickEventHandler(tbiBtnContent_ItemClick);

            this.tbiBtnIndex.Caption = "索引";
            this.tbiBtnIndex.Glyph = global::ElnoTro.Properties.Resources.索引16;
            this.tbiBtnIndex.Hint = "索引";
            this.tbiBtnIndex.Id = 88;
            this.tbiBtnIndex.LargeGlyph = global::ElnoTro.Properties.Resources.索引;
            this.tbiBtnIndex.Name = "tbiBtnIndex";
            this.tbiBtnIndex.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnIndex.ItemClick += new ItemClickEventHandler(tbiBtnIndex_ItemClick);

            this.tbiBtnAbout.Caption = "关于";
            this.tbiBtnAbout.Glyph = global::ElnoTro.Properties.Resources.关于16;
            this.tbiBtnAbout.Hint = "关于";
            this.tbiBtnAbout.Id = 89;
            this.tbiBtnAbout.LargeGlyph = global::ElnoTro.Properties.Resources.关于;
            this.tbiBtnAbout.Name = "tbiBtnAbout";
            this.tbiBtnAbout.ItemClick += new ItemClickEventHandler(tbiBtnAbout_ItemClick);

            this.tbiBtnCopyCut.Caption = "剪切";
            this.tbiBtnCopyCut.Glyph = global::ElnoTro.Properties.Resources.剪切16;
            this.tbiBtnCopyCut.Hint = "剪切";
            this.tbiBtnCopyCut.Id = 90;
            this.tbiBtnCopyCut.LargeGlyph = global::ElnoTro.Properties.Resources.剪切;
            this.tbiBtnCopyCut.Name = "tbiBtnCopyCut";
            this.tbiBtnCopyCut.ItemClick += new ItemClickEventHandler(tbiBtnCopyCut_ItemClick);

            this.rgbiSkins.Caption = "ribbonGalleryBarItem1";
            this.rgbiSkins.Gallery.AllowHoverImages = true;
            this.rgbiSkins.Gallery.ColumnCount = 4;
            this.rgbiSkins.Gallery.FixedHoverImageSize = false;
            galleryItemGroup1.Caption = "Group1";
            this.rgbiSkins.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.rgbiSkins.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.rgbiSkins.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            this.rgbiSkins.Gallery.RowCount = 4;
            this.rgbiSkins.Gallery.InitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.rgbiSkins_Gallery_InitDropDownGallery);
            this.rgbiSkins.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbiSkins_Gallery_ItemClick);
            this.rgbiSkins.Id = 92;
            this.rgbiSkins.Name = "rgbiSkins";

            this.tbiBtnLayoutDefault.Caption = "默认";
            this.tbiBtnLayoutDefault.Glyph = global::ElnoTro.Properties.Resources.默认16;
            this.tbiBtnLayoutDefault.Id = 93;
            this.tbiBtnLayoutDefault.LargeGlyph = global::ElnoTro.Properties.Resources.默认;
            this.tbiBtnLayoutDefault.Name = "tbiBtnLayoutDefault";
            this.tbiBtnLayoutDefault.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnLayoutDefault.SuperTip.Items.AddTitle("恢复默认界面布局");
            this.tbiBtnLayoutDefault.ItemClick += new ItemClickEventHandler(tbiBtnLayoutDefault_ItemClick);

            this.tbiBtnExportHtml.Caption = "网页";
            this.tbiBtnExportHtml.Glyph = global::ElnoTro.Properties.Resources.pdf16;
            this.tbiBtnExportHtml.Id = 94;
            this.tbiBtnExportHtml.LargeGlyph = global::ElnoTro.Properties.Resources.pdf;
            this.tbiBtnExportHtml.Name = "tbiBtnExportHtml";
            this.tbiBtnExportHtml.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnExportHtml.SuperTip.Items.AddTitle("导出为网页");
            this.tbiBtnExportHtml.ItemClick += new ItemClickEventHandler(tbiBtnExportHtml_ItemClick);

            this.tbiBtnExportPDF.Caption = "PDF";
            this.tbiBtnExportPDF.Glyph = global::ElnoTro.Properties.Resources.pdf16;
            this.tbiBtnExportPDF.Id = 95;
            this.tbiBtnExportPDF.LargeGlyph = global::ElnoTro.Properties.Resources.pdf;
            this.tbiBtnExportPDF.Name = "tbiBtnExportPDF";
            this.tbiBtnExportPDF.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnExportPDF.SuperTip.Items.AddTitle("导出到PDF文件");
            this.tbiBtnExportPDF.ItemClick += new ItemClickEventHandler(tbiBtnExportPDF_ItemClick);

            this.tbiChkShowInput.Caption = "辅助录入";
            this.tbiChkShowInput.Glyph = global::ElnoTro.Properties.Resources.excel16;
            this.tbiChkShowInput.Id = 96;
            this.tbiChkShowInput.LargeGlyph = global::ElnoTro.Properties.Resources.excel;
            this.tbiChkShowInput.Name = "tbiChkShowInput";
            this.tbiChkShowInput.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowInput.SuperTip.Items.AddTitle("显示/隐藏辅助录入面板");
            this.tbiChkShowInput.CheckedChanged += new ItemClickEventHandler(tbiChkShowInput_CheckedChanged);

            this.tbiChkShowManDay.Caption = "工日调整";
            this.tbiChkShowManDay.Glyph = global::ElnoTro.Properties.Resources.定额管理16;
            this.tbiChkShowManDay.Id = 97;
            this.tbiChkShowManDay.LargeGlyph = global::ElnoTro.Properties.Resources.定额管理;
            this.tbiChkShowManDay.Name = "tbiChkShowManDay";
            this.tbiChkShowManDay.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowManDay.SuperTip.Items.AddTitle("显示/隐藏工日调整面板");
            this.tbiChkShowManDay.CheckedChanged += new ItemClickEventHandler(tbiChkShowManDay_CheckedChanged);

            this.tbiChkShowMaterial.Caption = "材料";
            this.tbiChkShowMaterial.Glyph = global::ElnoTro.Properties.Resources.材料管理16;
            this.tbiChkShowMaterial.Id = 98;
            this.tbiChkShowMaterial.LargeGlyph = global::ElnoTro.Properties.Resources.材料管理;
            this.tbiChkShowMaterial.Name = "tbiChkShowMaterial";
            this.tbiChkShowMaterial.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowMaterial.SuperTip.Items.AddTitle("显示/隐藏材料面板");
            this.tbiChkShowMaterial.CheckedChanged += new ItemClickEventHandler(tbiChkShowMaterial_CheckedChanged);

            this.tbiChkShowMachien.Caption = "机械";
            this.tbiChkShowMachien.Glyph = global::ElnoTro.Properties.Resources.机械管理16;
            this.tbiChkShowMachien.Id = 99;
            this.tbiChkShowMachien.LargeGlyph = global::ElnoTro.Properties.Resources.机械管理;
            this.tbiChkShowMachien.Name = "tbiChkShowMachien";
            this.tbiChkShowMachien.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowMachien.SuperTip.Items.AddTitle("显示/隐藏机械面板");
            this.tbiChkShowMachien.CheckedChanged += new ItemClickEventHandler(tbiChkShowMachien_CheckedChanged);

            this.tbiChkShowInstrument.Caption = "仪器仪表";
            this.tbiChkShowInstrument.Glyph = global::ElnoTro.Properties.Resources.仪器仪表管理16;
            this.tbiChkShowInstrument.Id = 100;
            this.tbiChkShowInstrument.LargeGlyph = global::ElnoTro.Properties.Resources.仪器仪表管理;
            this.tbiChkShowInstrument.Name = "tbiChkShowInstrument";
            this.tbiChkShowInstrument.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiChkShowInstrument.SuperTip.Items.AddTitle("显示/隐藏仪器、仪表面板");
            this.tbiChkShowInstrument.CheckedChanged += new ItemClickEventHandler(tbiChkShowInstrument_CheckedChanged);

            this.tbiBtnPreviewCurPage.Caption = "预览当前";
            this.tbiBtnPreviewCurPage.Glyph = global::ElnoTro.Properties.Resources.预览当前16;
            this.tbiBtnPreviewCurPage.Id = 101;
            this.tbiBtnPreviewCurPage.LargeGlyph = global::ElnoTro.Properties.Resources.预览当前;
            this.tbiBtnPreviewCurPage.Name = "tbiBtnPreviewCurPage";
            this.tbiBtnPreviewCurPage.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnPreviewCurPage.SuperTip.Items.AddTitle("预览当前显示的表格");
            this.tbiBtnPreviewCurPage.ItemClick += new ItemClickEventHandler(tbiBtnPreviewCurPage_ItemClick);

            this.tbiBtnPrintCurPage.Caption = "打印当前";
            this.tbiBtnPrintCurPage.Glyph = global::ElnoTro.Properties.Resources.打印当前16;
            this.tbiBtnPrintCurPage.Id = 102;
            this.tbiBtnPrintCurPage.LargeGlyph = global::ElnoTro.Properties.Resources.打印当前;
            this.tbiBtnPrintCurPage.Name = "tbiBtnPrintCurPage";
            this.tbiBtnPrintCurPage.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.tbiBtnPrintCurPage.SuperTip.Items.AddTitle("打印当前显示的表格");
            this.tbiBtnPrintCurPage.ItemClick += new ItemClickEventHandler(tbiBtnPrintCurPage_ItemClick);

            this.tbiBtnQuickPrintCurPage.Caption = "快速打印当前";
            this.tbiBtnQuickPrintCurPage.Glyph = global::ElnoTro.Properties.Resources.快速打印当前16;
        }


    }
}
