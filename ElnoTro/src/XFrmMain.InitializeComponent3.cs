/*
 * Sets up the main form's ribbon buttons, pages and groups, status bars, dock manager, and the
 * auto-hidden remote-resource and search panels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#region 用户自定义命名空间引用
using System.Collections.Generic;
using DevExpress.XtraBars;
using ElnoTro.TBCommonControl;
#endregion

namespace ElnoTro
{
	public partial class XFrmMain : ImeRibbonForm
	{
		/// <summary>
		/// Only assigns properties and handlers, so every referenced field must already be
		/// constructed before this runs.
		/// </summary>
		private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmMain));
            DevExpress.Utils.SuperToolTip superToolTip94 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipItem156 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipItem1 = new DevExpress.Utils.ToolTipTitleItem();
		    this.tbiBtnQuickPrintCurPage.Id = 103;
            this.tbiBtnQuickPrintCurPage.LargeGlyph = global::ElnoTro.Properties.Resources.快速打印当前;
            this.tbiBtnQuickPrintCurPage.Name = "tbiBtnQuickPrintCurPage";
            toolTipItem156.Text = "快速打印当前显示的表格";
            superToolTip94.Items.Add(toolTipItem156);
            this.tbiBtnQuickPrintCurPage.SuperTip = superToolTip94;
            this.tbiBtnQuickPrintCurPage.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnQuickPrintCurPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnQuickPrintCurPage_ItemClick);
            // 
            // sttiNorviNia
            // 
            this.sttiNorviNia.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.sttiNorviNia.Caption = "蓝桥工程顾问所";
            this.sttiNorviNia.Glyph = global::ElnoTro.Properties.Resources.惠远设计16;
            this.sttiNorviNia.Id = 105;
            this.sttiNorviNia.LargeGlyph = global::ElnoTro.Properties.Resources.惠远设计;
            this.sttiNorviNia.Name = "sttiNorviNia";
            this.sttiNorviNia.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tbiChkSaveOnChangeTable
            // 
            this.tbiChkSaveOnChangeTable.Caption = "切换表格时自动保存";
            this.tbiChkSaveOnChangeTable.CloseSubMenuOnClick = false;
            this.tbiChkSaveOnChangeTable.Id = 108;
            this.tbiChkSaveOnChangeTable.Name = "tbiChkSaveOnChangeTable";
            this.tbiChkSaveOnChangeTable.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiChkSaveOnChangeTable_CheckedChanged);
            // 
            // tbiBtnSaveDropDown
            // 
            this.tbiBtnSaveDropDown.Caption = "保存";
            this.tbiBtnSaveDropDown.DropDownControl = this.cmuSaveDropDown;
            this.tbiBtnSaveDropDown.DropDownEnabled = false;
            this.tbiBtnSaveDropDown.Glyph = global::ElnoTro.Properties.Resources.保存16;
            this.tbiBtnSaveDropDown.Id = 109;
            this.tbiBtnSaveDropDown.LargeGlyph = global::ElnoTro.Properties.Resources.保存;
            this.tbiBtnSaveDropDown.Name = "tbiBtnSaveDropDown";
            toolTipItem6.Text = "保存概预算";
            superToolTip5.Items.Add(toolTipItem6);
            this.tbiBtnSaveDropDown.SuperTip = superToolTip5;
            this.tbiBtnSaveDropDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnSave_ItemClick);
            // 
            // cmuSaveDropDown
            // 
            this.cmuSaveDropDown.ItemLinks.Add(this.tbiChkSaveOnChangeTable);
            this.cmuSaveDropDown.Name = "cmuSaveDropDown";
            this.cmuSaveDropDown.Ribbon = this.ribbon;
            // 
            // tbiBtnExportXls
            // 
            this.tbiBtnExportXls.Caption = "Excel";
            this.tbiBtnExportXls.Glyph = global::ElnoTro.Properties.Resources.excel16;
            this.tbiBtnExportXls.Id = 110;
            this.tbiBtnExportXls.LargeGlyph = global::ElnoTro.Properties.Resources.excel;
            this.tbiBtnExportXls.Name = "tbiBtnExportXls";
            toolTipItem7.Text = "导出Excel";
            superToolTip6.Items.Add(toolTipItem7);
            this.tbiBtnExportXls.SuperTip = superToolTip6;
            this.tbiBtnExportXls.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnExportXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnExportXls_ItemClick);
            // 
            // tbiBtnSaveRemote
            // 
            this.tbiBtnSaveRemote.Caption = "保存";
            this.tbiBtnSaveRemote.Glyph = global::ElnoTro.Properties.Resources.保存16;
            this.tbiBtnSaveRemote.Id = 111;
            this.tbiBtnSaveRemote.LargeGlyph = global::ElnoTro.Properties.Resources.保存;
            this.tbiBtnSaveRemote.Name = "tbiBtnSaveRemote";
            this.tbiBtnSaveRemote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnSave_ItemClick);
            // 
            // tbiMnuAddSummary
            // 
            this.tbiMnuAddSummary.Caption = "添加";
            this.tbiMnuAddSummary.Glyph = global::ElnoTro.Properties.Resources.新增汇总16;
            this.tbiMnuAddSummary.Id = 113;
            this.tbiMnuAddSummary.LargeGlyph = global::ElnoTro.Properties.Resources.新增汇总;
            this.tbiMnuAddSummary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnAddLocalSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnAddRemoteSummary)});
            this.tbiMnuAddSummary.Name = "tbiMnuAddSummary";
            toolTipItem16.Text = "添加要进行汇总的概预算";
            superToolTip8.Items.Add(toolTipItem16);
            this.tbiMnuAddSummary.SuperTip = superToolTip8;
            this.tbiMnuAddSummary.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // tbiBtnAddLocalSummary
            // 
            this.tbiBtnAddLocalSummary.Caption = "本地概预算文件";
            this.tbiBtnAddLocalSummary.Id = 114;
            this.tbiBtnAddLocalSummary.Name = "tbiBtnAddLocalSummary";
            this.tbiBtnAddLocalSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnAddLocalSummary_ItemClick);
            // 
            // tbiBtnAddRemoteSummary
            // 
            this.tbiBtnAddRemoteSummary.Caption = "网络概预算";
            this.tbiBtnAddRemoteSummary.Id = 116;
            this.tbiBtnAddRemoteSummary.Name = "tbiBtnAddRemoteSummary";
            this.tbiBtnAddRemoteSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnAddRemoteSummary_ItemClick);
            // 
            // tbiBtnAddSummary
            // 
            this.tbiBtnAddSummary.Caption = "添加";
            this.tbiBtnAddSummary.Glyph = global::ElnoTro.Properties.Resources.新增汇总16;
            this.tbiBtnAddSummary.Id = 115;
            this.tbiBtnAddSummary.LargeGlyph = global::ElnoTro.Properties.Resources.新增汇总;
            this.tbiBtnAddSummary.Name = "tbiBtnAddSummary";
            toolTipItem18.Text = "添加要进行汇总的概预算";
            superToolTip10.Items.Add(toolTipItem18);
            this.tbiBtnAddSummary.SuperTip = superToolTip10;
            this.tbiBtnAddSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnAddLocalSummary_ItemClick);
            // 
            // tbiBtnRemoveSummary
            // 
            this.tbiBtnRemoveSummary.Caption = "移除";
            this.tbiBtnRemoveSummary.Glyph = global::ElnoTro.Properties.Resources.移除汇总16;
            this.tbiBtnRemoveSummary.Id = 117;
            this.tbiBtnRemoveSummary.LargeGlyph = global::ElnoTro.Properties.Resources.移除汇总;
            this.tbiBtnRemoveSummary.Name = "tbiBtnRemoveSummary";
            toolTipItem20.Text = "将选中概预算从汇总结果中移除";
            superToolTip12.Items.Add(toolTipItem20);
            this.tbiBtnRemoveSummary.SuperTip = superToolTip12;
            this.tbiBtnRemoveSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnRemoveSummary_ItemClick);
            // 
            // tbiBtnRefreshSummary
            // 
            this.tbiBtnRefreshSummary.Caption = "刷新";
            this.tbiBtnRefreshSummary.Glyph = global::ElnoTro.Properties.Resources.刷新汇总16;
            this.tbiBtnRefreshSummary.Id = 118;
            this.tbiBtnRefreshSummary.LargeGlyph = global::ElnoTro.Properties.Resources.刷新汇总;
            this.tbiBtnRefreshSummary.Name = "tbiBtnRefreshSummary";
            toolTipItem1.Text = "刷新汇总结果";
            superToolTip13.Items.Add(toolTipItem1);
            this.tbiBtnRefreshSummary.SuperTip = superToolTip13;
            this.tbiBtnRefreshSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnRefreshSummary_ItemClick);
            // 
            // tbiBtnUndo
            // 
            this.tbiBtnUndo.Caption = "撤销";
            this.tbiBtnUndo.Glyph = global::ElnoTro.Properties.Resources.撤消16;
            this.tbiBtnUndo.Hint = "撤销";
            this.tbiBtnUndo.Id = 120;
            this.tbiBtnUndo.LargeGlyph = global::ElnoTro.Properties.Resources.撤消;
            this.tbiBtnUndo.Name = "tbiBtnUndo";
            this.tbiBtnUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnUndo_ItemClick);
            // 
            // tbiBtnRedo
            // 
            this.tbiBtnRedo.Caption = "恢复";
            this.tbiBtnRedo.Glyph = global::ElnoTro.Properties.Resources.恢复16;
            this.tbiBtnRedo.Hint = "恢复";
            this.tbiBtnRedo.Id = 121;
            this.tbiBtnRedo.LargeGlyph = global::ElnoTro.Properties.Resources.恢复;
            this.tbiBtnRedo.Name = "tbiBtnRedo";
            this.tbiBtnRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnRedo_ItemClick);
            // 
            // tbiChkAutoSave
            // 
            this.tbiChkAutoSave.Caption = "自动保存";
            this.tbiChkAutoSave.Glyph = global::ElnoTro.Properties.Resources.自动保存16;
            this.tbiChkAutoSave.Id = 122;
            this.tbiChkAutoSave.LargeGlyph = global::ElnoTro.Properties.Resources.自动保存32;
            this.tbiChkAutoSave.Name = "tbiChkAutoSave";
            this.tbiChkAutoSave.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiChkAutoSave_CheckedChanged);
            // 
            // ximgList32
            // 
            this.ximgList32.ImageSize = new System.Drawing.Size(32, 32);
            this.ximgList32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ximgList32.ImageStream")));
            this.ximgList32.TransparentColor = System.Drawing.Color.White;
            // 
            // rbpgBegin
            // 
            this.rbpgBegin.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup14,
            this.ribbonPageGroup15,
            this.ribbonPageGroup4,
            this.ribGroupEdit,
            this.ribbonPageGroup22,
            this.ribbonPageGroup7,
            this.ribbonPageGroup23});
            this.rbpgBegin.KeyTip = "H";
            this.rbpgBegin.Name = "rbpgBegin";
            this.rbpgBegin.Text = "开始";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.tbiBtnNewBlank, "N");
            this.ribbonPageGroup14.ItemLinks.Add(this.tbiBtnNewFrom, "F");
            this.ribbonPageGroup14.KeyTip = "";
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.ShowCaptionButton = false;
            this.ribbonPageGroup14.Text = "新建";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.tbiBtnOpen, "O");
            this.ribbonPageGroup15.ItemLinks.Add(this.tbiBtnSaveDropDown);
            this.ribbonPageGroup15.ItemLinks.Add(this.tbiBtnSaveas, "W");
            this.ribbonPageGroup15.ItemLinks.Add(this.tbiChkAutoSave);
            this.ribbonPageGroup15.ItemLinks.Add(this.tbiBtnClose);
            this.ribbonPageGroup15.KeyTip = "";
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.ShowCaptionButton = false;
            this.ribbonPageGroup15.Text = "文件";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.tbiBtnBudgetInfo, "B");
            this.ribbonPageGroup4.ItemLinks.Add(this.tbiBtnLock, "L");
            this.ribbonPageGroup4.ItemLinks.Add(this.tbiBtnRateSetting);
            this.ribbonPageGroup4.ItemLinks.Add(this.tbiBtnFeeSetting);
            this.ribbonPageGroup4.KeyTip = "";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "单项概预算设置";
            // 
            // ribGroupEdit
            // 
            this.ribGroupEdit.ItemLinks.Add(this.tbiBtnAdd, "I");
            this.ribGroupEdit.ItemLinks.Add(this.tbiBtnDelete, "D");
            this.ribGroupEdit.KeyTip = "";
            this.ribGroupEdit.Name = "ribGroupEdit";
            this.ribGroupEdit.ShowCaptionButton = false;
            this.ribGroupEdit.Text = "表格";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.tbiBtnCopyCut);
            this.ribbonPageGroup22.ItemLinks.Add(this.tbiBtnCopy);
            this.ribbonPageGroup22.ItemLinks.Add(this.tbiBtnPaste);
            this.ribbonPageGroup22.ItemLinks.Add(this.tbiBtnUndo, true);
            this.ribbonPageGroup22.ItemLinks.Add(this.tbiBtnRedo);
            this.ribbonPageGroup22.KeyTip = "";
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.ShowCaptionButton = false;
            this.ribbonPageGroup22.Text = "编辑";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.tbiBtnTotalBudget, "A");
            this.ribbonPageGroup7.ItemLinks.Add(this.tbiMnuAddSummary);
            this.ribbonPageGroup7.ItemLinks.Add(this.tbiBtnAddSummary);
            this.ribbonPageGroup7.ItemLinks.Add(this.tbiBtnRemoveSummary);
            this.ribbonPageGroup7.ItemLinks.Add(this.tbiBtnRefreshSummary);
            this.ribbonPageGroup7.KeyTip = "";
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "汇总";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.tbiBtnExportHtml);
            this.ribbonPageGroup23.ItemLinks.Add(this.tbiBtnExportXls);
            this.ribbonPageGroup23.KeyTip = "";
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.ShowCaptionButton = false;
            this.ribbonPageGroup23.Text = "导出";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup16});
            this.ribbonPage2.KeyTip = "W";
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "打印";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.tbiBtnPreviewCurPage);
            this.ribbonPageGroup16.ItemLinks.Add(this.tbiBtnPrintCurPage);
            this.ribbonPageGroup16.ItemLinks.Add(this.tbiBtnQuickPrintCurPage);
            this.ribbonPageGroup16.ItemLinks.Add(this.tbiBtnRepSetting, true);
            this.ribbonPageGroup16.ItemLinks.Add(this.tbiBtnPreview, true, "V");
            this.ribbonPageGroup16.ItemLinks.Add(this.tbiBtnPrint, "P");
            this.ribbonPageGroup16.ItemLinks.Add(this.tbiBtnQuickPrint, "Q");
            this.ribbonPageGroup16.ItemLinks.Add(this.tbiBtnBatchPrint, "T");
            this.ribbonPageGroup16.KeyTip = "";
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.ShowCaptionButton = false;
            this.ribbonPageGroup16.Text = "打印";
            // 
            // rbpgView
            // 
            this.rbpgView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10,
            this.ribbonPageGroup6,
            this.ribbonPageGroup19,
            this.ribbonPageGroup20});
            this.rbpgView.KeyTip = "T";
            this.rbpgView.Name = "rbpgView";
            this.rbpgView.Text = "视图";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.tbiChkShowTitle, "B");
            this.ribbonPageGroup10.ItemLinks.Add(this.tbiChkShowInput, "A");
            this.ribbonPageGroup10.ItemLinks.Add(this.tbiChkShowManDay, "W");
            this.ribbonPageGroup10.ItemLinks.Add(this.tbiChkShowMaterial, true, "T");
            this.ribbonPageGroup10.ItemLinks.Add(this.tbiChkShowMachien, "M");
            this.ribbonPageGroup10.ItemLinks.Add(this.tbiChkShowInstrument, "I");
            this.ribbonPageGroup10.ItemLinks.Add(this.tbiChkShowFee, true, "F");
            this.ribbonPageGroup10.ItemLinks.Add(this.tbiChkShowRation, "G");
            this.ribbonPageGroup10.KeyTip = "";
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "概预算元素";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.tbiChkShowServer, "R");
            this.ribbonPageGroup6.ItemLinks.Add(this.tbiChkShowSearch, "S");
            this.ribbonPageGroup6.KeyTip = "";
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "面板";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.rgbiSkins, "K");
            this.ribbonPageGroup19.KeyTip = "";
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.ShowCaptionButton = false;
            this.ribbonPageGroup19.Text = "外观";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.tbiBtnLayoutDefault, "D");
            this.ribbonPageGroup20.KeyTip = "";
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.ShowCaptionButton = false;
            this.ribbonPageGroup20.Text = "布局";
            // 
            // rbpgRemoteSource
            // 
            this.rbpgRemoteSource.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup21,
            this.ribbonPageGroup5});
            this.rbpgRemoteSource.KeyTip = "R";
            this.rbpgRemoteSource.Name = "rbpgRemoteSource";
            this.rbpgRemoteSource.Text = "远程资源";
            this.rbpgRemoteSource.Visible = false;
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.tbiBtnUpload, true, "U");
            this.ribbonPageGroup8.ItemLinks.Add(this.tbiBtnDownload, "L");
            this.ribbonPageGroup8.KeyTip = "";
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "概预算文件";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.tbiBtnUpdate);
            this.ribbonPageGroup21.KeyTip = "";
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.ShowCaptionButton = false;
            this.ribbonPageGroup21.Text = "更新";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.tbiBtnLogin, "G");
            this.ribbonPageGroup5.ItemLinks.Add(this.tbiBtnChangePass, "E");
            this.ribbonPageGroup5.ItemLinks.Add(this.tbiBtnRelogin, "R");
            this.ribbonPageGroup5.KeyTip = "";
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "登录";
            // 
            // rbpgLocalDict
            // 
            this.rbpgLocalDict.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup17,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.rbpgLocalDict.KeyTip = "B";
            this.rbpgLocalDict.Name = "rbpgLocalDict";
            this.rbpgLocalDict.Text = "本地基础库";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.tbiBtnRation, "G");
            this.ribbonPageGroup1.ItemLinks.Add(this.tbiBtnMachine, "M");
            this.ribbonPageGroup1.ItemLinks.Add(this.tbiBtnInstrument, "I");
            this.ribbonPageGroup1.ItemLinks.Add(this.tbiBtnUnitCharge);
            this.ribbonPageGroup1.ItemLinks.Add(this.tbiBtnCharge);
            this.ribbonPageGroup1.KeyTip = "";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "定额管理";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.tbiBtnEquipment, "E");
            this.ribbonPageGroup17.ItemLinks.Add(this.tbiBtnMaterial, "L");
            this.ribbonPageGroup17.KeyTip = "";
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.ShowCaptionButton = false;
            this.ribbonPageGroup17.Text = "设备材料";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.tbiBtnClient, "W");
            this.ribbonPageGroup2.ItemLinks.Add(this.tbiBtnUnit, "U");
            this.ribbonPageGroup2.KeyTip = "";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "基础信息";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.tbiBtnImport, "P");
            this.ribbonPageGroup3.ItemLinks.Add(this.tbiBtnExport, "O");
            this.ribbonPageGroup3.KeyTip = "";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "基础数据";
            // 
            // rbpgRemoteDict
            // 
            this.rbpgRemoteDict.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroup9,
            this.ribbonPageGroup13});
            this.rbpgRemoteDict.KeyTip = "K";
            this.rbpgRemoteDict.Name = "rbpgRemoteDict";
            this.rbpgRemoteDict.Text = "远程基础库";
            this.rbpgRemoteDict.Visible = false;
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.tbiBtnRation, "G");
            this.ribbonPageGroup11.ItemLinks.Add(this.tbiBtnMachine, "M");
            this.ribbonPageGroup11.ItemLinks.Add(this.tbiBtnInstrument, "I");
            this.ribbonPageGroup11.ItemLinks.Add(this.tbiBtnUnitCharge);
            this.ribbonPageGroup11.ItemLinks.Add(this.tbiBtnCharge);
            this.ribbonPageGroup11.KeyTip = "";
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            this.ribbonPageGroup11.Text = "定额管理";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.tbiBtnEquipment);
            this.ribbonPageGroup9.ItemLinks.Add(this.tbiBtnMaterial);
            this.ribbonPageGroup9.KeyTip = "";
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "设备材料";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.tbiBtnClient, "W");
            this.ribbonPageGroup13.ItemLinks.Add(this.tbiBtnUnit, "U");
            this.ribbonPageGroup13.ItemLinks.Add(this.tbiBtnUser, "P");
            this.ribbonPageGroup13.KeyTip = "";
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.ShowCaptionButton = false;
            this.ribbonPageGroup13.Text = "基础信息";
            // 
            // rbpgHelp
            // 
            this.rbpgHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup18});
            this.rbpgHelp.KeyTip = "U";
            this.rbpgHelp.Name = "rbpgHelp";
            this.rbpgHelp.Text = "帮助";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.tbiBtnContent, "C");
            this.ribbonPageGroup18.ItemLinks.Add(this.tbiBtnIndex, "I");
            this.ribbonPageGroup18.ItemLinks.Add(this.tbiBtnAbout, "A");
            this.ribbonPageGroup18.KeyTip = "H";
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.ShowCaptionButton = false;
            this.ribbonPageGroup18.Text = "帮助";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "默认页",
            "开页1",
            "开页2",
            "开页3"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // stbMain
            // 
            this.stbMain.ItemLinks.Add(this.sttiInfo);
            this.stbMain.ItemLinks.Add(this.sttiNorviNia);
            this.stbMain.Location = new System.Drawing.Point(0, 503);
            this.stbMain.Name = "stbMain";
            this.stbMain.Ribbon = this.ribbon;
            this.stbMain.Size = new System.Drawing.Size(854, 26);
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 478);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(854, 25);
            // 
            // barManagerMain
            // 
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.DockManager = this.xdockMain;
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.cmiOpen,
            this.cmiDelete,
            this.cmiRefresh,
            this.cmiAddToTotal,
            this.cmiNew,
            this.cmiNewBlank,
            this.cmiNewOrigion,
            this.cmiSearchOpen,
            this.cmiSearchDelete,
            this.cmiSearchTotall});
            this.barManagerMain.MaxItemId = 10;
            // 
            // xdockMain
            // 
            this.xdockMain.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.xdockMain.Form = this;
            this.xdockMain.Images = this.ximgList16;
            this.xdockMain.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.Controls.Add(this.panelContainer1);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(832, 147);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(22, 331);
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.pnlRemote;
            this.panelContainer1.Controls.Add(this.pnlRemote);
            this.panelContainer1.Controls.Add(this.pnlSearch);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("3e234049-a9c3-411f-ab11-c64df68884bb");
            this.panelContainer1.ImageIndex = 5;
            this.panelContainer1.Location = new System.Drawing.Point(-200, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.panelContainer1.SavedIndex = 0;
            this.panelContainer1.Size = new System.Drawing.Size(200, 0);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            this.panelContainer1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // pnlRemote
            // 
            this.pnlRemote.Controls.Add(this.dockPanel1_Container);
            this.pnlRemote.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlRemote.FloatVertical = true;
            this.pnlRemote.ID = new System.Guid("d9d904c1-02ea-43fa-a2d3-60635091887c");
            this.pnlRemote.ImageIndex = 4;
            this.pnlRemote.Location = new System.Drawing.Point(3, 0);
            this.pnlRemote.Name = "pnlRemote";
            this.pnlRemote.Size = new System.Drawing.Size(194, 0);
            this.pnlRemote.Text = "远程资源";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.splitContainerControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(194, 0);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.devgcResourceTree);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.devgcResourceBudget);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl1.Size = new System.Drawing.Size(194, 0);
            this.splitContainerControl1.SplitterPosition = 140;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // devgcResourceTree
            // 
            this.devgcResourceTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcResourceTree.EmbeddedNavigator.Name = "";
            this.devgcResourceTree.Location = new System.Drawing.Point(0, 0);
            this.devgcResourceTree.MainView = this.devgvResourceTree;
            this.devgcResourceTree.Name = "devgcResourceTree";
            this.devgcResourceTree.Size = new System.Drawing.Size(0, 0);
            this.devgcResourceTree.TabIndex = 0;
            this.devgcResourceTree.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvResourceTree});
            // 
            // devgvResourceTree
            // 
            this.devgvResourceTree.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colYear,
            this.colSpecialty,
            this.colCompany,
            this.colCreator});
            this.devgvResourceTree.GridControl = this.devgcResourceTree;
            this.devgvResourceTree.GroupCount = 3;
            this.devgvResourceTree.Name = "devgvResourceTree";
            this.devgvResourceTree.OptionsView.ColumnAutoWidth = false;
            this.devgvResourceTree.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colYear, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSpecialty, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCompany, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colYear
            // 
            this.colYear.Caption = "年份";
            this.colYear.Name = "colYear";
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 0;
            this.colYear.Width = 59;
            // 
            // colSpecialty
            // 
            this.colSpecialty.Caption = "专业";
            this.colSpecialty.Name = "colSpecialty";
            this.colSpecialty.Visible = true;
            this.colSpecialty.VisibleIndex = 0;
            this.colSpecialty.Width = 117;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "委托单位";
            this.colCompany.Name = "colCompany";
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 0;
            this.colCompany.Width = 121;
            // 
            // colCreator
            // 
            this.colCreator.Caption = "建立人";
            this.colCreator.Name = "colCreator";
            this.colCreator.Visible = true;
            this.colCreator.VisibleIndex = 0;
            this.colCreator.Width = 218;
            // 
            // devgcResourceBudget
            // 
            this.devgcResourceBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcResourceBudget.EmbeddedNavigator.Name = "";
            this.devgcResourceBudget.Location = new System.Drawing.Point(0, 0);
            this.devgcResourceBudget.MainView = this.devgvResourceBudget;
            this.devgcResourceBudget.Name = "devgcResourceBudget";
            this.devgcResourceBudget.Size = new System.Drawing.Size(190, 0);
            this.devgcResourceBudget.TabIndex = 0;
            this.devgcResourceBudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvResourceBudget});
            this.devgcResourceBudget.DoubleClick += new System.EventHandler(this.devgcResourceBudget_DoubleClick);
            this.devgcResourceBudget.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgcResourceBudget_MouseUp);
            // 
            // devgvResourceBudget
            // 
            this.devgvResourceBudget.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBudgetName,
            this.colBudgetNo,
            this.colBudgetYear,
            this.colBudgetSpecial,
            this.colBudgetCommuCate,
            this.colBudgetCreator});
            this.devgvResourceBudget.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.devgvResourceBudget.GridControl = this.devgcResourceBudget;
            this.devgvResourceBudget.GroupCount = 4;
            this.devgvResourceBudget.Name = "devgvResourceBudget";
            this.devgvResourceBudget.OptionsBehavior.AutoExpandAllGroups = true;
            this.devgvResourceBudget.OptionsBehavior.Editable = false;
            this.devgvResourceBudget.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvResourceBudget.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvResourceBudget.OptionsView.ColumnAutoWidth = false;
            this.devgvResourceBudget.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBudgetYear, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBudgetSpecial, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBudgetCommuCate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBudgetCreator, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBudgetName
            // 
            this.colBudgetName.Caption = "概预算名称";
            this.colBudgetName.FieldName = "BudgetName";
            this.colBudgetName.Name = "colBudgetName";
            this.colBudgetName.Visible = true;
            this.colBudgetName.VisibleIndex = 0;
            this.colBudgetName.Width = 147;
            // 
            // colBudgetNo
            // 
            this.colBudgetNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colBudgetNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBudgetNo.Caption = "概预算编号";
            this.colBudgetNo.FieldName = "BudgetNo";
            this.colBudgetNo.Name = "colBudgetNo";
            this.colBudgetNo.Visible = true;
            this.colBudgetNo.VisibleIndex = 1;
            this.colBudgetNo.Width = 96;
            // 
            // colBudgetYear
            // 
            this.colBudgetYear.Caption = "年份";
            this.colBudgetYear.FieldName = "CreateYear";
            this.colBudgetYear.Name = "colBudgetYear";
            // 
            // colBudgetSpecial
            // 
            this.colBudgetSpecial.Caption = "专业";
            this.colBudgetSpecial.FieldName = "SPECNAME";
            this.colBudgetSpecial.Name = "colBudgetSpecial";
            // 
            // colBudgetCommuCate
            // 
            this.colBudgetCommuCate.Caption = "委托单位";
            this.colBudgetCommuCate.FieldName = "FromIncName";
            this.colBudgetCommuCate.Name = "colBudgetCommuCate";
            // 
            // colBudgetCreator
            // 
            this.colBudgetCreator.Caption = "建立人";
            this.colBudgetCreator.FieldName = "O_NAME";
            this.colBudgetCreator.Name = "colBudgetCreator";
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.dockPanel2_Container);
            this.pnlSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlSearch.ID = new System.Guid("0eb2bde7-f6b9-4b24-94d1-fe82d2654b14");
            this.pnlSearch.ImageIndex = 5;
            this.pnlSearch.Location = new System.Drawing.Point(3, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(194, 0);
            this.pnlSearch.Text = "搜索";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.layoutCtlSearch);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(194, 0);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // layoutCtlSearch
            // 
            this.layoutCtlSearch.Controls.Add(this.btnSearch);
            this.layoutCtlSearch.Controls.Add(this.panelControl3);
            this.layoutCtlSearch.Controls.Add(this.txtBudgetName);
            this.layoutCtlSearch.Controls.Add(this.dptEndDate);
            this.layoutCtlSearch.Controls.Add(this.dtpStartDate);
            this.layoutCtlSearch.Controls.Add(this.txtCreator);
            this.layoutCtlSearch.Controls.Add(this.cboCompany);
            this.layoutCtlSearch.Controls.Add(this.cboSpecialty);
            this.layoutCtlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutCtlSearch.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutCtlSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutCtlSearch.Name = "layoutCtlSearch";
            this.layoutCtlSearch.Root = this.layoutControlGroup1;
            this.layoutCtlSearch.Size = new System.Drawing.Size(194, 0);
            this.layoutCtlSearch.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ElnoTro.Properties.Resources.查询1;
            this.btnSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(153, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(32, 24);
            this.btnSearch.StyleController = this.layoutCtlSearch;
            this.btnSearch.TabIndex = 19;
            this.btnSearch.Text = "ggg";
            this.btnSearch.ToolTip = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.devgcSearchResult);
            this.panelControl3.Location = new System.Drawing.Point(10, 79);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(175, 20);
            this.panelControl3.TabIndex = 6;
            // 
            // devgcSearchResult
            // 
            this.devgcSearchResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcSearchResult.EmbeddedNavigator.Name = "";
            this.devgcSearchResult.Location = new System.Drawing.Point(2, 2);
            this.devgcSearchResult.MainView = this.devgvSearchResult;
            this.devgcSearchResult.Name = "devgcSearchResult";
            this.devgcSearchResult.Size = new System.Drawing.Size(171, 16);
            this.devgcSearchResult.TabIndex = 0;
            this.devgcSearchResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvSearchResult});
            this.devgcSearchResult.DoubleClick += new System.EventHandler(this.devgcSearchResult_DoubleClick);
            this.devgcSearchResult.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgcSearchResult_MouseUp);
        }
	}
}
