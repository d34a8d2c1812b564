/*
 * Shows a filterable, sortable grid of assistant data (rations, equipment, materials, machines or
 * instruments) beside an optional catalog tree, and raises MouseDoubleClickItem when a row is
 * double-clicked. ShowAssistantData drives a type switch. It saves the old grid layout, refills
 * the catalog combo and tree, binds a per-type DataTable that is loaded once and cached, builds
 * that type's columns, sorts, restores the saved layout and reapplies the filter. The grid filter
 * is rebuilt from the text box and the selected tree node by GetFilterString, and for rations the
 * focused grid row selects its matching tree node in turn. Several boolean fields are switched off
 * around programmatic changes so that the combo, tree and grid event handlers do not re-enter one
 * another.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrabeNix.Functions;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using ElnoTro.TBCommonIO;
using ElnoTro.TBBase;
using DevExpress.XtraGrid.Views.Grid;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBCommonControl
{
    /// <summary>
    /// 辅助数据录入控件
    /// </summary>
    public partial class XUtlAssistantInput : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 助手数据类型枚举
        /// </summary>
        public enum AssistantTypes
        {
            /// <summary>
            /// 空
            /// </summary>
            None = 0,
            /// <summary>
            /// 定额
            /// </summary>
            Ration,
            /// <summary>
            /// 设备
            /// </summary>
            Equipment,
            /// <summary>
            /// 材料
            /// </summary>
            Material,
            /// <summary>
            /// 机械
            /// </summary>
            Machine,
            /// <summary>
            /// 仪表
            /// </summary>
            Instrument,
            /// <summary>
            /// Product and Fee have no branch in any switch here. ShowAssistantData for them binds
            /// a null data source with no columns, and leaves the catalog combo and toggle button
            /// disabled.
            /// </summary>
            Product,
            Fee,
            /// <summary>
            /// Aliases share the value of the member they name. Machinery, Table3 and Table4
            /// therefore take the Machine, Material and Equipment branches of every switch and
            /// compare equal to them, including in the same-type early return of ShowAssistantData.
            /// </summary>
            Machinery = Machine,
            Table3 = Material,
            Table4 = Equipment
        }
        /// <summary>
        /// 事件句柄
        /// </summary>
        /// <param name="sender">事件触发对象句柄</param>
        /// <param name="e">事件参数</param>
        public delegate void AssistantInputMouseEventHandler(object sender, EventArgs e);
        /// <summary>
        /// 双击列表行事件
        /// </summary>
        public event AssistantInputMouseEventHandler MouseDoubleClickItem;

        /// <summary>
        /// While false, ShowAssistantData keeps the current combo items and selection instead of
        /// calling FillCatalogCbo. cboCatalog_SelectedIndexChanged clears it around its own reload
        /// so the user's pick is not overwritten.
        /// </summary>
        private bool m_bFillCatalog = true;         //定义zhen填充目录下拉列表
        /// <summary>
        /// Cleared while FillCatalogCbo sets the combo selection itself, so
        /// cboCatalog_SelectedIndexChanged ignores those changes and does not start a nested
        /// reload.
        /// </summary>
        private bool m_bShowAssistantData = true;   //转换助手类型时使用
        /// <summary>
        /// While false, devgvInput_FocusedRowChanged does not move the tree selection. It is
        /// cleared during rebinding and re-filtering, when focus changes come from the code rather
        /// than the user.
        /// </summary>
        private bool m_bFindNode = true;
        /// <summary>
        /// Cleared while the focused ration row selects its tree node, so tvwContent_AfterSelect
        /// does not turn that selection into a new tree filter that would narrow the list around
        /// the row.
        /// </summary>
        private bool m_bFilterByRationBase = true;  //按列表行定位目录节点时禁止按目录过滤

        /// <summary>
        /// Starts as None, and ShowAssistantData returns at once when asked for the type already
        /// shown.
        /// </summary>
        private AssistantTypes _AssistantType;
        private string m_strCatalogBak;
        /// <summary>
        /// Fields searched by the text box. Each Fill*Columns method sets them and
        /// ShowAssistantData resets them to null; while null, GetInputFilter adds no text
        /// condition.
        /// </summary>
        private string[] _FilterFieldNames;
        /// <summary>
        /// Tree part of the grid filter, taken from GetTreeFilter on tree selection and emptied
        /// whenever FillTree rebuilds the tree.
        /// </summary>
        private string m_strRationBaseFilter = "";

        /// <summary>
        /// Last catalog name chosen per type, kept across type switches so FillCatalogCbo can
        /// select it again. When the stored name is not in the list, it falls back to index 0.
        /// </summary>
        private string m_strRationCatalog = "";
        private string m_strEquipmentCatalog = "";
        private string m_strMaterialCatalog = "";

        /// <summary>
        /// Column that ShowAssistantData sorts ascending after binding; null for types that build
        /// no columns.
        /// </summary>
        private GridColumn _SotrASCColumn = null;

        /// <summary>
        /// Per-type data caches, loaded on the first display of a type and reused until
        /// ResetBuffer, or a catalog change for that type, sets them back to null. Machine and
        /// instrument tables are loaded whole; the others are loaded for the selected catalog name.
        /// </summary>
        private DataTable m_dtRationBuffer = null;
        private DataTable m_dtEquipmentBuffer = null;
        private DataTable m_dtMaterialBuffer = null;
        private DataTable m_dtMachineBuffer = null;
        private DataTable m_dtInstrumentBuffer = null;

        /// <summary>
        /// Holds the ration catalogs read by GetAllCatalogs. FillTree indexes its Catalogs list
        /// with the combo's SelectedIndex, which stays aligned because the ration combo lists
        /// catalogs in the same order with nothing prepended.
        /// </summary>
        ProjRationOP m_rationOP;

        /// <summary>
        /// 辅助录入控件构造函数
        /// </summary>
        public XUtlAssistantInput()
        {
            InitializeComponent();
            m_rationOP = new ProjRationOP();

            // Only the grid panel shows at first. The tree panel appears when ShowAssistantData
            // loads a ration, equipment or material type while the toggle button reads "<<".
            splitInput.PanelVisibility = SplitPanelVisibility.Panel2;
        }
        /// <summary>
        /// 助手类型
        /// </summary>
        public AssistantTypes AssistantType
        {
            // Read-only; the type changes only through ShowAssistantData and the catalog handler.
            get { return _AssistantType; }
        }
        /// <summary>
        /// 录入值
        /// </summary>
        public string InputText
        {
            get
            {
                return txtInput.Text;
            }
            set
            {
                txtInput.Text = value;
            }
        }
        /// <summary>
        /// 选中下一个条目
        /// </summary>
        public void SelectNext()
        {
            // Moves one row past the last selected handle, so with rows 2 and 5 selected the next
            // selection is row 6; with no selection it starts at row 0.
            int[] iRows = devgvInput.GetSelectedRows();
            if (iRows == null || iRows.Length <= 0)
            {
                devgvInput.SelectRowAndFocused(0);
                return;
            }
            devgvInput.SelectRowAndFocused(iRows[iRows.Length - 1] + 1);
        }
        /// <summary>
        /// 选中上一个条目
        /// </summary>
        public void SelectPrevious()
        {
            // Moves to one before the first selected handle, so with rows 2 and 5 selected it goes
            // to row 1; with no selection it starts at row 0 rather than moving backwards.
            int[] iRows = devgvInput.GetSelectedRows();
            if (iRows == null || iRows.Length <= 0)
            {
                devgvInput.SelectRowAndFocused(0);
                return;
            }
            devgvInput.SelectRowAndFocused(iRows[0] - 1);
        }
        /// <summary>
        /// 重置缓存数据
        /// </summary>
        public void ResetBuffer()
        {
            // Each cache is emptied and dropped so the next ShowAssistantData for that type
            // reloads it from the database. Clear also empties the table still bound to the grid,
            // so the current list shows no rows until a type switch reloads it, because
            // ShowAssistantData returns early for the type already shown.
            if (m_dtRationBuffer != null)
            {
                m_dtRationBuffer.Clear();
                m_dtRationBuffer = null;
            }
            if (m_dtEquipmentBuffer != null)
            {
                m_dtEquipmentBuffer.Clear();
                m_dtEquipmentBuffer = null;
            }
            if (m_dtMaterialBuffer != null)
            {
                m_dtMaterialBuffer.Clear();
                m_dtMaterialBuffer = null;
            }
            if (m_dtMachineBuffer != null)
            {
                m_dtMachineBuffer.Clear();
                m_dtMachineBuffer = null;
            }
            if (m_dtInstrumentBuffer != null)
            {
                m_dtInstrumentBuffer.Clear();
                m_dtInstrumentBuffer = null;
            }
        }
        /// <summary>
        /// 添加设备列表
        /// </summary>
        private void FillEquipmentColumns()
        {
            // The counter starts at -1 so the first ++iVisible gives 0. Columns given VisibleIndex
            // -1 stay hidden yet remain in the view, so InputCode can be searched by
            // GetInputFilter though never shown.
            int iVisible = -1;
            GridColumn gcTemp = new GridColumn();
            gcTemp.Caption = "ID";
            gcTemp.FieldName = "EmId";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "名称";
            gcTemp.FieldName = "EmName";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);
            // The name column becomes the ascending sort key after binding.
            _SotrASCColumn = gcTemp;

            gcTemp = new GridColumn();
            gcTemp.Caption = "拼音码";
            gcTemp.FieldName = "InputCode";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "规格";
            gcTemp.FieldName = "Standard";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "单位";
            gcTemp.FieldName = "MetricUnit";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "单价";
            gcTemp.FieldName = "EmPrice";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "CateNo1";
            gcTemp.FieldName = "CateNo1";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            // Text search covers the name and InputCode, one Like condition each, joined with Or.
            _FilterFieldNames = new string[] { "EmName", "InputCode" };
        }
        /// <summary>
        /// 添加材料列表
        /// </summary>
        private void FillMaterialColumns()
        {
            // Same column set and search fields as FillEquipmentColumns; the two differ only in
            // which cached table ShowAssistantData binds.
            int iVisible = -1;
            GridColumn gcTemp = new GridColumn();
            gcTemp.Caption = "ID";
            gcTemp.FieldName = "EmId";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "名称";
            gcTemp.FieldName = "EmName";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);
            _SotrASCColumn = gcTemp;

            gcTemp = new GridColumn();
            gcTemp.Caption = "拼音码";
            gcTemp.FieldName = "InputCode";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "规格";
            gcTemp.FieldName = "Standard";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "单位";
            gcTemp.FieldName = "MetricUnit";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "单价";
            gcTemp.FieldName = "EmPrice";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "CateNo1";
            gcTemp.FieldName = "CateNo1";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            _FilterFieldNames = new string[] { "EmName", "InputCode" };
        }
        /// <summary>
        /// 添加机械列表
        /// </summary>
        private void FillMachineColumns()
        {
            // Machine and instrument lists show the CateNo2 number first and have no CateNo1
            // column; GetTreeFilter gives no category condition for these types.
            int iVisible = -1;
            GridColumn gcTemp = new GridColumn();
            gcTemp.Caption = "ID";
            gcTemp.FieldName = "EmId";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "编号";
            gcTemp.FieldName = "CateNo2";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "名称";
            gcTemp.FieldName = "EmName";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);
            _SotrASCColumn = gcTemp;

            gcTemp = new GridColumn();
            gcTemp.Caption = "拼音码";
            gcTemp.FieldName = "InputCode";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "规格";
            gcTemp.FieldName = "Standard";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "单价";
            gcTemp.FieldName = "EmPrice";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            // Search also matches the number column, so typing part of a CateNo2 value finds the
            // row.
            _FilterFieldNames = new string[] { "CateNo2", "EmName", "InputCode" };
        }
        /// <summary>
        /// 添加仪表列表
        /// </summary>
        private void FillInstrumentColumns()
        {
            // Identical column set and search fields to FillMachineColumns.
            int iVisible = -1;
            GridColumn gcTemp = new GridColumn();
            gcTemp.Caption = "ID";
            gcTemp.FieldName = "EmId";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "编号";
            gcTemp.FieldName = "CateNo2";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "名称";
            gcTemp.FieldName = "EmName";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);
            _SotrASCColumn = gcTemp;

            gcTemp = new GridColumn();
            gcTemp.Caption = "拼音码";
            gcTemp.FieldName = "InputCode";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "规格";
            gcTemp.FieldName = "Standard";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "单价";
            gcTemp.FieldName = "EmPrice";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);
            _FilterFieldNames = new string[] { "CateNo2", "EmName", "InputCode" };
        }
        /// <summary>
        /// 添加定额列表
        /// </summary>
        private void FillRationColumns()
        {
            // Hidden TypeId, R_ID, InputCode and LayerID columns stay in the view. LayerID is what
            // the tree filter matches by prefix and what devgvInput_FocusedRowChanged reads to
            // find the row's tree node.
            int iVisible = -1;
            GridColumn gcTemp = new GridColumn();
            gcTemp.Caption = "TypeId";
            gcTemp.FieldName = "TypeId";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "ID";
            gcTemp.FieldName = "R_ID";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "拼音码";
            gcTemp.FieldName = "InputCode";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "LayerID";
            gcTemp.FieldName = "LayerID";
            gcTemp.VisibleIndex = -1;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "编号";
            gcTemp.FieldName = "RationID";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);
            // Ration rows sort by number rather than by name, unlike the other types.
            _SotrASCColumn = gcTemp;

            gcTemp = new GridColumn();
            gcTemp.Caption = "名称";
            gcTemp.FieldName = "I_Name";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "单位";
            gcTemp.FieldName = "MetricUnit";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "技工定额";
            gcTemp.FieldName = "Artificer";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            gcTemp = new GridColumn();
            gcTemp.Caption = "普工定额";
            gcTemp.FieldName = "CommWorker";
            gcTemp.VisibleIndex = ++iVisible;
            devgvInput.Columns.Add(gcTemp);

            // Search covers number, name and InputCode, giving three Like conditions joined with
            // Or.
            _FilterFieldNames = new string[] { "RationID", "I_Name", "InputCode" };
        }
        /// <summary>
        /// 填充目录下拉列表
        /// </summary>
        private void FillCatalogCbo()
        {
            // m_strCatalogBak keeps the old selection before Items.Clear drops it.
            m_strCatalogBak = cboCatalog.SelectedItem as string;
            cboCatalog.Properties.Items.Clear();

            switch (this.AssistantType)
            {
                case AssistantTypes.Ration:
                    {
                        // If the catalogs cannot be read, the combo stays empty with no selection.
                        if (!m_rationOP.GetAllCatalogs())
                            return;
                        // Items go in the same order as m_rationOP.Catalogs, which FillTree relies
                        // on when it indexes Catalogs by SelectedIndex.
                        foreach (EntityRationCatalog ent in m_rationOP.Catalogs)
                        {
                            cboCatalog.Properties.Items.Add(ent.CatalogName);
                        }

                        // The flag hides the programmatic selection from
                        // cboCatalog_SelectedIndexChanged, which would otherwise drop the cache
                        // and call ShowAssistantData again in the middle of this call.
                        m_bShowAssistantData = false;
                        cboCatalog.SelectedItem = m_strRationCatalog;
                        // A remembered name missing from the new list leaves SelectedIndex at -1,
                        // so the first entry is chosen instead.
                        if (cboCatalog.SelectedIndex == -1)
                        {
                            cboCatalog.SelectedIndex = 0;
                        }
                        m_bShowAssistantData = true;

                        break;
                    }
                case AssistantTypes.Equipment:
                    {
                        ArrayList arrCodeItems;
                        if (!CodeItemDBOP.GetCodeItemByCodeTypeID((int)ENUM_DICT_TYPE.EQUIPMENT_CATALOG,
                            out arrCodeItems))
                            return;
                        // The default catalog entry is inserted first, so equipment and material
                        // positions are offset by one from arrCodeItems; only the selected name is
                        // passed on to the loaders.
                        cboCatalog.Properties.Items.Add(GlobalConstant.GlobalDefaultCatalogName);
                        foreach (CodeItem code in arrCodeItems)
                        {
                            cboCatalog.Properties.Items.Add(code.CodeItemName);
                        }

                        m_bShowAssistantData = false;
                        cboCatalog.SelectedItem = m_strEquipmentCatalog;
                        if (cboCatalog.SelectedIndex == -1)
                        {
                            cboCatalog.SelectedIndex = 0;
                        }
                        m_bShowAssistantData = true;

                        break;
                    }
                case AssistantTypes.Material:
                    {
                        ArrayList arrCodeItems;
                        if (!CodeItemDBOP.GetCodeItemByCodeTypeID((int)ENUM_DICT_TYPE.MATERIAL_CATALOG,
                            out arrCodeItems))
                            return;
                        cboCatalog.Properties.Items.Add(GlobalConstant.GlobalDefaultCatalogName);
                        foreach (CodeItem code in arrCodeItems)
                        {
                            cboCatalog.Properties.Items.Add(code.CodeItemName);
                        }

                        m_bShowAssistantData = false;
                        cboCatalog.SelectedItem = m_strMaterialCatalog;
                        if (cboCatalog.SelectedIndex == -1)
                        {
                            cboCatalog.SelectedIndex = 0;
                        }
                        m_bShowAssistantData = true;

                        break;
                    }
                // Machine and instrument have no catalog list, leaving the combo empty.
                case AssistantTypes.Machine:
                    break;
                case AssistantTypes.Instrument:
                    break;
            }
        }
        /// <summary>
        /// 显示助手类型数据
        /// </summary>
        /// <param name="p_assisType">类型枚举值</param>
        public void ShowAssistantData(AssistantTypes p_assisType)
        {
            // The same type returns without reloading. cboCatalog_SelectedIndexChanged sets the
            // type to None first to force a reload.
            if (p_assisType == _AssistantType)
                return;

            // The file name joins the layout path, the control Name and the outgoing type, so each
            // type keeps its own column widths and order; for a Ration grid with the default Name
            // this writes XUtlAssistantInput_Ration.xml. The new type's file is read back near the
            // end.
            string strLayoutFile = GlobalVariables.SystemLayoutPath + this.Name + "_" + _AssistantType.ToString() + ".xml";
            devgvInput.SaveLayoutToXml(strLayoutFile);
            string strFilterInput = txtInput.Text;

            // The new type is stored before FillCatalogCbo and FillTree because both switch on it.
            _AssistantType = p_assisType;
            

            // The toggle button and combo start disabled and the memo pane of splitBaseInfo is
            // hidden. Only the ration, equipment and material branches enable the first two again.
            xbtnShowRationBase.Enabled = false;
            splitBaseInfo.PanelVisibility =SplitPanelVisibility.Panel1;
            cboCatalog.Enabled = false;
            if (m_bFillCatalog)
                FillCatalogCbo();//填充目录下拉列表
            // FillTree reads the combo's selected catalog for rations, so it must follow
            // FillCatalogCbo; it also empties the tree filter.
            FillTree();

            // Unbinding and clearing columns before the new column set is added keeps the old
            // type's columns out of the new grid.
            this.devgcInput.DataSource = null;
            this.devgvInput.Columns.Clear();
            _SotrASCColumn = null;
            _FilterFieldNames = null;

            DataTable dtData = null;
            switch (this.AssistantType)
            {
                case AssistantTypes.None:
                    break;
                case AssistantTypes.Ration:
                    // A failed load nulls the cache so the next attempt retries. The method then
                    // returns with the grid unbound and without columns, while _AssistantType
                    // already holds the new type.
                    if (m_dtRationBuffer == null)
                    {
                        m_dtRationBuffer = new DataTable();
                        if (!ProjRationDBOP.GetProjRationDataTablebyCatalogName(cboCatalog.SelectedItem as string, ref m_dtRationBuffer))
                        {
                            m_dtRationBuffer = null;
                            return;
                        }
                    }
                    this.labCatalog.Text = "定额库";
                    dtData = m_dtRationBuffer;

                    FillRationColumns();

                    xbtnShowRationBase.Enabled = true;
                    // The tree panel is shown only if the user had not hidden it with the toggle
                    // button, whose text records that choice.
                    if (xbtnShowRationBase.Text == "<<")
                    {
                        splitInput.PanelVisibility= SplitPanelVisibility.Both;
                    }
                    cboCatalog.Enabled = true;
                    break;
                case AssistantTypes.Equipment:
                    if (m_dtEquipmentBuffer == null)
                    {
                        m_dtEquipmentBuffer = new DataTable();
                        if (!CodeEquiMaterialDBOP.GetEquipmentDataTableByCatalogName(cboCatalog.SelectedItem as string, ref m_dtEquipmentBuffer))
                        {
                            m_dtEquipmentBuffer = null;
                            return;
                        }
                    }
                    this.labCatalog.Text = "设备库";
                    dtData = m_dtEquipmentBuffer;

                    FillEquipmentColumns();

                    xbtnShowRationBase.Enabled = true;
                    if (xbtnShowRationBase.Text == "<<")
                    {
                        splitInput.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    cboCatalog.Enabled = true;
                    break;
                case AssistantTypes.Material:
                    if (m_dtMaterialBuffer == null)
                    {
                        m_dtMaterialBuffer = new DataTable();
                        if (!CodeEquiMaterialDBOP.GetMaterialDataTableByCatalogName(cboCatalog.SelectedItem as string, ref m_dtMaterialBuffer))
                        {
                            m_dtMaterialBuffer = null;
                            return;
                        }
                    }
                    this.labCatalog.Text = "材料库";
                    dtData = m_dtMaterialBuffer;

                    FillMaterialColumns();

                    xbtnShowRationBase.Enabled = true;
                    if (xbtnShowRationBase.Text == "<<")
                    {
                        splitInput.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    cboCatalog.Enabled = true;
                    break;
                case AssistantTypes.Machine:
                    if (m_dtMachineBuffer == null)
                    {
                        m_dtMachineBuffer = new DataTable();
                        if (!CodeEquiMaterialDBOP.GetAllMachineDataTable(ref m_dtMachineBuffer))
                        {
                            m_dtMachineBuffer = null;
                            return;
                        }
                    }
                    // Machine and instrument have no tree, so only the grid panel is shown,
                    // whatever the toggle text.
                    splitInput.PanelVisibility = SplitPanelVisibility.Panel2;
                    this.labCatalog.Text = "机械库";
                    dtData = m_dtMachineBuffer;

                    FillMachineColumns();
                    break;
                case AssistantTypes.Instrument:
                    if (m_dtInstrumentBuffer == null)
                    {
                        m_dtInstrumentBuffer = new DataTable();
                        if (!CodeEquiMaterialDBOP.GetAllInstrumentDataTable(ref m_dtInstrumentBuffer))
                        {
                            m_dtInstrumentBuffer = null;
                            return;
                        }
                    }
                    splitInput.PanelVisibility = SplitPanelVisibility.Panel2;
                    this.labCatalog.Text = "仪表库";
                    dtData = m_dtInstrumentBuffer;

                    FillInstrumentColumns();
                    break;
            }

            // Binding and the first-row focus below raise FocusedRowChanged; with m_bFindNode
            // false those do not move the tree selection.
            this.m_bFindNode = false;

            this.devgcInput.DataSource = dtData;
            if (_SotrASCColumn != null)
            {
                // BeginSort and EndSort batch the sort change, and the finally block makes EndSort
                // run even if setting the order throws.
                devgvInput.BeginSort();
                try
                {
                    _SotrASCColumn.SortOrder = ColumnSortOrder.Ascending;
                }
                finally
                {
                    devgvInput.EndSort();
                }
            }

            strLayoutFile = GlobalVariables.SystemLayoutPath + this.Name + "_" + p_assisType.ToString() + ".xml";
            // A saved layout for the new type replaces the default widths and may override the
            // sort just set. Without one, the columns are sized to fit their contents.
            if (FileFun.CheckFileExist(strLayoutFile))
                devgvInput.RestoreLayoutFromXml(strLayoutFile);
            else
                devgvInput.BestFitColumns();
            // Reapplies the filter. The text typed for the previous type stays in the box and now
            // searches the new type's fields, while the tree part is empty after FillTree.
            txtInput_EditValueChanged(null, null);

            // Row 0 is focused before m_bFindNode is turned back on, so this focus does not move
            // the tree.
            devgvInput.SelectRowAndFocused(0);
            this.m_bFindNode = true;
        }
        /// <summary>
        /// 根据鼠标点击位置获取列表选中的条目
        /// </summary>
        /// <param name="p_arrRows">返回列表选中的条目</param>
        public void GetSelectRows(out ArrayList p_arrRows)
        {
            // The result is a new list, empty when nothing is selected. Each selected handle's row
            // is taken through its DataRowView, so the list holds DataRow objects of the bound
            // table.
            p_arrRows = new ArrayList();
            int[] iIndexes = devgvInput.GetSelectedRows();
            if (iIndexes == null)
                return;

            foreach (int iIndex in iIndexes)
            {
                DataRowView drvRow = devgvInput.GetRow(iIndex) as DataRowView;
                p_arrRows.Add(drvRow.Row);
            }
        }
        /// <summary>
        /// 定额ID & 定额名称过滤
        /// </summary>
        /// <returns>
        /// 定额ID & 定额名称过滤条件
        /// </returns>
        private string GetInputFilter()
        {
            // With no field list, as for a type without columns, the text adds no condition.
            if (_FilterFieldNames == null)
                return "";

            string strFilter = "";
            foreach (string strFieldname in _FilterFieldNames)
            {
                if (strFilter != "")
                    strFilter += " Or ";
                // Single quotes are doubled so typed text cannot end the literal early. For
                // example, text a'b with fields RationID and I_Name gives [RationID] Like '%a''b%'
                // Or [I_Name] Like '%a''b%'. An empty box still yields Like '%%' clauses rather
                // than an empty string.
                strFilter += "[" + strFieldname + "] Like '%" + txtInput.Text.Replace("'", "''") + "%'";
            }
            return strFilter;
        }
        /// <summary>
        /// 定额层次 & 选择节点 过滤
        /// </summary>
        /// <returns>
        /// 定额层次 & 选择节点 过滤
        /// </returns>
        private string GetTreeFilter()
        {
            // No selected node means no tree condition.
            if (tvwContent.SelectedNode == null)
                return "";

            switch (_AssistantType)
            {
                case AssistantTypes.Ration:
                    {
                        EntityProjRationBase _entRationBase = tvwContent.SelectedNode.Tag as EntityProjRationBase;
                        // Prefix match on LayerID, so a node with LayerId 0102 keeps rows whose
                        // LayerID begins with that value, such as 0102 and 010203 but not 0103.
                        return String.Format("[LayerID] Like '{0}%'", _entRationBase.PRationBase.LayerId);
                    }
                case AssistantTypes.Equipment:
                case AssistantTypes.Material:
                    {
                        EntityCodeItem code = tvwContent.SelectedNode.Tag as EntityCodeItem;
                        // Equipment and material rows must match the node's category exactly
                        // through the hidden CateNo1 column.
                        return String.Format("[CateNo1] = '{0}'", code.CodeId);
                    }
            }

            // Machine, instrument and other types get no tree condition.
            return "";
        }
        /// <summary>
        /// 定额ID & 定额名称 & 定额层次 & 选择节点 过滤
        /// </summary>
        /// <returns>
        /// 定额ID & 定额名称 & 定额层次 & 选择节点 过滤
        /// </returns>
        private string GetFilterString()
        {
            string strInputFilter = GetInputFilter();
            // Uses the stored tree filter rather than calling GetTreeFilter, so it reflects the
            // tree selection as of the last AfterSelect or MouseDown.
            string strTreeFilter = m_strRationBaseFilter;
            string strFilter = strInputFilter;
            // Both parts are parenthesized before joining so the Or terms of the text filter do
            // not bind with the And; text filter A Or B with tree filter T gives (A Or B) And (T).
            // With no tree filter, the text filter is returned unwrapped.
            if (strTreeFilter != "")
            {
                if (strFilter != "")
                    strFilter = "(" + strFilter + ") And ";
                strFilter += "(" + strTreeFilter + ")";
            }
            return strFilter;
        }
        #region 属性事件
        private void txtInput_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit replaces the whole active filter, combining the new text with the stored
            // tree condition.
            devgvInput.ActiveFilterString = GetFilterString();
        }
        #endregion

        #region 目录树
        /// <summary>
        /// 填充目录树
        /// </summary>
        private void FillTree()
        {
            // Clearing the nodes also clears the tree filter, so a condition from the previous
            // type or catalog is not applied to the new data.
            tvwContent.Nodes.Clear();
            m_strRationBaseFilter = "";
            switch (_AssistantType)
            {
                case AssistantTypes.Ration:
                    // Indexes Catalogs by the combo position, which FillCatalogCbo keeps aligned;
                    // a failed base load leaves the tree empty.
                    EntityRationCatalog entCatalog = m_rationOP.Catalogs[cboCatalog.SelectedIndex] as EntityRationCatalog;
                    if (!m_rationOP.GetProjRationBaseByCatalog(entCatalog))
                        return;
                    FillRationBase(entCatalog);
                    break;
                case AssistantTypes.Equipment:
                    // Equipment and material trees come from the type dictionaries rather than
                    // from the catalog lists used for the combo, and they are one level deep.
                    CodeItemOP codeOP = new CodeItemOP();
                    ArrayList arrCodeEquipments = null;
                    if (!codeOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.EQUIPMENT_TYPE, ref arrCodeEquipments))
                        return;
                    FillEquiMaterialType(arrCodeEquipments);
                    break;
                case AssistantTypes.Material:
                    codeOP = new CodeItemOP();
                    ArrayList arrCodeMaterials = null;
                    if (!codeOP.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.MATERIAL_TYPE, ref arrCodeMaterials))
                        return;
                    FillEquiMaterialType(arrCodeMaterials);
                    break;
            }
        }
        #region 填充定额列表
        /// <summary>
        /// 添加定额目录
        /// </summary>
        /// <param name="p_entCatalog"></param>
        private void FillRationBase(EntityRationCatalog p_entCatalog)
        {
            if (p_entCatalog == null)
                return;

            // Builds at most four levels of nodes from the catalog's children, and entities below
            // the fourth level get no node. Each node's Tag holds its EntityProjRationBase, which
            // GetTreeFilter, FindNode and the press-and-hold hint read.
            foreach (EntityProjRationBase entRationBase1 in p_entCatalog.Children)
            {
                TreeNode tnCatalog = new TreeNode();
                tnCatalog.Text = entRationBase1.PRationBase.BaseName;
                tnCatalog.Tag = entRationBase1;
                tvwContent.Nodes.Add(tnCatalog);
                if (entRationBase1.Children != null)
                {
                    foreach (EntityProjRationBase entRationBase2 in entRationBase1.Children)
                    {
                        TreeNode tnSpecialty = new TreeNode();
                        tnSpecialty.Text = entRationBase2.PRationBase.BaseName;
                        tnSpecialty.Tag = entRationBase2;
                        tnCatalog.Nodes.Add(tnSpecialty);
                        if (entRationBase2.Children != null)
                        {
                            foreach (EntityProjRationBase entRationBase3 in entRationBase2.Children)
                            {
                                TreeNode tnCustom = new TreeNode();
                                tnCustom.Text = entRationBase3.PRationBase.BaseName;
                                tnCustom.Tag = entRationBase3;
                                tnSpecialty.Nodes.Add(tnCustom);
                                if (entRationBase3.Children != null)
                                {
                                    foreach (EntityProjRationBase entRationBase4 in entRationBase3.Children)
                                    {
                                        TreeNode tnSolu = new TreeNode();
                                        tnSolu.Text = entRationBase4.PRationBase.BaseName;
                                        tnSolu.Tag = entRationBase4;
                                        tnCustom.Nodes.Add(tnSolu);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        private void FillEquiMaterialType(ArrayList p_arrCodeItems)
        {
            if (p_arrCodeItems == null)
                return;
            // Each code item becomes one top-level node whose Tag GetTreeFilter reads for the
            // CateNo1 match.
            foreach (EntityCodeItem entCodeItem in p_arrCodeItems)
            {
                TreeNode tnCatalog = new TreeNode();
                tnCatalog.Text = entCodeItem.CodeItemName;
                tnCatalog.Tag = entCodeItem;
                tvwContent.Nodes.Add(tnCatalog);
            }
        }
        #endregion
        #endregion
        private void cboCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selections set by FillCatalogCbo.
            if (!m_bShowAssistantData)
                return;

            // Keeps ShowAssistantData from refilling the combo, which would clear the items and
            // reset the selection the user just made.
            m_bFillCatalog = false;
            switch (_AssistantType)
            {
                case AssistantTypes.Ration:
                    {
                        // Dropping the current type's cache makes ShowAssistantData load the table
                        // for the newly chosen catalog name. That name is also remembered for the
                        // next visit to this type.
                        if (m_dtRationBuffer != null)
                        {
                            m_dtRationBuffer.Clear();
                            m_dtRationBuffer = null;
                        }
                        m_strRationCatalog = cboCatalog.SelectedItem as string;
                        break;
                    }
                case AssistantTypes.Equipment:
                    {
                        if (m_dtEquipmentBuffer != null)
                        {
                            m_dtEquipmentBuffer.Clear();
                            m_dtEquipmentBuffer = null;
                        }
                        m_strEquipmentCatalog = cboCatalog.SelectedItem as string;
                        break;
                    }
                case AssistantTypes.Material:
                    {
                        if (m_dtMaterialBuffer != null)
                        {
                            m_dtMaterialBuffer.Clear();
                            m_dtMaterialBuffer = null;
                        }
                        m_strMaterialCatalog = cboCatalog.SelectedItem as string;
                        break;
                    }
                case AssistantTypes.None:
                    break;
                case AssistantTypes.Machine:
                    break;
                case AssistantTypes.Instrument:
                    break;
            }

            AssistantTypes assType = _AssistantType;
            // The layout is saved here under the real type, because ShowAssistantData will see
            // None as the outgoing type and save under that name instead.
            devgvInput.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_" + assType.ToString() + ".xml");
            // Setting None defeats the same-type early return, so the reload happens.
            _AssistantType = AssistantTypes.None;
            ShowAssistantData(assType);
            // Restored only after the reload; if ShowAssistantData throws, it stays false.
            m_bFillCatalog = true;
        }

        private void devgvInput_DoubleClick(object sender, EventArgs e)
        {
            if (MouseDoubleClickItem != null)
            {
                // Only double-clicks on a row, its indicator or a cell raise MouseDoubleClickItem;
                // clicks on headers or empty space are ignored. The event passes this control as
                // sender, and handlers can read the rows through GetSelectRows.
                if (devgvInput.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row
                    || devgvInput.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator
                    || devgvInput.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    MouseDoubleClickItem(this, e);
                }
            }
        }

        private void XUtlAssistantInput_Load(object sender, EventArgs e)
        {
        }
        
        
        private void tvwContent_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Skips filtering when the selection came from devgvInput_FocusedRowChanged.
            if (!m_bFilterByRationBase)
                return;
            // The new filter refocuses rows; with m_bFindNode false, that refocus does not select
            // another tree node.
            this.m_bFindNode = false;
            m_strRationBaseFilter = GetTreeFilter();
            devgvInput.ActiveFilterString = GetFilterString();
            this.m_bFindNode = true;
        }

        private void devgvInput_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRowView drv = devgvInput.GetRow(e.FocusedRowHandle) as DataRowView;
            // Only rations keep the tree in step with the focused list row.
            if (_AssistantType == AssistantTypes.Ration)
            {
                if (!this.m_bFindNode)
                    return;
                if (drv == null)
                    return;
                DataRow row = drv.Row;
                if (row == null)
                    return;

                // Looks for the node whose LayerId equals the row's; if none is found, the tree
                // selection stays as it was.
                string strRationLayerID = row["LayerId"] as string;
                TreeNode nodeFind = FindNode(strRationLayerID, tvwContent.Nodes);
                if (nodeFind != null)
                {
                    // The flag keeps AfterSelect from replacing the filter, so the list is not
                    // narrowed to the row's node.
                    m_bFilterByRationBase = false;
                    tvwContent.SelectedNode = nodeFind;
                    m_bFilterByRationBase = true;
                }
            }
        }
        private TreeNode FindNode(string p_strLayerID, TreeNodeCollection p_tNodes)
        {
            if (p_tNodes == null)
                return null;

            // Depth-first search returning the first node in tree order whose ration base LayerId
            // equals the argument. Nodes whose Tag is not an EntityProjRationBase are skipped
            // along with their children, and a null collection or no match returns null.
            foreach (TreeNode tNode in p_tNodes)
            {
                EntityProjRationBase base_ = tNode.Tag as EntityProjRationBase;
                if (base_ != null)
                {
                    if (base_.PRationBase.LayerId == p_strLayerID)
                    {
                        return tNode;
                    }
                    else
                    {
                        TreeNode tNode_ = this.FindNode(p_strLayerID, tNode.Nodes);
                        if (tNode_ != null)
                            return tNode_;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件参数</param>
        private void tvwContent_MouseDown(object sender, MouseEventArgs e)
        {
            // Selects the node under the pointer, so a press works before the normal click
            // selection. Empty space gives a null node, for which the block below clears the tree
            // condition itself, since GetTreeFilter then returns an empty string.
            TreeViewHitTestInfo info = tvwContent.HitTest(e.Location);
            tvwContent.SelectedNode = info.Node;

            //设置右侧列表显示的条件
            if (tvwContent.SelectedNode == null)
            {
                this.m_bFindNode = false;
                m_strRationBaseFilter = GetTreeFilter();
                devgvInput.ActiveFilterString = GetFilterString();
                this.m_bFindNode = true;
                return;
            }

            if (_AssistantType == AssistantTypes.Ration)
            {
                // For rations, a press starts the 500 ms timer; tmMouseDown_Tick then shows the
                // node's notes until MouseUp stops the timer and hides the hint.
                this.tmMouseDown.Start();
            }
        }
        /// <summary>
        /// 鼠标弹起释事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件参数</param>
        private void tvwContent_MouseUp(object sender, MouseEventArgs e)
        {
            // Stopping the timer before it ticks means a short click shows no hint.
            this.tmMouseDown.Stop();
            toolTipBaseInfo.HideHint();
        }
        /// <summary>
        /// 显示/隐藏定额库
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件参数</param>
        private void xbtnShowRationBase_Click(object sender, EventArgs e)
        {
            // The button text doubles as the remembered state: "<<" means the tree panel is shown,
            // and ShowAssistantData reads it to decide whether to show the panel for a new type.
            if (splitInput.PanelVisibility == SplitPanelVisibility.Both)
            {
                //隐藏助手列表
                splitInput.PanelVisibility = SplitPanelVisibility.Panel2;
                xbtnShowRationBase.Text = ">>";
            }
            else
            {
                //显示助手列表
                splitInput.PanelVisibility = SplitPanelVisibility.Both;
                xbtnShowRationBase.Text = "<<";
            }
        }
        /// <summary>
        /// 触发定额库条目提示信息
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件参数</param>
        private void tmMouseDown_Tick(object sender, EventArgs e)
        {
            // The timer is not stopped here, so the hint is shown again every 500 ms while the
            // button stays down. Only ration trees start the timer, so the Tag is read as an
            // EntityProjRationBase.
            EntityProjRationBase _entRationBase = tvwContent.SelectedNode.Tag as EntityProjRationBase;
            toolTipBaseInfo.ShowHint(_entRationBase.Notes);
        }
    }
}
