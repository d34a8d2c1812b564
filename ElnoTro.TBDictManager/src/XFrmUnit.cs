/*
 * A modal dialog lets the user add, delete and edit unit-of-measure dictionary entries in a grid
 * and save them through CodeItemOP. ShowWindow loads the entries into m_arrUnitList, binds that
 * list to the grid and opens the dialog. Each EntityCodeItem carries a State: new, modified or
 * deleted. Saved rows that the user deletes move into m_arrDelUnitList, and m_bSaved records
 * whether any change is pending. SaveData validates the rows, sends both lists in one call, then
 * resets the states. Refreshing and closing both offer to save first when m_bSaved is false.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBDictManager
{
	/// <summary>
	/// 单位基础信息管理窗体
	/// </summary>
	public class XFrmUnit : ImeXtraForm
	{
		private DevExpress.XtraBars.BarManager devBarMain;
		private DevExpress.XtraBars.Bar tlbTools;
		private DevExpress.XtraBars.BarButtonItem tbiBtnAdd;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem tbiBtnDel;
		private DevExpress.XtraBars.BarButtonItem tbiBtnRefresh;
		private DevExpress.XtraBars.BarButtonItem tbiBtnSave;
		private DevExpress.XtraBars.BarButtonItem tbiBtnExit;
		private DevExpress.XtraGrid.GridControl devGCUnit;
		private TBGridView devGVUnit;
		private DevExpress.XtraGrid.Columns.GridColumn ColName;
		private DevExpress.XtraGrid.Columns.GridColumn ColCount;
		private DevExpress.XtraBars.Bar tlbStatus;
		private DevExpress.XtraBars.PopupMenu devpopupMenuMain;
		//单位列表
		private ArrayList m_arrUnitList;
		//删除单位列表
		private ArrayList m_arrDelUnitList;
		//代码管理
		private CodeItemOP m_codeitemOP;
		//数据是否已经保存
		private bool m_bSaved=true;

		/// <summary>
		/// 构造函数
		/// </summary>
		public XFrmUnit()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

		}

		/// <summary>
		/// 显示窗体
		/// </summary>
		/// <returns>true：显示成功</returns>
		public bool ShowWindow()
		{
			// The operator and both lists are created here, not in the constructor, so the other
			// methods work only after ShowWindow has run.
			this.m_codeitemOP=new CodeItemOP();
			//读取单位列表
			this.m_arrUnitList=new ArrayList();
			// The list is filled by ref. If loading fails, the dialog is never shown and false is
			// returned.
			if(!this.m_codeitemOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.ENUM_UNIT,ref m_arrUnitList))
			{
				MessageBox.Show(this,"取得数据时发生错误！",GlobalConstant.GlobalMsgInfo,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			this.devGCUnit.DataSource=this.m_arrUnitList;

			//生成删除单位列表
			this.m_arrDelUnitList=new ArrayList();
			this.m_bSaved=true;
			// This is true only when the dialog closes with OK, which the exit button sets.
			// Closing the window any other way gives false.
			if(this.ShowDialog()==DialogResult.OK)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		private void RefreshData()
		{
			//1.检查数据是否已经保存，
			if(!m_bSaved&&MessageBox.Show(this,"您当前的数据已经修改，是否保存数据？",GlobalConstant.GlobalMsgInfo,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				//保存未存的数据
				if(!this.SaveData())
					return;
			}

			//从数据库再次读取数据
			this.Cursor=Cursors.WaitCursor;
			// The data is reloaded into the same list field. If the user answered No above,
			// pending edits are dropped here, and the delete list is cleared below.
			bool bResult=this.m_codeitemOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.ENUM_UNIT,ref m_arrUnitList);
			this.Cursor=Cursors.Default;
			if(!bResult)
			{
				MessageBox.Show(this,"刷新数据发生错误！",GlobalConstant.GlobalMsgInfo,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			//显示
			this.devGCUnit.DataSource=null;
			// Setting DataSource to null and then rebinding makes the grid read the list again.
			this.devGCUnit.DataSource=this.m_arrUnitList;
			this.m_arrDelUnitList.Clear();
			this.m_bSaved=true;
		}

		/// <summary>
		/// 增加单位
		/// </summary>
		private void AddUnit()
		{
			//1.创建计量单位基础数据
			CodeItem codeItem=new CodeItem();
			codeItem.CodeTypeId=(int)ENUM_DICT_TYPE.ENUM_UNIT;
			//生成e_CodeItem 的ID
			int iCodeItemID=0;
			PublicFunOP.GetID(ENUM_TABLE_ID.ENUM_ECODEITEM,ref iCodeItemID);
			codeItem.CodeItemId=iCodeItemID.ToString();
			// The ids are concatenated into a string, so a type id of 3 and an item id "17" give
			// CodeId "317". CheckData tells rows apart by this CodeId.
			codeItem.CodeId=codeItem.CodeTypeId+codeItem.CodeItemId;

			//2.将单位信息加入列表中
			EntityCodeItem codeitemE=new EntityCodeItem();
			codeitemE.CodeItem=codeItem;
			// A NEW row is removed outright by DeleteUnit. After a successful save, ModifyState
			// turns it NORMAL.
			codeitemE.State=ENUM_ENTITY_STATE.ENUM_STATE_NEW;

			this.m_arrUnitList.Add(codeitemE);

			// A row added to an empty list is shown by rebinding. Otherwise LayoutChanged is
			// enough to show the appended item.
			if(this.m_arrUnitList.Count==1)
			{
				//显示
				this.devGCUnit.DataSource=null;
				this.devGCUnit.DataSource=this.m_arrUnitList;
			}
			else
			{
				this.devGVUnit.LayoutChanged();
			}
			//定位在新加记录上
			this.devGVUnit.FocusedRowHandle=this.devGVUnit.RowCount-1;
			devGVUnit.ShowEditor();
			this.m_bSaved=false;

		}

		/// <summary>
		/// 删除单位
		/// </summary>
		private void DeleteUnit()
		{
			if(this.devGVUnit.RowCount==0)
				return;

			EntityCodeItem codeitemE=this.devGVUnit.GetRow(this.devGVUnit.FocusedRowHandle) as EntityCodeItem;
			//已保存的单位标记为删除状态
			if(codeitemE.State!=ENUM_ENTITY_STATE.ENUM_STATE_NEW)
			{
				codeitemE.State=ENUM_ENTITY_STATE.ENUM_STATE_DELETE;
				this.m_arrDelUnitList.Add(codeitemE);
			}
			// DeleteRow removes the entity from the bound list, so the list no longer holds it.
			this.devGVUnit.DeleteRow(this.devGVUnit.FocusedRowHandle);
			this.m_bSaved=false;

		}


		/// <summary>
		/// 检查数据
		/// </summary>
		/// <returns>true:正确</returns>
		private bool CheckData()
		{
			// Only NEW or MODIFIED rows are checked. Each one needs a non-blank name that no other
			// row uses.
			for(int i=0;i<m_arrUnitList.Count;i++)
			{
				EntityCodeItem codeItemE=m_arrUnitList[i] as EntityCodeItem;
				if(codeItemE.State!=ENUM_ENTITY_STATE.ENUM_STATE_NORMAL)
				{
					//缺省显示的行
					int iRowHandle=this.devGVUnit.GetRowHandle(i);
					if(codeItemE.CodeItemName==null||codeItemE.CodeItemName.Trim()=="")
					{
						MessageBox.Show(this,"计量单位名称不能为空！",GlobalConstant.GlobalMsgInfo,MessageBoxButtons.OK,MessageBoxIcon.Question);
						this.devGVUnit.FocusedRowHandle=iRowHandle;
						this.devGVUnit.ShowEditor();
						return false;
					}

					foreach(EntityCodeItem codeitemE in this.m_arrUnitList)
					{
						// The row being checked is skipped by its CodeId. CompareTo is
						// case-sensitive and keeps spaces, so "kg" and "KG" are not treated as
						// duplicates.
						if(codeitemE.CodeId!=codeItemE.CodeId&&codeitemE.CodeItemName!=null&&codeitemE.CodeItemName.CompareTo(codeItemE.CodeItemName)==0)
						{
							MessageBox.Show(this,"计量单位名称重覆！",GlobalConstant.GlobalMsgInfo,MessageBoxButtons.OK,MessageBoxIcon.Question);
							this.devGVUnit.FocusedRowHandle=iRowHandle;
							this.devGVUnit.ShowEditor();
							return false;
						}
					}
				}
			}
			return true;
		}

		#region "保存数据"
		/// <summary>
		/// 保存数据
		/// </summary>
		/// <returns>true：成功</returns>
		private bool SaveData()
		{
			//已经保存
			if(this.m_bSaved)
				return true;

			if(!this.CheckData())
				return false;

			this.Cursor=Cursors.WaitCursor;

			// Remaining and deleted entities are combined so that one Save call receives all of
			// them.
			ArrayList arrAll=new ArrayList();
			arrAll.AddRange(this.m_arrUnitList);
			arrAll.AddRange(this.m_arrDelUnitList);

			// On failure, the states and the delete list are left as they were, so the next save
			// sends the same changes again.
			if(!this.m_codeitemOP.Save(true,arrAll))
			{
				this.Cursor=Cursors.Default;
				MessageBox.Show(this,"保存过程发生错误！",GlobalConstant.GlobalMsgError,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}

			// States are reset only after Save succeeds. Otherwise, failed changes would be lost
			// from tracking.
			this.ModifyState();
			this.m_arrDelUnitList.Clear();
			this.m_bSaved=true;

			this.Cursor=Cursors.Default;
			return true;
		}


		//保存成功后，将单位数据的状态修改成 ENUM_STATE_NORMAL
		private bool ModifyState()
		{
			for(int i=0;i<this.m_arrUnitList.Count;i++)
			{
				EntityCodeItem codeitemE=this.m_arrUnitList[i] as EntityCodeItem;
				// Deleted entities are no longer in this list, so only NEW and MODIFIED entries
				// need resetting.
				if(codeitemE.State==ENUM_ENTITY_STATE.ENUM_STATE_NEW||codeitemE.State==ENUM_ENTITY_STATE.ENUM_STATE_MODIFIED)
				{
					codeitemE.State=ENUM_ENTITY_STATE.ENUM_STATE_NORMAL;
				}
			}
			return true;
		}

		#endregion

		#region "事件响应函数"
		/// <summary>
		/// 改变单元格的值，判断数据状态
		/// </summary>
		private void devGVUnit_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// The focused row is used as the changed row. A NEW row keeps its state, and m_bSaved
			// is already false for it.
			EntityCodeItem codeitemE=this.devGVUnit.GetRow(this.devGVUnit.FocusedRowHandle) as EntityCodeItem;
			//如果为正常，则修改为修改状态
			if(codeitemE.State==ENUM_ENTITY_STATE.ENUM_STATE_NORMAL)
			{
				codeitemE.State=ENUM_ENTITY_STATE.ENUM_STATE_MODIFIED;
				this.m_bSaved=false;
			}
		}

		private void tbiBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.AddUnit();
		}

		private void tbiBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.DeleteUnit();
		}

		private void tbiBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Closing the editor commits the value still being typed, so that value is included in
			// the save.
			this.devGVUnit.CloseEditor();
			this.SaveData();
		}

		private void tbiBtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.RefreshData();
		}

		private void tbiBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes the modal dialog. This first raises FormClosing, which
			// may still cancel the close.
			this.DialogResult=DialogResult.OK;
		}

		private void XFrmUnit_FormClosing(object sender, FormClosingEventArgs e)
		{
			//检查数据是否进行了修改，如果进行了修改，则提示用户进行保存
			if(!m_bSaved&&MessageBox.Show(this,"您当前的数据已经修改，是否保存数据？",GlobalConstant.GlobalMsgInfo,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				//保存未存的数据
				if(!this.SaveData())
				{
					// A failed save keeps the dialog open. Answering No closes it and discards the
					// changes.
					e.Cancel=true;
				}
			}
		}

		#endregion

		#region "Dispose由系统生成"
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region "Windows Form Designer generated code"/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmUnit));
			this.devBarMain = new DevExpress.XtraBars.BarManager(this.components);
			this.tlbTools = new DevExpress.XtraBars.Bar();
			this.tbiBtnAdd = new DevExpress.XtraBars.BarButtonItem();
			this.tbiBtnDel = new DevExpress.XtraBars.BarButtonItem();
			this.tbiBtnRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.tbiBtnSave = new DevExpress.XtraBars.BarButtonItem();
			this.tbiBtnExit = new DevExpress.XtraBars.BarButtonItem();
			this.tlbStatus = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.devGCUnit = new DevExpress.XtraGrid.GridControl();
			this.devGVUnit = new ElnoTro.TBCommonControl.TBGridView();
			this.ColName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.devpopupMenuMain = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.devBarMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.devGCUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.devGVUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.devpopupMenuMain)).BeginInit();
			this.SuspendLayout();
			// 
			// devBarMain
			// 
			this.devBarMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
																			this.tlbTools,
																			this.tlbStatus});
			this.devBarMain.DockControls.Add(this.barDockControlTop);
			this.devBarMain.DockControls.Add(this.barDockControlBottom);
			this.devBarMain.DockControls.Add(this.barDockControlLeft);
			this.devBarMain.DockControls.Add(this.barDockControlRight);
			this.devBarMain.Form = this;
			this.devBarMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				 this.tbiBtnAdd,
																				 this.tbiBtnDel,
																				 this.tbiBtnRefresh,
																				 this.tbiBtnSave,
																				 this.tbiBtnExit});
			this.devBarMain.MaxItemId = 11;
			this.devBarMain.StatusBar = this.tlbStatus;
			// 
			// tlbTools
			// 
			this.tlbTools.BarName = "Tools";
			this.tlbTools.DockCol = 0;
			this.tlbTools.DockRow = 0;
			this.tlbTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.tlbTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																								  new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnAdd),
																								  new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnDel),
																								  new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnRefresh, true),
																								  new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnSave, true),
																								  new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnExit)});
			this.tlbTools.OptionsBar.UseWholeRow = true;
			this.tlbTools.Text = "工具栏";
			// 
			// tbiBtnAdd
			// 
			this.tbiBtnAdd.Caption = "新建";
			this.tbiBtnAdd.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.添加16;
			this.tbiBtnAdd.Hint = "新建";
			this.tbiBtnAdd.Id = 0;
			this.tbiBtnAdd.Name = "tbiBtnAdd";
			this.tbiBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnAdd_ItemClick);
			// 
			// tbiBtnDel
			// 
			this.tbiBtnDel.Caption = "删除";
			this.tbiBtnDel.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnDel.Glyph")));
			this.tbiBtnDel.Hint = "删除";
			this.tbiBtnDel.Id = 1;
			this.tbiBtnDel.Name = "tbiBtnDel";
			this.tbiBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnDel_ItemClick);
			// 
			// tbiBtnRefresh
			// 
			this.tbiBtnRefresh.Caption = "刷新";
			this.tbiBtnRefresh.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.刷新16;
			this.tbiBtnRefresh.Hint = "刷新";
			this.tbiBtnRefresh.Id = 2;
			this.tbiBtnRefresh.Name = "tbiBtnRefresh";
			this.tbiBtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnRefresh_ItemClick);
			// 
			// tbiBtnSave
			// 
			this.tbiBtnSave.Caption = "保存";
			this.tbiBtnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnSave.Glyph")));
			this.tbiBtnSave.Hint = "保存";
			this.tbiBtnSave.Id = 3;
			this.tbiBtnSave.Name = "tbiBtnSave";
			this.tbiBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnSave_ItemClick);
			// 
			// tbiBtnExit
			// 
			this.tbiBtnExit.Caption = "退出";
			this.tbiBtnExit.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnExit.Glyph")));
			this.tbiBtnExit.Hint = "退出";
			this.tbiBtnExit.Id = 4;
			this.tbiBtnExit.Name = "tbiBtnExit";
			this.tbiBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnExit_ItemClick);
			// 
			// tlbStatus
			// 
			this.tlbStatus.BarName = "Status";
			this.tlbStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.tlbStatus.DockCol = 0;
			this.tlbStatus.DockRow = 0;
			this.tlbStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.tlbStatus.OptionsBar.AllowQuickCustomization = false;
			this.tlbStatus.OptionsBar.DrawDragBorder = false;
			this.tlbStatus.OptionsBar.DrawSizeGrip = true;
			this.tlbStatus.OptionsBar.UseWholeRow = true;
			this.tlbStatus.Text = "状态栏";
			// 
			// devGCUnit
			// 
			this.devGCUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.devGCUnit.EmbeddedNavigator.Name = "";
			this.devGCUnit.Location = new System.Drawing.Point(0, 26);
			this.devGCUnit.MainView = this.devGVUnit;
			this.devGCUnit.Name = "devGCUnit";
			this.devGCUnit.Size = new System.Drawing.Size(581, 373);
			this.devGCUnit.TabIndex = 4;
			this.devGCUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.devGVUnit});
			// 
			// devGVUnit
			// 
			this.devGVUnit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.ColName,
																							 this.ColCount});
			this.devGVUnit.GridControl = this.devGCUnit;
			this.devGVUnit.IndicatorWidth = 31;
			this.devGVUnit.Name = "devGVUnit";
			this.devGVUnit.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
			this.devGVUnit.OptionsDetail.EnableMasterViewMode = false;
			this.devGVUnit.OptionsFilter.AllowFilterEditor = false;
			this.devGVUnit.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.devGVUnit.OptionsSelection.EnableAppearanceHideSelection = false;
			this.devGVUnit.OptionsView.ColumnAutoWidth = false;
			this.devGVUnit.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.devGVUnit.OptionsView.ShowGroupPanel = false;
			this.devGVUnit.ShowCustomInFilterPopupList = false;
			this.devGVUnit.ShowRowNo = true;
			this.devGVUnit.UseCustomDraw = true;
			this.devGVUnit.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devGVUnit_CellValueChanged);
			// 
			// ColName
			// 
			this.ColName.Caption = "单位名称";
			this.ColName.FieldName = "CodeItemName";
			this.ColName.Name = "ColName";
			this.ColName.Visible = true;
			this.ColName.VisibleIndex = 0;
			this.ColName.Width = 82;
			// 
			// ColCount
			// 
			this.ColCount.Caption = "小数位";
			this.ColCount.FieldName = "Num1";
			this.ColCount.Name = "ColCount";
			this.ColCount.Visible = true;
			this.ColCount.VisibleIndex = 1;
			this.ColCount.Width = 112;
			// 
			// devpopupMenuMain
			// 
			this.devpopupMenuMain.Manager = this.devBarMain;
			this.devpopupMenuMain.Name = "devpopupMenuMain";
			// 
			// XFrmUnit
			// 
			this.ClientSize = new System.Drawing.Size(581, 421);
			this.Controls.Add(this.devGCUnit);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "XFrmUnit";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "单位管理";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XFrmUnit_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.devBarMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.devGCUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.devGVUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.devpopupMenuMain)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
