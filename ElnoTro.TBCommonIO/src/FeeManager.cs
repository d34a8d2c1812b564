/*
 * Loads a budget's fees, named fee rates and parameters into one name-searchable variable list. It
 * then builds a calculation queue by walking each fee's direct dependencies depth-first, so
 * dependencies are queued before the variables that use them, and it reports circular references.
 * Variables are evaluated by putting computed values into formula text for the HYFormula engine,
 * or by tiered rate tables. InitVariable must run first, then GentCalcQueue, then CalculateFee or
 * CalculateAllFee, because calculation walks m_arrCalculateQueue and lookups scan m_arrVarList.
 * IsCalculated flags on the entities act as a shared memo, and most failures return false with
 * ErrorMessage set.
 */
#region System
using System;
using System.Collections;
#endregion

#region TeleBudget
using ElnoTro.TBBase;
#endregion

#region HYSoft
using HYSoft.HYFormula;
using DrabeNix.HYFormula;
#endregion

namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// FeeManager 的摘要说明。
	/// </summary>
	public class FeeManager
	{
		#region 变量类型
		/// <summary>
		/// Type codes compared against EntityVariable.VarType in AnalyzeDirectVar and CalculateVar;
		/// InitVariable gives code 9 to the variables it builds from budget parameters.
		/// </summary>
		private const int VAR_TYPE_RAW=0;
		private const int VAR_TYPE_HW=1;
		private const int VAR_TYPE_DIF_RATE=2;
		private const int VAR_TYPE_ACC_RATE=3;
		private const int VAR_TYPE_HWPARAM=9;
		#endregion
		#region 变量
		/// <summary>
		/// Every variable found by name: fees, named fee rates and wrapped parameters;
		/// CheckVariable, GetVarEntity and CalculateFee(string) search it in order.
		/// </summary>
		private System.Collections.ArrayList m_arrVarList;
		/// <summary>
		/// Dependency order built by AddCalcQueue: each entry comes after everything it directly
		/// depends on.
		/// </summary>
		private System.Collections.ArrayList m_arrCalculateQueue;
		/// <summary>
		/// Non-deleted fees only, in budget order; FindFeeDictVar scans it for child fees and
		/// CalculateAllFee starts from its first entry.
		/// </summary>
		private System.Collections.ArrayList m_arrFeeList;
		#endregion
		#region 属性
		public System.Collections.ArrayList VarList
		{
			get
			{
				return this.m_arrVarList;
			}
			set
			{
				this.m_arrVarList = value;
			}
		}
		public System.Collections.ArrayList CalculateQueue
		{
			get
			{
				return this.m_arrCalculateQueue;
			}
			set
			{
				this.m_arrCalculateQueue =value;
			}
		}

		public System.Collections.ArrayList FeeList
		{
			get
			{
				return this.m_arrFeeList;
			}
			set
			{
				this.m_arrFeeList = value;
			}
		}
		#endregion


		#region 变量
		private string m_strError = "";
		private EntityBudget m_curBudget;
		private HYSoft.HYFormula.Formula m_Formula;

		/// <summary>
		/// 环路检查时用的中间计算点
		/// </summary>
		private ArrayList m_arrTemp;
		#endregion
		#region 属性
		/// <summary>
		/// 当前错误
		/// </summary>
		public string ErrorMessage
		{
			get
			{
				return this.m_strError;
			}
		}
		/// <summary>
		/// 当前预算对象实体
		/// </summary>
		public EntityBudget CurrentBudget
		{
			get
			{
				return m_curBudget;
			}
		}

		/// <summary>
		/// 是否根据依赖变量觉得依赖公式
		/// </summary>
		private bool m_bSetDeepOn=true;
		public bool SetDeepOn
		{
			set
			{
				this.m_bSetDeepOn=value;
			}
			get
			{
				return this.m_bSetDeepOn;
			}
		}
		#endregion
		#region 构造方法
		public FeeManager()
		{
			m_Formula = new HYSoft.HYFormula.Formula();
		}
		#endregion
		#region 外部引用


		/// <summary>
		/// 当公式发生改变时，重新生成全部费用的计算队列
		/// </summary>
		/// <param name="p_var">发生公式改变的费用或者变量</param>
		/// <returns></returns>
		public bool DoFormulaChange(EntityVariable p_var)
		{
			// The argument is not used; the whole queue is rebuilt from every fee.
			return GentCalcQueue();
		}


		/// <summary>
		/// 清除自身变量

		/// </summary>
		public void Clear()
		{
			// The lists are set to null, not just emptied, so InitVariable must run again before
			// any other method; GentCalcQueue and lookups would otherwise dereference null.
			if(m_arrVarList!=null)
			{
				m_arrVarList.Clear();
				m_arrVarList=null;
			}
			if(m_arrFeeList!=null)
			{
				m_arrFeeList.Clear();
				m_arrFeeList=null;
			}
			if(m_arrCalculateQueue!=null)
			{
				m_arrCalculateQueue.Clear();
				m_arrCalculateQueue=null;
			}
			if(m_arrTemp!=null)
			{
				m_arrTemp.Clear();
				m_arrTemp=null;
			}

			m_curBudget=null;
		}

		/// <summary>
		/// 初始化自行变量
		/// </summary>
		/// <param name="p_budget"></param>
		public bool InitVariable(EntityBudget p_budget)
		{
			// A null budget leaves the existing lists and budget unchanged.
			if(p_budget==null)
				return false;

			m_curBudget	=p_budget;

			if(m_arrFeeList==null)
				m_arrFeeList=new ArrayList();
			else
				m_arrFeeList.Clear();


			if(m_arrVarList==null)
				m_arrVarList=new ArrayList();
			else
				m_arrVarList.Clear();

			if(m_arrCalculateQueue==null)
				m_arrCalculateQueue=new ArrayList();
			else
				m_arrCalculateQueue.Clear();

			if(m_arrTemp==null)
				m_arrTemp=new ArrayList();
			else
				m_arrTemp.Clear();

			//处理费用
			foreach(EntityFee var in p_budget.FeesForAll)
			{
				// Deleted fees are skipped; kept fees go into both lists so they can be found by
				// name and calculated from the fee list.
				if(var.State!=ENUM_ENTITY_STATE.OBJECT_STATE_DELETE)
				{
					m_arrVarList.Add(var);
					m_arrFeeList.Add(var);
				}
			}
			//处理费率
			foreach(EntityFeeRate var in p_budget.FeeRates)
			{
				// Rates without a name are left out because they could never be matched by name.
				if(var.State!=ENUM_ENTITY_STATE.OBJECT_STATE_DELETE && !string.IsNullOrEmpty(var.FeeRateName))
				{
					m_arrVarList.Add(var);
				}
			}
			//处理参数
			foreach(BudgetParam par in p_budget.Params)
			{
				// Only parameters with ParamId of 100 or more become variables, named by ParamMean
				// with value num1 and type 9, which needs no calculation.
				if(par.ParamId>=100)
				{
					EntityVariable var	=new EntityVariable();
					var.VarName		=par.ParamMean;
					var.VarType	=VAR_TYPE_HWPARAM;
					var.VarValue	=par.num1;
					m_arrVarList.Add(var);
				}
			}

			return true;
		}
		/// <summary>
		/// 更新变量计算队列
		/// </summary>
		/// <returns></returns>
		public bool GentCalcQueue()
		{
			bool bRes=true;

			//清空
			if(m_arrCalculateQueue==null)
				m_arrCalculateQueue=new ArrayList();
			else
				m_arrCalculateQueue.Clear();

			// For each non-deleted fee, AddCalcQueue queues its dependency tree; the loop stops at
			// the first failure, leaving the queue partly built.
			for(int i=0;i<m_curBudget.FeesForAll.Count;i++)
			{
				EntityFee fee=m_curBudget.FeesForAll[i] as EntityFee;
				if(fee!=null && fee.State==ENUM_ENTITY_STATE.OBJECT_STATE_DELETE)
					continue;
				EntityVariable var=m_curBudget.FeesForAll[i] as EntityVariable;

				bRes=AddCalcQueue(var);

				if(!bRes)
					break;
			}

			return bRes;

		}
		/// <summary>
		/// 计算全部费用
		/// </summary>
		/// <returns></returns>
		public bool CalculateAllFee()
		{
			// All memo flags are reset so every value is recomputed rather than reused from an
			// earlier run.
			foreach(EntityVariable var in m_arrVarList)
				var.IsCalculated=false;

			if(this.m_arrFeeList.Count==0)
				return true;
			// Only the first fee is passed; CalculateFee then walks the queue from that fee's
			// position onward.
			return CalculateFee(this.m_arrFeeList[0] as EntityVariable);
		}
		/// <summary>
		/// 计算特定费用
		/// </summary>
		/// <param name="p_var"></param>
		/// <returns></returns>
		public bool CalculateFee(EntityVariable p_var)
		{
			if(p_var==null)
			{
				this.m_strError="空参数";
				return false;
			}


			// arrCalc collects the variables computed in this pass; a later queue entry is
			// recomputed only when one of its direct dependencies is already in it.
			ArrayList arrCalc=new ArrayList();
			bool  bFind=false;
			// 重新遍历修改后不再计算的问题


			foreach(EntityVariable var in m_arrCalculateQueue )
			{
				if(!bFind)
				{
					// Matching is by name. If no queue entry matches, nothing is computed and the
					// method still returns true.
					if(var.VarName==p_var.VarName)//查找那个节点
					{
						bFind=true;

						if(!CalculateVar(p_var))
							return false;

						arrCalc.Add(p_var);
					}
				}
				else
				{
					// Example: with queue [A, B, C], where B uses A and C uses B, computing A puts
					// A in arrCalc. B is then reset and recomputed, and then C. Entries that reach
					// none of them keep their values.
					if(var.DirectVars.Count!=0)
					{
						foreach(EntityVariable item in var.DirectVars)
						{
							if(arrCalc.Contains(item))
							{
								var.IsCalculated=false;
								//执行计算
								if(!CalculateVar(var))
									return false;
								//计算正确就将已经计算的变量加入到计算中

								arrCalc.Add(var);
							}
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// 根据费用名称计算费用
		/// </summary>
		/// <param name="p_strVarName"></param>
		/// <returns></returns>
		public bool CalculateFee(string p_strVarName)
		{
			EntityVariable var=null;
			for(int i=0;i<this.m_arrVarList.Count;i++)
			{
				EntityVariable tmpVar=this.m_arrVarList[i] as EntityVariable;
				// Exact, case-sensitive match, unlike CheckVariable, which ignores case and trims
				// the stored name.
				if(tmpVar.VarName==p_strVarName)
				{
					var=tmpVar;
					break;
				}
			}
			if(var==null)
			{
				this.m_strError="无法识别的变量";
				return false;
			}
			return this.CalculateFee(var);
		}
		/// <summary>
		/// 通过费用或者费率名称获得变量否则返回null
		/// </summary>
		/// <param name="p_strVarName"></param>
		/// <returns></returns>
		public EntityVariable GetVarEntity(string p_strVarName)
		{
			// The same exact-name search as CalculateFee(string), but it returns null instead of
			// setting an error.
			EntityVariable var=null;
			for(int i=0;i<this.m_arrVarList.Count;i++)
			{
				EntityVariable tmpVar=this.m_arrVarList[i] as EntityVariable;
				if(tmpVar.VarName==p_strVarName)
				{
					var=tmpVar;
					break;
				}
			}
			return var;
		}
		#endregion
		#region 费用计算相关
		/// <summary>
		/// 根据变量类型进行特定计算
		/// </summary>
		/// <param name="p_var">变量</param>
		/// <returns></returns>
		private bool CalculateVar(EntityVariable p_var)
		{
			// The memo flag stops repeated work when several formulas share a dependency.
			if(p_var.IsCalculated)
				return true;

			bool bRes=true;
			try
			{
				switch(p_var.VarType)
				{
					case VAR_TYPE_HW: //普通公式
					{
						if(p_var.DirectVars==null)
							return false;

 						// A fee with a non-empty Expression, which FindFeeDictVar builds as a sum
 						// of child fees, is evaluated from that instead of its own Formula.
 						string strExp=p_var.Formula;
						if(p_var is EntityFee)
						{
							EntityFee tmp=p_var as EntityFee;
							if(tmp.Expression!="")
								strExp=tmp.Expression;
						}
						
						p_var.FeeDepOn =p_var.Formula;
						// Insertion sort by name length, longest first. Example: for A and AB, A
						// is inserted, then AB breaks at index 0 and goes in front, giving [AB,
						// A]. This makes AB be replaced before A can damage it.
						ArrayList arrSort=new ArrayList();
						foreach(EntityVariable var in p_var.DirectVars)
						{
							int i=0;
							foreach(EntityVariable sortedVar in arrSort)
							{
								if(var.VarName.Length>sortedVar.VarName.Length)
									break;
								i=i+1;
							}
							arrSort.Insert(i,var);
						}
						
						//按照名称的长度把引用变量排序
						foreach(EntityVariable var in arrSort)
						{
							//确保它是已经计算过的，基于递归的计算全局不存在一个变量需要被重复计算的情况
							if(!var.IsCalculated)
							{
								// Uncalculated dependencies go through CalculateFee, which also
								// recomputes their dependents later in the queue.
								if(!CalculateFee(var))
									return false;
							}
							if(strExp!=null)
							{
								// Values are written with up to 20 decimals and no trailing zeros,
								// so the engine receives plain numeric text.
								strExp=strExp.Replace(var.VarName,var.VarValue.ToString("0.####################"));
							}
						}
						BuildDeepOn(p_var);
						
						// An empty expression falls back to the variable's current value, so it
						// evaluates to itself.
						if(strExp==null||strExp=="")
						{
							strExp=p_var.VarValue.ToString();
						}
						m_Formula.Expression=strExp;
						object objRes=m_Formula.DoCal() ;
						// A null engine result counts as failure; the break leaves IsCalculated
						// false and skips rounding.
						if(objRes==null)
						{
							this.m_strError="计算发生错误";
							bRes=false;
							break;
						}
						else
						{
							p_var.VarValue=Convert.ToDouble(objRes);
							// ResultExpress keeps a bare number as is and otherwise records the
							// working, for example "2*3=6".
							if(HYSoft.HYFormula.Formula.IsNumeric(m_Formula.Expression))
							{
								p_var.ResultExpress=m_Formula.Expression;
							}
							else
							{
								p_var.ResultExpress=m_Formula.Expression+"="+p_var.VarValue.ToString();
							}
						}
						break;
					}//end of 普通公式
					case VAR_TYPE_DIF_RATE: //差额费率
					{
						bRes=CalcDifFee(p_var);
						break;
					}
					case VAR_TYPE_ACC_RATE:
					{
						bRes=CalcAccFee(p_var);
						break;
					}
					case VAR_TYPE_RAW:
						//无需计算
						break;
					case VAR_TYPE_HWPARAM:
						//无需计算
						break;
					default:
						this.m_strError="无法识别的变量类型";
						bRes=false;
						break;
				}//end of switch
			}
			catch
			{
				// Any exception in the switch, including a failed conversion of the engine result,
				// becomes this message and a false return.
				this.m_strError="公式计算发生错误";
				bRes=false;
			}
			if(bRes==true)
			{
				// Fees are rounded at DotPos places: RoundType 0 rounds down, 1 to nearest and 2
				// up; any other RoundType leaves the value as computed.
				if(p_var is EntityFee)
				{
					EntityFee tmpFee=p_var as EntityFee;
					double dblTmp=Convert.ToDouble(tmpFee.VarValue);
					if(tmpFee.RoundType==0)
					{
						dblTmp=Calculate.DownRound(dblTmp,tmpFee.DotPos);
					}
					else if(tmpFee.RoundType==1)
					{
						dblTmp=Calculate.Round(dblTmp,tmpFee.DotPos);
					}
					else if(tmpFee.RoundType==2)
					{
						dblTmp=Calculate.UpRound(dblTmp,tmpFee.DotPos);
					}
					tmpFee.VarValue=dblTmp;
				}

				p_var.IsCalculated=true;
			}
			return bRes;
		}
		/// <summary>
		/// 计算累计费率
		/// </summary>
		/// <param name="p_var"></param>
		/// <returns></returns>
		private bool CalcAccFee(EntityVariable p_var)
		{
			// The base is the single dependency found from FeeRateBase, or 0 when there is none.
			double dblBase=0;
			if(p_var.DirectVars.Count>1)
			{
				this.m_strError="错误的计算基础";
				return false;
			}
			if(p_var.DirectVars.Count==1)
			{
				//计算变量
				EntityVariable var=p_var.DirectVars[0] as EntityVariable;
				if(!var.IsCalculated)
				{
					if(!CalculateFee(var))
					{
						return false;
					}
				}
				dblBase=var.VarValue;
			}
			//计算费用
			double dblValue=0;
			// Cumulative tiers: each tier wholly below the base adds its full width times
			// StartValue, and the tier holding the base adds the part up to the base. Example:
			// tiers 0–100 at 0.1 and 100–200 at 0.05 with base 150 give 10 + 2.5 = 12.5. Tiers are
			// read in list order.
			foreach(EntityFeeRateItem rateItem in p_var.SectionItems)
			{
				if(dblBase>rateItem.StartBase&& dblBase<=rateItem.EndBase)
				{
					dblValue=dblValue+((dblBase-rateItem.StartBase)*rateItem.StartValue);
					break;
				}
				else if(dblBase>rateItem.EndBase)
				{
					dblValue=dblValue+((rateItem.EndBase-rateItem.StartBase)*rateItem.StartValue);
				}
			}
			p_var.VarValue=dblValue;
			p_var.IsCalculated=true;
			return true;
		}
		/// <summary>
		/// 计算差额费率
		/// </summary>
		/// <param name="p_var"></param>
		/// <returns></returns>
		private bool CalcDifFee(EntityVariable p_var)
		{
			if(p_var.DirectVars.Count>1)
			{
				this.m_strError="错误的计算基础";
				return false;
			}
			//计算变量
			double dblBase=0;
			if(p_var.DirectVars.Count==1)
			{
				EntityVariable var=p_var.DirectVars[0] as EntityVariable;
				if(!var.IsCalculated)
				{
					if(!CalculateFee(var))
					{
						return false;
					}
				}
				dblBase=var.VarValue;
			}
			// An empty tier table gives 0.
			if(p_var.SectionItems.Count==0)
			{
				p_var.VarValue=0;
				p_var.IsCalculated=true;
				return true;
			}
			//计算费用
			EntityFeeRateItem rateItem=null;
			foreach(EntityFeeRateItem tmpItem in p_var.SectionItems)
			{
				// A base at or below the start of a tier reached before any tier containing it
				// gives 0. This also covers a base that falls in a gap between tiers.
				if(dblBase<=tmpItem.StartBase)
				{
					p_var.VarValue=0;
					p_var.IsCalculated=true;
					return true;
				}
				else if(dblBase>tmpItem.StartBase && dblBase<=tmpItem.EndBase)
				{
					rateItem=tmpItem;
					break;
				}
			}
			double dblX;
			double dblY;
			double dblStartValue;
			double dblStartBase;

			// The base is above the EndBase of every tier, so the value is extrapolated from the
			// last tier's end point using the LastIncX/LastIncY slope.
			if(rateItem==null) //超出范围  (差额纵端为 0 * )
			{
				dblX=p_var.LastIncX;
				dblY=p_var.LastIncY;
				EntityFeeRateItem item=p_var.SectionItems[p_var.SectionItems.Count-1] as EntityFeeRateItem;
				dblStartValue=item.EndValue;
				dblStartBase=item.EndBase;
			}
			else
			{
				// Linear interpolation inside the tier. Example: tier 100–200 valued 10–20 with
				// base 150 gives 10 + (10/100)·50 = 15.
				dblX=rateItem.EndBase-rateItem.StartBase;
				dblY=rateItem.EndValue-rateItem.StartValue;
				dblStartValue=rateItem.StartValue;
				dblStartBase=rateItem.StartBase;
			}


			bool bRes=true;

			// A zero width becomes 1, so the slope is dblY instead of an infinite or NaN double
			// result.
			if(dblX==0)
				dblX=1;
			try
			{
				p_var.VarValue=dblStartValue+((dblY/(dblX))*(dblBase-dblStartBase));
				p_var.IsCalculated=true;
			}
			catch
			{
				this.m_strError="计算费率时发生错误";
				bRes=false;
			}
			return bRes;// end of 计算差额费率
		}
		#endregion

		#region 添加变量到计算中
		/// <summary>
		/// 查找变量上级并加入计算队列
		/// </summary>
		/// <param name="p_var">计算的变量</param>
		/// <returns></returns>
		private bool AddCalcQueue(EntityVariable p_var)
		{
			// Depth-first walk: m_arrTemp holds the current path. A dependency already on the path
			// is a cycle; for example, if A uses B and B uses A, the path [A, B] meets A again.
			// Dependencies are queued before the variable itself.
			if(p_var==null)
			{
				this.m_strError="空的变量";
				return false;
			}
			if(!AnalyzeDirectVar(p_var))//分析自己依赖的变量
			{
				return false;
			}

			this.m_arrTemp.Add(p_var);

			foreach(EntityVariable var in p_var.DirectVars)
			{
				if(m_arrTemp.Contains(var))
				{
					this.m_strError="变量："+var.VarName+"循环引用错误";
					return false;
				}

				if(!AddCalcQueue(var))
				{
					return false;
				}
			}
			InsertQueue(p_var);
			m_arrTemp.Remove(p_var);
			return true;
		}
		public bool InsertCalcQueue(EntityVariable p_var)
		{
			// The path is cleared first so entries left by an earlier failed walk cannot cause
			// false cycle errors.
			if(m_arrTemp==null)
				m_arrTemp=new ArrayList();
			else
				m_arrTemp.Clear();

			bool bRes=AddCalcQueue(p_var);

			if(bRes==true)
			{
				// After a successful walk the variable is added to the lookup list if absent, so
				// name lookups can find it.
				if(!m_arrVarList.Contains(p_var))
					m_arrVarList.Add(p_var);
			}

			return bRes;
		}
		/// <summary>
		/// 加入计算池节点
		/// </summary>
		/// <param name="p_var"></param>
		private void InsertQueue(EntityVariable p_var)
		{
			// Shared dependencies are queued once, at their first position.
			if(!m_arrCalculateQueue.Contains(p_var))
			{
				m_arrCalculateQueue.Add(p_var);
			}
		}
		/// <summary>
		/// 分析变量的依赖关系
		/// </summary>
		/// <param name="p_var"></param>
		/// <returns></returns>
		private bool AnalyzeDirectVar(EntityVariable p_var)
		{
			if(p_var==null)
			{
				this.m_strError="参数为空引用";
				return false;
			}
			// Dependencies are rebuilt from scratch on each analysis, so a changed formula
			// replaces the old links.
			if(p_var.DirectVars==null)
				p_var.DirectVars=new ArrayList();
			else
				p_var.DirectVars.Clear();
			//分析变量
			bool bRes=false;
			switch(p_var.VarType)
			{
				case VAR_TYPE_RAW://费用可以直接使用（静态数据），不需要任何预处理
				{
					bRes=true;
					break;
				}
				case VAR_TYPE_HW: // 通常的复式计算需要解析其中的变量，并把它作为计算连接点
				{
					if(p_var is EntityFee)
					{
						// A fee that has child fees in its layer depends on those children, and
						// its formula is not parsed.
						FindFeeDictVar(p_var as EntityFee);//查找
						if(p_var.DirectVars.Count>0)
							return true; //这个费用系统维护，不需要解析公式
					}
					
					string strExp=BuildExpression(p_var.Formula);
					if(strExp==""||strExp==null)
					{
						strExp=p_var.VarValue.ToString();
					}

					//当表达式仅为数值时，把它作为该变量的值
					if(HYSoft.HYFormula.Formula.IsNumeric(strExp))
					{
						p_var.VarValue=Convert.ToDouble(strExp);
						return true;
					}

					if(!HYSoft.HYFormula.Formula.BeginCheck(strExp))
					{
						this.m_strError="公式头为非法字符";
						return false;
					}
					if(!HYSoft.HYFormula.Formula.EndCheck(strExp))
					{
						this.m_strError="公式尾为非法字符";
						return false;
					}
					if(!HYSoft.HYFormula.Formula.ParenthesesCheck(strExp))
					{
						this.m_strError="公式括号不匹配";
						return false;
					}
					if(HYSoft.HYFormula.Formula.ExpressionInError(strExp))
					{
						this.m_strError="表达式语法错误";
						return false;
					}

					ArrayList arrVar=new ArrayList();
					ArrayList arrFun=new ArrayList();

					if(!HYSoft.HYFormula.Formula.GetVariables(strExp,ref arrVar,ref arrFun))
					{
						this.m_strError="公式无法解析";
						return false;
					}

					for(int i=0;i<arrVar.Count;i++)
					{
						EntityVariable var=null;
						string strVarName=(string)arrVar[i];

						// Each name in the formula must match a variable in m_arrVarList, ignoring
						// case, because BuildExpression has uppercased the formula.
						if(!CheckVariable(strVarName,out var))//查不到这个费用的定义时触发这个错误
						{
							this.m_strError=strVarName+"是非法费用变量";
							return false;
						}
						p_var.DirectVars.Add(var);
						// Formula-type dependencies are evaluated here so BuildDeepOn below has
						// their values.
						if(var.VarType==VAR_TYPE_HW)
						{
							//计算
							CalculateVar(var);
						}
					}
					if(m_bSetDeepOn)
					{
						BuildDeepOn(p_var);
					}

					if(!m_Formula.CheckFunction(arrFun,strExp))
					{
						this.m_strError=m_Formula.ErrorMessage;
						return false;
					}

					bRes=true;
					break;
				}
				case VAR_TYPE_ACC_RATE://累计基础费率
				case VAR_TYPE_DIF_RATE://渐近基础费率
				{
					EntityVariable var=null;
					//分析起计算基础
					if(!CheckVariable(p_var.FeeRateBase,out var))
					{
						this.m_strError="不存在的计算依据";
						return false;
					}
					if(var!=null)
						p_var.DirectVars.Add(var);
					bRes=true;
					break;
				}
				case VAR_TYPE_HWPARAM://参数不需要任何预处理
				{
					bRes=true;
					break;
				}
				default:
				{
					this.m_strError="无法识别的类型";
					bRes=false;
					break;
				}
			}
			return bRes;
		}
		/// <summary>
		/// 根据依赖变量对依赖变量设置依赖公式
		/// </summary>
		/// <param name="p_var"></param>
		private void BuildDeepOn(EntityVariable p_var)
		{
			if(p_var==null)
				return ;
			if(p_var.DirectVars==null)
				return ;

			// Builds display text from the raw formula. Non-fee dependencies whose names end in 率
			// or 比例 become percentages, for example 0.035 becomes "3.5%". Other fee rates become
			// two-decimal values, and all other names stay as written.
			string strExp=p_var.Formula;
			string strAfter;
			foreach(EntityVariable var in p_var.DirectVars)
			{
				if(!(var is EntityFee))
				{

					strAfter="";
					if(var.VarName.EndsWith("率")|| var.VarName.EndsWith("比例"))
					{
						strAfter=(var.VarValue*100).ToString("0.##")+"%";
					}
					else if(var is EntityFeeRate)
					{
						strAfter=var.VarValue.ToString("0.##");
					}
					else
					{
						continue;
					}
					strExp=strExp.Replace(var.VarName,strAfter);
				}
			}
			p_var.FeeDepOn=strExp;
		}

		/// <summary>
		/// 规范化表达式：去除空白字符并转为大写
		/// </summary>
		/// <returns></returns>
		private string BuildExpression(string p_strExp)
		{
			if(p_strExp==null)
				return "";

			// Example: " a + b\n" becomes "A+B".
			string strExp=p_strExp.Replace(" ","");
			strExp=strExp.Replace("\r","");
			strExp=strExp.Replace("\n","");
			strExp=strExp.Replace("\t","");
			strExp=strExp.Trim();
			strExp=strExp.ToUpper();
			return strExp ;
		}

		/// <summary>
		/// 分析参数类费用的计算公式依赖
		/// </summary>
		/// <param name="p_fee">参数类费用</param>
		private void FindFeeDictVar(EntityFee p_fee)
		{
			if(((EntityVariable)p_fee).DirectVars==null)
				((EntityVariable)p_fee).DirectVars=new ArrayList();
			else
				((EntityVariable)p_fee).DirectVars.Clear();

			string strExp="";
			// The dependencies are every non-deleted fee whose ParentLayer equals this fee's
			// FeeLayer. Only children marked IsInclude are summed: children X (included), Y (not)
			// and Z (included) give "X+Z".
			for(int i=0;i<m_arrFeeList.Count;i++)
			{
				EntityFee tmp=m_arrFeeList[i] as EntityFee;
				if(tmp.State==ENUM_ENTITY_STATE.OBJECT_STATE_DELETE)
					continue;
				if(tmp.ParentLayer==p_fee.FeeLayer)
				{
					((EntityVariable)p_fee).DirectVars.Add(tmp);
					if(tmp.IsInclude)
					{
						strExp=strExp+"+"+tmp.FeeName;
					}
				}
			}

			// Drops the leading "+" left by the concatenation. When no child is included the
			// expression stays empty, and CalculateVar falls back to Formula.
			if(strExp.Length>0)
				strExp=strExp.Substring(1);

			p_fee.Expression =strExp;
		}
		/// <summary>
		/// 检查公式变量是否存在预算定义
		/// </summary>
		/// <param name="p_strVarName"></param>
		/// <param name="p_EntityVar">变量的实体</param>
		/// <returns></returns>
		private bool CheckVariable(string p_strVarName,out EntityVariable p_EntityVar)
		{
			p_EntityVar=null;
			// A null name counts as found, with a null entity.
			if(p_strVarName==null)
				return true;
			bool bRes=false;
			for(int i=0;i<m_arrVarList.Count;i++)
			{
				EntityVariable var=m_arrVarList[i] as EntityVariable;
				// The stored name is trimmed and uppercased, but the requested name is only
				// uppercased.
				if(var.VarName.Trim().ToUpper().CompareTo( p_strVarName.ToUpper())==0)
				{
					bRes=true;
					p_EntityVar=var;
					break;
				}
			}
			return bRes;
		}
		#endregion
	}
}
