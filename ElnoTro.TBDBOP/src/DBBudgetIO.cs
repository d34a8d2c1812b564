/*
 * Loads and saves one budget and its child records as database tables through CAdoConnection,
 * filling in the read and write hooks of BudgetIO. Most readers select the rows whose BudgetId
 * equals BudgetID, map them to entity objects with EvaluateFun.SetEntityValue, and store the
 * result in the matching Nochange member. The fee, fee-rate and catalog readers instead go through
 * FeeDBOP and FeeRateDBOP. Most writers apply the Insert, Update and Delete lists in that order
 * and stop at the first row that fails. WriteAll wraps the base write sequence in one transaction
 * on Connection when AutoBeginTrain is set, so BudgetID and Connection must be assigned before any
 * read or write. The static helpers at the end query or delete by budget name or ID over
 * GlobalVariables.GlobalCon, using the shared CommonDBOP.m_dataset.
 */
using System;
using System.Collections;
using System.Data;
using ElnoTro.TBBase;
using DrabeNix.ADODB;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBDBOP
{
	/// <summary>
	/// DBBudgetIO 的摘要说明。
	/// </summary>
	public class DBBudgetIO : BudgetIO
	{
		/// <summary>
		/// Key for every instance query and delete by budget. Most Read methods refuse null or ""
		/// and put 无效的参数 into CommonDBOP.m_strErrorMessage, but a whitespace-only value passes,
		/// because these checks apply no Trim, unlike the static helpers at the end.
		/// </summary>
		private string _BudgetID;	
		/// <summary>
		/// Readers open CDataSet on this connection, the raw delete statements run on it, and
		/// WriteAll begins, commits or rolls back its transaction on it. Inserts and updates go
		/// through CommonDBOP, FeeRateDBOP and FeeDBOP, which receive no connection from this
		/// class.
		/// </summary>
		private CAdoConnection _Connection;
		/// <summary>
		/// True by default, so WriteAll brackets the whole write in its own transaction. When
		/// false, WriteAll neither begins nor ends one and just returns the base result.
		/// </summary>
		private bool  _AutoBeginTrain = true;

		/// <summary>
		/// Tags the instance as database IO through the inherited _IOType. BudgetID and Connection
		/// stay null until the caller sets them.
		/// </summary>
		public DBBudgetIO()
		{
			_IOType = IOTypes.DBIO;
		}

		public string BudgetID
		{
			get{return _BudgetID;}
			// The inequality check only skips a same-value assignment. Changing the ID does not
			// clear data already loaded into the Nochange members.
			set
			{
				if (_BudgetID != value)
				{
					_BudgetID = value;
				}
			}
		}

		public CAdoConnection Connection
		{
			get{return _Connection;}
			// Assigning a connection does not open it or begin a transaction; WriteAll decides
			// that from AutoBeginTrain.
			set
			{
				if (_Connection != value)
				{
					_Connection = value;
				}
			}
		}

		public bool AutoBeginTrain
		{
			get{return _AutoBeginTrain;}
			set{_AutoBeginTrain = value;}
		}

		/// <summary>
		/// Renders a value as the body of a single-quoted SQL literal by doubling each apostrophe.
		/// For example, a budget ID a'b becomes a''b and the query reads BudgetId = 'a''b'. Null
		/// becomes an empty literal instead of throwing, and any other value is formatted with
		/// ToString.
		/// </summary>
		private static string EscapeSqlValue(object value)
		{
			if (value == null)
			{
				return "";
			}
			return value.ToString().Replace("'", "''");
		}


		#region 实现父类的抽象方法

		/// <summary>
		/// Loads the single header object: selects BudgetBasic rows for BudgetID and maps them into
		/// a new BudgetBasic held in BudgetNochange. Returns false, with BudgetNochange set to
		/// null, when mapping fails.
		/// </summary>
		protected override bool ReadBudget()
		{
			// Only null and "" are rejected here. The error text is left in the shared
			// CommonDBOP.m_strErrorMessage for the caller to read.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = true;


			// For BudgetID B1 the query is select * from BudgetBasic where BudgetId = 'B1'.
			string strSQL = String.Format("select * from BudgetBasic where BudgetId = '{0}' ", EscapeSqlValue(BudgetID));			

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                // A failed Open returns at once without touching BudgetNochange. The finally block
                // still closes the dataset on this path and when mapping throws.
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				// A fresh object is created on each read, so values from a previous load cannot
				// carry into this one.
				BudgetNochange =new BudgetBasic(); 

				bResult = EvaluateFun.SetEntityValue(BudgetNochange,dataset);
			}
			finally
			{
				dataset.Close();
			}

			// Discards the partly filled object so callers see null rather than a half-loaded
			// header.
			if (!bResult)
			{
				BudgetNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// Writes at most one header change, chosen by the first non-null member in the order
		/// Nochange, Insert, Update, Delete. With both BudgetNochange and BudgetUpdate set, nothing
		/// is written and the method returns true; with all four null it also returns true.
		/// </summary>
		protected override bool WriteBudget()
		{
			bool bResult = true;
			string strTableName = "BudgetBasic";
			if (BudgetNochange != null)
			{			
				bResult = true;
			}
			else if (BudgetInsert != null)
			{
				bResult = CommonDBOP.InsertObject(BudgetInsert,strTableName);
			}				
			else if (BudgetUpdate !=null)
			{
				// Names the single key column that CommonDBOP.UpdateObject is given to locate the
				// row to update.
				string[] astrPrimaryKey = {"BudgetId"};
				bResult = CommonDBOP.UpdateObject(BudgetUpdate,strTableName,astrPrimaryKey);
			}
			else if (BudgetDelete !=null)
			{
				// The delete key comes from the BudgetDelete object itself, not from the BudgetID
				// property.
				string sqlDelete = String.Format("delete from BudgetBasic where BudgetId = '{0}'",EscapeSqlValue(BudgetDelete.BudgetId));
				// Only a return of -1 from ExecuteSQL counts as failure, so a delete that matches
				// no rows still reports success.
				bResult=_Connection.ExecuteSQL(sqlDelete)!=-1;
			}
			return bResult;
		}

		/// <summary>
		/// Loads every BudgetParam row for BudgetID as a list, through the Type overload of
		/// EvaluateFun.SetEntityValue, and stores it in ParamsNochange.
		/// </summary>
		protected override bool ReadParameters()
		{
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = true;
			string strSQL = String.Format("select * from BudgetParam where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				// The list created here is replaced by the out argument, so only the list
				// SetEntityValue produces is kept.
				ArrayList alParams = new ArrayList();
				Type type = typeof(BudgetParam);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				// Stored even when mapping reported failure; the check after the finally block
				// then replaces it with null.
				ParamsNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}

			if (!bResult)
			{
				ParamsNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// Applies queued parameter changes in the order inserts, updates, deletes, row by row. The
		/// first failed row returns false at once, and nothing here undoes rows already written;
		/// WriteAll calls RollbackTrans on Connection after a false result when AutoBeginTrain is
		/// set. A null list is skipped, so with all three lists null the method returns true.
		/// </summary>
		protected override bool WriteParameters()
		{
			string strTableName = "BudgetParam";
			if(ParamsInsert != null)
			{
				for (int i = 0; i < ParamsInsert.Count; i ++)
				{
					BudgetParam Param = ParamsInsert[i] as BudgetParam;
					if (!CommonDBOP.InsertObject(Param,strTableName))
					{
						return false;
					}
				}
			}			
			if (ParamsUpdate !=null)
			{
				// Composite key: a parameter row is identified by its budget and its ParamId
				// together.
				string[] astrPrimaryKey = {"BudgetId","ParamId"};

				for (int i = 0; i < ParamsUpdate.Count; i ++)
				{
					BudgetParam Param = ParamsUpdate[i] as BudgetParam;
					if (!CommonDBOP.UpdateObject(Param,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ParamsDelete !=null)
			{
				for (int i = 0; i < ParamsDelete.Count; i ++)
				{
					string sqlDelete = "";
					BudgetParam Param = ParamsDelete[i] as BudgetParam;
					// BudgetId goes in quoted and escaped, while ParamId is formatted bare as a
					// number. For BudgetId B1 and ParamId 7 the statement is delete from
					// BudgetParam where BudgetId = 'B1' and ParamId = 7.
					sqlDelete = String.Format("delete from BudgetParam where BudgetId = '{0}' and ParamId = {1}",
						EscapeSqlValue(Param.BudgetId),Param.ParamId);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}

		/// <summary>
		/// Delegates to FeeRateDBOP with the raw _BudgetID and applies no blank check here. On
		/// failure FeeRatesNochange keeps whatever it held before, unlike the dataset readers,
		/// which set theirs to null.
		/// </summary>
		protected override bool ReadFeeRates()
		{
			ArrayList alFeeRate = new ArrayList();

			bool bResult = FeeRateDBOP.GetFeeRateByBudgetID(_BudgetID,out alFeeRate);
			
			if (bResult)
			{
				FeeRatesNochange = alFeeRate;
			}
			return bResult;
		}
		
		/// <summary>
		/// Uses the same insert, update, delete order and stop-at-first-failure rule as
		/// WriteParameters, with each FeeRate handed to the matching FeeRateDBOP method.
		/// </summary>
		protected override bool WriteFeeRates()
		{	
			if (FeeRatesInsert != null)
			{
				for (int i =0; i < FeeRatesInsert.Count;i++)
				{
					FeeRate feeRate = FeeRatesInsert[i] as FeeRate;
					if (!FeeRateDBOP.InsertFeeRate(feeRate))
					{
						return false;
					}
				}
			}

			if (FeeRatesUpdate != null)
			{
				for (int i =0; i < FeeRatesUpdate.Count;i++)
				{
					FeeRate feeRate = FeeRatesUpdate[i] as FeeRate;
					if (!FeeRateDBOP.UpdateFeeRate(feeRate))
					{
						return false;
					}
				}

			}
			if (FeeRatesDelete != null)
			{
				for (int i =0; i < FeeRatesDelete.Count;i++)
				{
					FeeRate feeRate = FeeRatesDelete[i] as FeeRate;
					if (!FeeRateDBOP.DeleteFeeRate(feeRate))
					{
						return false;
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Gathers the catalogs of every fee rate already loaded, so ReadFeeRates must have
		/// succeeded first; with FeeRatesNochange null it fails with 无效的参数. Results are appended to
		/// FeeRateCatalogNochange, which must already exist, in fee-rate order: rates with 2 and 3
		/// catalogs add 5 entries.
		/// </summary>
		protected override bool ReadFeeRateCatalog()
		{
			if (FeeRatesNochange == null)
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}

			bool bResult = true;

			ArrayList alFeeRateCatalog = new ArrayList();

			// An empty FeeRatesNochange skips the loop and returns true with nothing appended.
			for (int i =0; i < FeeRatesNochange.Count; i++)
			{
				FeeRate fr = FeeRatesNochange[i] as FeeRate;				
				
				// This fresh list is replaced by the out argument of GetFeeRateCatalogs on the
				// next line.
				alFeeRateCatalog = new ArrayList();
				bResult = FeeRateDBOP.GetFeeRateCatalogs(fr.FeeRateId,out alFeeRateCatalog);
				// Stops at the first rate whose lookup fails and returns false, but catalogs
				// appended for earlier rates stay in FeeRateCatalogNochange.
				if (!bResult)
				{
					break;
				}

				// AddRange appends, so calling this method twice without clearing
				// FeeRateCatalogNochange lists each catalog twice.
				FeeRateCatalogNochange.AddRange(alFeeRateCatalog);    
			}
			
			return bResult;
		}

		/// <summary>
		/// Catalog changes follow the same three-phase order and early exit as the other writers,
		/// with one FeeRateDBOP call per catalog.
		/// </summary>
		protected override bool WriteFeeRateCatalog()
		{
			if (FeeRateCatalogInsert != null)
			{
				for (int i =0; i < FeeRateCatalogInsert.Count; i++)
				{
					FeeRateCatalog catalog = FeeRateCatalogInsert[i] as FeeRateCatalog;
					if (!FeeRateDBOP.InsertFeeRateCatalog(catalog))
					{
						return false;
					}
				}
			}

			if (FeeRateCatalogUpdate != null)
			{
				for (int i =0; i < FeeRateCatalogUpdate.Count; i++)
				{
					FeeRateCatalog catalog = FeeRateCatalogUpdate[i] as FeeRateCatalog;
					if (!FeeRateDBOP.UpdateFeeRateCatalog(catalog))
					{
						return false;
					}
				}
			}

			if (FeeRateCatalogDelete != null)
			{
				for (int i =0; i < FeeRateCatalogDelete.Count; i++)
				{
					FeeRateCatalog catalog = FeeRateCatalogDelete[i] as FeeRateCatalog;
					if (!FeeRateDBOP.DeleteFeeRateCatalog(catalog))
					{
						return false;
					}
				}
			}			

			return true;
		}
		

		/// <summary>
		/// Looks up fee rate items by BudgetID directly, so unlike ReadFeeRateCatalog it does not
		/// depend on ReadFeeRates. A failed lookup leaves FeeRateItemsNochange unchanged.
		/// </summary>
		protected override bool ReadFeeRateItems()
		{
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			ArrayList alFeeRateItem = new ArrayList(); 

			
			bool bResult = FeeRateDBOP.GetFeeRateItems(BudgetID,out alFeeRateItem);

			if (bResult)
			{					
				FeeRateItemsNochange = alFeeRateItem;				
			}  

			return bResult;
		}

		/// <summary>
		/// Item changes run through FeeRateDBOP in the order inserts, updates, deletes, and the
		/// method returns false at the first failure.
		/// </summary>
		protected override bool WriteFeeRateItems()
		{	
			if (FeeRateItemsInsert != null)
			{
				for (int i =0; i < FeeRateItemsInsert.Count;i++)
				{
					FeeRateItem feeRateItem = FeeRateItemsInsert[i] as FeeRateItem;
					if (!FeeRateDBOP.InsertFeeRateItem(feeRateItem))
					{
						return false;
					}
				}
			}

			if (FeeRateItemsUpdate != null)
			{
				for (int i =0; i < FeeRateItemsUpdate.Count;i++)
				{
					FeeRateItem feeRateItem = FeeRateItemsUpdate[i] as FeeRateItem;
					if (!FeeRateDBOP.UpdateFeeRateItem(feeRateItem))
					{
						return false;
					}
				}

			}
			if (FeeRateItemsDelete != null)
			{
				for (int i =0; i < FeeRateItemsDelete.Count;i++)
				{
					FeeRateItem feeRateItem = FeeRateItemsDelete[i] as FeeRateItem;
					if (!FeeRateDBOP.DeleteFeeRateItem(feeRateItem))
					{
						return false;
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Fetches all FeeForall rows for _BudgetID without a blank check. On failure FeesNochange
		/// is set to null, so no earlier list lingers.
		/// </summary>
		protected override bool ReadFees()
		{	
			ArrayList alFeeForAll = new ArrayList();

			bool bResult = FeeDBOP.GetFeeByBudgetID(_BudgetID,out alFeeForAll);
			if (bResult)
			{
				FeesNochange = alFeeForAll;
			}
			else
			{
				FeesNochange = null;
			}
			return bResult;
		}
		
		/// <summary>
		/// Fee changes go through FeeDBOP with the same ordering and stop-at-first-failure rule as
		/// the other writers.
		/// </summary>
		protected override bool WriteFees()
		{
			if (FeesInsert != null)
			{
				for (int i =0; i < FeesInsert.Count;i++)
				{
					FeeForall feeForall = FeesInsert[i] as FeeForall;
					if (!FeeDBOP.InsertFee(feeForall))
					{
						return false;
					}
				}
			}

			if (FeesUpdate != null)
			{
				for (int i =0; i < FeesUpdate.Count;i++)
				{
					FeeForall feeForall = FeesUpdate[i] as FeeForall;
					if (!FeeDBOP.UpdateFee(feeForall))
					{
						return false;
					}
				}

			}
			if (FeesDelete != null)
			{
				for (int i =0; i < FeesDelete.Count;i++)
				{
					FeeForall feeForall = FeesDelete[i] as FeeForall;
					if (!FeeDBOP.DeleteFee(feeForall))
					{
						return false;
					}
				}
			}
			
			return true;
		}	

		//人建模式数据装载
		protected override bool ReadProjManDayNos()
		{
			// Each Proj, Em and summary reader from here on follows ReadParameters: a blank
			// BudgetID fails with 无效的参数, a failed Open returns false, the finally block closes the
			// dataset, and failed mapping leaves the Nochange list null.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			// Starting false is harmless, because every path that reaches the null check below has
			// assigned bResult from SetEntityValue.
			bool bResult = false;

			string strSQL = String.Format("select * from ProjManDayNo where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(ProjManDayNo);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				ProjManDayNosNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}

			if (!bResult)
			{
				ProjManDayNosNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// Writes ProjManDayNo changes like WriteParameters, with each row keyed by BudgetID plus
		/// Rep3No.
		/// </summary>
		protected override bool WriteProjManDayNos()
		{
			string strTableName = "ProjManDayNo";
			if(ProjManDayNosInsert != null)
			{
				for (int i = 0; i < ProjManDayNosInsert.Count; i ++)
				{
					ProjManDayNo ProjManDayNo = ProjManDayNosInsert[i] as ProjManDayNo;
					if (!CommonDBOP.InsertObject(ProjManDayNo,strTableName))
					{
						return false;
					}
				}
			}			
			if (ProjManDayNosUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep3No"};

				for (int i = 0; i < ProjManDayNosUpdate.Count; i ++)
				{
					ProjManDayNo ProjManDayNo = ProjManDayNosUpdate[i] as ProjManDayNo;
					if (!CommonDBOP.UpdateObject(ProjManDayNo,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ProjManDayNosDelete !=null)
			{
				for (int i = 0; i < ProjManDayNosDelete.Count; i ++)
				{
					string sqlDelete = "";
					ProjManDayNo ProjManDayNo = ProjManDayNosDelete[i] as ProjManDayNo;
					// The statement is built in two parts: the quoted, escaped BudgetID, then
					// Rep3No appended bare. BudgetID B1 and Rep3No 4 give delete from ProjManDayNo
					// where BudgetID = 'B1' and Rep3No = 4.
					sqlDelete = String.Format("delete from ProjManDayNo where BudgetID = '{0}' and Rep3No = ",
						EscapeSqlValue(ProjManDayNo.BudgetID));
					sqlDelete += String.Format("{0}",ProjManDayNo.Rep3No);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}

		/// <summary>
		/// Loads ProjManDay rows for BudgetID into ProjManDaysNochange, or leaves it null when
		/// mapping fails.
		/// </summary>
		protected override bool ReadProjManDays()
		{
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from ProjManDay where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(ProjManDay);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				ProjManDaysNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				ProjManDaysNochange = null;
			}

			return bResult;
		}
		
		protected override bool WriteProjManDays()
		{
			string strTableName = "ProjManDay";
			if(ProjManDaysInsert != null)
			{
				for (int i = 0; i < ProjManDaysInsert.Count; i ++)
				{
					ProjManDay ProjManDay = ProjManDaysInsert[i] as ProjManDay;
					if (!CommonDBOP.InsertObject(ProjManDay,strTableName))
					{
						return false;
					}
				}
			}			
			if (ProjManDaysUpdate !=null)
			{
				// Three-column key. The delete below matches on the same three columns, so updates
				// and deletes address a row the same way.
				string[] astrPrimaryKey = {"BudgetID","Rep3No","Serial"};

				for (int i = 0; i < ProjManDaysUpdate.Count; i ++)
				{
					ProjManDay ProjManDay = ProjManDaysUpdate[i] as ProjManDay;
					if (!CommonDBOP.UpdateObject(ProjManDay,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ProjManDaysDelete !=null)
			{
				for (int i = 0; i < ProjManDaysDelete.Count; i ++)
				{
					string sqlDelete = "";
					ProjManDay ProjManDay = ProjManDaysDelete[i] as ProjManDay;
					sqlDelete = String.Format("delete from ProjManDay where BudgetID = '{0}' and Rep3No = ",
						EscapeSqlValue(ProjManDay.BudgetID));
					// For Rep3No 4 and Serial 2 this appends 4 and Serial = 2 to the prefix,
					// giving where BudgetID = 'B1' and Rep3No = 4 and Serial = 2.
					sqlDelete += String.Format("{0} and Serial = {1}",ProjManDay.Rep3No,ProjManDay.Serial);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}

		/// <summary>
		/// Loads ProjEqFeeItem rows for BudgetID into ProjEqFeeItemsNochange.
		/// </summary>
		protected override bool ReadProjEqFeeItems()
		{
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from ProjEqFeeItem where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(ProjEqFeeItem);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				ProjEqFeeItemsNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				ProjEqFeeItemsNochange = null;
			}

			return bResult;
		}
		
		protected override bool WriteProjEqFeeItems()
		{
			string strTableName = "ProjEqFeeItem";
			if(ProjEqFeeItemsInsert != null)
			{
				for (int i = 0; i < ProjEqFeeItemsInsert.Count; i ++)
				{
					ProjEqFeeItem ProjEqFeeItem = ProjEqFeeItemsInsert[i] as ProjEqFeeItem;
					if (!CommonDBOP.InsertObject(ProjEqFeeItem,strTableName))
					{
						return false;
					}
				}
			}			
			if (ProjEqFeeItemsUpdate !=null)
			{
				// Four-column key BudgetID, Rep3No, EqFeeItemNo, Serial; the delete below rebuilds
				// the same condition.
				string[] astrPrimaryKey = {"BudgetID","Rep3No","EqFeeItemNo",
											  "Serial"};

				for (int i = 0; i < ProjEqFeeItemsUpdate.Count; i ++)
				{
					ProjEqFeeItem ProjEqFeeItem = ProjEqFeeItemsUpdate[i] as ProjEqFeeItem;
					if (!CommonDBOP.UpdateObject(ProjEqFeeItem,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ProjEqFeeItemsDelete !=null)
			{
				for (int i = 0; i < ProjEqFeeItemsDelete.Count; i ++)
				{
					string sqlDelete = "";
					ProjEqFeeItem ProjEqFeeItem = ProjEqFeeItemsDelete[i] as ProjEqFeeItem;
					// Assembled in three appends. With Rep3No 1, EqFeeItemNo 5 and Serial 2 the
					// tail reads Rep3No = 1 and EqFeeItemNo = 5 and Serial = 2, all numeric and
					// unquoted.
					sqlDelete = String.Format("delete from ProjEqFeeItem where BudgetID = '{0}' and Rep3No = ",
						EscapeSqlValue(ProjEqFeeItem.BudgetID));
					sqlDelete += String.Format("{0} and EqFeeItemNo = {1}",ProjEqFeeItem.Rep3No,
						ProjEqFeeItem.EqFeeItemNo);
					sqlDelete += String.Format(" and Serial = {0}",ProjEqFeeItem.Serial);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}

		/// <summary>
		/// Reads the ProjEqFeeItem2 table, parallel to ReadProjEqFeeItems but into
		/// ProjEqFeeItem2sNochange.
		/// </summary>
		protected override bool ReadProjEqFeeItem2s()
		{
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from ProjEqFeeItem2 where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(ProjEqFeeItem2);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				ProjEqFeeItem2sNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				ProjEqFeeItem2sNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// Writes to ProjEqFeeItem2 with the same four-column key that WriteProjEqFeeItems uses.
		/// </summary>
		protected override bool WriteProjEqFeeItem2s()
		{
			string strTableName = "ProjEqFeeItem2";
			if(ProjEqFeeItem2sInsert != null)
			{
				for (int i = 0; i < ProjEqFeeItem2sInsert.Count; i ++)
				{
					ProjEqFeeItem2 ProjEqFeeItem2 = ProjEqFeeItem2sInsert[i] as ProjEqFeeItem2;
					if (!CommonDBOP.InsertObject(ProjEqFeeItem2,strTableName))
					{
						return false;
					}
				}
			}			
			if (ProjEqFeeItem2sUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep3No","EqFeeItemNo",
											  "Serial"};

				for (int i = 0; i < ProjEqFeeItem2sUpdate.Count; i ++)
				{
					ProjEqFeeItem2 ProjEqFeeItem2 = ProjEqFeeItem2sUpdate[i] as ProjEqFeeItem2;
					if (!CommonDBOP.UpdateObject(ProjEqFeeItem2,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ProjEqFeeItem2sDelete !=null)
			{
				for (int i = 0; i < ProjEqFeeItem2sDelete.Count; i ++)
				{
					string sqlDelete = "";
					ProjEqFeeItem ProjEqFeeItem2 = ProjEqFeeItem2sDelete[i] as ProjEqFeeItem;
					sqlDelete = String.Format("delete from ProjEqFeeItem2 where BudgetID = '{0}' and Rep3No = ",
						EscapeSqlValue(ProjEqFeeItem2.BudgetID));
					sqlDelete += String.Format("{0} and EqFeeItemNo = {1}",ProjEqFeeItem2.Rep3No,
						ProjEqFeeItem2.EqFeeItemNo);
					sqlDelete += String.Format(" and Serial = {0}",ProjEqFeeItem2.Serial);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}
		//ProjManDayTemp
		
		protected override bool ReadProjManDayTemps()
		{
			// Loads ProjManDayTemp rows for BudgetID into ProjManDayTempsNochange.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from ProjManDayTemp where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(ProjManDayTemp);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				ProjManDayTempsNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				ProjManDayTempsNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// ProjManDayTemp rows are keyed by BudgetID, Rep3No, Serial and MaterialNo, and both the
		/// update key and the delete condition use all four columns.
		/// </summary>
		protected override bool WriteProjManDayTemps()
		{
			string strTableName = "ProjManDayTemp";
			if(ProjManDayTempsInsert != null)
			{
				for (int i = 0; i < ProjManDayTempsInsert.Count; i ++)
				{
					ProjManDayTemp ProjManDayTemp = ProjManDayTempsInsert[i] as ProjManDayTemp;
					if (!CommonDBOP.InsertObject(ProjManDayTemp,strTableName))
					{
						return false;
					}
				}
			}			
			if (ProjManDayTempsUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep3No","Serial","MaterialNo"};

				for (int i = 0; i < ProjManDayTempsUpdate.Count; i ++)
				{
					ProjManDayTemp ProjManDayTemp = ProjManDayTempsUpdate[i] as ProjManDayTemp;
					if (!CommonDBOP.UpdateObject(ProjManDayTemp,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ProjManDayTempsDelete !=null)
			{
				for (int i = 0; i < ProjManDayTempsDelete.Count; i ++)
				{
					string sqlDelete = "";
					ProjManDayTemp ProjManDayTemp = ProjManDayTempsDelete[i] as ProjManDayTemp;
					sqlDelete = String.Format("delete from ProjManDayTemp where BudgetID = '{0}' and Rep3No = ",
						EscapeSqlValue(ProjManDayTemp.BudgetID));
					// Rep3No 4, Serial 2 and MaterialNo 9 give where BudgetID = 'B1' and Rep3No =
					// 4 and Serial = 2 and MaterialNo = 9.
					sqlDelete += String.Format("{0} and Serial = {1}",ProjManDayTemp.Rep3No,ProjManDayTemp.Serial);
					sqlDelete += String.Format(" and MaterialNo = {0}",ProjManDayTemp.MaterialNo);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}

		//ProjEqFeeSum
		
		protected override bool ReadProjEqFeeSums()
		{
			// Loads ProjEqFeeSum rows for BudgetID into ProjEqFeeSumsNochange.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from ProjEqFeeSum where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(ProjEqFeeSum);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				ProjEqFeeSumsNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				ProjEqFeeSumsNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// Sums are keyed by BudgetID, Rep3No and EqFeeSumNo; WriteProjEqFeeSum2s uses the
		/// identical key on its own table.
		/// </summary>
		protected override bool WriteProjEqFeeSums()
		{
			string strTableName = "ProjEqFeeSum";
			if(ProjEqFeeSumsInsert != null)
			{
				for (int i = 0; i < ProjEqFeeSumsInsert.Count; i ++)
				{
					ProjEqFeeSum ProjEqFeeSum = ProjEqFeeSumsInsert[i] as ProjEqFeeSum;
					if (!CommonDBOP.InsertObject(ProjEqFeeSum,strTableName))
					{
						return false;
					}
				}
			}			
			if (ProjEqFeeSumsUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep3No","EqFeeSumNo"};

				for (int i = 0; i < ProjEqFeeSumsUpdate.Count; i ++)
				{
					ProjEqFeeSum ProjEqFeeSum = ProjEqFeeSumsUpdate[i] as ProjEqFeeSum;
					if (!CommonDBOP.UpdateObject(ProjEqFeeSum,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ProjEqFeeSumsDelete !=null)
			{
				for (int i = 0; i < ProjEqFeeSumsDelete.Count; i ++)
				{
					string sqlDelete = "";
					ProjEqFeeSum ProjEqFeeSum = ProjEqFeeSumsDelete[i] as ProjEqFeeSum;
					sqlDelete = String.Format("delete from ProjEqFeeSum where BudgetID = '{0}' and Rep3No = ",
						EscapeSqlValue(ProjEqFeeSum.BudgetID));
					// Rep3No 4 and EqFeeSumNo 6 give the condition Rep3No = 4 and EqFeeSumNo = 6.
					sqlDelete += String.Format("{0} and EqFeeSumNo = {1}",ProjEqFeeSum.Rep3No,ProjEqFeeSum.EqFeeSumNo);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}

		//ProjEqFeeSum2
		
		protected override bool ReadProjEqFeeSum2s()
		{
			// Loads ProjEqFeeSum2 rows for BudgetID into ProjEqFeeSum2sNochange.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from ProjEqFeeSum2 where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(ProjEqFeeSum2);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				ProjEqFeeSum2sNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				ProjEqFeeSum2sNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// Same steps as WriteProjEqFeeSums, but against the ProjEqFeeSum2 table and the
		/// ProjEqFeeSum2s lists.
		/// </summary>
		protected override bool WriteProjEqFeeSum2s()
		{
			string strTableName = "ProjEqFeeSum2";
			if(ProjEqFeeSum2sInsert != null)
			{
				for (int i = 0; i < ProjEqFeeSum2sInsert.Count; i ++)
				{
					ProjEqFeeSum2 ProjEqFeeSum2 = ProjEqFeeSum2sInsert[i] as ProjEqFeeSum2;
					if (!CommonDBOP.InsertObject(ProjEqFeeSum2,strTableName))
					{
						return false;
					}
				}
			}			
			if (ProjEqFeeSum2sUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep3No","EqFeeSumNo"};

				for (int i = 0; i < ProjEqFeeSum2sUpdate.Count; i ++)
				{
					ProjEqFeeSum2 ProjEqFeeSum2 = ProjEqFeeSum2sUpdate[i] as ProjEqFeeSum2;
					if (!CommonDBOP.UpdateObject(ProjEqFeeSum2,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ProjEqFeeSum2sDelete !=null)
			{
				for (int i = 0; i < ProjEqFeeSum2sDelete.Count; i ++)
				{
					string sqlDelete = "";
					ProjEqFeeSum2 ProjEqFeeSum2 = ProjEqFeeSum2sDelete[i] as ProjEqFeeSum2;
					sqlDelete = String.Format("delete from ProjEqFeeSum2 where BudgetID = '{0}' and Rep3No = ",
						EscapeSqlValue(ProjEqFeeSum2.BudgetID));
					sqlDelete += String.Format("{0} and EqFeeSumNo = {1}",ProjEqFeeSum2.Rep3No,ProjEqFeeSum2.EqFeeSumNo);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}
		//ProjManDayAdj
		
		protected override bool ReadProjManDayAdjs()
		{
			// Loads ProjManDayAdj rows for BudgetID into ProjManDayAdjsNochange.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from ProjManDayAdj where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(ProjManDayAdj);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				ProjManDayAdjsNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				ProjManDayAdjsNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// Adjustment rows are keyed by BudgetID, Rep3No and AdjNo for both updates and deletes.
		/// </summary>
		protected override bool WriteProjManDayAdjs()
		{
			string strTableName = "ProjManDayAdj";
			if(ProjManDayAdjsInsert != null)
			{
				for (int i = 0; i < ProjManDayAdjsInsert.Count; i ++)
				{
					ProjManDayAdj ProjManDayAdj = ProjManDayAdjsInsert[i] as ProjManDayAdj;
					if (!CommonDBOP.InsertObject(ProjManDayAdj,strTableName))
					{
						return false;
					}
				}
			}			
			if (ProjManDayAdjsUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep3No","AdjNo"};

				for (int i = 0; i < ProjManDayAdjsUpdate.Count; i ++)
				{
					ProjManDayAdj ProjManDayAdj = ProjManDayAdjsUpdate[i] as ProjManDayAdj;
					if (!CommonDBOP.UpdateObject(ProjManDayAdj,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (ProjManDayAdjsDelete !=null)
			{
				for (int i = 0; i < ProjManDayAdjsDelete.Count; i ++)
				{
					string sqlDelete = "";
					ProjManDayAdj ProjManDayAdj = ProjManDayAdjsDelete[i] as ProjManDayAdj;
					sqlDelete = String.Format("delete from ProjManDayAdj where BudgetID = '{0}' and Rep3No = ",
						EscapeSqlValue(ProjManDayAdj.BudgetID));
					sqlDelete += String.Format("{0} and AdjNo = {1}",ProjManDayAdj.Rep3No,ProjManDayAdj.AdjNo);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}
        
		/// <summary>
		/// The Em tables are keyed under Rep4No rather than Rep3No. This reader loads EmNo rows for
		/// BudgetID into EmNosNochange.
		/// </summary>
		protected override bool ReadEmNos()
		{
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from EmNo where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(EmNo);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				EmNosNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				EmNosNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// EmNo rows are keyed by BudgetID plus Rep4No alone.
		/// </summary>
		protected override bool WriteEmNos()
		{
			string strTableName = "EmNo";
			if(EmNosInsert != null)
			{
				for (int i = 0; i < EmNosInsert.Count; i ++)
				{
					EmNo EmNo = EmNosInsert[i] as EmNo;
					if (!CommonDBOP.InsertObject(EmNo,strTableName))
					{
						return false;
					}
				}
			}			
			if (EmNosUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep4No"};

				for (int i = 0; i < EmNosUpdate.Count; i ++)
				{
					EmNo EmNo = EmNosUpdate[i] as EmNo;
					if (!CommonDBOP.UpdateObject(EmNo,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (EmNosDelete !=null)
			{
				for (int i = 0; i < EmNosDelete.Count; i ++)
				{
					string sqlDelete = "";
					EmNo EmNo = EmNosDelete[i] as EmNo;
					sqlDelete = String.Format("delete from EmNo where BudgetID = '{0}' and Rep4No = ",
						EscapeSqlValue(EmNo.BudgetID));
					// The trailing space after Rep4No does not change the condition; for Rep4No 3
					// it ends Rep4No = 3.
					sqlDelete += String.Format("{0} ",EmNo.Rep4No);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}
		//EmItem
		
		protected override bool ReadEmItems()
		{
			// Loads EmItem rows for BudgetID into EmItemsNochange.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from EmItem where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(EmItem);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				EmItemsNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				EmItemsNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// EmItem rows add InSerial to the BudgetID and Rep4No key.
		/// </summary>
		protected override bool WriteEmItems()
		{
			string strTableName = "EmItem";
			if(EmItemsInsert != null)
			{
				for (int i = 0; i < EmItemsInsert.Count; i ++)
				{
					EmItem EmItem = EmItemsInsert[i] as EmItem;
					if (!CommonDBOP.InsertObject(EmItem,strTableName))
					{
						return false;
					}
				}
			}			
			if (EmItemsUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep4No","InSerial"};

				for (int i = 0; i < EmItemsUpdate.Count; i ++)
				{
					EmItem EmItem = EmItemsUpdate[i] as EmItem;
					if (!CommonDBOP.UpdateObject(EmItem,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (EmItemsDelete !=null)
			{
				for (int i = 0; i < EmItemsDelete.Count; i ++)
				{
					string sqlDelete = "";
					EmItem EmItem = EmItemsDelete[i] as EmItem;
					sqlDelete = String.Format("delete from EmItem where BudgetID = '{0}' and Rep4No = ",
						EscapeSqlValue(EmItem.BudgetID));
					sqlDelete += String.Format("{0} and InSerial = {1}",EmItem.Rep4No,EmItem.InSerial);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}
		//EmFee
		
		protected override bool ReadEmFees()
		{
			// Loads EmFee rows for BudgetID into EmFeesNochange.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from EmFee where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(EmFee);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				EmFeesNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				EmFeesNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// EmFee rows add EmFeeId to the BudgetID and Rep4No key.
		/// </summary>
		protected override bool WriteEmFees()
		{
			string strTableName = "EmFee";
			if(EmFeesInsert != null)
			{
				for (int i = 0; i < EmFeesInsert.Count; i ++)
				{
					EmFee EmFee = EmFeesInsert[i] as EmFee;
					if (!CommonDBOP.InsertObject(EmFee,strTableName))
					{
						return false;
					}
				}
			}			
			if (EmFeesUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep4No","EmFeeId"};

				for (int i = 0; i < EmFeesUpdate.Count; i ++)
				{
					EmFee EmFee = EmFeesUpdate[i] as EmFee;
					if (!CommonDBOP.UpdateObject(EmFee,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (EmFeesDelete !=null)
			{
				for (int i = 0; i < EmFeesDelete.Count; i ++)
				{
					string sqlDelete = "";
					EmFee EmFee = EmFeesDelete[i] as EmFee;
					sqlDelete = String.Format("delete from EmFee where BudgetID = '{0}' and Rep4No = ",
						EscapeSqlValue(EmFee.BudgetID));
					sqlDelete += String.Format("{0} and EmFeeId = {1}",EmFee.Rep4No,EmFee.EmFeeId);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}
		//EmGroup
		
		protected override bool ReadEmGroups()
		{
			// Loads EmGroup rows for BudgetID into EmGroupsNochange.
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = false;
			string strSQL = String.Format("select * from EmGroup where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(EmGroup);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				EmGroupsNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}			

			if (!bResult)
			{
				EmGroupsNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// EmGroup rows add GroupId to the BudgetID and Rep4No key.
		/// </summary>
		protected override bool WriteEmGroups()
		{
			string strTableName = "EmGroup";
			if(EmGroupsInsert != null)
			{
				for (int i = 0; i < EmGroupsInsert.Count; i ++)
				{
					EmGroup EmGroup = EmGroupsInsert[i] as EmGroup;
					if (!CommonDBOP.InsertObject(EmGroup,strTableName))
					{
						return false;
					}
				}
			}			
			if (EmGroupsUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetID","Rep4No","GroupId"};

				for (int i = 0; i < EmGroupsUpdate.Count; i ++)
				{
					EmGroup EmGroup = EmGroupsUpdate[i] as EmGroup;
					if (!CommonDBOP.UpdateObject(EmGroup,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (EmGroupsDelete !=null)
			{
				for (int i = 0; i < EmGroupsDelete.Count; i ++)
				{
					string sqlDelete = "";
					EmGroup EmGroup = EmGroupsDelete[i] as EmGroup;
					sqlDelete = String.Format("delete from EmGroup where BudgetID = '{0}' and Rep4No = ",
						EscapeSqlValue(EmGroup.BudgetID));
					sqlDelete += String.Format("{0} and GroupId = {1}",EmGroup.Rep4No,EmGroup.GroupId);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}
		
		/// <summary>
		/// Loads BudgetSummary rows for BudgetID into SummarysNochange; ReadAll below runs it after
		/// the base read sequence.
		/// </summary>
		protected override bool ReadSummarys()
		{
			if (BudgetID == null || BudgetID == "")
			{
				CommonDBOP.m_strErrorMessage = "无效的参数";
				return false;
			}
			bool bResult = true;
			string strSQL = String.Format("select * from BudgetSummary where BudgetId = '{0}'",EscapeSqlValue(BudgetID));

			CDataSet dataset = new CDataSet(Connection);
			try
			{
                if (!dataset.Open(strSQL))
                {
                    return false;
                }

				ArrayList alParams = new ArrayList();
				Type type = typeof(BudgetSummary);
				bResult = EvaluateFun.SetEntityValue(type,dataset,out alParams);
				SummarysNochange = alParams;
			}
			finally
			{
				dataset.Close();
			}

			if (!bResult)
			{
				SummarysNochange = null;
			}

			return bResult;
		}
		
		/// <summary>
		/// Summary rows are keyed by BudgetId, SourceBudgetID and FeeEnumValue, so one budget can
		/// hold one summary per pair of source budget and fee enum value.
		/// </summary>
		protected override bool WriteSummarys()
		{
			string strTableName = "BudgetSummary";
			if(SummarysInsert != null)
			{
				for (int i = 0; i < SummarysInsert.Count; i ++)
				{
					BudgetSummary Param = SummarysInsert[i] as BudgetSummary;
					if (!CommonDBOP.InsertObject(Param,strTableName))
					{
						return false;
					}
				}
			}			
			if (SummarysUpdate !=null)
			{
				string[] astrPrimaryKey = {"BudgetId","SourceBudgetID","FeeEnumValue"};

				for (int i = 0; i < SummarysUpdate.Count; i ++)
				{
					BudgetSummary Param = SummarysUpdate[i] as BudgetSummary;
					if (!CommonDBOP.UpdateObject(Param,strTableName,astrPrimaryKey))
					{
						return false;
					}
				}
			}
			if (SummarysDelete !=null)
			{
				for (int i = 0; i < SummarysDelete.Count; i ++)
				{
					string sqlDelete = "";
					BudgetSummary Param = SummarysDelete[i] as BudgetSummary;
					// Both IDs are quoted and FeeEnumValue is bare. For B1, B2 and 3 the condition
					// reads BudgetId = 'B1' and SourceBudgetID = 'B2' and FeeEnumValue = 3.
					sqlDelete = String.Format("delete from BudgetSummary where BudgetId = '{0}' and SourceBudgetID = '{1}' and FeeEnumValue = {2}",
						EscapeSqlValue(Param.BudgetId),Param.SourceBudgetID, Param.FeeEnumValue);
					if (_Connection.ExecuteSQL(sqlDelete) == -1)
					{
						return false;
					}		

				}
			}
			return true;
		}
		
		public override bool ReadAll()
		{
			// The && short-circuits: summaries are read only when base.ReadAll succeeded, and the
			// result is true only if both did.
			return base.ReadAll() && ReadSummarys();
		}

		/// <summary>
		/// When AutoBeginTrain is set, runs base.WriteAll inside one transaction on Connection. A
		/// failed BeginTrans returns false before base.WriteAll is called, and a failed write rolls
		/// back and returns false. A successful write returns the commit result, so base true with
		/// commit false yields false. With AutoBeginTrain off, the base result is returned as is.
		/// </summary>
		public override bool WriteAll()
		{
			if (AutoBeginTrain && !Connection.BeginTrans() )
			{
				return false;
			}
			
			bool bResult = base.WriteAll();

			if (AutoBeginTrain)
			{
				if (bResult)
				{
					// bResult is true here, so this equals the CommitTrans result.
					bResult &= Connection.CommitTrans() ;
				}
				else
				{
					// The RollbackTrans result is not checked; the write already failed, so false
					// is returned either way.
					Connection.RollbackTrans();
					return false;
				}
			}

			return bResult;
		}
		#endregion
        #region 重要公共方法
        /// <summary>
        /// 根据预算名称判断预算是否存在，如果存在，则返回预算编号
        /// </summary>
        /// <returns></returns>
        public static bool ExistIsBudgetByName(string p_strBudgetName, out string p_strOperatorID,out string p_strBudgetID)
        {
            // Both outputs are set to empty first, so every return path, including the blank-name
            // and query-failure ones, leaves them defined.
            p_strBudgetID = "";
            p_strOperatorID = "";
            if (p_strBudgetName == null || p_strBudgetName.Trim() == "")
                return false;
            DataTable l_dtable=null;
            // Points the shared static CommonDBOP.m_dataset at the global connection before the
            // query. The other static lookups below do the same, so they all share that dataset.
            CommonDBOP.m_dataset.Connection = GlobalVariables.GlobalCon;
            string strSql = "Select BudgetId, OwnerId  from " + CommonDBOP.m_strBudgetBasicTable
                + " where BudgetName='" + EscapeSqlValue(p_strBudgetName) + "'";
            if (!CommonDBOP.m_dataset.Open(strSql, out l_dtable))
                return false;
            // When several budgets share the name, only the first returned row supplies the IDs.
            if (l_dtable.Rows.Count>0)
            {
                // Values go through ToString, so a DBNull owner comes back as an empty string.
                p_strOperatorID = l_dtable.Rows[0]["OwnerId"].ToString();
                p_strBudgetID = l_dtable.Rows[0]["BudgetId"].ToString();
                return true;
            }
            return false;
        }
		/// <summary>
		/// 删除预算所有信息
		/// </summary>
		/// <param name="p_strBudgetID"></param>
		/// <returns></returns>
		public static bool DeleteAllBudgetInfo(string p_strBudgetID)
		{
			// Removes a budget's rows from 18 tables, one DeleteTable call at a time in the listed
			// order. The first failure returns false, and this method starts no transaction, so
			// deletes already done stay. A blank or whitespace-only ID returns false before any
			// delete.
			if(p_strBudgetID == null || p_strBudgetID.Trim() == "" )
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strBudgetBasicTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strBudgetParamTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strFeeRateTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strFeeRateItemTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strFeeForallTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strEmFeeTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strEmNoTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strEmItemTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strEmGroupTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strProjManDayAdjTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strProjManDayNoTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strProjManDayTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strProjManDayTempTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strProjEqFeeSumTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strProjEqFeeItemTable))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strProjEqFeeSum2Table))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strProjEqFeeItem2Table))
			{
				return false;
			}
			if(!DeleteTable(p_strBudgetID,CommonDBOP.m_strBudgetSummaryTable))
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Builds Delete from &lt;table&gt; where BudgetID='&lt;id&gt;', with the table name
		/// inserted as given and the ID escaped, and runs it on GlobalVariables.GlobalCon. Only -1
		/// counts as failure, so a table with no rows for the budget still counts as success.
		/// </summary>
		private static bool DeleteTable(string p_strBudgeID,string p_strTableName)
		{
			if(p_strBudgeID == null || p_strBudgeID.Trim() == "")
			{
				return false;
			}
			string l_strDel = "Delete  from "+p_strTableName
				+ " where BudgetID='"+ EscapeSqlValue(p_strBudgeID) +"'" ;
			return (GlobalVariables.GlobalCon.ExecuteSQL(l_strDel) != -1) ;
		}
		/// <summary>
		/// 根据预算编号，检查预算是否被删除
		/// </summary>
		/// <param name="p_strBudgetID"></param>
		/// <param name="p_strOID"></param>
		/// <returns></returns>
		public static bool CheckIsDelBudget(string p_strBudgetID,out string p_strOID)
		{
			p_strOID = "";
			if(p_strBudgetID == null || p_strBudgetID.Trim() == "")
			{
				return false;
			}
			string l_strsql = "Select OwnerID from " +CommonDBOP.m_strBudgetBasicTable
				+ " where BudgetID='"+ EscapeSqlValue(p_strBudgetID) +"'"  ;
			// Rebinds the shared dataset to the global connection, as the other static lookups do.
			CommonDBOP.m_dataset.Connection = GlobalVariables.GlobalCon;
			DataTable l_dt =null;
			if(!CommonDBOP.m_dataset.Open(l_strsql,out l_dt))
			{
				return false;
			}	
			// Zero rows is the case where the budget is not in the basic table.
			if (l_dt.Rows.Count == 0)
			{
				return false;
			}
			p_strOID = l_dt.Rows[0]["OwnerID"].ToString();
			return true;
		}
		#region CheckBudgetIsExist(string p_strBudgetName)
		/// <summary>
		/// 根据预算名称，检查预算是否存在
		/// </summary>
		/// <param name="p_strBudgetName"></param>
		/// <returns></returns>
		public static bool CheckBudgeNameIsExist(string p_strBudgetName)
		{
			// Returns true only when at least one budget row carries this name; blank names and
			// query failures return false.
			if(p_strBudgetName == null ||p_strBudgetName.Trim() == "")
			{
				return false;
			}
			string l_strsql = "Select BudgetId from " +CommonDBOP.m_strBudgetBasicTable
				+ " where BudgetName='"+ EscapeSqlValue(p_strBudgetName) +"'" ;
			DataTable l_dtable = null;
			CommonDBOP.m_dataset.Connection = GlobalVariables.GlobalCon;
			if(!CommonDBOP.m_dataset.Open(l_strsql,out l_dtable))
			{
				return false;
			}
			if(l_dtable.Rows.Count > 0)
			{
				// The returned table is cleared on both branches, and the answer depends only on
				// the row count read before.
				l_dtable.Clear();

				return true;
			}
			else
			{
				l_dtable.Clear();
				return false;
			}

		}
        /// <summary>
        /// 根据预算编号，检查预算是否存在
        /// </summary>
        /// <param name="p_strBudgetID"></param>
        /// <returns></returns>
        public static bool CheckBudgetIsExistByID(string p_strBudgetID)
        {
            // Makes the same existence test as CheckIsDelBudget, but returns no owner.
            if (p_strBudgetID == null || p_strBudgetID.Trim() == "")
            {
                return false;
            }
            string l_strsql = "Select BudgetId from " + CommonDBOP.m_strBudgetBasicTable
                + " where BudgetID='" + EscapeSqlValue(p_strBudgetID) + "'";
            DataTable l_dtable = null;
            CommonDBOP.m_dataset.Connection = GlobalVariables.GlobalCon;
            if (!CommonDBOP.m_dataset.Open(l_strsql, out l_dtable))
            {
                return false;
            }
            if (l_dtable.Rows.Count > 0)
            {
                // As in CheckBudgeNameIsExist, the table is cleared before either result is
                // returned.
                l_dtable.Clear();

                return true;
            }
            else
            {
                l_dtable.Clear();
                return false;
            }    
        }
		#endregion
        #endregion
	}
}
