/*
 * Edits a budget's fee tree in a modal dialog. ShowWindow binds the list from the budget's
 * FeesForAll to a tree list. Rows nest by FeeLayer and ParentLayer, and rows whose state is
 * Deleted are hidden. The Add, Delete and formula-button handlers change that list, mark entity
 * states, collect removed saved fees in m_arrDelFeeList, and set m_bChanged for IsChanged. OK
 * checks fee names before closing. ShowWindow must run before any handler, because the handlers
 * rely on m_budgetOP, the lists and the formula popup that it sets up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using DevExpress.XtraTreeList.Nodes;
using ElnoTro.TBCommonControl;

namespace ElnoTro.TBTables
{
	/// <summary> 
	/// 费用设置窗口
	/// </summary>
	public class XFrmChargeSetting : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraTreeList.TreeList treeListCharge;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColFreeName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColCountLine;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColDecimal;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupDecimal;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColExpression;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnFormula;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColFormulabase;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColValue;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColNum;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColcarry;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupRoundType;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColRemark;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraTreeList.Columns.TreeListColumn tlColStateValue;
		private System.ComponentModel.IContainer components;

		// 相关变量
		BudgetOP m_budgetOP;
		/// <summary>
		/// The fee list bound as the tree's data source; AddFee appends new entities to it.
		/// </summary>
		ArrayList m_arrFeeList;
		/// <summary>
		/// Fees that already existed before this session and were then deleted here; they are
		/// marked Deleted and collected so the caller can remove them later.
		/// </summary>
		ArrayList m_arrDelFeeList;
		bool m_bChanged;
		/// <summary>
		/// A single formula popup reused by every formula-button click; it is created in ShowWindow
		/// and disposed when the form closes.
		/// </summary>
		XFrmFormulaEdit m_frmFormula;
		/// <summary>
		/// 构造函数
		/// </summary>
		public XFrmChargeSetting()
		{
			InitializeComponent();
		} // 构造函数

		#region 公开接口
		/// <summary>
		/// 显示窗口
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="budgetOP"></param>
		/// <returns></returns>
		public DialogResult ShowWindow( IWin32Window parent, BudgetOP budgetOP )
		{
			// Without a budget there is nothing to bind, so the dialog is not shown at all and
			// Cancel is returned.
			if(budgetOP == null || budgetOP.Budget == null)
			{
				return DialogResult.Cancel;
			}
			m_budgetOP = budgetOP;
			m_arrDelFeeList = new ArrayList();
			m_arrFeeList = m_budgetOP.Budget.FeesForAll;
			InitForm();
			// A new popup is created on every ShowWindow call, because FormClosed disposes and
			// clears the previous one.
			m_frmFormula = new XFrmFormulaEdit();
			return base.ShowDialog( parent );
		} // ShowWindow

		/// <summary>
		/// 是否已经被修改
		/// </summary>
		public bool IsChanged
		{
			get{return m_bChanged;}
		}
		#endregion

		#region 私有方法
		private void SaveLayout()
		{
			try
			{
				// The layout file is named after the form's Name. Any I/O or XML failure is
				// swallowed, so a missing or bad file leaves the designer layout in place.
				treeListCharge.SaveLayoutToXml(GlobalVariables.SystemLayoutPath+Name+"_treeListCharge.xml");
			}
			catch
			{
			}
		}
		private void LoadLayout()
		{
			try
			{
				treeListCharge.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath+Name+"_treeListCharge.xml");
			}
			catch
			{
			}
		}
		//初始化界面
		private void InitForm()
		{
			// 初始化进位类型表
			InitRoundTypeTable();

			// 初始化计算精度表
			InitDecimalTable();

			// 显示列表
			treeListCharge.Nodes.Clear();
			// Resetting to null before assigning forces the tree to rebind, even when the same
			// list object is assigned again.
			treeListCharge.DataSource = null;
			treeListCharge.DataSource = m_arrFeeList;
			treeListCharge.FilterConditions.Clear();
			DevExpress.XtraTreeList.FilterCondition filter;
			// Hides rows whose StateValue equals Deleted, so entities marked deleted stay in the
			// list but disappear from view.
			filter = new DevExpress.XtraTreeList.FilterCondition(DevExpress.XtraTreeList.FilterConditionEnum.NotEquals,
				tlColStateValue, (int)ENUM_ENTITY_STATE.Deleted);
			treeListCharge.FilterConditions.Add(filter);
			treeListCharge.OptionsBehavior.EnableFiltering = true;

			treeListCharge.ExpandAll();
		}

		// 初始化进位类型表
		private void InitRoundTypeTable()
		{
			DataTable dt = new DataTable();
			DataColumn dc = new DataColumn("ID");
			dc.DataType = Type.GetType("System.Int32");
			dt.Columns.Add(dc);
			dc = new DataColumn("Name"); 
			dc.DataType = Type.GetType("System.String");
			dt.Columns.Add(dc);

			// 向较小方向进位
			DataRow dr = dt.NewRow();
			// The ID is the value stored in RoundType: 0 rounds toward the smaller value, 1 rounds
			// half up, and 2 rounds toward the larger value. AddFee defaults new fees to 1.
			dr[0] = 0;
			dr[1] = "向较小方向进位";
			dt.Rows.Add(dr);
			// 四舍五入
			dr = dt.NewRow();
			dr[0] = 1;
			dr[1] = "四舍五入";
			dt.Rows.Add(dr);
			// 向较大方向进位
			dr = dt.NewRow();
			dr[0] = 2;
			dr[1] = "向较大方向进位";
			dt.Rows.Add(dr);
		
			repLupRoundType.DataSource = dt;
		} // 初始化进位类型表

		// 初始化计算精度表
		private void InitDecimalTable()
		{
			DataTable dt = new DataTable();
			DataColumn dc = new DataColumn("ID");
			dc.DataType = Type.GetType("System.Int32");
			dt.Columns.Add(dc);
			dc = new DataColumn("Name"); 
			dc.DataType = Type.GetType("System.String");
			dt.Columns.Add(dc);

			// 万
			DataRow dr = dt.NewRow();
			// The ID is the DotPos value, read as the number of decimal places. For example, 2
			// keeps fen (0.01), 0 keeps whole yuan, and -4 rounds to ten-thousands. AddFee
			// defaults new fees to 2.
			dr[0] = -4;
			dr[1] = "万";
			dt.Rows.Add(dr);
			// 千
			dr = dt.NewRow();
			dr[0] = -3;
			dr[1] = "千";
			dt.Rows.Add(dr);
			// 百
			dr = dt.NewRow();
			dr[0] = -2;
			dr[1] = "百";
			dt.Rows.Add(dr);
			// 十
			dr = dt.NewRow();
			dr[0] = -1;
			dr[1] = "十";
			dt.Rows.Add(dr);
			// 元
			dr = dt.NewRow();
			dr[0] = 0;
			dr[1] = "元";
			dt.Rows.Add(dr);
			// 角
			dr = dt.NewRow();
			dr[0] = 1;
			dr[1] = "角";
			dt.Rows.Add(dr);
			// 分
			dr = dt.NewRow();
			dr[0] = 2;
			dr[1] = "分";
			dt.Rows.Add(dr);
			// 厘
			dr = dt.NewRow();
			dr[0] = 3;
			dr[1] = "厘";
			dt.Rows.Add(dr);

			repLupDecimal.DataSource = dt;
		} // 初始化计算精度表

		// 添加费用
		private void AddFee()
		{
			TreeListNode nodeFocus = treeListCharge.FocusedNode;

			EntityFee entParent = null;
			if(nodeFocus != null)
			{
				entParent = treeListCharge.GetDataRecordByNode( nodeFocus ) as EntityFee;
				// System fees (IsInternalUse) may not get children, so the add is refused before
				// an ID is allocated.
				if(entParent.FeeForall.IsInternalUse)
				{
					MessageBox.Show( this, "系统费用不能添加子费用!", GlobalConstant.GlobalMsgInfo,
						MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}
			}

			// 新建费用,并放置在相应的位置
			EntityFee ent = new EntityFee();
			ent.FeeForall.BudgetID = m_budgetOP.Budget.BudgetId;
			int id=-1;
			PublicFunOP.GetID(ENUM_TABLE_ID.Fee,ref id);
			// A negative ID means allocation failed; the add is abandoned without changing the
			// list.
			if(id<0)
			{
				return;
			}
			ent.FeeForall.FeeId = id;
			ent.CanDelete = true;
			ent.RoundType = 1;
			ent.DotPos = 2;
			ent.FeeForall.IsDisplay = true;
			ent.State = ENUM_ENTITY_STATE.New;

			// FeeLayer is the tree key, built from two digits per level. With nothing focused, the
			// new fee gets "01" as a top-level code.
			if(nodeFocus == null)
			{
				ent.FeeLayer = "01";
			}
			else
			{
				if(nodeFocus.HasChildren)
				{
					TreeListNode nodeLast = nodeFocus.Nodes.LastNode;
					EntityFee entLast = treeListCharge.GetDataRecordByNode(nodeLast) as EntityFee;
					// The new code is the last child's two-digit suffix plus one. For example, if
					// the parent is "0102" and its last child is "010205", then 5 becomes 6 and
					// the new code is "010206". A count of 10 gives "010210" with no padding.
					int num = Convert.ToInt32(entLast.FeeLayer.Substring( entLast.FeeLayer.Length-2));
					num ++;
					if( num > 9)
					{
						ent.FeeLayer = entParent.FeeLayer + num.ToString();
					}
					else
					{
						ent.FeeLayer = entParent.FeeLayer + "0" + num.ToString();
					}

					
				}
				else
				{
					// The first child of a leaf parent gets the parent's code plus "01".
					ent.FeeLayer = entParent.FeeLayer+"01";
				}
			}
		
			m_arrFeeList.Add( ent );
			treeListCharge.RefreshDataSource();
			treeListCharge.SetFocusedNode(treeListCharge.FocusedNode.Nodes.LastNode);
			// Opens the editor right away so the new fee can be named; CheckSaveFee rejects an
			// empty name.
			treeListCharge.ShowEditor();
			m_bChanged = true;
		} // 添加费用

		// 删除费用
		private void DeleteFee()
		{
			TreeListNode tnode;
			tnode = treeListCharge.FocusedNode;
			if(tnode == null)
			{
				return;
			}

			if(tnode.HasChildren)
			{
				// Only leaf nodes can be deleted, so a parent has to be emptied child by child.
				MessageBox.Show( this, "此项不允许删除！", GlobalConstant.GlobalMsgInfo,
					MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			EntityFee ent = treeListCharge.GetDataRecordByNode( tnode ) as EntityFee;
			if(!ent.CanDelete)
			{
				MessageBox.Show( this, "此项不允许删除！", GlobalConstant.GlobalMsgInfo,
					MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}
			if(ent.FeeForall.IsInternalUse)
			{
				MessageBox.Show( this, "此项是系统费用，不允许删除！", GlobalConstant.GlobalMsgInfo,
					MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}
			if(tnode.HasChildren)
			{
				if(!CheckDelFee( tnode.Nodes))
				{
					MessageBox.Show( this, "此项费用下有不允许删除的费用！", GlobalConstant.GlobalMsgInfo,
						MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}
			}
			if(MessageBox.Show( this, "您确定要删除所选费用吗？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.No)
			{
				return;
			}
			// An entity still in state New has never been saved, so dropping its node is enough.
			// Saved entities are marked Deleted and recorded so their removal can be persisted.
			if(ent.State != ENUM_ENTITY_STATE.New)
			{
				ent.State = ENUM_ENTITY_STATE.Deleted;
				m_arrDelFeeList.Add(ent);
			}
			treeListCharge.DeleteNode( tnode );
			m_bChanged = true;
		} // 删除费用

		// 递归删除费用
		private bool DeleteChildrenFee( TreeListNodes p_treeNodes )
		{
			EntityFee ent;
			foreach(TreeListNode node in p_treeNodes)
			{
				if(node.HasChildren)
				{
					DeleteChildrenFee(node.Nodes);
				}

				// Works depth-first: descendants are marked before their parent. New entities are
				// skipped, as in DeleteFee.
				ent = treeListCharge.GetDataRecordByNode( node ) as EntityFee;
				if(ent.State != ENUM_ENTITY_STATE.New)
				{
					ent.State = ENUM_ENTITY_STATE.Deleted;
					m_arrDelFeeList.Add(ent);
				}
			}
			return true;
		} // 递归删除费用

		// 检查是否可以删除费用
		private bool CheckDelFee(TreeListNodes p_treeNodes)
		{
			EntityFee ent;
			foreach(TreeListNode node in p_treeNodes)
			{
				ent = treeListCharge.GetDataRecordByNode( node ) as EntityFee;
				// Returns false at the first fee in the subtree whose CanDelete is false.
				if(!ent.CanDelete)
				{
					return false;
				}
				if(node.HasChildren)
				{
					if(!CheckDelFee(node.Nodes))
					{
						return false;
					}
				}
			}
			return true;
		} // 检查是否可以删除费用

		//检查是否可以保存费用
		private bool CheckSaveFee(TreeListNodes p_treeNodes)
		{
			EntityFee ent;
			foreach(TreeListNode node in p_treeNodes)
			{
				ent = treeListCharge.GetDataRecordByNode( node ) as EntityFee;
				// Only entities that are new or have been modified are checked for a name;
				// unchanged Original rows pass even if their name is blank.
				if(ent.State != ENUM_ENTITY_STATE.Original)
				{
					if(ent.FeeName == null || ent.FeeName.Trim() == "")
					{
						MessageBox.Show( this, "费用名称不能为空！", 
							GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK,
							MessageBoxIcon.Warning );
						// Focuses the first offending node in depth-first order and opens its
						// editor so the user can fix the name right away.
						treeListCharge.SetFocusedNode(node);
						treeListCharge.ShowEditor();
						return false;
					}
				}
				if(node.HasChildren)
				{
					if(!CheckSaveFee(node.Nodes))
					{
						return false;
					}
				}
			}
			return true;
		} // 检查是否可以保存费用
		#endregion

		#region 通用事件
		// 添加
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			AddFee();
		} // 添加

		// 删除
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			DeleteFee();
		} // 删除

		// 确定
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			treeListCharge.ShowEditor();
			if(!this.CheckSaveFee(treeListCharge.Nodes))
			{
				return;
			}
			
			// Setting DialogResult closes the modal dialog. Returning early above keeps it open
			// while a name is invalid.
			DialogResult = DialogResult.OK;
		} // 确定

        private void repBtnFormula_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
			// Formulas are edited only on leaf, non-system fees; parents and system fees ignore
			// the button.
			if(treeListCharge.FocusedNode.HasChildren)
			{
				return;
			}
			EntityFee ent=treeListCharge.GetDataRecordByNode( treeListCharge.FocusedNode ) as EntityFee;
			if(ent == null) return;
			if(ent.FeeForall.IsInternalUse)
			{
				return;
			}
			DevExpress.XtraEditors.ButtonEdit bEdit = sender as DevExpress.XtraEditors.ButtonEdit;
			System.Drawing.Point pt = bEdit.Location;
			pt.Y += bEdit.Height;
			pt = treeListCharge.PointToScreen(pt);
			// The popup sits just below the editor. If it would pass the bottom of the working
			// area, it moves above the editor. For example, with the editor's bottom at screen Y
			// 720, an editor height of 20, a popup height of 300 and a working area of 900, 720 +
			// 300 > 900, so Y becomes 720 - 300 - 20 = 400.
			if(pt.Y + m_frmFormula.Height > Screen.PrimaryScreen.WorkingArea.Height)
			{
				pt.Y = pt.Y - m_frmFormula.Height - bEdit.Height;
			}
			// If the popup would run past the screen's right edge, it shifts left so its right
			// edge lines up with the editor's right edge.
			if(pt.X + m_frmFormula.Width > Screen.PrimaryScreen.Bounds.Width)
			{
				pt.X = pt.X + bEdit.Width - m_frmFormula.Width;
			}
			m_frmFormula.Location = pt;

			// The fee is queued with the fee manager before the popup opens, and the popup then
			// works against that same manager.
			m_budgetOP.FeeManager.InsertCalcQueue(ent);
			if(m_frmFormula.ShowWindow( m_budgetOP.FeeManager, ent.FeeName, true ))
			{
				// Original becomes Updated so the change is saved; New and Updated entities keep
				// their state.
				if(ent.State == ENUM_ENTITY_STATE.Original)
				{
					ent.State = ENUM_ENTITY_STATE.Updated;
				}
				m_bChanged = true;
				// Redraws the tree so the formula and the values derived from it show without
				// rebinding.
				treeListCharge.LayoutChanged();
			}
        }

		// 窗口关闭
		private void XFrmChargeSetting_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if(m_frmFormula != null)
			{
				m_frmFormula.Dispose();
				m_frmFormula = null;
			}
		} // 窗口关闭

	    private void treeListCharge_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
	    {
		    // Only edits in the IsInclude column set the changed flag here; other cell edits leave
		    // m_bChanged as it is.
		    if(e.Column.Name == "tlColCountLine")
		    {
			    m_bChanged = true;
		    }
	    }
		#endregion

		#region Windows Form Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmChargeSetting));
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.treeListCharge = new DevExpress.XtraTreeList.TreeList();
            this.tlColFreeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColCountLine = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColDecimal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repLupDecimal = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tlColExpression = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repBtnFormula = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tlColFormulabase = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColcarry = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repLupRoundType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tlColRemark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tlColStateValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupRoundType)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(619, 438);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // treeListCharge
            // 
            this.treeListCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListCharge.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlColFreeName,
            this.tlColCountLine,
            this.tlColDecimal,
            this.tlColExpression,
            this.tlColFormulabase,
            this.tlColValue,
            this.tlColNum,
            this.tlColcarry,
            this.tlColRemark,
            this.tlColStateValue});
            this.treeListCharge.KeyFieldName = "FeeLayer";
            this.treeListCharge.Location = new System.Drawing.Point(8, 8);
            this.treeListCharge.Name = "treeListCharge";
            this.treeListCharge.BeginUnboundLoad();
            this.treeListCharge.AppendNode(new object[] {
            " 总费用"}, -1);
            this.treeListCharge.AppendNode(new object[] {
            "直接安装费"}, 0);
            this.treeListCharge.AppendNode(new object[] {
            "直接费"}, 1);
            this.treeListCharge.AppendNode(new object[] {
            "人工费"}, 2);
            this.treeListCharge.AppendNode(new object[] {
            "技工费"}, 3);
            this.treeListCharge.AppendNode(new object[] {
            "城建制普工费"}, 3);
            this.treeListCharge.AppendNode(new object[] {
            "普工费"}, 3);
            this.treeListCharge.AppendNode(new object[] {
            "材料费"}, 2);
            this.treeListCharge.AppendNode(new object[] {
            "主材费"}, 7);
            this.treeListCharge.AppendNode(new object[] {
            "辅材费"}, 7);
            this.treeListCharge.AppendNode(new object[] {
            "机械费"}, 2);
            this.treeListCharge.AppendNode(new object[] {
            "其他直接费用"}, 1);
            this.treeListCharge.AppendNode(new object[] {
            "冬雨季施工增加费"}, 11);
            this.treeListCharge.AppendNode(new object[] {
            "夜间施工增加费"}, 11);
            this.treeListCharge.AppendNode(new object[] {
            "工程干扰费"}, 11);
            this.treeListCharge.AppendNode(new object[] {
            "现场经费"}, 1);
            this.treeListCharge.AppendNode(new object[] {
            "临时设施费"}, 15);
            this.treeListCharge.AppendNode(new object[] {
            "现场管理费"}, 15);
            this.treeListCharge.AppendNode(new object[] {
            "间接费用"}, 0);
            this.treeListCharge.AppendNode(new object[] {
            "企业管理费"}, 18);
            this.treeListCharge.AppendNode(new object[] {
            "财务费"}, 18);
            this.treeListCharge.AppendNode(new object[] {
            "计划利润"}, 0);
            this.treeListCharge.AppendNode(new object[] {
            "税金"}, 0);
            this.treeListCharge.EndUnboundLoad();
            this.treeListCharge.OptionsBehavior.AutoFocusNewNode = true;
            this.treeListCharge.OptionsBehavior.AutoPopulateColumns = false;
            this.treeListCharge.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListCharge.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListCharge.OptionsView.AutoWidth = false;
            this.treeListCharge.ParentFieldName = "ParentLayer";
            this.treeListCharge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLupRoundType,
            this.repLupDecimal,
            this.repBtnFormula});
            this.treeListCharge.Size = new System.Drawing.Size(690, 424);
            this.treeListCharge.TabIndex = 4;
            this.treeListCharge.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListCharge_CellValueChanged);
            // 
            // tlColFreeName
            // 
            this.tlColFreeName.Caption = "费用名称";
            this.tlColFreeName.FieldName = "FeeName";
            this.tlColFreeName.MinWidth = 100;
            this.tlColFreeName.Name = "tlColFreeName";
            this.tlColFreeName.OptionsColumn.AllowMove = false;
            this.tlColFreeName.OptionsColumn.AllowSort = false;
            this.tlColFreeName.OptionsColumn.FixedWidth = true;
            this.tlColFreeName.Visible = true;
            this.tlColFreeName.VisibleIndex = 0;
            this.tlColFreeName.Width = 291;
            // 
            // tlColCountLine
            // 
            this.tlColCountLine.Caption = "是否计列";
            this.tlColCountLine.FieldName = "IsInclude";
            this.tlColCountLine.Name = "tlColCountLine";
            this.tlColCountLine.OptionsColumn.AllowSort = false;
            this.tlColCountLine.Visible = true;
            this.tlColCountLine.VisibleIndex = 4;
            this.tlColCountLine.Width = 72;
            // 
            // tlColDecimal
            // 
            this.tlColDecimal.Caption = "计算精度";
            this.tlColDecimal.ColumnEdit = this.repLupDecimal;
            this.tlColDecimal.FieldName = "DotPos";
            this.tlColDecimal.Name = "tlColDecimal";
            this.tlColDecimal.OptionsColumn.AllowSort = false;
            this.tlColDecimal.Visible = true;
            this.tlColDecimal.VisibleIndex = 3;
            this.tlColDecimal.Width = 77;
            // 
            // repLupDecimal
            // 
            this.repLupDecimal.AutoHeight = false;
            this.repLupDecimal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLupDecimal.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "描述", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repLupDecimal.DisplayMember = "Name";
            this.repLupDecimal.Name = "repLupDecimal";
            this.repLupDecimal.NullText = "";
            this.repLupDecimal.ShowFooter = false;
            this.repLupDecimal.ShowHeader = false;
            this.repLupDecimal.ShowLines = false;
            this.repLupDecimal.ValueMember = "ID";
            // 
            // tlColExpression
            // 
            this.tlColExpression.Caption = "计算公式";
            this.tlColExpression.ColumnEdit = this.repBtnFormula;
            this.tlColExpression.FieldName = "Formula";
            this.tlColExpression.Name = "tlColExpression";
            this.tlColExpression.OptionsColumn.AllowSort = false;
            this.tlColExpression.Visible = true;
            this.tlColExpression.VisibleIndex = 1;
            this.tlColExpression.Width = 216;
            // 
            // repBtnFormula
            // 
            this.repBtnFormula.AutoHeight = false;
            this.repBtnFormula.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repBtnFormula.Name = "repBtnFormula";
            this.repBtnFormula.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnFormula_ButtonClick);
            // 
            // tlColFormulabase
            // 
            this.tlColFormulabase.Caption = "计算依据";
            this.tlColFormulabase.FieldName = "FeeDepOn";
            this.tlColFormulabase.Name = "tlColFormulabase";
            this.tlColFormulabase.OptionsColumn.AllowSort = false;
            this.tlColFormulabase.Visible = true;
            this.tlColFormulabase.VisibleIndex = 2;
            this.tlColFormulabase.Width = 76;
            // 
            // tlColValue
            // 
            this.tlColValue.Caption = "值";
            this.tlColValue.FieldName = "FeeValue";
            this.tlColValue.Name = "tlColValue";
            this.tlColValue.OptionsColumn.AllowEdit = false;
            this.tlColValue.OptionsColumn.AllowSort = false;
            this.tlColValue.OptionsColumn.ReadOnly = true;
            this.tlColValue.Visible = true;
            this.tlColValue.VisibleIndex = 6;
            this.tlColValue.Width = 71;
            // 
            // tlColNum
            // 
            this.tlColNum.AppearanceCell.Options.UseTextOptions = true;
            this.tlColNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColNum.Caption = "序号";
            this.tlColNum.FieldName = "FeeNameNote";
            this.tlColNum.Name = "tlColNum";
            this.tlColNum.OptionsColumn.AllowSort = false;
            this.tlColNum.Visible = true;
            this.tlColNum.VisibleIndex = 8;
            this.tlColNum.Width = 68;
            // 
            // tlColcarry
            // 
            this.tlColcarry.Caption = "进位原则";
            this.tlColcarry.ColumnEdit = this.repLupRoundType;
            this.tlColcarry.FieldName = "RoundType";
            this.tlColcarry.Name = "tlColcarry";
            this.tlColcarry.OptionsColumn.AllowSort = false;
            this.tlColcarry.Visible = true;
            this.tlColcarry.VisibleIndex = 5;
            this.tlColcarry.Width = 88;
            // 
            // repLupRoundType
            // 
            this.repLupRoundType.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repLupRoundType.AutoHeight = false;
            this.repLupRoundType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLupRoundType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repLupRoundType.DisplayMember = "Name";
            this.repLupRoundType.Name = "repLupRoundType";
            this.repLupRoundType.NullText = "";
            this.repLupRoundType.ShowFooter = false;
            this.repLupRoundType.ShowHeader = false;
            this.repLupRoundType.ShowLines = false;
            this.repLupRoundType.ValueMember = "ID";
            // 
            // tlColRemark
            // 
            this.tlColRemark.Caption = "备注";
            this.tlColRemark.FieldName = "Notes";
            this.tlColRemark.Name = "tlColRemark";
            this.tlColRemark.OptionsColumn.AllowSort = false;
            this.tlColRemark.Visible = true;
            this.tlColRemark.VisibleIndex = 7;
            this.tlColRemark.Width = 111;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(9, 438);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(90, 438);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // tlColStateValue
            // 
            this.tlColStateValue.Caption = "StateValue";
            this.tlColStateValue.FieldName = "StateValue";
            this.tlColStateValue.Name = "tlColStateValue";
            this.tlColStateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // XFrmChargeSetting
            // 
            this.ClientSize = new System.Drawing.Size(706, 470);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.treeListCharge);
            this.Controls.Add(this.btnOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(714, 504);
            this.Name = "XFrmChargeSetting";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "费用设置";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmChargeSetting_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupRoundType)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
