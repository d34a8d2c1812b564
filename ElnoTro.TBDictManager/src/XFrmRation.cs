/*
 * Edits a layered ration library. The tree on the left holds catalogs at level 0 and nested base
 * nodes below them. The main grid shows the rations of the selected node's catalog, filtered by
 * TypeId and a LayerID prefix. Three tabbed grids show the materials, machines and instruments of
 * one selected ration. Entities come from the ProjRationOP instance op and from static
 * ProjRationOP helpers, and edits stay in memory with m_bChanged set until DoSave renumbers layer
 * IDs from tree order and calls op.SaveAll. Toolbar and popup commands go through DoNew, DoDelete,
 * DoCopy and DoPaste, which pick their target by which control has focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Collections;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;
using ElnoTro.TBCommonControl;
using DrabeNix.Messenger;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data;

using ElnoTro.TBBase;


namespace ElnoTro.TBDictManager
{
    public partial class XFrmRation : ImeXtraForm
    {
        //本地数据库管理相关
        private ProjRationOP op = new ProjRationOP();

        /// <summary>
        /// Builds the designer controls only; data and saved layouts are loaded later by
        /// XFrmRation_Load.
        /// </summary>
        public XFrmRation()
        {
            InitializeComponent();
        }

        //当前库
        private EntityRationCatalog CurrentCatalog
        {
            // Finds the catalog for the selected tree node: a level-0 node carries the
            // EntityRationCatalog itself in Tag, and any deeper node carries an
            // EntityProjRationBase whose Catalog is returned. Returns null when no node is
            // selected; devgvRation_ValidatingEditor uses it to find the ration list to check for
            // duplicates.
            get
            {
                TreeNode node = tvwContent.SelectedNode;
                if(node==null)
                    return null;

                EntityProjRationBase entityRantion = null;
                EntityRationCatalog catalog = null;
                // Depth, not the Tag's type, chooses the case here, so a catalog is recognised
                // only by being a root node.
                if (node.Level == 0)
                {
                    catalog = node.Tag as EntityRationCatalog;
                }
                else
                {
                    entityRantion = node.Tag as EntityProjRationBase;
                    catalog = entityRantion.Catalog;
                }
                return catalog;
                
            }
        }

        //目录节点
        private EntityProjRationBase CurrentRationBase
        {
            // Returns the EntityProjRationBase of the selected node, or null when nothing is
            // selected or the selection is a level-0 catalog node.
            get
            {
                TreeNode node = tvwContent.SelectedNode;
                
                if (node == null)
                    return null;

                EntityProjRationBase entityRantion = null;
                EntityRationCatalog catalog = null;

                if (node.Level == 0)
                {
                    catalog = node.Tag as EntityRationCatalog;
                }
                else
                {
                    entityRantion = node.Tag as EntityProjRationBase;
                    catalog = entityRantion.Catalog;
                }
                return entityRantion;
            }
        }

        #region 界面处理函数
        //布局操作
        private void SaveLayout()
        {
            // Writes the dock layout and the four grid layouts to XML files under
            // GlobalVariables.SystemLayoutPath, each named from the form Name plus a suffix, for
            // example "XFrmRation_devgvRation.xml". One try block covers all five writes, so an
            // exception skips the remaining files without any message.
            try
            {
                xdockMain.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_xdockMain.xml");
                this.devgvRation.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvRation.xml");
                this.devgvMaterial.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvMaterial.xml");
                this.devgvEngine.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvEngine.xml");
                this.devgvInstrument.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvInstrument.xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads back the same five file names that SaveLayout writes, so a name changed in one
        /// method must change in the other. Any exception is swallowed, and the layouts not yet
        /// restored keep their designer settings.
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                xdockMain.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_xdockMain.xml");
                this.devgvRation.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvRation.xml");
                this.devgvMaterial.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvMaterial.xml");
                this.devgvEngine.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvEngine.xml");
                this.devgvInstrument.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvInstrument.xml");
            }
            catch
            {
            }
        }

        //加载全部数据
        private void DoLoad()
        {
            //清空原有数据
            tvwContent.Nodes.Clear();
            // The grids are unbound before op.Clear so none of them keeps showing lists from the
            // previous load.
            devgcRation.DataSource = null;
            devgcMaterial.DataSource = null;
            devgcEngine.DataSource = null;
            devgcInstrument.DataSource = null;
            // After the reset, a failed op.GetAllCatalogs leaves an empty tree and empty grids.
            op.Clear();
            //加载内容
            if (! op.GetAllCatalogs()) 
                return;
            // Each catalog node gets one "Loading..." child with no Tag so the tree draws an
            // expand box. tvwContent_BeforeExpand replaces that child with real base nodes on
            // first expand, and DoSave treats a Tag-less child as a catalog that was never loaded.
            foreach (EntityRationCatalog catalog in op.Catalogs)
            {
                TreeNode nodeCatalog = new TreeNode();
                nodeCatalog.Text = catalog.RationCatalog.CatalogName;
                nodeCatalog.Tag = catalog;
                TreeNode nodeSub = new TreeNode();
                nodeSub.Text = "Loading...";
                nodeCatalog.Nodes.Add(nodeSub);
                tvwContent.Nodes.Add(nodeCatalog);
            }
            // Expanding and selecting the first catalog runs BeforeExpand and AfterSelect, which
            // load its base nodes and bind its rations to the main grid.
            if (tvwContent.Nodes.Count > 0)
            {
                tvwContent.Nodes[0].Expand();
                tvwContent.SelectedNode = tvwContent.Nodes[0];
            }
            // Everything was just reloaded from op, so no ration is current and there is nothing
            // left to save.
            m_curRation = null;
            m_bChanged = false;            
        }
        //刷新
        private void DoRefresh()
        {
            // If there are changes and the user answers Yes but the save fails, the refresh is
            // abandoned so the edits are kept. Answering No reloads and drops the edits.
            if (m_bChanged && MsgBox.ShowQuestion("是否保存所做修改?") == DialogResult.Yes && !DoSave())
                return;
            this.DoLoad();
        }                
        /// <summary>
        /// Dirty flag. Every edit path sets it; only DoLoad and a successful DoSave clear it.
        /// DoRefresh and XFrmRation_FormClosing read it to decide whether to ask about saving.
        /// </summary>
        bool m_bChanged = false;
        //保存 
        private bool DoSave()
        {
            // With nothing changed this reports success at once, so FormClosing and DoRefresh
            // carry on.
            if (!m_bChanged )
                return true;
            // Before saving, each base node's LayerId is rebuilt from its position in the tree:
            // every level appends its zero-based child index as two digits to its parent's ID, and
            // the catalog level adds nothing. Example: the second chapter gets "01", its third
            // child "0102", that node's first child "010200", and the sixth child below it
            // "01020005".
            foreach (TreeNode nodeCatalog in tvwContent.Nodes)
            {
                int layerID = 0;
                foreach (TreeNode node in nodeCatalog.Nodes)
                {
                    // A Tag-less child is the "Loading..." placeholder of a catalog that was never
                    // expanded. The break leaves that catalog's entities with their stored
                    // LayerId. The same check is repeated at each deeper level.
                    if (node.Tag == null)
                        // 还未加载 不用保存
                        break;
                    EntityProjRationBase entityRationBase = node.Tag as EntityProjRationBase;
                    // D2 pads the index to at least two digits: index 0 gives "00" and 9 gives
                    // "09". An index of 100 or more would give three digits and lengthen the ID.
                    string strLayerID = string.Format("{0:D2}", layerID);
                    entityRationBase.LayerId = strLayerID;
                    layerID++;
                    int subLayerID = 0;
                    foreach (TreeNode node2 in node.Nodes)
                    {
                        if (node2.Tag == null)
                            // 还未加载 不用保存
                            break;
                        EntityProjRationBase entityRationBase2 = node2.Tag as EntityProjRationBase;
                        string strSubLayerID = string.Format("{0}{1:D2}", strLayerID, subLayerID);
                        entityRationBase2.LayerId = strSubLayerID;
                        subLayerID++;
                        int subsubLayerID = 0;
                        // Only four levels below the catalog are renumbered; nodes deeper than
                        // that keep their existing LayerId.
                        foreach (TreeNode node3 in node2.Nodes)
                        {
                            if (node3.Tag == null)
                                // 还未加载 不用保存
                                break;
                            EntityProjRationBase entityRationBase3 = node3.Tag as EntityProjRationBase;
                            string strSubSubLayerID = string.Format("{0}{1:D2}", strSubLayerID, subsubLayerID);
                            entityRationBase3.LayerId = strSubSubLayerID;
                            subsubLayerID++;
                            int subsubsubLayerID = 0;
                            foreach (TreeNode node4 in node3.Nodes)
                            {
                                if (node4.Tag == null)
                                    // 还未加载 不用保存
                                    break;
                                EntityProjRationBase entityRationBase4 = node4.Tag as EntityProjRationBase;
                                string strSubSubSubLayerID = string.Format("{0}{1:D2}", strSubSubLayerID, subsubsubLayerID);
                                entityRationBase4.LayerId = strSubSubSubLayerID;
                                subsubsubLayerID++;
                            }
                        }
                    }
                }
            }
            
            //保存
            if (!op.SaveAll())
            {
                // If op.SaveAll fails, m_bChanged stays set and false is returned. FormClosing
                // then cancels the close and DoRefresh skips the reload.
                MsgBox.ShowError("保存过程出现错误");
                return false;
            }
            m_bChanged = false;
            
            return true;
        }
        //新建Catalog 
        private bool DoNewCatalog()
        {
            EntityRationCatalog catalog;
            
            // op.NewCatalog creates the entity. Returning false here adds no node and leaves the
            // dirty flag as it was.
            if (!op.NewCatalog(out catalog))
            {
                return false;
            }
            TreeNode node = new TreeNode ();
            node.Text = catalog.RationCatalog.CatalogName;
            node.Tag = catalog;
            //追加到结尾
            tvwContent.Nodes.Add(node);
            tvwContent.SelectedNode = node;
            // The new node is opened for renaming at once; tvwContent_AfterLabelEdit rejects an
            // empty or duplicate catalog name.
            node.BeginEdit();
            m_bChanged = true;
            return true;
        }
        //新建资料
        private bool DoNew()
        {
            // The target depends on focus. With the ration grid focused, a ration is created under
            // the selected tree node. With the tree focused, a child base node is created. With
            // any other focus nothing happens and true is returned.
            if (devgcRation.Focused)
            {
                //当前目录节点
                TreeNode nodeSel = tvwContent.SelectedNode;
                if (nodeSel == null)
                    return false;
                EntityProjRationBase entityRantion = null;
                EntityRationCatalog rationCatalog = null;
                // For a catalog node the base stays null, so NewRation gets no parent base, only
                // the catalog.
                if (nodeSel.Level == 0)
                {
                    rationCatalog = nodeSel.Tag as EntityRationCatalog;
                }
                else
                {
                    entityRantion = nodeSel.Tag as EntityProjRationBase;
                    rationCatalog = entityRantion.Catalog;
                    
                }
                EntityProjRation rationNew;
                if (!ProjRationOP.NewRation(rationCatalog, entityRantion, out rationNew))
                {
                    return false;
                }
                // The grid is rebound so the ration added by NewRation appears, then the last data
                // row is selected and focused.
                this.devgvRation.RebindData();
                devgvRation.SelectLastDataRowAndFocused();
                m_bChanged = true;
            }
            else if (tvwContent.Focused)
            {
                //当前目录节点
                TreeNode nodeSel = tvwContent.SelectedNode;
                if (nodeSel == null)
                    return false;
                
                EntityRationCatalog rationCatalog = null;
                EntityProjRationBase entityRationBase = null;

                // The node's Tag type picks the case here. A catalog is expanded first so
                // BeforeExpand swaps its "Loading..." placeholder for the loaded base nodes before
                // the new child is appended.
                if (nodeSel.Tag.GetType() == typeof(EntityRationCatalog))
                {
                    nodeSel.Expand();
                    rationCatalog = nodeSel.Tag as EntityRationCatalog;
                }
                else
                {
                    entityRationBase = nodeSel.Tag as EntityProjRationBase;
                    rationCatalog = entityRationBase.Catalog;
                }
                EntityProjRationBase entityRationBaseNew;
                if (!ProjRationOP.NewRationBase(rationCatalog, entityRationBase, out entityRationBaseNew))
                {
                    return false;
                }
                //追加到结尾
                TreeNode nodeNew = new TreeNode();
                // The new node goes at the end of the selected node's children, is selected, and
                // is opened for renaming. DoSave later gives it its LayerId from that position.
                nodeNew.Text = entityRationBaseNew.PRationBase.BaseName;
                nodeNew.Tag = entityRationBaseNew;
                nodeSel.Nodes.Add(nodeNew);
                tvwContent.SelectedNode = nodeNew;
                nodeSel.Expand();
                nodeNew.BeginEdit();
                m_bChanged = true;
            }
            return true;
        }        
        //删除当前资料
        private bool DoDelete()
        {
            // In the ration grid, a ration still in the NEW state was never stored, so it is taken
            // out of the catalog's list. Any other ration is only marked DELETE for the save to
            // handle, and the grid filter hides it.
            if (devgcRation.Focused)
            {
                int[] rows = devgvRation.GetSelectedRows();
                // Rows to remove are gathered first and removed after the loop, so removing from
                // the list cannot shift the row handles still being read.
                ArrayList arrDel = new ArrayList();
                foreach (int row in rows)
                {
                    EntityProjRation rationDel = devgvRation.GetRow(row) as EntityProjRation;
                    if(rationDel.State == ENUM_ENTITY_STATE.NEW )
                        arrDel.Add(rationDel);
                    else
                        rationDel.State = ENUM_ENTITY_STATE.DELETE;
                }
                foreach (EntityProjRation delRation in arrDel)
                {
                    delRation.Catalog.Rations.Remove(delRation);
                }
                arrDel.Clear();
                // RefreshData re-runs the grid's active filter, which excludes DELETE-marked rows,
                // so those rows vanish from view.
                devgvRation.RefreshData();
                m_bChanged = true;
            }
            else if (tvwContent.Focused)
            {
                TreeNode nodeSel = tvwContent.SelectedNode;
                if (nodeSel == null)
                    return false;
                // Declining the confirmation counts as success and changes nothing.
                if (MsgBox.ShowQuestion("将同时删除所有下属对象,是否继续?") != DialogResult.Yes)
                    return true;

                // Expanding first loads an unexpanded catalog's real base nodes, so the delete
                // walks and queues them instead of the "Loading..." placeholder.
                nodeSel.Expand();
                // 如果是目录
                if (nodeSel.Level == 0)
                {
                    DeleteCatalogNode(nodeSel);
                }
                else
                {
                    DeleteSelNode(nodeSel);
                }
                m_bChanged = true;
            }
            else if (devgcMaterial.Focused)
            {
                if (m_curRation == null)
                    return false;
                // Item deletions need a current ration. DeleteRationItems applies the same
                // NEW-versus-DELETE rule to that ration's list and sets the dirty flag.
                DeleteRationItems(devgvMaterial,m_curRation.Materials);                
            }
            else if (devgcEngine.Focused)
            {
                if (m_curRation == null)
                    return false;
                DeleteRationItems(devgvEngine,m_curRation.Machines);                
            }
            else if (devgcInstrument.Focused)
            {
                if (m_curRation == null)
                    return false;
                DeleteRationItems(devgvInstrument,m_curRation.Instruments);                
            }
            return true;
        }

        //复制操作
        private void DoCopy()
        {
            // Before a tree node is copied, the material, machine and instrument lists of every
            // ration it covers are loaded, so the copied entities carry them. If any load fails,
            // nothing goes to the clipboard. The clipboard then holds an ArrayList with the single
            // catalog or base entity, which DoPaste reads back by type.
            if (tvwContent.Focused)
            {
                TreeNode nodeSel = tvwContent.SelectedNode;
                if (nodeSel == null)
                    return ;
                EntityRationCatalog rationCatalog = null;
                EntityProjRationBase entityRationBase = null;

                if (nodeSel.Tag.GetType() == typeof(EntityRationCatalog)) // 目录
                {                    
                    nodeSel.Expand();
                    rationCatalog = nodeSel.Tag as EntityRationCatalog;
                    foreach (EntityProjRation ration in rationCatalog.Rations)
                    {
                        if (! ProjRationOP.GetRationMaterials(ration)
                            || ! ProjRationOP.GetRationMachines(ration)
                            || ! ProjRationOP.GetRationInstruments(ration)
                            )
                        {
                            return;
                        }
                    }
                    ArrayList arrCopy = new ArrayList();
                    arrCopy.Add(rationCatalog);
                    // DataObject.SetData(object) stores the data under its type's name, which is
                    // why DoPaste can find it with GetDataPresent(typeof(ArrayList)).
                    DataObject devClip = new DataObject();
                    devClip.SetData(arrCopy);
                    Clipboard.SetDataObject(devClip);
                }
                else
                {
                    entityRationBase = nodeSel.Tag as EntityProjRationBase;
                    rationCatalog = entityRationBase.Catalog;
                    foreach (EntityProjRation ration in rationCatalog.Rations)
                    {
                        // A ration belongs to a base node when its LayerID starts with the node's
                        // ID. For example, a node with "01" covers rations whose IDs begin "0102"
                        // and "0103".
                        if (ration.LayerID.StartsWith(entityRationBase.LayerId))
                        {
                            if (!ProjRationOP.GetRationMaterials(ration)
                                || !ProjRationOP.GetRationMachines(ration)
                                || !ProjRationOP.GetRationInstruments(ration)
                                )
                            {
                                return;
                            }
                        }
                    }
                    ArrayList arrCopy = new ArrayList();
                    arrCopy.Add(entityRationBase);
                    DataObject devClip = new DataObject();
                    devClip.SetData(arrCopy);
                    Clipboard.SetDataObject(devClip);
                }
            }
            else if (devgcRation.Focused)
            {
                int[] rows = devgvRation.GetSelectedRows();
                foreach (int row in rows)
                {
                    EntityProjRation ration = devgvRation.GetRow(row) as EntityProjRation;
                    if (!ProjRationOP.GetRationMaterials(ration)
                        || !ProjRationOP.GetRationMachines(ration)
                        || !ProjRationOP.GetRationInstruments(ration)
                        )
                    {
                        return;
                    }
                }
                // Item lists of every selected ration are loaded first. The TBGridView copy
                // routine then puts the rows on the clipboard; DoPaste's grid branch expects them
                // as an ArrayList of EntityProjRation.
                devgvRation.CopySelectedRowFormatTextAndData();
            }
            else if (devgcMaterial.Focused)
            {
                devgvMaterial.CopySelectedRowFormatTextAndData();
            }
            else if (devgcEngine.Focused)
            {
                devgvEngine.CopySelectedRowFormatTextAndData();
            }
            else if (devgcInstrument.Focused)
            {
                devgvInstrument.CopySelectedRowFormatTextAndData();
            }
        }

        //粘贴操作
        private void DoPaste()
        {
            //定额节点
            EntityRationCatalog rationCatalog;

            // Only ArrayList clipboard data is accepted. The focused control and the type of the
            // first element pick the branch: catalogs pasted in the tree become new root catalogs,
            // base nodes become children of the selected node, rations go into the grid's catalog,
            // and EntityCodeEquiMaterialInRation items go into the focused item grid. A failed
            // creation stops the loop, and items already pasted stay.
            IDataObject devData = Clipboard.GetDataObject();
            if (! devData.GetDataPresent(typeof(ArrayList)))
                return;
            ArrayList arrRationData = devData.GetData(typeof(ArrayList)) as ArrayList;
            if (arrRationData.Count <= 0)
                return;
            if (tvwContent.Focused)
            {
                // Catalogs are pasted regardless of the selected node. FillChildNodes builds the
                // whole subtree at once from the new catalog's Children, so these nodes have no
                // placeholder.
                if (arrRationData[0].GetType() == typeof(EntityRationCatalog))
                {//目录
                    foreach (EntityRationCatalog catalog in arrRationData)
                    {
                        if (! op.NewCatalog(catalog,out rationCatalog))
                            return;
                        TreeNode node = new TreeNode();
                        node.Text = rationCatalog.RationCatalog.CatalogName;
                        node.Tag = rationCatalog;
                        //追加到结尾
                        tvwContent.Nodes.Add(node);
                        FillChildNodes(node, rationCatalog.Children);
                    }
                    m_bChanged = true;
                    return;
                }
                
                // An exact type match is required, so a list whose first element has any other
                // type, such as rations, does nothing while the tree has focus.
                if (arrRationData[0].GetType() == typeof(EntityProjRationBase))
                {  
                    //当前目录节点
                    TreeNode nodeSel = tvwContent.SelectedNode;
                    if (nodeSel == null)
                        return;
                    rationCatalog = null;
                    EntityProjRationBase entityRationBase = null;
                    if (nodeSel.Tag.GetType() == typeof(EntityRationCatalog))
                    {
                        nodeSel.Expand(); 
                        rationCatalog = nodeSel.Tag as EntityRationCatalog;
                    }
                    else
                    {
                        entityRationBase = nodeSel.Tag as EntityProjRationBase;
                        rationCatalog = entityRationBase.Catalog;
                    }
                    EntityProjRationBase entityRationBaseNew;
                    foreach (EntityProjRationBase item in arrRationData)
                    {
                        // This NewRationBase overload takes the copied item as a source and
                        // creates the new entity under the selected node's catalog and base.
                        if (!ProjRationOP.NewRationBase(rationCatalog,entityRationBase, item, out entityRationBaseNew))
                        {
                            return;
                        }
                        //追加到结尾
                        TreeNode nodeNew = new TreeNode();
                        nodeNew.Text = entityRationBaseNew.PRationBase.BaseName;
                        nodeNew.Tag = entityRationBaseNew;
                        nodeSel.Nodes.Add(nodeNew);
                        nodeSel.Expand();
                        FillChildNodes(nodeNew, entityRationBaseNew.Children);
                    }
                    
                    m_bChanged = true;
                    return;
                }
            }
            else if (devgcRation.Focused)
            {
                if (arrRationData.Count <= 0 || arrRationData[0].GetType() != typeof(EntityProjRation))
                    return;
                //当前目录节点 新建时的目录节点
                TreeNode nodeSel = tvwContent.SelectedNode;
                if (nodeSel == null)
                    return;
                rationCatalog = null;
                EntityProjRationBase entityRantion = null;
                if (nodeSel.Level == 0)
                {
                    rationCatalog = nodeSel.Tag as EntityRationCatalog;
                }
                else
                {
                    entityRantion = nodeSel.Tag as EntityProjRationBase;
                    rationCatalog = entityRantion.Catalog;
                }
                EntityProjRation rationNew;
                foreach (EntityProjRation item in arrRationData)
                {
                    if (!ProjRationOP.NewRation(rationCatalog, entityRantion, item, out rationNew))
                    {
                        return;
                    }
                }
                // An ArrayList sends no change notices, so the data source is set to null and back
                // to make the grid show the rations NewRation added to the same list.
                this.devgcRation.DataSource = null;
                this.devgcRation.DataSource = rationCatalog.Rations;
                m_bChanged = true;
            }
            else
            {
                if (m_curRation == null)
                    return;
                // Item pasting needs a current ration and item entities. Which of the three lists
                // receives them depends on which item grid has focus; with none focused, nothing
                // is pasted.
                if (arrRationData.Count <= 0 || arrRationData[0].GetType() != typeof(EntityCodeEquiMaterialInRation))
                    return;
                EntityCodeEquiMaterialInRation equiNew = null;
                if (devgcMaterial.Focused)
                {                    
                    foreach (EntityCodeEquiMaterialInRation item in arrRationData)
                    {
                        if (!ProjRationOP.NewRationMaterial(m_curRation, item, out equiNew))
                            return;
                        AddRationItem(devgcMaterial, devgvMaterial, m_curRation.Materials, equiNew);
                    }
                }
                else if (devgcEngine.Focused)
                {
                    foreach (EntityCodeEquiMaterialInRation item in arrRationData)
                    {
                        if (!ProjRationOP.NewRationMachine(m_curRation, item, out equiNew))
                            return;
                        AddRationItem(devgcEngine, devgvEngine, m_curRation.Machines, equiNew);
                    }
                }
                else if (devgcInstrument.Focused)
                {
                    foreach (EntityCodeEquiMaterialInRation item in arrRationData)
                    {
                        if (!ProjRationOP.NewRationInstrument(m_curRation, item, out equiNew))
                            return;
                        AddRationItem(devgcInstrument, devgvInstrument, m_curRation.Instruments, equiNew);
                    }
                }
                else
                {
                    return;
                }
                m_bChanged = true;
            }
            
        }
        #endregion

        //窗体加载函数
        private void XFrmRation_Load(object sender, EventArgs e)
        {
            // Saved layouts are applied before DoLoad binds data to the grids.
            LoadLayout();
            DoLoad();
        }
        #region TreeView 操作
        //递归加载子节点
        private void FillChildNodes(TreeNode p_node, ArrayList p_arrChildren)
        {
            // Builds tree nodes from an entity tree, one node per EntityProjRationBase, recursing
            // through each item's Children. A null list ends that branch, and a null entry stops
            // adding its later siblings at that level.
            if (p_node == null || p_arrChildren == null)
                return;
            foreach (EntityProjRationBase item in p_arrChildren)
            {
                if (item == null)
                    return;
                TreeNode nodeChild = new TreeNode();
                nodeChild.Text = item.PRationBase.BaseName;
                nodeChild.Tag = item;
                p_node.Nodes.Add(nodeChild);
                FillChildNodes(nodeChild, item.Children);
            }
        }
        //加载子节点
        private void tvwContent_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Only catalog nodes load lazily. Children being null means the catalog's base nodes
            // have not been fetched; once fetched, even as an empty list, later expands return at
            // once. The placeholder is removed before the fetch, so a failed fetch leaves the
            // catalog with no children.
            if (e.Node.Level == 0)
            {
                //目录节点
                EntityRationCatalog catalog = e.Node.Tag as EntityRationCatalog;
                if (catalog.Children != null)
                    return;
                //清空子节点
                e.Node.Nodes.Clear();
                if (!op.GetProjRationBaseByCatalog(catalog))
                {
                    return;
                }
                FillChildNodes(e.Node, catalog.Children);
            }
        }
        //新建Catalog
        private void tbiBtnNewCatalog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoNewCatalog();
        }

        //选择节点
        private void tvwContent_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Builds a grid filter. A catalog node gives "[TypeId] = 'X'", showing every ration of
            // the catalog. A base node with layer ID "01" adds "And [LayerID] Like '01%'", showing
            // the rations of that node and all nodes under it. The notes memo is shown only for
            // base nodes.
            string strFilter = "";
            EntityRationCatalog rationCatalog = null;
            if (e.Node.Level == 0)
            {
                rationCatalog = e.Node.Tag as EntityRationCatalog;
                strFilter = string.Format("[TypeId] = '{0}'", rationCatalog.RationCatalog.TypeId);
                splitRation.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            else
            {
                EntityProjRationBase entityRationBase = e.Node.Tag as EntityProjRationBase;
                rationCatalog = entityRationBase.Catalog;
                strFilter = string.Format("[TypeId] = '{0}' And [LayerID] Like '{1}%'"
                    , rationCatalog.RationCatalog.TypeId, entityRationBase.PRationBase.LayerId);
                splitRation.PanelVisibility = SplitPanelVisibility.Both;
                memBaseInfo.Text = entityRationBase.Notes;
            }
            // Expanding a catalog whose base nodes are not loaded yet fetches them through
            // BeforeExpand.
            if (rationCatalog.Children == null)
                e.Node.Expand();
            //定额码表
            if (rationCatalog.Rations == null)
            {
                // A catalog's rations are fetched once, on its first selection, and kept on the
                // entity after that.
                op.GetProjRationByCatalog(rationCatalog);
            }
            //保存当前选择行
            EntityProjRation ration = this.m_curRation;
            // The current ration was captured on the line above because the selection handler
            // resets m_curRation when the selection changes during the rebind. That lets the same
            // ration be selected again if it is still visible.
            devgvRation.ClearSelection();
            devgcRation.DataSource = null;
            devgcRation.DataSource = rationCatalog.Rations;
            devgvRation.BestFitColumns();
            // The filter is cleared and set again only when the catalog has rations. Besides the
            // node filter, it hides rows whose StateValue equals the DELETE state.
            devgvRation.ActiveFilterString = "";
            if (rationCatalog.Rations != null && rationCatalog.Rations.Count > 0)
            {
                devgvRation.ActiveFilterString = strFilter + string.Format(" And [StateValue] != {0}"
                    , (int)ENUM_ENTITY_STATE.DELETE);
                // The ration that was current before is selected again. If that leaves nothing
                // selected, the focused row, usually the first, is selected instead, which fires
                // SelectionChanged and fills the item grids.
                devgvRation.SelectRowAndFocusedByDataSourceIndex(devgvRation.GetDataSourceIndex(ration));
                if (this.devgvRation.SelectedRowsCount <= 0)
                {
                    //选中第一行
                    devgvRation.SelectFocusedRow();            
                }
            }
        }
        #endregion

        #region ToolBtn
        //新建
        private void tbiNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing the grid editor first commits a half-typed cell value, which runs validation
            // and CellValueChanged before the command acts. The other toolbar handlers do the
            // same.
            this.devgvRation.CloseEditor();
            DoNew();
        }
        //删除
        private void tbiDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.devgvRation.CloseEditor();
            DoDelete();
        }
        
        //删除
        private void DeleteRationItems(TBGridView p_devgv, ArrayList p_arrList)
        {
            // Shared delete for the three item grids. Selected items in the NEW state are taken
            // out of p_arrList; stored items are marked DELETE. The StateValue filter is then set
            // again so marked rows drop out of view.
            int[] rows = p_devgv.GetSelectedRows();
            ArrayList arrDel = new ArrayList();
            foreach (int row in rows)
            {
                EntityCodeEquiMaterialInRation rationDel = p_devgv.GetRow(row) as EntityCodeEquiMaterialInRation;
                if(rationDel.State == ENUM_ENTITY_STATE.NEW )
                    arrDel.Add(rationDel);
                else
                    rationDel.State = ENUM_ENTITY_STATE.DELETE;
            }
            foreach (EntityCodeEquiMaterialInRation delRation in arrDel)
            {
                p_arrList.Remove(delRation);
            }
            arrDel.Clear();
            p_devgv.RefreshData();
            SetFilterString(p_devgv, string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.DELETE));
            m_bChanged = true;
        }

        //删除 章节节点
        private void DeleteCatalogNode(TreeNode p_nodeSel)
        {
            // Only level-0 nodes are handled. A stored catalog is marked DELETE and queued in
            // op.CatalogDelete for the save, while a NEW catalog is simply dropped. Child nodes
            // are deleted last-to-first so removing one does not shift the indexes still to be
            // visited.
            if (p_nodeSel == null)
                return;
            if (p_nodeSel.Level != 0)
                return;

            EntityRationCatalog catalog = p_nodeSel.Tag as EntityRationCatalog;
            if (catalog.State != ENUM_ENTITY_STATE.NEW)
            {
                catalog.State = ENUM_ENTITY_STATE.DELETE;
                if (op.CatalogDelete == null)
                    op.CatalogDelete = new ArrayList();
                op.CatalogDelete.Add(catalog);
            }

            //先删除所有子节点
            for (int nodeIndex = p_nodeSel.Nodes.Count - 1; nodeIndex >= 0; nodeIndex--)
            {
                TreeNode nodeChild = p_nodeSel.Nodes[nodeIndex];
                DeleteSelNode(nodeChild);
            }
            //从树中删除节点
            p_nodeSel.Remove();
            op.Catalogs.Remove(catalog);
        }

        //删除 定额库节点
        private void DeleteSelNode(TreeNode p_nodeSel)
        {
            // Deletes one base node below catalog level. Rations in the NEW state whose LayerID
            // starts with the node's layer ID are removed from the catalog list, and index-- makes
            // the loop recheck the slot that the next ration moved into. Stored rations are not
            // changed here.
            if (p_nodeSel == null)
                return;
            if (p_nodeSel.Level == 0)
                return;
            //定额库章节节点
            EntityProjRationBase rationBase = p_nodeSel.Tag as EntityProjRationBase;

            //定额节点
            EntityRationCatalog rationCatalog = rationBase.Catalog;
            for (int index = 0; index < rationCatalog.Rations.Count; index++)
            {
                EntityProjRation ration = rationCatalog.Rations[index] as EntityProjRation;
                if(ration.LayerID.StartsWith(rationBase.PRationBase.LayerId)
                    && ration.State == ENUM_ENTITY_STATE.NEW)
                {
                    rationCatalog.Rations.RemoveAt(index);
                    index--;
                }
            }

            // A stored base node is marked DELETE and queued in op.RationBaseDelete together with
            // every descendant that GetAllRationBaseChildren collects into arrActive.
            if (rationBase.State != ENUM_ENTITY_STATE.NEW)
            {
                rationBase.State = ENUM_ENTITY_STATE.DELETE;
                //加入删除集合
                if (op.RationBaseDelete == null)
                    op.RationBaseDelete = new ArrayList();
                op.RationBaseDelete.Add(rationBase);
                ArrayList arrActive = null;
                ProjRationOP.GetAllRationBaseChildren(rationBase, ref arrActive);
                op.RationBaseDelete.AddRange(arrActive);
            }
            
            // A node with no parent entity is a top-level chapter held in the catalog's Children;
            // any other node is removed from its parent's Children.
            if (rationBase.Parent == null)
            {//章 直接删除
                rationBase.Catalog.Children.Remove(rationBase);
            }
            else
            {
                rationBase.Parent.Children.Remove(rationBase);
            }
            //从树中删除节点
            p_nodeSel.Remove();
        }

        //保存
        private void tbiSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.devgvRation.CloseEditor();
            DoSave();
        }

        ///修改后 修改节点名称
        private void tvwContent_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null Label means the text was not changed. For catalogs, an empty name or one
            // equal to another root node's text is rejected; setting CancelEdit brings back the
            // old text. Base node names are not checked. The label is written to CatalogName or
            // BaseName and the form becomes dirty.
            if (e.CancelEdit)
                return;
            if (e.Label == null)
                return;
            
            if (e.Node.Level == 0)
            {
                EntityRationCatalog catalog;
                //目录节点
                if (e.Label == "")
                {
                    MsgBox.ShowError("库名称不能为空");
                    e.CancelEdit = true;
                    return;
                }
                // Only root nodes are compared, using case-sensitive string equality, and the node
                // being edited is skipped.
                foreach (TreeNode item in tvwContent.Nodes)
                {
                    if (item != e.Node)
                        if (item.Text == e.Label)
                        {
                            MsgBox.ShowError("库名称已存在");
                            e.CancelEdit = true;
                            return;
                        }
                }
                catalog = e.Node.Tag as EntityRationCatalog;
                catalog.CatalogName = e.Label;
            }
            else
            {
                //内容节点
                EntityProjRationBase rationBase = e.Node.Tag as EntityProjRationBase;
                rationBase.BaseName = e.Label;
            }
            m_bChanged = true;
        }
        

        //刷新
        private void tbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.devgvRation.CloseEditor();
            DoRefresh();
        }

        //复制
        private void tbiCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.devgvRation.CloseEditor();
            DoCopy();
        }

        //粘贴
        private void tbiPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.devgvRation.CloseEditor();
            DoPaste();
        }
        //退出
        private void tbiExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing runs XFrmRation_FormClosing, which asks about unsaved changes and may cancel
            // the close.
            this.Close();
        }

        #endregion

        #region 辅助录入
        //设置过滤条件
        private void SetFilterString(TBGridView p_devgv, string p_strFilter)
        {
            // Does nothing for a null view and passes the filter to the TBGridView's own
            // SetFilterString.
            if (p_devgv == null)
                return;
            p_devgv.SetFilterString(p_strFilter);
        }

        //当前定额
        private EntityProjRation m_curRation;
        //选择行改变
        private void devgvRation_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Item grid filters are cleared before rebinding. Only exactly one selected ration
            // becomes current: its material, machine and instrument lists are loaded, bound, and
            // filtered to hide DELETE-marked items. With zero or several rows selected, the item
            // grids are emptied, so item paste, delete and assistant input need a single selected
            // ration.
            devgvMaterial.ActiveFilterString = "";
            devgvEngine.ActiveFilterString = "";
            devgvInstrument.ActiveFilterString = "";

            if (devgvRation.SelectedRowsCount == 1)
            {
                int[] rows = devgvRation.GetSelectedRows();
                m_curRation = devgvRation.GetRow(rows[0]) as EntityProjRation;
                // If any of the three lists fails to load, all three grids are cleared and no
                // ration is current.
                if (!ProjRationOP.GetRationMaterials(m_curRation)
                        || !ProjRationOP.GetRationMachines(m_curRation)
                        || !ProjRationOP.GetRationInstruments(m_curRation)
                    )
                {
                    this.devgcMaterial.DataSource = null;
                    this.devgcEngine.DataSource = null;
                    this.devgcInstrument.DataSource = null;
                    m_curRation = null;
                    return;
                }
                this.devgcMaterial.DataSource = m_curRation.Materials;
                this.devgcEngine.DataSource = m_curRation.Machines;
                this.devgcInstrument.DataSource = m_curRation.Instruments;
                SetFilterString(devgvMaterial, string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.DELETE));
                SetFilterString(devgvEngine, string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.DELETE));
                SetFilterString(devgvInstrument, string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.DELETE));
            }
            else
            {
                m_curRation = null;
                this.devgcMaterial.DataSource = null;
                this.devgcEngine.DataSource = null;
                this.devgcInstrument.DataSource = null;
            }
        }

        /// <summary>
        /// The assistant panel caption always follows the focused item grid. The assistant data is
        /// switched only when a ration is current and another type is showing, so refocusing the
        /// same grid does not reload it.
        /// </summary>
        private void devgvMaterial_GotFocus(object sender, EventArgs e)
        {
            pnlAssistant.Text = "辅助录入－材料";
            if (m_curRation == null )
                return;
            if (xutlAssistantInput.AssistantType != XUtlAssistantInput.AssistantTypes.Material)
            {
                xutlAssistantInput.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Material);   
            }
        }

        private void devgvEngine_GotFocus(object sender, EventArgs e)
        {
            pnlAssistant.Text = "辅助录入－机械";
            if (m_curRation == null)
                return;
            if (xutlAssistantInput.AssistantType != XUtlAssistantInput.AssistantTypes.Machinery)
            {
                xutlAssistantInput.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Machinery);
            }
        }

        private void devgvInstrument_GotFocus(object sender, EventArgs e)
        {
            pnlAssistant.Text = "辅助录入－仪表";
            if (m_curRation == null)
                return;
            if (xutlAssistantInput.AssistantType != XUtlAssistantInput.AssistantTypes.Instrument)
            {
                xutlAssistantInput.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Instrument);
            }
        }


        // 添加一个新定额项
        private void AddRationItem(GridControl p_devgc, DevExpress.XtraGrid.Views.Grid.GridView p_devgv,
            ArrayList p_items, EntityCodeEquiMaterialInRation p_item)
        {
            // Rebinds the list so the newly added item appears, then selects only that item.
            // GetRowHandle turns its list position into a row handle, for example list index 3 to
            // the handle of the fourth data row.
            p_devgc.DataSource = null;
            p_devgc.DataSource = p_items;
            int rowHandle = p_devgv.GetRowHandle(p_items.IndexOf(p_item));
            p_devgv.ClearSelection();
            p_devgv.SelectRow(rowHandle);
            m_bChanged = true;
        }

        // 双击辅助录入项目
        private void xutlAssistantInput_MouseDoubleClick(object sender, EventArgs e)
        {
            // Adds the item double-clicked in the assistant panel to the current ration. Product,
            // Ration and Fee assistant types are ignored. The EmId column of the first selected
            // DataRow is turned into an int, the full entity is read by that id, and the list
            // matching the assistant type gets a new item.
            if (m_curRation == null)
                return;
            ArrayList arrSel;
            xutlAssistantInput.GetSelectRows(out arrSel);
            if (arrSel.Count <= 0)
                return;
            if (xutlAssistantInput.AssistantType == XUtlAssistantInput.AssistantTypes.Product
                || xutlAssistantInput.AssistantType == XUtlAssistantInput.AssistantTypes.Ration
                || xutlAssistantInput.AssistantType == XUtlAssistantInput.AssistantTypes.Fee)
            {
                return;
            }
            // Only the first selected row is added, even when several are selected.
            DataRow drSel = arrSel[0] as DataRow;
            int iEmId = Convert.ToInt32(drSel["EmId"]);
            CodeEquiMaterialOP code_EM_OP = new CodeEquiMaterialOP();
            EntityCodeEquiMaterial equiRet = null;
            if (!code_EM_OP.GetEquiMaterialByID(iEmId.ToString(), out equiRet))
                return;

            EntityCodeEquiMaterialInRation equiNew = null;
            switch (xutlAssistantInput.AssistantType)
            {
                case XUtlAssistantInput.AssistantTypes.Product:
                    break;
                case XUtlAssistantInput.AssistantTypes.Ration:
                    break;
                case XUtlAssistantInput.AssistantTypes.Fee:
                    break;
                case XUtlAssistantInput.AssistantTypes.Material:
                    if (!ProjRationOP.NewRationMaterial(m_curRation, equiRet, out equiNew))
                        return;
                    AddRationItem(devgcMaterial, devgvMaterial, m_curRation.Materials, equiNew);                    
                    break;
                case XUtlAssistantInput.AssistantTypes.Machinery:
                    if (!ProjRationOP.NewRationMachine(m_curRation, equiRet, out equiNew))
                        return;
                    AddRationItem(devgcEngine, devgvEngine, m_curRation.Machines, equiNew);                    
                    break;
                case XUtlAssistantInput.AssistantTypes.Instrument:
                    if (!ProjRationOP.NewRationInstrument(m_curRation, equiRet, out equiNew))
                        return;
                    AddRationItem(devgcInstrument, devgvInstrument, m_curRation.Instruments, equiNew);
                    break;
            }                           
        }

        // 单元格值改变
        private void devgvRation_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The grid is bound to the entities, so the edited value is already stored; these
            // handlers only mark the form dirty.
            m_bChanged = true;            
        }

        // 材料 单元格值改变
        private void devgvMaterial_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            m_bChanged = true;            
        }

        // 机械 单元格值改变
        private void devgvEngine_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            m_bChanged = true;            
        }

        // 仪表 单元格值改变
        private void devgvInstrument_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            m_bChanged = true;            
        }
        #endregion

        // 输入项
        private void memBaseInfo_EditValueChanged(object sender, EventArgs e)
        {
            
            // The memo's EditValueChanged is set to Buffered in the designer. The compare below
            // keeps AfterSelect's assignment of the same Notes text from marking the form dirty,
            // and catalog nodes are ignored because only base nodes show the memo.
            TreeNode nodeSel = tvwContent.SelectedNode;
            if (nodeSel == null)
                return;
            if (nodeSel.Level == 0)
            {
                return;
            }
            EntityProjRationBase entityRationBase = nodeSel.Tag as EntityProjRationBase;
            if (entityRationBase.Notes != memBaseInfo.Text)
            {
                entityRationBase.Notes = memBaseInfo.Text;
                m_bChanged = true;
            }
        }

        //关闭窗口
        private void XFrmRation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No closes and drops the edits, Cancel keeps the form open, and Yes closes only if
            // DoSave succeeds.
            if (m_bChanged)
            {
                switch (MsgBox.ShowQuestionCancel("是否保存所做修改?"))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                    case DialogResult.Yes:
                        if (!DoSave())
                        {
                            e.Cancel = true;
                            return;
                        }                         
                        break;
                }
            }  
        }

        // 右键菜单
        private void tvwContent_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click selects the node under the cursor before the popup opens, so the menu
            // commands act on it. The New caption shows what will be created: one wording for a
            // catalog node and one for each BaseType from 1 to 3. BaseType 4 disables New and
            // Paste.
            TreeViewHitTestInfo hitInfo = tvwContent.HitTest(e.Location);
            
            //右击时弹出相应菜单            
            if (e.Button == MouseButtons.Right)
            {
                if (hitInfo.Node != null)
                {
                    tvwContent.SelectedNode = hitInfo.Node;
                    this.cmiDelete.Enabled = true;
                    this.cmiNew.Enabled = true;
                    this.cmiCopy.Enabled = true;
                    this.cmiPaste.Enabled = true;
                    if (hitInfo.Node.Level == 0)
                    {
                        this.cmiNew.Caption = "新建册";
                    }
                    else
                    {
                        EntityProjRationBase entityRationBase = hitInfo.Node.Tag as EntityProjRationBase;
                        if (entityRationBase.PRationBase.BaseType == 1)
                        {                            
                            this.cmiNew.Caption = "新建章";
                        }
                        else if (entityRationBase.PRationBase.BaseType == 2)
                        {                            
                            this.cmiNew.Caption = "新建节";
                        }
                        else if (entityRationBase.PRationBase.BaseType == 3)
                        {                            
                            this.cmiNew.Caption = "新建小节";
                        }
                        else if (entityRationBase.PRationBase.BaseType == 4)
                        {
                            this.cmiNew.Enabled = false;
                            this.cmiPaste.Enabled = false;
                        }
                    }
                }
                else
                {                    
                    // On empty tree space only Paste stays enabled, which lets a copied catalog be
                    // pasted as a new root.
                    this.cmiDelete.Enabled = false;
                    this.cmiNew.Enabled = false;
                    this.cmiCopy.Enabled = false;
                    this.cmiPaste.Enabled = true;
                }
                this.cmuMain.ShowPopup(tvwContent.PointToScreen(e.Location));                
            }
        }

        private void devgvRation_MouseDown(object sender, MouseEventArgs e)
        {
            // Focusing the grid first makes the focus-based choice in DoNew, DoDelete, DoCopy and
            // DoPaste target this grid. The menu opens only for hits on rows, empty row space or
            // the indicator, and Copy and Delete are disabled when no row is selected.
            this.devgvRation.Focus();
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.devgvRation.HitInfo;
            //右击表格时弹出相应菜单
            if (e.Button == MouseButtons.Right)
            {
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell
                    )
                {
                    this.cmiDelete.Enabled = true;
                    this.cmiNew.Enabled = true;
                    this.cmiCopy.Enabled = true;
                    this.cmiPaste.Enabled = true;
                    this.cmiNew.Caption = "新建定额";
                    if (this.devgvRation.SelectedRowsCount <= 0)
                    {
                        this.cmiCopy.Enabled = false;
                        this.cmiDelete.Enabled = false;
                    }
                    this.cmuMain.ShowPopup(devgcRation.PointToScreen(e.Location));
                }
            }
        }

        // 材料GridView 右键菜单
        private void devgvMaterial_MouseDown(object sender, MouseEventArgs e)
        {
            // Same popup rules as the ration grid, except New is always disabled, since items are
            // added only by paste or assistant double-click. The machine and instrument handlers
            // below follow the same pattern.
            this.devgvMaterial.Focus();
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.devgvMaterial.HitInfo;
            //右击表格时弹出相应菜单
            if (e.Button == MouseButtons.Right)
            {
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell
                    )
                {
                    this.cmiDelete.Enabled = true;
                    this.cmiNew.Enabled = false;
                    this.cmiCopy.Enabled = true;
                    this.cmiPaste.Enabled = true;
                    if (this.devgvMaterial.SelectedRowsCount <= 0)
                    {
                        this.cmiCopy.Enabled = false;
                        this.cmiDelete.Enabled = false;
                    }
                    this.cmuMain.ShowPopup(devgcMaterial.PointToScreen(e.Location));
                }
            }
        }

        // 机械GridView 右键菜单
        private void devgvEngine_MouseDown(object sender, MouseEventArgs e)
        {
            this.devgvEngine.Focus();
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.devgvEngine.HitInfo;
            //右击表格时弹出相应菜单
            if (e.Button == MouseButtons.Right)
            {
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell
                    )
                {
                    this.cmiDelete.Enabled = true;
                    this.cmiNew.Enabled = false;
                    this.cmiCopy.Enabled = true;
                    this.cmiPaste.Enabled = true;
                    if (this.devgvEngine.SelectedRowsCount <= 0)
                    {
                        this.cmiCopy.Enabled = false;
                        this.cmiDelete.Enabled = false;
                    }
                    this.cmuMain.ShowPopup(devgcEngine.PointToScreen(e.Location));
                }
            }
        }

        // 仪表GridView 右键菜单
        private void devgvInstrument_MouseDown(object sender, MouseEventArgs e)
        {
            this.devgvInstrument.Focus();
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.devgvInstrument.HitInfo;
            //右击表格时弹出相应菜单
            if (e.Button == MouseButtons.Right)
            {
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row
                    || hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell
                    )
                {
                    this.cmiDelete.Enabled = true;
                    this.cmiNew.Enabled = false;
                    this.cmiCopy.Enabled = true;
                    this.cmiPaste.Enabled = true;
                    if (this.devgvInstrument.SelectedRowsCount <= 0)
                    {
                        this.cmiCopy.Enabled = false;
                        this.cmiDelete.Enabled = false;
                    }
                    this.cmuMain.ShowPopup(devgcInstrument.PointToScreen(e.Location));
                }
            }
        }
        
        /// <summary>
        /// Layouts are saved only after FormClosing has allowed the close.
        /// </summary>
        private void XFrmRation_FormClosed(object sender, FormClosedEventArgs e)
        {
            //保存布局
            SaveLayout();
        }

        private void XFrmRation_Shown(object sender, EventArgs e)
        {

        }

        private void devgvRation_KeyDown(object sender, KeyEventArgs e)
        {
        }

        // 合法性检验
        private void devgvRation_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            //检查定额编号是否有重复
            if (devgvRation.FocusedColumn == this.ColRationName)
            {
                // Only the RationID column is checked. An empty or null ID is rejected. An ID
                // equal to that of any other ration in the selected node's catalog list is also
                // rejected; the list still includes rations marked DELETE.
                string strRationName = e.Value as string;
                if (strRationName == null || strRationName == "")
                {
                    e.ErrorText = "定额编号不能为空";
                    e.Valid = false;
                    return;
                }
                //判断重复
                EntityProjRation rationActive = devgvRation.GetFocusedRow() as EntityProjRation;
                EntityRationCatalog catalog = CurrentCatalog;
                foreach (EntityProjRation item in catalog.Rations)
                {
                    if (item != rationActive)
                        if (item.RationID == strRationName)
                        {
                            e.ErrorText = "重复的定额编号";
                            e.Valid = false;
                            break;
                        }
                }
            }
        }
    }
}
