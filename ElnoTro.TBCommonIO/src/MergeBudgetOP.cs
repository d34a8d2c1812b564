/*
 * Merges one budget into another in three steps: man-day tables, then the equipment and material
 * item groups, then the fee hierarchy. Fees are matched by name level by level and their values
 * summed. The first DoMerge on an instance builds m_feeTree from the destination's fees, and later
 * calls on the same instance add into that stored tree. m_arrFindFees records the fees visited in
 * one merge so that a fee reached twice stops it with an error. CaculateTable4 then totals each
 * item group and writes the totals into fixed-name fees of the destination.
 */
using System;
using System.Collections;

namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// 归并概预算类
	/// </summary>
	public class MergeBudgetOP
	{
		
		/// <summary>
		/// Set only by failing steps and never reset, so after a successful call it may still hold
		/// the text of an earlier failure.
		/// </summary>
		public string ErrorMessage
		{
			get{return m_strError;}
		}

		//清除概预算中的所有公式
		public bool ClearFormula(ElnoTro.TBBase.EntityBudget p_budget)
		{
			// Blanks the formula of every fee in FeesForAll and always reports success.
			ElnoTro.TBBase.EntityFee ent;
			int i;			
			for(i=0;i<p_budget.FeesForAll.Count;i++)
			{
				ent=p_budget.FeesForAll[i] as TBBase.EntityFee;
				ent.Formula="";
			}
							
											
			return true;
		}

		/// <summary>
		/// 以p_source为源归并到p_dest中
		/// 如果p_dest为null则使用p_source作为最终的概预算
		/// </summary>
		/// <param name="p_source">源概预算对象</param>
		/// <param name="p_dest">目标概预算对象</param>
		/// <returns>成功标志</returns>
		public bool DoMerge(ElnoTro.TBBase.EntityBudget p_source,ref ElnoTro.TBBase.EntityBudget p_dest)
		{						
			// Only a null source is rejected; a null destination means the source itself becomes
			// the result.
			if(p_source==null)
			{
				m_strError="无效的参数";				
				return false;
			}

			//首次归并到给定的p_dest时，先以p_dest作为首个概预算归并，建立目标费用体系
			ElnoTro.TBBase.EntityBudget entFirst=null;
			// The recursive call passes the destination as the source with a null target. It folds
			// the destination's own man-day and item lists into their first entries and, since
			// m_feeTree is still null, stores a tree built from the destination fees. Because
			// m_feeTree stays set afterwards, later calls on this instance skip this step and keep
			// merging into the same tree.
			if(m_feeTree==null && p_dest!=null && DoMerge(p_dest,ref entFirst)==false)
			{
				return false;
			}

			//归并表3
			if(MergerTable3(p_source,p_dest)==false)
			{
				return false;
			}

			//归并表4
			if(MergerTable4(p_source,p_dest)==false)
			{
				return false;
			}
			
			//建立源概预算的费用体系
			EntityFeeTree entTreeSource=null;
			// The source tree is built after the tables are merged; its root is a synthetic fee
			// whose children are the top-level source fees.
			if(CreateFeeTree(p_source.FeesForAll,ref entTreeSource)==false)
			{
				return false;
			}
			
			//将p_dest赋值为p_source避免再次归并
			if(p_dest==null)
			{
				// The ref parameter hands the source back to the caller as the result when no
				// destination was given.
				p_dest=p_source;
			}

			//逐个归并费用
			if(MergeFee(entTreeSource,p_dest.FeesForAll)==false)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 归并费用
		/// </summary>
		/// <param name="p_sourceFeeTree">源概预算的费用父节点</param>
		/// <param name="p_arrDestFees">目标概预算的费用列表</param>
		/// <returns></returns>
		private bool MergeFee(EntityFeeTree p_sourceFeeTree,ArrayList p_arrDestFees)
		{
			// With no stored tree yet, the fees passed in belong to the budget just chosen as the
			// result, so only the tree is recorded and nothing is summed.
			if(this.m_feeTree==null)
			{				
				if(CreateFeeTree(p_arrDestFees, ref this.m_feeTree)==false)
				{
					m_strError="不存在的费用体系";
					return false;
				}												
				return true;
			}

			// Reset on every merge, so duplicate detection covers only the current source tree.
			if(m_arrFindFees==null)
			{				
				m_arrFindFees=new ArrayList();
			}
			else
			{
				m_arrFindFees.Clear();
			}

			//费用父节点比较

            m_feeTree.Fee.FeeValue += p_sourceFeeTree.Fee.FeeValue;
            m_feeTree.Fee.FeeValueU += p_sourceFeeTree.Fee.FeeValueU;
			// The source root is recorded so that it can never be accepted again as somebody's
			// child.
			m_arrFindFees.Add(p_sourceFeeTree.Fee);


			return MerageSubFee(p_sourceFeeTree,this.m_feeTree,p_arrDestFees);		
		}

		/// <summary>
		/// 归并子费用节点
		/// </summary>
		/// <param name="p_source">源费用节点</param>
		/// <param name="p_dest">目标费用节点</param>
		/// <param name="p_arrDestFees">目标费用数组</param>
		/// <returns></returns>
		private bool MerageSubFee(EntityFeeTree p_source,EntityFeeTree p_dest, ArrayList p_arrDestFees)
		{
			// For each source child, the first destination child with the same FeeName receives
			// its FeeValue and FeeValueU and is merged recursively. An unmatched child is grafted
			// under the destination node together with its whole subtree.
			bool bFound=false;
			for(int i=0;i<p_source.ChildrenFee.Count;i++)
			{								
				EntityFeeTree entTreeSource=p_source.ChildrenFee[i] as EntityFeeTree;

				//检查是否非法费用
				if(m_arrFindFees.Contains(entTreeSource.Fee))
				{
					m_strError=entTreeSource.Fee.FeeName+"是非法的费用体系";
					return false;
				}

				bFound=false;
				for(int j=0;j<p_dest.ChildrenFee.Count;j++)
				{
					
					EntityFeeTree entTreeDest= p_dest.ChildrenFee[j] as EntityFeeTree;
					//如果找到相同的费用名称
					if(entTreeSource.Fee.FeeName.CompareTo(entTreeDest.Fee.FeeName)==0)
					{						
                        entTreeDest.Fee.FeeValue = entTreeDest.Fee.FeeValue + entTreeSource.Fee.FeeValue;
                        entTreeDest.Fee.FeeValueU = entTreeDest.Fee.FeeValueU + entTreeSource.Fee.FeeValueU;
															
						bFound=true;
						m_arrFindFees.Add(entTreeSource.Fee);

						// The break stops after the first name match, so a later destination
						// sibling with the same name receives nothing.
						if(MerageSubFee(entTreeSource,entTreeDest,p_arrDestFees))
						{
							break;
						}
						else
						{
							return false;
						}
					}
				}

				//如果没有找到相同的费用名称，则添加到费用树中
				if(bFound==false)
				{					
					// The layer is computed before the Add so the new node does not count itself.
					// For example, siblings ending in 01 and 02 give the new node the parent layer
					// plus "03".
					entTreeSource.Fee.FeeLayer= GetNewLayer(p_dest);					
					// The source node object itself is attached, so its fees become part of the
					// destination tree from here on.
					p_dest.ChildrenFee.Add(entTreeSource);
					m_arrFindFees.Add(entTreeSource.Fee);
					// This gives the grafted subtree fresh IDs and child layers and appends every
					// fee in it to the destination fee list.
					if(SetChildrenLayer(entTreeSource,p_arrDestFees)==false)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// 递归设置子费用节点的层
		private bool SetChildrenLayer(EntityFeeTree p_feeTree,ArrayList p_fees)
		{
			// GetNewID runs before the Add, so each ID is one above the current maximum. If the
			// list's highest ID is 12, this node gets 13 and its first child 14.
			p_feeTree.Fee.FeeForall.FeeId=GetNewID(p_fees);
			p_fees.Add(p_feeTree.Fee);			

			for(int i=0;i<p_feeTree.ChildrenFee.Count;i++)
			{
				EntityFeeTree tree=p_feeTree.ChildrenFee[i] as EntityFeeTree;

				// Only children are checked here; the node itself was checked by the caller before
				// grafting.
				if(m_arrFindFees.Contains(tree.Fee))
				{
					m_strError=tree.Fee.FeeName+"是非法的费用体系";
					return false;
				}

				tree.Fee.FeeForall.FeeId=GetNewID(p_fees);
				// The child keeps its last two layer characters as its sequence and takes the
				// parent's new layer as prefix. A parent layer "0103" and child layer "0201" give
				// "010301". Every layer is assumed to be at least two characters long.
				tree.Fee.FeeLayer=p_feeTree.Fee.FeeLayer+tree.Fee.FeeLayer.Substring(tree.Fee.FeeLayer.Length-2,2);
				m_arrFindFees.Add(tree.Fee);

				if(SetChildrenLayer(tree,p_fees)==false)
				{
					return false;
				}
			}
			return true;
		}

		/// 获得一个费用的FeeID
		private int GetNewID(ArrayList p_arrFees)
		{			
			// Returns the largest FeeId plus one. An empty list gives 1, and IDs at or below zero
			// never raise the maximum because it starts at 0.
			int maxID=0;
			for(int i=0;i<p_arrFees.Count;i++)
			{
				ElnoTro.TBBase.EntityFee ent= p_arrFees[i] as ElnoTro.TBBase.EntityFee;
				if(ent.FeeForall.FeeId>maxID)
				{
					maxID=ent.FeeForall.FeeId;
				}
			}

			return ++maxID;
		}

		/// 获得父费用的子费用的Layer属性
		private string GetNewLayer(EntityFeeTree p_feeTree)
		{			
			// Each child's layer ends in a two-digit sequence number; the highest one plus one is
			// appended to the parent's layer. With a parent layer "01" and children "0101" and
			// "0104", the result is "0105"; with no children it is "0101".
			int maxLayer=0;
			int currentLayer=0;
			for(int i=0;i<p_feeTree.ChildrenFee.Count;i++)
			{				
				EntityFeeTree tree= p_feeTree.ChildrenFee[i] as EntityFeeTree;
				string str = tree.Fee.FeeLayer.Substring(tree.Fee.FeeLayer.Length-2,2);
				currentLayer = int.Parse(str);
				if(currentLayer>maxLayer)
					maxLayer = currentLayer;
			}

			maxLayer++;
			string res="";
			// Sequences 10 and above are appended as is; those below 10 get a leading zero to keep
			// two digits.
			if(maxLayer>9)
			{
				res=p_feeTree.Fee.FeeLayer + maxLayer.ToString();
			}
			else
			{
				res=p_feeTree.Fee.FeeLayer + "0" + maxLayer.ToString();
			}
			return res;
		}

		/// <summary>
		/// The destination tree built on the first merge and kept for the life of the instance. Its
		/// nodes wrap the destination's own fee objects, so sums made on nodes change the
		/// destination budget directly.
		/// </summary>
		private EntityFeeTree m_feeTree;

		/// <summary>
		/// 已经处理过的费用列表
		/// </summary>
		private ArrayList m_arrFindFees;

		private string m_strError="";
		
		/// 创建一个费用树，根为空层的空费用，其子节点为全部顶层费用
		private bool CreateFeeTree(ArrayList p_arrFees,ref EntityFeeTree p_feeTree)
		{
			// The root wraps a new fee built from null. Top-level fees are those whose ParentLayer
			// equals this root fee's layer.
			p_feeTree=new EntityFeeTree(new ElnoTro.TBBase.EntityFee(null));
			return CreateSubTree(p_feeTree,p_arrFees);
		}

		/// 创建一个费用树的子节点
		private bool CreateSubTree(EntityFeeTree p_feeTree, ArrayList p_arrFees)
		{
			// Each call scans the whole list, attaches every fee whose ParentLayer equals this
			// node's layer, and recurses into it, so list order decides child order.
			for(int i=0;i<p_arrFees.Count;i++)
			{
				ElnoTro.TBBase.EntityFee ent=p_arrFees[i] as ElnoTro.TBBase.EntityFee;
				if(ent.ParentLayer.CompareTo(p_feeTree.Fee.FeeLayer)==0)
				{
					EntityFeeTree entSub=new EntityFeeTree(ent);
					p_feeTree.ChildrenFee.Add(entSub);					
					CreateSubTree(entSub,p_arrFees);
				}
			}
			return true;
		}

		/// 归并人工
		private static void MergeManDayNo(ElnoTro.TBBase.EntityProjManDayNo p_entManDayNoSource,ElnoTro.TBBase.EntityProjManDayNo p_entManDayNoDest)
		{
			// If either side is null, nothing is merged.
			if(p_entManDayNoSource==null || p_entManDayNoDest==null)
			{
				return;
			}
					
			// Entries are matched on RationID ignoring case, and the amount is added to the first
			// match. Unmatched source entries are appended as the same objects.
			bool bFinded=false;
			foreach(TBBase.EntityManDay ent in p_entManDayNoSource.ProjManDays)
			{
				bFinded=false;
				foreach(TBBase.EntityManDay entTemp1 in p_entManDayNoDest.ProjManDays)
				{
					if(string.Compare(entTemp1.RationID,ent.RationID,true)==0)
					{
						entTemp1.Amount+=ent.Amount;
						bFinded=true;
						break;
					}
				}
								
				if(bFinded==false)
				{					
					p_entManDayNoDest.ProjManDays.Add(ent);
				}
			}
		}

		/// 归并一个计算人工
		private bool MergerTable3(ElnoTro.TBBase.EntityBudget p_source,ElnoTro.TBBase.EntityBudget p_dest)
		{
			// A missing man-day list on either side returns false, which makes DoMerge fail before
			// any fee is merged.
			if(p_source==null || p_source.ProjManDayNos==null)
			{
				return false;
			}

			if(p_dest==null)
			{
				// The assignment is local, so with no destination the source merges into its own
				// first entry.
				p_dest=p_source;
			}

			if(p_dest==null || p_dest.ProjManDayNos==null || p_dest.ProjManDayNos.Count<=0)
			{
				return false;
			}			

			// Automatic man-day adjustment is switched off on the destination.
			p_dest.IsAutoManDayAdj=false;

			// The destination's first man-day entry is the merge target. Its adjustments and those
			// of every source entry are summed into the two totals and then cleared.
			ElnoTro.TBBase.EntityProjManDayNo entTemp=p_dest.ProjManDayNos[0] as ElnoTro.TBBase.EntityProjManDayNo;
						
			//人工调整，专家修改
			double mixReducAdjArti=0;
			double mixReducAdjEngi=0;
			foreach(TBBase.EntityManDayAdj ent in entTemp.ProjManDayAdjs)
			{				
				mixReducAdjArti+=ent.ArtificerTAdj;
				mixReducAdjEngi+=ent.CommWorkerTAdj;
			}
			entTemp.ProjManDayAdjs.Clear();			

			if(entTemp.ProjManDays==null)
			{
				entTemp.ProjManDays=new ArrayList();
			}

			#region 归并工日信息		
			int i;
			// When source and destination are the same budget the target is skipped and kept.
			// Every other entry is merged into the target and removed, with i-- keeping the index
			// on the next item.
			for(i=0;i<p_source.ProjManDayNos.Count;i++)
			{				
				ElnoTro.TBBase.EntityProjManDayNo temp=p_source.ProjManDayNos[i] as ElnoTro.TBBase.EntityProjManDayNo;

				#region 去掉模板信息
				// Templates are cleared on every source entry, including the target when it
				// belongs to the source.
				foreach(TBBase.EntityManDay ent in temp.ProjManDays)
				{					
					ent.ProjManDayTemps.Clear();
				}
				#endregion

				//累加人工调整信息
				foreach(TBBase.EntityManDayAdj ent in temp.ProjManDayAdjs)
				{					
					mixReducAdjArti+=ent.ArtificerTAdj;
					mixReducAdjEngi+=ent.CommWorkerTAdj;
				}
				temp.ProjManDayAdjs.Clear();

				//删除非归并目标的其他归并项
				if(temp!=entTemp)
				{
					MergeManDayNo(temp,entTemp);
					p_source.ProjManDayNos.RemoveAt(i--);
				}				
			}
			#endregion

			#region 添加专家或者实施修改信息
			//添加其他调整条目
			ElnoTro.TBBase.EntityManDay entTempDay=null;
			foreach(ElnoTro.TBBase.EntityManDay ent in entTemp.ProjManDays)
			{
				// The accumulated adjustment entry is found by its fixed name. If none exists, one
				// is created with Amount 1, so the summed values count once.
				if(ent.ProjName=="累计工日调整")
				{
					entTempDay=ent;
					break;
				}
			}
			if(entTempDay==null)
			{
				Table3OP.NewManDay(entTemp,out entTempDay);
				entTempDay.Amount=1;
				entTempDay.ProjName="累计工日调整";
			}

			// For example, a target adjustment of 2 plus source adjustments of 3 and 1 adds 6 to
			// Artificer.
			entTempDay.Artificer+=mixReducAdjArti;
			entTempDay.CommWorker+=mixReducAdjEngi;

			//此处操作的目的是移动位置，放在列表的最后
			entTemp.ProjManDays.Remove(entTempDay);
			// ArrayList.Remove ignores an absent item, so this pair leaves the entry last whether
			// or not it was already in the list.
			entTemp.ProjManDays.Add(entTempDay);
			#endregion
			return true;
		}

		/// 归并一个元素编号的信息
		private bool MergeEmNo(ElnoTro.TBBase.EntityEmNo p_emNoSource,ElnoTro.TBBase.EntityEmNo p_emNoDest)
		{	
			// Fee totals are summed first. Items then match on name, standard and unit together,
			// and their amounts are added.
			bool bfinded=false;
			p_emNoDest.FeeTotalValue+=p_emNoSource.FeeTotalValue;
			p_emNoDest.FeeTotalValueU+=p_emNoSource.FeeTotalValueU;


			for(int i=0;i<p_emNoSource.EmItems.Count;i++)
			{
				bfinded=false;
				ElnoTro.TBBase.EntityEmItem emEntSource=p_emNoSource.EmItems[i] as ElnoTro.TBBase.EntityEmItem;
				
				for(int j=0;j<p_emNoDest.EmItems.Count;j++)
				{
					ElnoTro.TBBase.EntityEmItem emEntDest=p_emNoDest.EmItems[j] as ElnoTro.TBBase.EntityEmItem;

					if(emEntSource.EmName==emEntDest.EmName &&
						emEntSource.Standard==emEntDest.Standard &&
						emEntSource.MetricUnit==emEntDest.MetricUnit)
					{						
						emEntDest.Amout+=emEntSource.Amout;
						bfinded=true;
						break;
					}
				}
				// Unmatched items are appended with IsSumValue cleared, unless that same object is
				// already in the destination.
				if(bfinded==false && p_emNoDest.EmItems.Contains(emEntSource)==false)
				{
					emEntSource.IsSumValue=false;
					p_emNoDest.EmItems.Add(emEntSource);
				}
			}

			// Fees match on FeeName and only FeeValue is summed; an unmatched fee is appended with
			// Reserve1 cleared.
			for(int i=0;i<p_emNoSource.EmFees.Count;i++)
			{
				ElnoTro.TBBase.EntityEmFee emFee=p_emNoSource.EmFees[i] as ElnoTro.TBBase.EntityEmFee;
				bool bFinded=false;
				for(int j=0;j<p_emNoDest.EmFees.Count;j++)
				{
					ElnoTro.TBBase.EntityEmFee emFeeTemp=p_emNoDest.EmFees[j] as ElnoTro.TBBase.EntityEmFee;
					if(emFeeTemp.FeeName==emFee.FeeName)
					{
						emFeeTemp.FeeValue+=emFee.FeeValue;
						bFinded=true;
						break;
					}
				}
				
				if(bFinded==false)
				{					
					emFee.Reserve1="";
					p_emNoDest.EmFees.Add(emFee);
				}
			}
			
			return true;
		}

		/// 归并一个元素编号列表
		private bool MergeEmNos(ArrayList p_emNosSource,ElnoTro.TBBase.EntityEmNo p_emNoDest)
		{     
			#region 清除dest
			// Reserve1 is cleared on every destination fee before any merging.
			for(int i=0;i<p_emNoDest.EmFees.Count;i++)
			{
				ElnoTro.TBBase.EntityEmFee emFee=p_emNoDest.EmFees[i] as ElnoTro.TBBase.EntityEmFee;				
				emFee.Reserve1="";
			}
			#endregion

			for(int i=0;i<p_emNosSource.Count;i++)
			{				
				TBBase.EntityEmNo emNoTemp=p_emNosSource[i] as TBBase.EntityEmNo;
				// The target itself may be in the source list; it is kept, and only the IsSumValue
				// flags of its items are cleared.
				if(emNoTemp==p_emNoDest)
				{
					foreach(TBBase.EntityEmItem entItem in p_emNoDest.EmItems)
					{
						entItem.IsSumValue=false;
					}
					continue;
				}
				
				MergeEmNo(emNoTemp,p_emNoDest);
				// Each merged entry leaves the source list, and i-- keeps the index on the next
				// entry.
				p_emNosSource.RemoveAt(i--);
			}
			return true;
		}

		/// 归并各类元素编号的信息
		private bool MergerTable4(ElnoTro.TBBase.EntityBudget p_source,ElnoTro.TBBase.EntityBudget p_dest)
		{
			if(p_source==null)
			{
				return false;
			}
			if(p_dest==null)
			{
				p_dest=p_source;
			}

			//国内主要
			ElnoTro.TBBase.EntityEmNo emNoDest= p_dest.EmNosMain[0] as TBBase.EntityEmNo;
			// Entry 0 of each destination list is the target, so each of the eight lists needs at
			// least one entry. MergeEmNos results are not checked.
			MergeEmNos(p_source.EmNosMain,emNoDest);
			
			//国外主要
			emNoDest= p_dest.EmNosMainForeign[0] as TBBase.EntityEmNo;
			MergeEmNos(p_source.EmNosMainForeign,emNoDest);

			// 工器具
			emNoDest= p_dest.EmNosTool[0] as TBBase.EntityEmNo;
			MergeEmNos(p_source.EmNosTool,emNoDest);

			//国外工器具
			emNoDest= p_dest.EmNosToolForeign[0] as TBBase.EntityEmNo;
			MergeEmNos(p_source.EmNosToolForeign,emNoDest);

			//主材
			emNoDest= p_dest.EmNosMaterial[0] as TBBase.EntityEmNo;
			MergeEmNos(p_source.EmNosMaterial,emNoDest);
			
			//国外主材
			emNoDest= p_dest.EmNosMaterialForeign[0] as TBBase.EntityEmNo;
			MergeEmNos(p_source.EmNosMaterialForeign,emNoDest);


			//光电
			emNoDest= p_dest.EmNosCable[0] as TBBase.EntityEmNo;
			MergeEmNos(p_source.EmNosCable,emNoDest);
			
			//国外光电缆
			emNoDest= p_dest.EmNosCableForeign[0] as TBBase.EntityEmNo;
			MergeEmNos(p_source.EmNosCableForeign,emNoDest);

			return true;
		}

		/// <summary>
		/// Recomputes the domestic and foreign totals for four item groups; a null budget is left
		/// alone and the result is always true.
		/// </summary>
		public bool CaculateTable4(ref TBBase.EntityBudget p_dest)
		{						
			if(p_dest!=null)
			{
				CaculatePrice(true,TBBase.ENUM_ENNO_TYPEID.MAIN,ref p_dest);
                CaculatePrice(false, TBBase.ENUM_ENNO_TYPEID.MAIN, ref p_dest);

                CaculatePrice(true, TBBase.ENUM_ENNO_TYPEID.TOOL, ref p_dest);
                CaculatePrice(false, TBBase.ENUM_ENNO_TYPEID.TOOL, ref p_dest);

                CaculatePrice(true, TBBase.ENUM_ENNO_TYPEID.MATERIAL, ref p_dest);
                CaculatePrice(false, TBBase.ENUM_ENNO_TYPEID.MATERIAL, ref p_dest);

                CaculatePrice(true, TBBase.ENUM_ENNO_TYPEID.CABLE, ref p_dest);
                CaculatePrice(false, TBBase.ENUM_ENNO_TYPEID.CABLE, ref p_dest);
			}
			return true;
			
		}


		private bool CaculatePrice(bool bisCountry,ElnoTro.TBBase.ENUM_ENNO_TYPEID type,ref TBBase.EntityBudget p_dest)
		{
			TBBase.EntityEmNo emNo=null;
			// Each group uses entry 0 of its domestic or foreign list.
			switch(type)
			{
				case ElnoTro.TBBase.ENUM_ENNO_TYPEID.MAIN:
					if(bisCountry)
					{
						emNo= p_dest.EmNosMain[0] as TBBase.EntityEmNo;
					}
					else
					{
						emNo= p_dest.EmNosMainForeign[0] as TBBase.EntityEmNo;
					}
					break;
				case ElnoTro.TBBase.ENUM_ENNO_TYPEID.TOOL:
					if(bisCountry)
					{
						emNo= p_dest.EmNosTool[0] as TBBase.EntityEmNo;
					}
					else
					{
						emNo= p_dest.EmNosToolForeign[0] as TBBase.EntityEmNo;
					}
					break;
				case ElnoTro.TBBase.ENUM_ENNO_TYPEID.MATERIAL:
					if(bisCountry)
					{
						emNo= p_dest.EmNosMaterial[0] as TBBase.EntityEmNo;
					}
					else
					{
						emNo= p_dest.EmNosMaterialForeign[0] as TBBase.EntityEmNo;
					}
					break;
				case ElnoTro.TBBase.ENUM_ENNO_TYPEID.CABLE:
					if(bisCountry)
					{
						emNo= p_dest.EmNosCable[0] as TBBase.EntityEmNo;						
					}
					else
					{
						emNo= p_dest.EmNosCableForeign[0] as TBBase.EntityEmNo;
					}
					break;
			}
			
			double total,totalU;
			total=0;
			totalU=0;
#region 计算价格
            

			// Only items in use count. An item with Amout 3 and Price 50 gets a TotalPrice of 150
			// and adds 150 to the group total.
			for(int j=0;j<emNo.EmItems.Count;j++)
			{
				TBBase.EntityEmItem emItem=emNo.EmItems[j] as TBBase.EntityEmItem;
                if (emItem.IsUseing)
                {
                    total += emItem.Amout * emItem.Price;
                    totalU += emItem.Amout * emItem.PriceU;

                    emItem.TotalPrice = emItem.Amout * emItem.Price;
                    emItem.TotalPriceU = emItem.Amout * emItem.PriceU;
                }
			}

			emNo.StotalPrice=total;
			emNo.StotalPriceU=totalU;

            
			emNo.CTotalPrice=total;
			emNo.CTotalPriceU=totalU;

			// S and C totals equal the item sum, and the A total adds the group's fee total. Items
			// worth 150 plus fees of 20 give 170.
			emNo.AtotalPrice=emNo.CTotalPrice +emNo.FeeTotalValue;
			emNo.AtotalPriceU=emNo.CTotalPriceU+emNo.FeeTotalValueU;
#endregion

#region 更新费用
			

			bool bFinded=false;
			// The first fee whose name fits the type and the domestic flag takes the A total, and
			// the loop ends on the next pass. Domestic totals go to FeeValue and foreign totals go
			// to FeeValueU.
			for(int i=0;i<p_dest.FeesForAll.Count;i++)
			{
				if(bFinded)
				{
					break;
				}

				ElnoTro.TBBase.EntityFee ent=p_dest.FeesForAll[i] as ElnoTro.TBBase.EntityFee;
				if(ent!=null)
				{
					switch(type)
					{
						case ElnoTro.TBBase.ENUM_ENNO_TYPEID.MAIN:
							if(bisCountry)
							{
								if(ent.FeeName=="国内主要设备购置费")
								{
									ent.FeeValue=emNo.AtotalPrice;
									bFinded=true;
								}
							}
							else
							{
								if(ent.FeeName=="国外主要设备购置费")
								{
									ent.FeeValueU=emNo.AtotalPriceU;
									bFinded=true;
								}
							}							
							break;
						case ElnoTro.TBBase.ENUM_ENNO_TYPEID.MAIN_MATCHING:
							if(bisCountry)
							{
								if(ent.FeeName=="国内配套设备购置费")
								{
									ent.FeeValue=emNo.AtotalPrice;
									bFinded=true;
								}
							}
							else
							{
								if(ent.FeeName=="国外配套设备购置费")
								{
									ent.FeeValueU=emNo.AtotalPriceU;
									bFinded=true;
								}
							}							
							break;
						case ElnoTro.TBBase.ENUM_ENNO_TYPEID.TOOL:
							if(bisCountry)
							{
								if(ent.FeeName=="国内工器具购置费")
								{
									ent.FeeValue=emNo.AtotalPrice;
									bFinded=true;
								}
							}
							else
							{
								if(ent.FeeName=="国外工器具购置费")
								{
									ent.FeeValueU=emNo.AtotalPriceU;
									bFinded=true;
								}
							}													
							break;
						case ElnoTro.TBBase.ENUM_ENNO_TYPEID.MATERIAL:
							if(bisCountry)
							{
								if(ent.FeeName=="国内主材费")
								{
									ent.FeeValue=emNo.AtotalPrice;
									bFinded=true;
								}
							}
							else
							{
								if(ent.FeeName=="国外主材费")
								{
									ent.FeeValueU=emNo.AtotalPriceU;
									bFinded=true;
								}
							}																			
							break;
						case ElnoTro.TBBase.ENUM_ENNO_TYPEID.CABLE:
							if(bisCountry)
							{
								if(ent.FeeName=="国内光电缆购置费")
								{
									ent.FeeValue=emNo.AtotalPrice;
									bFinded=true;
								}
							}
							else
							{
								if(ent.FeeName=="国外光电缆购置费")
								{
									ent.FeeValueU=emNo.AtotalPriceU;
									bFinded=true;
								}
							}
							break;
					}
				}
			}
#endregion
			return true;
		}
	}

	/// <summary>
	/// A fee-tree node holding one fee reference and a list of child nodes, which starts empty.
	/// </summary>
	public class EntityFeeTree
	{	
		public EntityFeeTree(ElnoTro.TBBase.EntityFee p_fee)
		{			
			m_Fee=p_fee;			
			m_arrChildrenFee=new ArrayList();
		}

        private TBBase.EntityFee m_Fee;
        private System.Collections.ArrayList m_arrChildrenFee;
		public ElnoTro.TBBase.EntityFee Fee
		{
			get
			{
				return m_Fee;
			}
			set
			{
				m_Fee=value;
			}
		}
		public System.Collections.ArrayList ChildrenFee
		{
			get
			{
				return m_arrChildrenFee;
			}
			set
			{
				m_arrChildrenFee=value;
			}
		}

	}
}
