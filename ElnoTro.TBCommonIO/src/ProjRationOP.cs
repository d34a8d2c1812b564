/*
 * Loads a catalog tree of rate bases and rations from the database, lets callers add or deep-copy
 * its nodes in memory, and writes every change back in one transaction. Each catalog holds rate
 * bases nested up to four levels, matched to their parents by BaseType and LayerId prefix. Its
 * rations are linked to bases by RationBaseId, and each ration lazily gets material, machine and
 * instrument lists. Every entity carries a State: new objects start as APPEND, and SaveAll maps
 * each State to an insert, update or delete, processes the two delete lists, then commits and
 * resets states to ORIGINAL. GetAllCatalogs must run before NewCatalog or SaveAll, and
 * GetProjRationBaseByCatalog before GetProjRationByCatalog so rations can find their bases.
 */
using System;
using System.Collections;
using System.Data;
using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBCommonIO
{
    public class ProjRationOP
    {
        /// <summary>
        /// Filled by GetAllCatalogs with EntityRationCatalog wrappers and null before that or after
        /// Clear; NewCatalog enumerates it and SaveAll returns false while it is null.
        /// </summary>
        private ArrayList m_arrCatalogs;//定额项目层次
        /// <summary>
        /// Bases queued here are removed by SaveAll together with their materials, machines,
        /// instruments and rations, after the main save walk; SaveAll sets the field to null after
        /// a successful commit.
        /// </summary>
        private ArrayList m_arrRationBaseDelete;//定额基价-在编辑状态下退位删除列表
        /// <summary>
        /// Catalogs queued here are removed by SaveAll together with everything stored under them;
        /// like the base list, it is set to null after a successful commit.
        /// </summary>
        private ArrayList m_arrCatalogDelete;//定额层次-在编辑状态下退位删除列表

        #region 属性

        //定额层次-在编辑状态下退位删除列表
        public ArrayList CatalogDelete
        {
            // Stores the caller's list reference as is, so later additions by the caller are seen
            // by SaveAll; after a successful save the field is null again and a new list must be
            // assigned.
            set { m_arrCatalogDelete = value; }
            get { return m_arrCatalogDelete; }
        }

        //定额基价-在编辑状态下退位删除列表
        public ArrayList RationBaseDelete
        {
            // Same reference semantics as CatalogDelete: SaveAll reads whatever list is set here
            // and drops it after commit.
            set { m_arrRationBaseDelete = value; }
            get { return m_arrRationBaseDelete; }
        }

        //定额项目层次
        public ArrayList Catalogs
        {
            get
            {
                // Hands out the live field, so additions by callers such as NewCatalog are saved
                // by SaveAll; it is null until GetAllCatalogs has run.
                return this.m_arrCatalogs;
            }
        }
        #endregion

        /// <summary>
        /// Empties and drops all three lists so a later load starts from nothing; GetAllCatalogs
        /// must run again before NewCatalog or SaveAll can be used.
        /// </summary>
        public void Clear()
        {
            if (this.m_arrCatalogs != null)
            {
                this.m_arrCatalogs.Clear();
                this.m_arrCatalogs = null;
            }
            if (this.m_arrCatalogDelete != null)
            {
                this.m_arrCatalogDelete.Clear();
                this.m_arrCatalogDelete = null;
            }
            if (this.m_arrRationBaseDelete != null)
            {
                this.m_arrRationBaseDelete.Clear();
                this.m_arrRationBaseDelete = null;
            }
        }

        /// <summary>
        /// Reads all catalog rows and wraps each one; on a failed read it returns false and leaves
        /// the current list untouched. Bases and rations of each catalog are loaded separately by
        /// the two per-catalog loaders.
        /// </summary>
        public bool GetAllCatalogs()
        {
            ArrayList arrCatalogs = null;
            if (!ProjRationDBOP.GetAllRationCatalog(ref arrCatalogs))
            {
                return false;
            }
            if (this.m_arrCatalogs == null)
            {
                this.m_arrCatalogs = new ArrayList();
            }
            // Reuses the existing list object, so references taken earlier from Catalogs still see
            // the new contents.
            this.m_arrCatalogs.Clear();
            foreach (RationCatalog rc in arrCatalogs)
            {
                this.m_arrCatalogs.Add(new EntityRationCatalog(rc) );
            }

            return true;
        }

        /// <summary>
        /// Turns the flat base rows of one catalog into a tree of at most four levels. Each pass
        /// claims rows of one BaseType and removes them from the flat list, so a row is attached at
        /// most once. Example: rows "01"(1), "0101"(2), "010101"(3) and "02"(1) give catalog
        /// children 01 and 02, with 0101 under 01 and 010101 under 0101.
        /// </summary>
        public bool GetProjRationBaseByCatalog(EntityRationCatalog p_catalog)
        {
            if (p_catalog == null)
            {
                return false;
            }

            ArrayList arrRationBase = null;
            if (!ProjRationDBOP.GetProjRationBaseByCatalogID(p_catalog.RationCatalog.TypeId, ref arrRationBase))
            {
                return false;
            }

            if (p_catalog.Children == null )
            {
                p_catalog.Children = new ArrayList();
            }
            // Existing children are discarded, so reloading replaces any unsaved base edits in
            // this catalog's tree.
            p_catalog.Children.Clear();
            //类建第一层定额基价
            int i;
            ProjRationBase tmpRationBase;
            EntityProjRationBase tmpEnityRationBase;
            // Level 1: every row with BaseType 1 becomes a direct child of the catalog; these
            // nodes keep Parent unset and only point back through Catalog.
            for (i = 0; i < arrRationBase.Count; i++)
            {
                tmpRationBase = (ProjRationBase)arrRationBase[i];
                if (tmpRationBase.BaseType == 1)
                {
                    // RemoveAt shifts later rows down by one, and i-- makes the loop look at index
                    // i again; without it the row that moved into place would be skipped.
                    arrRationBase.RemoveAt(i);
                    i--;
                    tmpEnityRationBase = new EntityProjRationBase(tmpRationBase);
                    tmpEnityRationBase.Catalog = p_catalog;
                    p_catalog.Children.Add(tmpEnityRationBase );
                }
            }

            // Collects every level-2 node as it is attached, so the next pass can use them as
            // parents.
            ArrayList arrTmp = new ArrayList();
            //类建第二层定额基价
            ArrayList arrRB = p_catalog.Children;
            string strCode1;
            string strCode2;
            EntityProjRationBase entTmpRationBase;
            // For each level-1 node, claims the level-2 rows whose LayerId begins with the
            // parent's LayerId. Example: parent "01" claims "0101" and "0102" but not "0201". When
            // two parents' ids are both prefixes of one row, the parent met first takes it,
            // because the row is removed once claimed.
            foreach (EntityProjRationBase RB in arrRB)
            {
                if (RB.Children == null)
                {
                    RB.Children = new ArrayList();
                }
                for (i = 0; i < arrRationBase.Count; i++)
                {
                    tmpRationBase = (ProjRationBase)arrRationBase[i];
                    if (tmpRationBase.BaseType == 2)
                    {
                        strCode1 = RB.PRationBase.LayerId;
                        strCode2 = tmpRationBase.LayerId;
                        if (strCode2.StartsWith(strCode1))
                        {
                            arrRationBase.RemoveAt(i);
                            i--;
                            entTmpRationBase = new EntityProjRationBase(tmpRationBase);
                            entTmpRationBase.Parent = RB;
                            entTmpRationBase.Catalog = p_catalog;
                            RB.Children.Add(entTmpRationBase);
                        }
                    }
                }

                arrTmp.AddRange(RB.Children);
            }

            //类建第三层定额基价
            ArrayList arrRB1 = new ArrayList();
            arrRB = arrTmp;
            // Level 3: the parents are now the level-2 nodes gathered in arrTmp, matched by the
            // same LayerId prefix rule.
            foreach (EntityProjRationBase RB in arrRB)
            {
                if (RB.Children == null)
                {
                    RB.Children = new ArrayList();
                }
                for (i = 0; i < arrRationBase.Count; i++)
                {
                    tmpRationBase = (ProjRationBase)arrRationBase[i];
                    if (tmpRationBase.BaseType == 3)
                    {
                        strCode1 = RB.PRationBase.LayerId;
                        strCode2 = tmpRationBase.LayerId;
                        if (strCode2.StartsWith(strCode1))
                        {
                            arrRationBase.RemoveAt(i);
                            i--;
                            entTmpRationBase = new EntityProjRationBase(tmpRationBase);
                            entTmpRationBase.Parent = RB;
                            entTmpRationBase.Catalog = p_catalog;
                            RB.Children.Add(entTmpRationBase);
                        }
                    }
                }

                arrRB1.AddRange(RB.Children);
            }

            //类建第四层定额基价
            ArrayList arrRB2 = new ArrayList();
            arrRB = arrRB1;
            // Level 4 is the last pass, so rows with a BaseType above 4 are never attached;
            // NewRationBase likewise refuses to add children under level 4.
            foreach (EntityProjRationBase RB in arrRB)
            {
                if (RB.Children == null)
                {
                    RB.Children = new ArrayList();
                }
                for (i = 0; i < arrRationBase.Count; i++)
                {
                    tmpRationBase = (ProjRationBase)arrRationBase[i];
                    if (tmpRationBase.BaseType == 4)
                    {
                        strCode1 = RB.PRationBase.LayerId;
                        strCode2 = tmpRationBase.LayerId;
                        if (strCode2.StartsWith(strCode1))
                        {
                            arrRationBase.RemoveAt(i);
                            i--;
                            entTmpRationBase = new EntityProjRationBase(tmpRationBase);
                            entTmpRationBase.Parent = RB;
                            entTmpRationBase.Catalog = p_catalog;
                            RB.Children.Add(entTmpRationBase);
                        }
                    }
                }

                arrRB2.AddRange(RB.Children);
            }

            // Returns true even when some rows matched no parent; those rows stay in the local
            // flat list and go out of scope with it.
            return true;
        }

        /// <summary>
        /// Loads the catalog's rations and links each one to its base by RationBaseId. Bases must
        /// already be in Children (from GetProjRationBaseByCatalog); otherwise the flattened list
        /// is empty and every ration keeps Base unset. Existing rations in memory are replaced.
        /// </summary>
        public bool GetProjRationByCatalog(EntityRationCatalog p_catalog)
        {
            if (p_catalog == null)
            {
                return false;
            }

            ArrayList arrRation = null;
            if (!ProjRationDBOP.GetProjRationByCatalogID(p_catalog.RationCatalog.TypeId, ref arrRation))
            {
                return false;
            }

            if (p_catalog.Rations == null)
            {
                p_catalog.Rations = new ArrayList();
            }
            p_catalog.Rations.Clear();

            ArrayList arrChildren;
            // Flattens the bases at every depth into one list, so a ration can be linked to a base
            // at any of the four levels.
            if (!ProjRationOP.GetAllCatalogChildren(p_catalog, out arrChildren))
            {
                return false;
            }
            if (arrChildren == null)
            {
                arrChildren = new ArrayList();
            }

            EntityProjRation entRation;
            EntityProjRationBase entRationBase;
            foreach (ProjRation rationTmp in arrRation)
            {
                entRation = new EntityProjRation(rationTmp );
                // Loaded rations start as ORIGINAL, so SaveAll skips them until an edit changes
                // their state.
                entRation.State = ENUM_ENTITY_STATE.STATE_ORIGINAL;
                entRation.Catalog = p_catalog;
                entRationBase = null;
                // Linear search in which the first base with the same RationBaseId wins; a ration
                // without a match, such as one saved with RationBaseId -1 by NewRation, keeps Base
                // unset. Example: 200 rations against 50 bases cost up to 10,000 comparisons.
                foreach (EntityProjRationBase EntRB in arrChildren)
                {
                    if (EntRB.PRationBase.RationBaseId == rationTmp.RationBaseId)
                    {
                        entRationBase = EntRB;
                        break;

                    }
                }
                if (entRationBase != null)
                {
                    entRation.Base = entRationBase;
                }

                p_catalog.Rations.Add(entRation);
            }

            return true;
        }

        /// <summary>
        /// Wraps one database row found by type id and id; on failure the out value stays null.
        /// State and Catalog of the wrapper are not set here.
        /// </summary>
        public static bool GetProjRationByID(string p_strTypeId, Int32 p_iRID, out EntityProjRation p_entRation)
        {
            p_entRation = null;
            ProjRation Ration = null;
            if (!ProjRationDBOP.GetProjRationByID(p_strTypeId, p_iRID, ref Ration))
            {
                return false;
            }
            p_entRation = new EntityProjRation(Ration);

            return true;
        }

        /// <summary>
        /// Wraps every row found for the code in a new list. A failed lookup or a null result gives
        /// false with a null out list, while an empty result gives true with an empty list.
        /// </summary>
        public static bool GetProjRationByCode(string p_strCode,out ArrayList p_arrEntRations)
        {
            p_arrEntRations = null;
            ArrayList arrRations = null;
            if (!ProjRationDBOP.GetProjRationsByCode(p_strCode,ref arrRations))
            {
                return false;
            }
            if (arrRations == null)
            {
                return false;
            }
            p_arrEntRations = new ArrayList();
            EntityProjRation entRation = null;
            foreach (ProjRation Ration in arrRations)
            {
                entRation = new EntityProjRation(Ration);
                p_arrEntRations.Add(entRation);
            }
            return true;
        }

        /// <summary>
        /// Maps the entity's State to one database call: ORIGINAL writes nothing and succeeds,
        /// APPEND inserts, DELETE deletes and UPDATE updates. Any other state returns false, which
        /// makes SaveAll roll back. The following Save methods use the same dispatch.
        /// </summary>
        public bool SaveCatalog(EntityRationCatalog p_entCatalog)
        {
            if (p_entCatalog == null)
            {
                return false;
            }

            switch (p_entCatalog.State)
            {
                case ENUM_ENTITY_STATE.STATE_ORIGINAL:    //原状态时不操作
                    return true;

                case ENUM_ENTITY_STATE.STATE_APPEND:        //新添加时操作
                    return ProjRationDBOP.InsertCatalog(p_entCatalog.RationCatalog);

                case ENUM_ENTITY_STATE.STATE_DELETE:       //删除状态时操作
                    return ProjRationDBOP.DeleteCatalog(p_entCatalog.RationCatalog);

                case ENUM_ENTITY_STATE.STATE_UPDATE:       //更改状态时操作
                    return ProjRationDBOP.UpdateCatalog(p_entCatalog.RationCatalog);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Same state dispatch for a base, writing its PRationBase row.
        /// </summary>
        public bool SaveRationBase(EntityProjRationBase p_entRationBase)
        {
            if (p_entRationBase == null)
            {
                return false;
            }

            switch (p_entRationBase.State)
            {
                case ENUM_ENTITY_STATE.STATE_ORIGINAL:    //原状态时不操作
                    return true;

                case ENUM_ENTITY_STATE.STATE_APPEND:        //新添加时操作
                    return ProjRationDBOP.InsertRationBase(p_entRationBase.PRationBase);

                case ENUM_ENTITY_STATE.STATE_DELETE:       //删除状态时操作
                    return ProjRationDBOP.DeleteRationBase(p_entRationBase.PRationBase);

                case ENUM_ENTITY_STATE.STATE_UPDATE:       //更改状态时操作
                    return ProjRationDBOP.UpdateRationBase(p_entRationBase.PRationBase);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Same state dispatch for a ration, writing its projRation row.
        /// </summary>
        public bool SaveRation(EntityProjRation p_entRation)
        {
            if (p_entRation == null)
            {
                return false;
            }

            switch (p_entRation.State)
            {
                case ENUM_ENTITY_STATE.STATE_ORIGINAL:    //原状态时不操作
                    return true;

                case ENUM_ENTITY_STATE.STATE_APPEND:        //新添加时操作
                    return ProjRationDBOP.InsertProjRation(p_entRation.projRation);

                case ENUM_ENTITY_STATE.STATE_DELETE:       //删除状态时操作
                    return ProjRationDBOP.DeleteProjRation(p_entRation.projRation);

                case ENUM_ENTITY_STATE.STATE_UPDATE:       //更改状态时操作
                    return ProjRationDBOP.UpdateProjRation(p_entRation.projRation);

                default:
                    return false;
            }
        }

        //保存材料
        public bool SaveRationMaterial(EntityCodeEquiMaterialInRation p_entValue)
        {
            // Same dispatch for one material entry's RatiMaterial row; placeholder entries loaded
            // with coefficient 0 stay ORIGINAL and so are never written unless edited.
            if (p_entValue == null)
            {
                return false;
            }

            switch (p_entValue.State)
            {
                case ENUM_ENTITY_STATE.STATE_ORIGINAL:    //原状态时不操作
                    return true;

                case ENUM_ENTITY_STATE.STATE_APPEND:        //新添加时操作
                    return ProjRationDBOP.InsertRatiMaterial(p_entValue.RatiMaterial);

                case ENUM_ENTITY_STATE.STATE_DELETE:       //删除状态时操作
                    return ProjRationDBOP.DeleteRatiMaterial(p_entValue.RatiMaterial);

                case ENUM_ENTITY_STATE.STATE_UPDATE:       //更改状态时操作
                    return ProjRationDBOP.UpdateRatiMaterial(p_entValue.RatiMaterial);

                default:
                    return false;
            }
        }

        //保存机械
        public bool SaveRationMachine(EntityCodeEquiMaterialInRation p_entValue)
        {
            // Same dispatch for one machine entry, writing its RATIEQIPMENT row.
            if (p_entValue == null)
            {
                return false;
            }

            switch (p_entValue.State)
            {
                case ENUM_ENTITY_STATE.STATE_ORIGINAL:    //原状态时不操作
                    return true;

                case ENUM_ENTITY_STATE.STATE_APPEND:        //新添加时操作
                    return ProjRationDBOP.InsertRATIEQIPMENT(p_entValue.RATIEQIPMENT);

                case ENUM_ENTITY_STATE.STATE_DELETE:       //删除状态时操作
                    return ProjRationDBOP.DeleteRATIEQIPMENT(p_entValue.RATIEQIPMENT);

                case ENUM_ENTITY_STATE.STATE_UPDATE:       //更改状态时操作
                    return ProjRationDBOP.UpdateRATIEQIPMENT(p_entValue.RATIEQIPMENT);

                default:
                    return false;
            }
        }

        //保存仪表
        public bool SaveRationInstrument(EntityCodeEquiMaterialInRation p_entValue)
        {
            // Same dispatch for one instrument entry, writing its RATIEQIPMENT2 row.
            if (p_entValue == null)
            {
                return false;
            }

            switch (p_entValue.State)
            {
                case ENUM_ENTITY_STATE.STATE_ORIGINAL:    //原状态时不操作
                    return true;

                case ENUM_ENTITY_STATE.STATE_APPEND:        //新添加时操作
                    return ProjRationDBOP.InsertRATIEQIPMENT2(p_entValue.RATIEQIPMENT2);

                case ENUM_ENTITY_STATE.STATE_DELETE:       //删除状态时操作
                    return ProjRationDBOP.DeleteRATIEQIPMENT2(p_entValue.RATIEQIPMENT2);

                case ENUM_ENTITY_STATE.STATE_UPDATE:       //更改状态时操作
                    return ProjRationDBOP.UpdateRATIEQIPMENT2(p_entValue.RATIEQIPMENT2);

                default:
                    return false;
            }
        }

        //保存所有更改
        public bool SaveAll()
        {
            // Returns false without opening a transaction while catalogs are not loaded.
            // Otherwise, inside one transaction, it saves each catalog, then its bases with
            // parents before children, then each ration followed by its materials, machines and
            // instruments. The catalog delete list runs next, then the base delete list. The first
            // failure rolls everything back and returns false.
            if (this.m_arrCatalogs == null)
            {
                return false;
            }
            // Records every entity the walk touches so their states can be reset after a
            // successful commit; it is used for nothing else.
            ArrayList arrChildren = new ArrayList();
            bool blMark = true;

            // All writes below happen between this BeginTrans and the final CommitTrans or
            // RollbackTrans on GlobalVariables.GlobalCon; if the transaction cannot start, nothing
            // is written.
            if (GlobalVariables.GlobalCon.BeginTrans() == false)
            {
                return false;
            }

            ArrayList arrRationBases;
            foreach (EntityRationCatalog entCatalog in this.m_arrCatalogs)
            {
                // Leaves the catalog loop on the next pass after an inner loop has broken out with
                // a failure.
                if (!blMark)
                {
                    break;      //发生错误时跳出
                }
                //保存层次
                arrChildren.Add(entCatalog);
                // The catalog is written before its bases and rations, so an inserted catalog row
                // exists before rows carrying its TypeId are written.
                blMark = this.SaveCatalog(entCatalog);
                if (!blMark)
                {
                    break;
                }
                //保存层次下的基价项目
                blMark = GetAllCatalogChildren(entCatalog, out arrRationBases);
                if (!blMark)
                {
                    break;
                }
                // Null when the catalog's Children list was never created; no bases are saved for
                // that catalog.
                if (arrRationBases != null)
                {
                    arrChildren.AddRange(arrRationBases);

                    foreach (EntityProjRationBase entRatiBase in arrRationBases)
                    {
                        if (!this.SaveRationBase(entRatiBase))
                        {
                            blMark = false;
                            break;
                        }
                    }
                }
                // Carries a failure from the base loop out to the catalog loop, so the rations of
                // a catalog with a failed base are not saved.
                if (!blMark)
                {
                    break;
                }
                //保存层次下的定额项目
                if (entCatalog.Rations != null)
                {                    
                    foreach (EntityProjRation entRationTmp in entCatalog.Rations)
                    {
                        arrChildren.Add(entRationTmp);
                        //保存自身
                        if (!this.SaveRation(entRationTmp))
                        {
                            blMark = false;
                            break;
                        }
                        //保存材料
                        if (entRationTmp.Materials != null)
                        {
                            arrChildren.AddRange(entRationTmp.Materials);
                            foreach (EntityCodeEquiMaterialInRation entValue in entRationTmp.Materials)
                            {
                                if (!this.SaveRationMaterial(entValue))
                                {
                                    blMark = false;
                                    break;
                                }
                            }
                            // Leaves the ration loop after a failed material; the outer catalog
                            // loop then stops at its blMark check.
                            if (!blMark)
                            {
                                break;
                            }
                        }
                        //保存机械
                        if (entRationTmp.Machines != null)
                        {
                            arrChildren.AddRange(entRationTmp.Machines);
                            foreach (EntityCodeEquiMaterialInRation entValue in entRationTmp.Machines)
                            {
                                if (!this.SaveRationMachine(entValue))
                                {
                                    blMark = false;
                                    break;
                                }
                            }
                            if (!blMark)
                            {
                                break;
                            }
                        }
                        //保存仪表
                        if (entRationTmp.Instruments != null)
                        {
                            arrChildren.AddRange(entRationTmp.Instruments);
                            foreach (EntityCodeEquiMaterialInRation entValue in entRationTmp.Instruments)
                            {
                                if (!this.SaveRationInstrument(entValue))
                                {
                                    blMark = false;
                                    break;
                                }
                            }
                            if (!blMark)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            //删除层次
            if (blMark && m_arrCatalogDelete != null )
            {
                // Removes each queued catalog from the bottom up: materials, machines,
                // instruments, rations, bases, then the catalog row. The && chain short-circuits,
                // so the first failing call skips the rest and sets blMark false; the leading true
                // only starts the chain.
                foreach (EntityRationCatalog entCatalog in m_arrCatalogDelete)
                {
                    blMark = true
                            && ProjRationDBOP.DeleteRatiMaterialByCatalog(entCatalog.RationCatalog)       //删除材料
                            && ProjRationDBOP.DeleteRATIEQIPMENTbyCatalog(entCatalog.RationCatalog)      //删除机械
                            && ProjRationDBOP.DeleteRATIEQIPMENT2byCatalog(entCatalog.RationCatalog)      //删除仪表
                            && ProjRationDBOP.DeleteProjRationByCatalog(entCatalog.RationCatalog)  //删除定额
                            && ProjRationDBOP.DeleteRationBaseByCatalog(entCatalog.RationCatalog)  //删除基价
                            && ProjRationDBOP.DeleteCatalog(entCatalog.RationCatalog);
                    if (!blMark)
                    {
                        break;
                    }
                }
            }
            //删除定额基价及相关定额
            if (blMark && m_arrRationBaseDelete != null )
            {
                // Removes each queued base in the same order: its materials, machines and
                // instruments, then its rations, then the base row itself, stopping at the first
                // failing call.
                foreach (EntityProjRationBase entRatiBase in m_arrRationBaseDelete)
                {
                    blMark = true
                            && ProjRationDBOP.DeleteRatiMaterialByRationBase(entRatiBase.PRationBase)       //删除材料
                            && ProjRationDBOP.DeleteRATIEQIPMENTbyRationBase(entRatiBase.PRationBase)      //删除机械
                            && ProjRationDBOP.DeleteRATIEQIPMENT2byRationBase(entRatiBase.PRationBase)      //删除仪表
                            && ProjRationDBOP.DeleteProjRationByRationBase(entRatiBase.PRationBase)  //删除定额
                            && ProjRationDBOP.DeleteRationBase(entRatiBase.PRationBase);
                    if (!blMark)
                    {
                        break;
                    }
                }
            }

            // Commits only when every save and delete above succeeded.
            if (blMark)
            {
                // When the commit fails, blMark becomes false and the in-memory states and delete
                // lists stay as they were.
                blMark = GlobalVariables.GlobalCon.CommitTrans();       
                if (blMark)
                {
                // 更改本地内存中数据状态 部分。
                foreach (TBObject entTmp in arrChildren)
                {
                    // Every entity written in the walk, including those saved in DELETE state, is
                    // marked ORIGINAL, so the next SaveAll writes only later edits.
                    entTmp.State = ENUM_ENTITY_STATE.STATE_ORIGINAL;
                }
                arrChildren.Clear();
                arrChildren = null;
                // The delete lists are dropped; callers must assign new lists through the
                // properties before queueing more removals.
                if (this.m_arrRationBaseDelete != null)
                {
                    this.m_arrRationBaseDelete.Clear();
                    this.m_arrRationBaseDelete = null;
                }
                if (this.m_arrCatalogDelete != null)
                {
                    this.m_arrCatalogDelete.Clear();
                    this.m_arrCatalogDelete = null;
                }
                }
            }
            else
            {
                // Discards every write made by this call; in-memory states and delete lists are
                // untouched, so the same SaveAll can be tried again.
                GlobalVariables.GlobalCon.RollbackTrans();
            }

            return blMark;
        }
        
        /// <summary>
        /// Flattens a catalog's bases in depth-first preorder: each level-1 base, then all its
        /// descendants, then the next level-1 base. Example: A with children A1 (child A1a) and A2,
        /// then B, gives A, A1, A1a, A2, B. A null Children gives true with a null list.
        /// </summary>
        public static bool GetAllCatalogChildren(EntityRationCatalog p_entCatalog, out ArrayList p_arrChildren)
        {
            p_arrChildren = null;

            if (p_entCatalog == null)
            {
                return false;
            }

            if(p_entCatalog.Children == null)
            {
                return true ;
            }
            p_arrChildren = new ArrayList();

            ArrayList arrTmp;
            foreach (EntityProjRationBase RB in p_entCatalog.Children)
            {
                p_arrChildren.Add(RB);

                arrTmp = new ArrayList();
                // Returns false for a base whose Children is null; the base itself has already
                // been added, so only the empty AddRange is skipped.
                if (GetAllRationBaseChildren(RB, ref arrTmp))
                {
                    p_arrChildren.AddRange(arrTmp);
                }
            }
            return true;
        }

        /// <summary>
        /// Appends a base's descendants in preorder into arrChildren, creating the list when it is
        /// null, and recurses only into nodes with a non-empty Children list. It returns false for
        /// a null base or a base with null Children.
        /// </summary>
        public static bool GetAllRationBaseChildren(EntityProjRationBase p_entRationBase, ref ArrayList arrChildren)
        {
            if (p_entRationBase == null)
            {
                return false;
            }
            if (p_entRationBase.Children == null)
            {
                return false;
            }
            if (arrChildren == null)
            {
                arrChildren = new ArrayList();
            }

            foreach (EntityProjRationBase tmpEntRB in p_entRationBase.Children)
            {
                arrChildren.Add(tmpEntRB);
                if (tmpEntRB.Children != null && tmpEntRB.Children.Count > 0)
                {
                    GetAllRationBaseChildren(tmpEntRB, ref arrChildren);
                }
            }

            return true;
        }

        /// <summary>
        /// Loads a ration's material entries once; a non-null Materials means they are already
        /// loaded or were built in memory, and they are kept as is. It merges the full item list
        /// with the stored coefficients, and items without a stored coefficient get 0.
        /// </summary>
        public static bool GetRationMaterials(EntityProjRation p_entRation)
        {
            if (p_entRation == null)
            {
                return false;
            }
            if (p_entRation.Materials != null)
            {
                return true;
            }

            //得到项目库材料列表
            ArrayList arrItemMaterials = new ArrayList();
            if (!ProjRationDBOP.GetRationMaterials(p_entRation.projRation, ref arrItemMaterials))
            {
                return false;
            }
            //得到定额所用的材料及设备
            ArrayList arrValues = new ArrayList();
            // Reads the stored coefficient rows for this ration; they are matched to items by EmId
            // below.
            if (!ProjRationDBOP.GetRationMaterialsValue(p_entRation.projRation, ref arrValues))
            {
                return false;
            }
            //合并两个列表，用系数为0来表示缺省项
            p_entRation.Materials = new ArrayList();
            EntityCodeEquiMaterialInRation entTmpInRation;
            RatiMaterial tmpItemValue;
            // For each item, the first value row with an equal EMID supplies the coefficient and
            // is then removed, so it cannot match again. Value rows with no item are dropped.
            // Example: items E1, E2, E3 with values E1=2.5 and E3=0.8 give 2.5, 0, 0.8.
            foreach (CodeEquiMaterial itemMaterial in arrItemMaterials)
            {
                entTmpInRation = new EntityCodeEquiMaterialInRation(itemMaterial);
                entTmpInRation.Ration = p_entRation.projRation;

                tmpItemValue = null;
                foreach (RatiMaterial itemValue in arrValues)
                {
                    if (itemMaterial.EmId == itemValue.EMID)
                    {
                        tmpItemValue = itemValue;
                        break;
                    }
                }                
                if (tmpItemValue != null)
                {
                    entTmpInRation.RatiValue = tmpItemValue.RatiValue;
                    arrValues.Remove(tmpItemValue);
                }
                else
                {
                    entTmpInRation.RatiValue = 0;
                }

                // Every merged entry, including the zero placeholders, starts as ORIGINAL, so
                // SaveAll does not write them until they are edited.
                entTmpInRation.State = ENUM_ENTITY_STATE.STATE_ORIGINAL;
                p_entRation.Materials.Add(entTmpInRation);                
            }

            return true;
        }

        /// <summary>
        /// Same once-only merge for machines, matching RATIEQIPMENT value rows by EMID and using 0
        /// when an item has no row.
        /// </summary>
        public static bool GetRationMachines(EntityProjRation p_entRation)
        {
            if (p_entRation == null)
            {
                return false;
            }
            if (p_entRation.Machines != null)
            {
                return true;
            }

            //得到项目库机械列表
            ArrayList arrItemMachines = new ArrayList();
            if (!ProjRationDBOP.GetRationMachines(p_entRation.projRation, ref arrItemMachines))
            {
                return false;
            }
            //得到定额所用的机械
            ArrayList arrValues = new ArrayList();
            if (!ProjRationDBOP.GetRationMachinesValue(p_entRation.projRation, ref arrValues))
            {
                return false;
            }
            //合并两个列表，用系数为0来表示缺省项
            p_entRation.Machines = new ArrayList();
            EntityCodeEquiMaterialInRation entTmpInRation;
            RATIEQIPMENT tmpItemValue;
            foreach (CodeEquiMaterial itemMachines in arrItemMachines)
            {
                entTmpInRation = new EntityCodeEquiMaterialInRation(itemMachines);
                entTmpInRation.Ration = p_entRation.projRation;

                tmpItemValue = null;
                foreach (RATIEQIPMENT itemValue in arrValues)
                {
                    if (itemMachines.EmId == itemValue.EMID)
                    {
                        tmpItemValue = itemValue;
                        break;
                    }
                }
                if (tmpItemValue != null)
                {
                    entTmpInRation.RatiValue = tmpItemValue.RatiValue;
                    arrValues.Remove(tmpItemValue);
                }
                else
                {
                    entTmpInRation.RatiValue = 0;
                }

                entTmpInRation.State = ENUM_ENTITY_STATE.STATE_ORIGINAL;
                p_entRation.Machines.Add(entTmpInRation);
            }

            return true;
        }

        /// <summary>
        /// Same once-only merge for instruments, matching RATIEQIPMENT2 value rows by EMID and
        /// using 0 when an item has no row.
        /// </summary>
        public static bool GetRationInstruments(EntityProjRation p_entRation)
        {
            if (p_entRation == null)
            {
                return false;
            }
            if (p_entRation.Instruments != null)
            {
                return true;
            }

            //得到项目库仪表列表
            ArrayList arrItemInstruments = new ArrayList();
            if (!ProjRationDBOP.GetRationInstruments(p_entRation.projRation, ref arrItemInstruments))
            {
                return false;
            }
            //得到定额所用的仪表
            ArrayList arrValues = new ArrayList();
            if (!ProjRationDBOP.GetRationInstrumentsValue(p_entRation.projRation, ref arrValues))
            {
                return false;
            }
            //合并两个列表，用系数为0来表示缺省项
            p_entRation.Instruments = new ArrayList();
            EntityCodeEquiMaterialInRation entTmpInRation;
            RATIEQIPMENT2 tmpItemValue;
            foreach (CodeEquiMaterial itemInstruments in arrItemInstruments)
            {
                entTmpInRation = new EntityCodeEquiMaterialInRation(itemInstruments);
                entTmpInRation.Ration = p_entRation.projRation;

                tmpItemValue = null;
                foreach (RATIEQIPMENT2 itemValue in arrValues)
                {
                    if (itemInstruments.EmId == itemValue.EMID)
                    {
                        tmpItemValue = itemValue;
                        break;
                    }
                }
                if (tmpItemValue != null)
                {
                    entTmpInRation.RatiValue = tmpItemValue.RatiValue;
                    arrValues.Remove(tmpItemValue);
                }
                else
                {
                    entTmpInRation.RatiValue = 0;
                }

                entTmpInRation.State = ENUM_ENTITY_STATE.STATE_ORIGINAL;
                p_entRation.Instruments.Add(entTmpInRation);
            }

            return true;
        }

        /// <summary>
        /// 新建定额项目层次对象
        /// </summary>
        /// <param name="p_entNewCatalog"></param>
        /// <returns></returns>
        public bool NewCatalog(out EntityRationCatalog p_entNewCatalog)
        {
            // Creates an APPEND catalog with empty Children and Rations, an ID from
            // PublicFunOP.GetID and a name unique among loaded catalogs, then appends it to
            // Catalogs so SaveAll inserts it. Catalogs must be loaded. If GetID fails, nothing is
            // added.
            p_entNewCatalog = null;
            //创建对象
            EntityRationCatalog entTmp = new EntityRationCatalog();
            entTmp.State = ENUM_ENTITY_STATE.STATE_APPEND;
            entTmp.Children = new ArrayList();
            entTmp.Rations = new ArrayList();

            //设置ID
            int iID = 0;
            if (!PublicFunOP.GetID(ENUM_TABLE_ID.ENUM_PROJRATIONCATALOG_TABLE, ref iID))
            {
                return false;
            }
            entTmp.RationCatalog.TypeId = iID.ToString();
            string strName;
            int iTmp = 0;
            bool blFind = false;
            // Tries the base text alone, then the base text with 1, 2 and so on appended, until no
            // loaded catalog has that name. Example: with the base text and base1 taken, iTmp 0
            // and 1 hit existing names and iTmp 2 gives base2. String == compares exactly,
            // character by character.
            do  //计算一个唯一的名字
            {
                strName = "新建" + (iTmp == 0 ? "" : iTmp.ToString());
                iTmp++;
                blFind = false;
                foreach (EntityRationCatalog ent in this.Catalogs)
                {
                    if (ent.CatalogName == strName)
                    {
                        blFind = true;
                        break;
                    }
                }

            } while (blFind);
            entTmp.RationCatalog.CatalogName = strName;

            this.Catalogs.Add(entTmp);

            p_entNewCatalog = entTmp;
            return true;
        }

        /// <summary>
        /// Copies a catalog: makes a new one through NewCatalog, gives it the source's name, then
        /// deep-copies each level-1 base with its descendants and rations. Source Children must not
        /// be null. If a copy step fails, the new catalog and the bases already copied remain in
        /// Catalogs as APPEND.
        /// </summary>
        public bool NewCatalog(EntityRationCatalog p_entCatalog, out EntityRationCatalog p_entNewCatalog)
        {
            p_entNewCatalog = null;
            if (p_entCatalog == null)
            {
                return false;
            }
            if (!this.NewCatalog(out p_entNewCatalog))
            {
                return false;
            }
            // Replaces the generated unique name, so the copy carries the same name as its source.
            p_entNewCatalog.CatalogName = p_entCatalog.CatalogName;

            //拷贝定额项目层次对应的各个定额基价
            EntityProjRationBase entTmpRBnew;
            foreach(EntityProjRationBase entRB in p_entCatalog.Children)
            {
                if (!NewRationBase(p_entNewCatalog, null, entRB, out entTmpRBnew))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds an empty APPEND base at level 1 when the parent is null, or at the parent's level
        /// plus one. Parents at level 4 or deeper are refused, keeping the tree within the four
        /// levels the loader builds. The catalog's Children must exist.
        /// </summary>
        public static bool NewRationBase(EntityRationCatalog p_entCatalog, EntityProjRationBase p_entRationBaseParent, out EntityProjRationBase p_entRationBaseNew)
        {
            p_entRationBaseNew = null;
            if (p_entCatalog == null)
            {
                return false;
            }
            if (p_entCatalog.Children == null)
            {
                return false;
            }
            if (p_entRationBaseParent != null)
            {
                if (p_entRationBaseParent.PRationBase.BaseType >= 4)
                {
                    return false;
                }
            }

            EntityProjRationBase entTmp = new EntityProjRationBase();
            //设置ID
            int iID = 0;
            if (!PublicFunOP.GetID(ENUM_TABLE_ID.ENUM_PROJRATIONBASE_TABLE, ref iID))
            {
                return false;
            }
            // Creates the parent's Children before its Count is read for the LayerId below.
            if (p_entRationBaseParent != null)
            {
                if (p_entRationBaseParent.Children == null)
                {
                    p_entRationBaseParent.Children = new ArrayList();
                }
            }
            entTmp.State = ENUM_ENTITY_STATE.STATE_APPEND;            
            entTmp.PRationBase.BaseName = "新建";
            entTmp.PRationBase.RationBaseId = iID;
            entTmp.PRationBase.BaseType = (p_entRationBaseParent == null ? 1 : p_entRationBaseParent.PRationBase.BaseType + 1);
            entTmp.Catalog = p_entCatalog;
            entTmp.TypeId = p_entCatalog.RationCatalog.TypeId;
            entTmp.Parent = p_entRationBaseParent;
            // LayerId is the parent's LayerId, or empty at level 1, followed by the current child
            // count as at least two digits, read before the add. Example: parent "03" with 2
            // children gives "0302"; a catalog with no children gives "00"; a count of 100 gives
            // "100".
            entTmp.PRationBase.LayerId = (p_entRationBaseParent==null? p_entCatalog.Children.Count.ToString("D2"): p_entRationBaseParent.PRationBase.LayerId + p_entRationBaseParent.Children.Count.ToString("D2"));

            if (p_entRationBaseParent == null)
            {
                p_entCatalog.Children.Add(entTmp);
            }
            else
            {
                p_entRationBaseParent.Children.Add(entTmp);
            }
           
            p_entRationBaseNew = entTmp;
            return true;
        }

        /// <summary>
        /// Deep-copies a base into the given position. It checks that the source level fits there,
        /// creates the base, copies its name and notes, recurses into the source's children, then
        /// copies the rations attached to the source. Fails when the source has no Catalog.
        /// </summary>
        public static bool NewRationBase(EntityRationCatalog p_entCatalog, EntityProjRationBase p_entRationBaseParent, EntityProjRationBase p_entRationBaseSource, out EntityProjRationBase p_entRationBaseNew)
        {
            p_entRationBaseNew = null;
            if (p_entRationBaseSource == null)
            {
                return false;
            }
            if (p_entRationBaseParent == null)
            {
                // A source can only be copied to the level it came from: level 1 at the top, or
                // exactly one below the target parent.
                if (p_entRationBaseSource.PRationBase.BaseType != 1)
                {
                    return false;
                }
            }
            else
            {
                if (p_entRationBaseSource.PRationBase.BaseType != p_entRationBaseParent.PRationBase.BaseType + 1)
                {
                    return false;
                }
            }
            if (!NewRationBase(p_entCatalog, p_entRationBaseParent, out p_entRationBaseNew))
            {
                return false;
            }
            p_entRationBaseNew.BaseName = p_entRationBaseSource.BaseName;
            p_entRationBaseNew.Notes = p_entRationBaseSource.Notes;
            EntityProjRationBase entTmp;
            //拷贝source中的对应的各个定额基价
            if (p_entRationBaseSource.Children != null)
            {
                foreach (EntityProjRationBase entRBtmp in p_entRationBaseSource.Children)
                {
                    if (!NewRationBase(p_entCatalog, p_entRationBaseNew, entRBtmp,out entTmp))
                    {
                        return false;
                    }
                }
            }
            //拷贝source对应的定额对应定额基价的定额
            EntityRationCatalog entTmpRC = p_entRationBaseSource.Catalog;
            if (entTmpRC == null)
            {
                return false;
            }
            EntityProjRation entRationtmp;
            // Scans every ration of the source's catalog, which must have a non-null Rations list.
            foreach (EntityProjRation entAllRation in entTmpRC.Rations)
            {
                // Rations are matched to the source base by LayerID text, not by RationBaseId, and
                // each match is copied under the new base.
                if (entAllRation.LayerID == p_entRationBaseSource.LayerId)
                {
                    if (!NewRation(p_entCatalog, p_entRationBaseNew, entAllRation, out entRationtmp))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Creates an APPEND ration with a new ID and the catalog's TypeId, points it at the given
        /// base, or uses RationBaseId -1 when there is none, and adds it to the catalog's Rations,
        /// which must not be null.
        /// </summary>
        public static bool NewRation(EntityRationCatalog p_entCatalog, EntityProjRationBase p_entRationBase, out EntityProjRation p_entRationNew)
        {
            p_entRationNew = null;
            if (p_entCatalog == null)
            {
                return false;
            }
            
            int iID = 0;
            if (!PublicFunOP.GetID(ENUM_TABLE_ID.ENUM_PROJRATION_TABLE, ref iID))
            {
                return false;
            }

            EntityProjRation entTmp = new EntityProjRation();
            entTmp.State = ENUM_ENTITY_STATE.STATE_APPEND;
            entTmp.R_ID = iID;
            entTmp.TypeId = p_entCatalog.RationCatalog.TypeId;
            entTmp.RationBaseId = (p_entRationBase == null ? -1 : p_entRationBase.PRationBase.RationBaseId);
            entTmp.Catalog = p_entCatalog;
            entTmp.Base = p_entRationBase;
            // Empty, non-null lists make GetRationMaterials, GetRationMachines and
            // GetRationInstruments return at once, since a new ration has nothing stored yet.
            entTmp.Materials = new ArrayList();
            entTmp.Machines = new ArrayList();
            entTmp.Instruments = new ArrayList();

            p_entRationNew = entTmp;
            p_entCatalog.Rations.Add(entTmp);

            return true;
        }

        /// <summary>
        /// Copies a ration: first makes sure the source's three entry lists are loaded, then
        /// creates a new ration, copies its descriptive fields and adds each entry with its
        /// coefficient. Zero-coefficient placeholders are copied too and become APPEND entries.
        /// </summary>
        public static bool NewRation(EntityRationCatalog p_entCatalog, EntityProjRationBase p_entRationBase, EntityProjRation p_entRationSource, out EntityProjRation p_entRationNew)
        {
            p_entRationNew = null;
            if (p_entRationSource == null)
            {
                return false;
            }
            if (!GetRationMaterials(p_entRationSource) || !GetRationMachines(p_entRationSource) || !GetRationInstruments(p_entRationSource))
            {
                return false;
            }
            if (!NewRation(p_entCatalog, p_entRationBase, out p_entRationNew))
            {
                return false;
            }

            p_entRationNew.Artificer = p_entRationSource.Artificer;
            p_entRationNew.CommWorker = p_entRationSource.CommWorker;
            p_entRationNew.I_Name = p_entRationSource.I_Name;
            p_entRationNew.InputCode = p_entRationSource.InputCode;
            p_entRationNew.MetricUnit = p_entRationSource.MetricUnit;
            p_entRationNew.Notes = p_entRationSource.Notes;
            // RationID is copied, so the copy has the same RationID as its source while R_ID comes
            // fresh from GetID.
            p_entRationNew.RationID = p_entRationSource.RationID;

            EntityCodeEquiMaterialInRation tmpCEMIR;
            foreach (EntityCodeEquiMaterialInRation entCEMIR in p_entRationSource.Materials)
            {
                if (!NewRationMaterial(p_entRationNew, entCEMIR, out tmpCEMIR))
                {
                    return false;
                }
            }
            foreach (EntityCodeEquiMaterialInRation entCEMIR in p_entRationSource.Machines)
            {
                if (!NewRationMachine(p_entRationNew, entCEMIR, out tmpCEMIR))
                {
                    return false;
                }
            }
            foreach (EntityCodeEquiMaterialInRation entCEMIR in p_entRationSource.Instruments)
            {
                if (!NewRationInstrument(p_entRationNew, entCEMIR, out tmpCEMIR))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds an item to the list unless an entry with the same EmName and Standard already
        /// exists. A new entry is APPEND and linked to the ration's row. An existing DELETE entry
        /// is revived as UPDATE, so SaveAll updates it instead of deleting it; other states are
        /// left as they are.
        /// </summary>
        private static bool NewRationItem(EntityProjRation p_entRation, ArrayList p_arrItemList, EntityCodeEquiMaterial p_entRationItem, out EntityCodeEquiMaterialInRation p_entRationValue)
        {
            p_entRationValue = null;
            if (p_entRation == null || p_arrItemList == null || p_entRationItem == null)
            {
                return false;
            }

            EntityCodeEquiMaterialInRation entTmp = null;
            foreach (EntityCodeEquiMaterialInRation entTmpItem in p_arrItemList)
            {
                if (entTmpItem.EmName == p_entRationItem.EmName && entTmpItem.Standard == p_entRationItem.Standard)
                {
                    entTmp = entTmpItem;
                    break;
                }
            }
            if (entTmp == null)
            {
                entTmp = new EntityCodeEquiMaterialInRation(p_entRationItem);
                entTmp.Ration = p_entRation.projRation;
                entTmp.State = ENUM_ENTITY_STATE.STATE_APPEND;

                p_arrItemList.Add(entTmp);

                p_entRationValue = entTmp;
            }
            else
            {
                if (entTmp.State == ENUM_ENTITY_STATE.STATE_DELETE)
                {
                    entTmp.State = ENUM_ENTITY_STATE.STATE_UPDATE;
                }

                p_entRationValue = entTmp;
            }

            return true;
        }

        /// <summary>
        /// Finds or adds the entry through the other overload, then copies the source's coefficient
        /// onto it, overwriting the coefficient of an entry that already existed.
        /// </summary>
        private static bool NewRationItem(EntityProjRation p_entRation, ArrayList p_arrItemList, EntityCodeEquiMaterialInRation p_entRationValueSource, out EntityCodeEquiMaterialInRation p_entRationValue)
        {
            p_entRationValue = null;
            if (p_entRationValueSource == null)
            {
                return false;
            }

            EntityCodeEquiMaterial p_entRationItem = p_entRationValueSource;
            if (!NewRationItem(p_entRation, p_arrItemList, p_entRationItem, out p_entRationValue))
            {
                return false;
            }
            p_entRationValue.RatiValue = p_entRationValueSource.RatiValue;

            return true;
        }

        /// <summary>
        /// Creates Materials on demand and adds the item through NewRationItem; a null ration gives
        /// false with a null out value.
        /// </summary>
        public static bool NewRationMaterial(EntityProjRation p_entRation, EntityCodeEquiMaterial p_entRationItem, out EntityCodeEquiMaterialInRation p_entRationValueNew)
        {
            p_entRationValueNew = null;
            if (p_entRation == null)
            {
                return false;
            }
            if (p_entRation.Materials == null)
            {
                p_entRation.Materials = new ArrayList();
            }

            return NewRationItem(p_entRation, p_entRation.Materials, p_entRationItem, out p_entRationValueNew);
        }

        /// <summary>
        /// Creates Materials on demand and adds a copy of an existing entry, taking its coefficient
        /// from the source.
        /// </summary>
        public static bool NewRationMaterial(EntityProjRation p_entRation, EntityCodeEquiMaterialInRation p_entRationValueSource, out EntityCodeEquiMaterialInRation p_entRationValueNew)
        {
            if (p_entRation.Materials == null)
            {
                p_entRation.Materials = new ArrayList();
            }

            return NewRationItem(p_entRation, p_entRation.Materials, p_entRationValueSource, out p_entRationValueNew);
        }

        /// <summary>
        /// Machine version: creates Machines on demand and adds the item, reusing a matching entry.
        /// </summary>
        public static bool NewRationMachine(EntityProjRation p_entRation, EntityCodeEquiMaterial p_entRationItem, out EntityCodeEquiMaterialInRation p_entRationValueNew)
        {
            if (p_entRation.Machines == null)
            {
                p_entRation.Machines = new ArrayList();
            }

            return NewRationItem(p_entRation, p_entRation.Machines, p_entRationItem, out p_entRationValueNew);
        }

        /// <summary>
        /// Machine copy version: adds the source entry to Machines with the source's coefficient.
        /// </summary>
        public static bool NewRationMachine(EntityProjRation p_entRation, EntityCodeEquiMaterialInRation p_entRationValueSource, out EntityCodeEquiMaterialInRation p_entRationValueNew)
        {
            if (p_entRation.Machines == null)
            {
                p_entRation.Machines = new ArrayList();
            }

            return NewRationItem(p_entRation, p_entRation.Machines, p_entRationValueSource, out p_entRationValueNew);
        }

        /// <summary>
        /// Instrument version: creates Instruments on demand and adds the item, reusing a matching
        /// entry.
        /// </summary>
        public static bool NewRationInstrument(EntityProjRation p_entRation, EntityCodeEquiMaterial p_entRationItem, out EntityCodeEquiMaterialInRation p_entRationValueNew)
        {
            if (p_entRation.Instruments == null)
            {
                p_entRation.Instruments = new ArrayList();
            }

            return NewRationItem(p_entRation, p_entRation.Instruments, p_entRationItem, out p_entRationValueNew);
        }

        /// <summary>
        /// Instrument copy version: adds the source entry to Instruments with the source's
        /// coefficient.
        /// </summary>
        public static bool NewRationInstrument(EntityProjRation p_entRation, EntityCodeEquiMaterialInRation p_entRationValueSource, out EntityCodeEquiMaterialInRation p_entRationValueNew)
        {
            if (p_entRation.Instruments == null)
            {
                p_entRation.Instruments = new ArrayList();
            }

            return NewRationItem(p_entRation, p_entRation.Instruments, p_entRationValueSource, out p_entRationValueNew);
        }


        /// <summary>
        /// Rejects a null id or one that is only whitespace, leaving the table null; otherwise
        /// returns the DataTable filled by the ProjRationDBOP lookup, or false when that lookup
        /// fails.
        /// </summary>
        public bool GetRationByEmID(string p_strEmID, out DataTable p_dtData)
        {
            p_dtData = null;

            if (p_strEmID == null || p_strEmID.Trim() == "")
            {
                return false;
            }
            if (!ProjRationDBOP.GetRationByEmID(p_strEmID, ref p_dtData))
            {
                return false;
            }
            return true;
        }
    }
}
