/*
 * Holds one budget in memory as groups of record lists, with each entity kept in four lists for
 * unchanged, inserted, updated and deleted rows. It also fixes the load and save order, which
 * concrete file or database subclasses carry out by supplying a reader and a writer per entity.
 * ReadAll clears every list through Reset, calls the readers in a fixed order and sorts four of
 * the unchanged lists once all readers succeed. WriteAll calls the writers in the same order plus
 * the summary writer, then clears everything through Reset whether or not the writes succeeded. A
 * static helper loads the parameter rows stored under BudgetId '00' into a list of BudgetParam
 * objects.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBDBOP
{
	/// <summary>
	/// The two driver methods below set the order and the stopping rule, while subclasses only
	/// implement single steps. A new entity therefore needs its four fields, an abstract reader and
	/// writer, an entry in both chains and a block in Reset.
	/// </summary>
	public abstract class BudgetIO:CommonDBOP
	{
		/// <summary>
		/// The kind of storage a subclass reports through IOType.
		/// </summary>
		public enum IOTypes
		{
			FileIO,
			DBIO
		};
		/// <summary>
		/// No code here assigns this field. Unless a subclass sets it, it keeps the enum default 0,
		/// which is FileIO.
		/// </summary>
		protected IOTypes _IOType;
		public IOTypes IOType
		{
			get{return _IOType;}
		}

		/// <summary>
		/// One budget header record per change state. Reset sets all four to null, so callers must
		/// check for null after ReadAll fails early and after any WriteAll.
		/// </summary>
		private BudgetBasic _BudgetNochange;
		private BudgetBasic _BudgetInsert;
		private BudgetBasic _BudgetUpdate;
		private BudgetBasic _BudgetDelete;
		/// <summary>
		/// The setter's inequality test only skips assigning the same reference, so the field
		/// always ends up holding value, null included. Every property below follows this same
		/// pattern.
		/// </summary>
		public BudgetBasic BudgetNochange
		{
			get{return _BudgetNochange;}
			set
			{
				if(_BudgetNochange != value)
				{
					_BudgetNochange = value;
				}
			}
		}
		public BudgetBasic BudgetInsert
		{
			get{return _BudgetInsert;}
			set
			{
				if(_BudgetInsert != value)
				{
					_BudgetInsert = value;
				}
			}
		}
		public BudgetBasic BudgetUpdate
		{
			get{return _BudgetUpdate;}
			set
			{
				if(_BudgetUpdate != value)
				{
					_BudgetUpdate = value;
				}
			}
		}
		public BudgetBasic BudgetDelete
		{
			get{return _BudgetDelete;}
			set
			{
				if(_BudgetDelete != value)
				{
					_BudgetDelete = value;
				}
			}
		}

		/// <summary>
		/// Each list starts empty here and is replaced by a new empty list in Reset, so none of
		/// them is null unless a caller assigns null through a setter.
		/// </summary>
		private ArrayList _ParamsNochange = new ArrayList();
		private ArrayList _ParamsInsert = new ArrayList();
		private ArrayList _ParamsUpdate = new ArrayList();
		private ArrayList _ParamsDelete = new ArrayList();
		/// <summary>
		/// The getter returns the live list, so callers add or remove items directly. A reference
		/// kept across Reset or WriteAll still points to the discarded list, not the new one.
		/// </summary>
		public ArrayList ParamsNochange
		{
			get{return _ParamsNochange;}
			set
			{
				if(_ParamsNochange != value)
				{
					_ParamsNochange = value;
				}
			}
		}
		public ArrayList ParamsInsert
		{
			get{return _ParamsInsert;}
			set
			{
				if(_ParamsInsert != value)
				{
					_ParamsInsert = value;
				}
			}
		}
		public ArrayList ParamsUpdate
		{
			get{return _ParamsUpdate;}
			set
			{
				if(_ParamsUpdate != value)
				{
					_ParamsUpdate = value;
				}
			}
		}
		public ArrayList ParamsDelete
		{
			get{return _ParamsDelete;}
			set
			{
				if(_ParamsDelete != value)
				{
					_ParamsDelete = value;
				}
			}
		}

		private ArrayList _FeeRatesNochange = new ArrayList();
		private ArrayList _FeeRatesInsert = new ArrayList();
		private ArrayList _FeeRatesUpdate = new ArrayList();
		private ArrayList _FeeRatesDelete = new ArrayList();
		public ArrayList FeeRatesNochange
		{
			get{return _FeeRatesNochange;}
			set
			{
				if(_FeeRatesNochange != value)
				{
					_FeeRatesNochange = value;
				}
			}
		}
		public ArrayList FeeRatesInsert
		{
			get{return _FeeRatesInsert;}
			set
			{
				if(_FeeRatesInsert != value)
				{
					_FeeRatesInsert = value;
				}
			}
		}
		public ArrayList FeeRatesUpdate
		{
			get{return _FeeRatesUpdate;}
			set
			{
				if(_FeeRatesUpdate != value)
				{
					_FeeRatesUpdate = value;
				}
			}
		}
		public ArrayList FeeRatesDelete
		{
			get{return _FeeRatesDelete;}
			set
			{
				if(_FeeRatesDelete != value)
				{
					_FeeRatesDelete = value;
				}
			}
		}

        /// <summary>
        /// The catalog lists are declared between fee rates and fee rate items, but ReadAll and
        /// WriteAll handle them after the fee rate items.
        /// </summary>
        private ArrayList _FeeRateCatalogNochange = new ArrayList();
        private ArrayList _FeeRateCatalogInsert = new ArrayList();
        private ArrayList _FeeRateCatalogUpdate = new ArrayList();
        private ArrayList _FeeRateCatalogDelete = new ArrayList();
        public ArrayList FeeRateCatalogNochange
        {
            get { return _FeeRateCatalogNochange; }
            set
            {
                if (_FeeRateCatalogNochange != value)
                {
                    _FeeRateCatalogNochange = value;
                }
            }
        }
        public ArrayList FeeRateCatalogInsert
        {
            get { return _FeeRateCatalogInsert; }
            set
            {
                if (_FeeRateCatalogInsert != value)
                {
                    _FeeRateCatalogInsert = value;
                }
            }
        }
        public ArrayList FeeRateCatalogUpdate
        {
            get { return _FeeRateCatalogUpdate; }
            set
            {
                if (_FeeRateCatalogUpdate != value)
                {
                    _FeeRateCatalogUpdate = value;
                }
            }
        }
        public ArrayList FeeRateCatalogDelete
        {
            get { return _FeeRateCatalogDelete; }
            set
            {
                if (_FeeRateCatalogDelete != value)
                {
                    _FeeRateCatalogDelete = value;
                }
            }
        }


		private ArrayList _FeeRateItemsNochange = new ArrayList();
		private ArrayList _FeeRateItemsInsert = new ArrayList();
		private ArrayList _FeeRateItemsUpdate = new ArrayList();
		private ArrayList _FeeRateItemsDelete = new ArrayList();
		public ArrayList FeeRateItemsNochange
		{
			get{return _FeeRateItemsNochange;}
			set
			{
				if(_FeeRateItemsNochange != value)
				{
					_FeeRateItemsNochange = value;
				}
			}
		}
		public ArrayList FeeRateItemsInsert
		{
			get{return _FeeRateItemsInsert;}
			set
			{
				if(_FeeRateItemsInsert != value)
				{
					_FeeRateItemsInsert = value;
				}
			}
		}
		public ArrayList FeeRateItemsUpdate
		{
			get{return _FeeRateItemsUpdate;}
			set
			{
				if(_FeeRateItemsUpdate != value)
				{
					_FeeRateItemsUpdate = value;
				}
			}
		}
		public ArrayList FeeRateItemsDelete
		{
			get{return _FeeRateItemsDelete;}
			set
			{
				if(_FeeRateItemsDelete != value)
				{
					_FeeRateItemsDelete = value;
				}
			}
		}

		private ArrayList _FeesNochange = new ArrayList();
		private ArrayList _FeesInsert = new ArrayList();
		private ArrayList _FeesUpdate = new ArrayList();
		private ArrayList _FeesDelete = new ArrayList();
		public ArrayList FeesNochange
		{
			get{return _FeesNochange;}
			set
			{
				if(_FeesNochange != value)
				{
					_FeesNochange = value;
				}
			}
		}
		public ArrayList FeesInsert
		{
			get{return _FeesInsert;}
			set
			{
				if(_FeesInsert != value)
				{
					_FeesInsert = value;
				}
			}
		}
		public ArrayList FeesUpdate
		{
			get{return _FeesUpdate;}
			set
			{
				if(_FeesUpdate != value)
				{
					_FeesUpdate = value;
				}
			}
		}
		public ArrayList FeesDelete
		{
			get{return _FeesDelete;}
			set
			{
				if(_FeesDelete != value)
				{
					_FeesDelete = value;
				}
			}
		}

		/// <summary>
		/// ProjManDayNosNochange is one of the four lists ReadAll sorts after a successful load.
		/// The Insert, Update and Delete lists here stay in whatever order they were filled.
		/// </summary>
		private ArrayList _ProjManDayNosNochange = new ArrayList();
		private ArrayList _ProjManDayNosInsert = new ArrayList();
		private ArrayList _ProjManDayNosUpdate = new ArrayList();
		private ArrayList _ProjManDayNosDelete = new ArrayList();
		public ArrayList ProjManDayNosNochange
		{
			get{return _ProjManDayNosNochange;}
			set
			{
				if(_ProjManDayNosNochange != value)
				{
					_ProjManDayNosNochange = value;
				}
			}
		}
		public ArrayList ProjManDayNosInsert
		{
			get{return _ProjManDayNosInsert;}
			set
			{
				if(_ProjManDayNosInsert != value)
				{
					_ProjManDayNosInsert = value;
				}
			}
		}
		public ArrayList ProjManDayNosUpdate
		{
			get{return _ProjManDayNosUpdate;}
			set
			{
				if(_ProjManDayNosUpdate != value)
				{
					_ProjManDayNosUpdate = value;
				}
			}
		}
		public ArrayList ProjManDayNosDelete
		{
			get{return _ProjManDayNosDelete;}
			set
			{
				if(_ProjManDayNosDelete != value)
				{
					_ProjManDayNosDelete = value;
				}
			}
		}

		/// <summary>
		/// ProjManDaysNochange is also sorted by ReadAll, using an AryProManDaySort comparer.
		/// </summary>
		private ArrayList _ProjManDaysNochange = new ArrayList();
		private ArrayList _ProjManDaysInsert = new ArrayList();
		private ArrayList _ProjManDaysUpdate = new ArrayList();
		private ArrayList _ProjManDaysDelete = new ArrayList();
		public ArrayList ProjManDaysNochange
		{
			get{return _ProjManDaysNochange;}
			set
			{
				if(_ProjManDaysNochange != value)
				{
					_ProjManDaysNochange = value;
				}
			}
		}
		public ArrayList ProjManDaysInsert
		{
			get{return _ProjManDaysInsert;}
			set
			{
				if(_ProjManDaysInsert != value)
				{
					_ProjManDaysInsert = value;
				}
			}
		}
		public ArrayList ProjManDaysUpdate
		{
			get{return _ProjManDaysUpdate;}
			set
			{
				if(_ProjManDaysUpdate != value)
				{
					_ProjManDaysUpdate = value;
				}
			}
		}
		public ArrayList ProjManDaysDelete
		{
			get{return _ProjManDaysDelete;}
			set
			{
				if(_ProjManDaysDelete != value)
				{
					_ProjManDaysDelete = value;
				}
			}
		}

		private ArrayList _ProjEqFeeItemsNochange = new ArrayList();
		private ArrayList _ProjEqFeeItemsInsert = new ArrayList();
		private ArrayList _ProjEqFeeItemsUpdate = new ArrayList();
		private ArrayList _ProjEqFeeItemsDelete = new ArrayList();
		public ArrayList ProjEqFeeItemsNochange
		{
			get{return _ProjEqFeeItemsNochange;}
			set
			{
				if(_ProjEqFeeItemsNochange != value)
				{
					_ProjEqFeeItemsNochange = value;
				}
			}
		}
		public ArrayList ProjEqFeeItemsInsert
		{
			get{return _ProjEqFeeItemsInsert;}
			set
			{
				if(_ProjEqFeeItemsInsert != value)
				{
					_ProjEqFeeItemsInsert = value;
				}
			}
		}
		public ArrayList ProjEqFeeItemsUpdate
		{
			get{return _ProjEqFeeItemsUpdate;}
			set
			{
				if(_ProjEqFeeItemsUpdate != value)
				{
					_ProjEqFeeItemsUpdate = value;
				}
			}
		}
		public ArrayList ProjEqFeeItemsDelete
		{
			get{return _ProjEqFeeItemsDelete;}
			set
			{
				if(_ProjEqFeeItemsDelete != value)
				{
					_ProjEqFeeItemsDelete = value;
				}
			}
		}

		private ArrayList _ProjEqFeeItem2sNochange = new ArrayList();
		private ArrayList _ProjEqFeeItem2sInsert = new ArrayList();
		private ArrayList _ProjEqFeeItem2sUpdate = new ArrayList();
		private ArrayList _ProjEqFeeItem2sDelete = new ArrayList();
		public ArrayList ProjEqFeeItem2sNochange
		{
			get{return _ProjEqFeeItem2sNochange;}
			set
			{
				if(_ProjEqFeeItem2sNochange != value)
				{
					_ProjEqFeeItem2sNochange = value;
				}
			}
		}
		public ArrayList ProjEqFeeItem2sInsert
		{
			get{return _ProjEqFeeItem2sInsert;}
			set
			{
				if(_ProjEqFeeItem2sInsert != value)
				{
					_ProjEqFeeItem2sInsert = value;
				}
			}
		}
		public ArrayList ProjEqFeeItem2sUpdate
		{
			get{return _ProjEqFeeItem2sUpdate;}
			set
			{
				if(_ProjEqFeeItem2sUpdate != value)
				{
					_ProjEqFeeItem2sUpdate = value;
				}
			}
		}
		public ArrayList ProjEqFeeItem2sDelete
		{
			get{return _ProjEqFeeItem2sDelete;}
			set
			{
				if(_ProjEqFeeItem2sDelete != value)
				{
					_ProjEqFeeItem2sDelete = value;
				}
			}
		}

		private ArrayList _ProjManDayTempsNochange = new ArrayList();
		private ArrayList _ProjManDayTempsInsert = new ArrayList();
		private ArrayList _ProjManDayTempsUpdate = new ArrayList();
		private ArrayList _ProjManDayTempsDelete = new ArrayList();
		public ArrayList ProjManDayTempsNochange
		{
			get{return _ProjManDayTempsNochange;}
			set
			{
				if(_ProjManDayTempsNochange != value)
				{
					_ProjManDayTempsNochange = value;
				}
			}
		}
		public ArrayList ProjManDayTempsInsert
		{
			get{return _ProjManDayTempsInsert;}
			set
			{
				if(_ProjManDayTempsInsert != value)
				{
					_ProjManDayTempsInsert = value;
				}
			}
		}
		public ArrayList ProjManDayTempsUpdate
		{
			get{return _ProjManDayTempsUpdate;}
			set
			{
				if(_ProjManDayTempsUpdate != value)
				{
					_ProjManDayTempsUpdate = value;
				}
			}
		}
		public ArrayList ProjManDayTempsDelete
		{
			get{return _ProjManDayTempsDelete;}
			set
			{
				if(_ProjManDayTempsDelete != value)
				{
					_ProjManDayTempsDelete = value;
				}
			}
		}

		private ArrayList _ProjEqFeeSumsNochange = new ArrayList();
		private ArrayList _ProjEqFeeSumsInsert = new ArrayList();
		private ArrayList _ProjEqFeeSumsUpdate = new ArrayList();
		private ArrayList _ProjEqFeeSumsDelete = new ArrayList();
		public ArrayList ProjEqFeeSumsNochange
		{
			get{return _ProjEqFeeSumsNochange;}
			set
			{
				if(_ProjEqFeeSumsNochange != value)
				{
					_ProjEqFeeSumsNochange = value;
				}
			}
		}
		public ArrayList ProjEqFeeSumsInsert
		{
			get{return _ProjEqFeeSumsInsert;}
			set
			{
				if(_ProjEqFeeSumsInsert != value)
				{
					_ProjEqFeeSumsInsert = value;
				}
			}
		}
		public ArrayList ProjEqFeeSumsUpdate
		{
			get{return _ProjEqFeeSumsUpdate;}
			set
			{
				if(_ProjEqFeeSumsUpdate != value)
				{
					_ProjEqFeeSumsUpdate = value;
				}
			}
		}
		public ArrayList ProjEqFeeSumsDelete
		{
			get{return _ProjEqFeeSumsDelete;}
			set
			{
				if(_ProjEqFeeSumsDelete != value)
				{
					_ProjEqFeeSumsDelete = value;
				}
			}
		}

		private ArrayList _ProjEqFeeSum2sNochange = new ArrayList();
		private ArrayList _ProjEqFeeSum2sInsert = new ArrayList();
		private ArrayList _ProjEqFeeSum2sUpdate = new ArrayList();
		private ArrayList _ProjEqFeeSum2sDelete = new ArrayList();
		public ArrayList ProjEqFeeSum2sNochange
		{
			get{return _ProjEqFeeSum2sNochange;}
			set
			{
				if(_ProjEqFeeSum2sNochange != value)
				{
					_ProjEqFeeSum2sNochange = value;
				}
			}
		}
		public ArrayList ProjEqFeeSum2sInsert
		{
			get{return _ProjEqFeeSum2sInsert;}
			set
			{
				if(_ProjEqFeeSum2sInsert != value)
				{
					_ProjEqFeeSum2sInsert = value;
				}
			}
		}
		public ArrayList ProjEqFeeSum2sUpdate
		{
			get{return _ProjEqFeeSum2sUpdate;}
			set
			{
				if(_ProjEqFeeSum2sUpdate != value)
				{
					_ProjEqFeeSum2sUpdate = value;
				}
			}
		}
		public ArrayList ProjEqFeeSum2sDelete
		{
			get{return _ProjEqFeeSum2sDelete;}
			set
			{
				if(_ProjEqFeeSum2sDelete != value)
				{
					_ProjEqFeeSum2sDelete = value;
				}
			}
		}

		private ArrayList _ProjManDayAdjsNochange = new ArrayList();
		private ArrayList _ProjManDayAdjsInsert = new ArrayList();
		private ArrayList _ProjManDayAdjsUpdate = new ArrayList();
		private ArrayList _ProjManDayAdjsDelete = new ArrayList();
		public ArrayList ProjManDayAdjsNochange
		{
			get{return _ProjManDayAdjsNochange;}
			set
			{
				if(_ProjManDayAdjsNochange != value)
				{
					_ProjManDayAdjsNochange = value;
				}
			}
		}
		public ArrayList ProjManDayAdjsInsert
		{
			get{return _ProjManDayAdjsInsert;}
			set
			{
				if(_ProjManDayAdjsInsert != value)
				{
					_ProjManDayAdjsInsert = value;
				}
			}
		}
		public ArrayList ProjManDayAdjsUpdate
		{
			get{return _ProjManDayAdjsUpdate;}
			set
			{
				if(_ProjManDayAdjsUpdate != value)
				{
					_ProjManDayAdjsUpdate = value;
				}
			}
		}
		public ArrayList ProjManDayAdjsDelete
		{
			get{return _ProjManDayAdjsDelete;}
			set
			{
				if(_ProjManDayAdjsDelete != value)
				{
					_ProjManDayAdjsDelete = value;
				}
			}
		}

		/// <summary>
		/// EmNosNochange is sorted by ReadAll with an AryEmNoSort comparer after every reader
		/// succeeds.
		/// </summary>
		private ArrayList _EmNosNochange = new ArrayList();
		private ArrayList _EmNosInsert = new ArrayList();
		private ArrayList _EmNosUpdate = new ArrayList();
		private ArrayList _EmNosDelete = new ArrayList();
		public ArrayList EmNosNochange
		{
			get{return _EmNosNochange;}
			set
			{
				if(_EmNosNochange != value)
				{
					_EmNosNochange = value;
				}
			}
		}
		public ArrayList EmNosInsert
		{
			get{return _EmNosInsert;}
			set
			{
				if(_EmNosInsert != value)
				{
					_EmNosInsert = value;
				}
			}
		}
		public ArrayList EmNosUpdate
		{
			get{return _EmNosUpdate;}
			set
			{
				if(_EmNosUpdate != value)
				{
					_EmNosUpdate = value;
				}
			}
		}
		public ArrayList EmNosDelete
		{
			get{return _EmNosDelete;}
			set
			{
				if(_EmNosDelete != value)
				{
					_EmNosDelete = value;
				}
			}
		}

		/// <summary>
		/// EmItemsNochange is sorted by ReadAll with an AryEmItemSort comparer after every reader
		/// succeeds.
		/// </summary>
		private ArrayList _EmItemsNochange = new ArrayList();
		private ArrayList _EmItemsInsert = new ArrayList();
		private ArrayList _EmItemsUpdate = new ArrayList();
		private ArrayList _EmItemsDelete = new ArrayList();
		public ArrayList EmItemsNochange
		{
			get{return _EmItemsNochange;}
			set
			{
				if(_EmItemsNochange != value)
				{
					_EmItemsNochange = value;
				}
			}
		}
		public ArrayList EmItemsInsert
		{
			get{return _EmItemsInsert;}
			set
			{
				if(_EmItemsInsert != value)
				{
					_EmItemsInsert = value;
				}
			}
		}
		public ArrayList EmItemsUpdate
		{
			get{return _EmItemsUpdate;}
			set
			{
				if(_EmItemsUpdate != value)
				{
					_EmItemsUpdate = value;
				}
			}
		}
		public ArrayList EmItemsDelete
		{
			get{return _EmItemsDelete;}
			set
			{
				if(_EmItemsDelete != value)
				{
					_EmItemsDelete = value;
				}
			}
		}

		private ArrayList _EmFeesNochange = new ArrayList();
		private ArrayList _EmFeesInsert = new ArrayList();
		private ArrayList _EmFeesUpdate = new ArrayList();
		private ArrayList _EmFeesDelete = new ArrayList();
		public ArrayList EmFeesNochange
		{
			get{return _EmFeesNochange;}
			set
			{
				if(_EmFeesNochange != value)
				{
					_EmFeesNochange = value;
				}
			}
		}
		public ArrayList EmFeesInsert
		{
			get{return _EmFeesInsert;}
			set
			{
				if(_EmFeesInsert != value)
				{
					_EmFeesInsert = value;
				}
			}
		}
		public ArrayList EmFeesUpdate
		{
			get{return _EmFeesUpdate;}
			set
			{
				if(_EmFeesUpdate != value)
				{
					_EmFeesUpdate = value;
				}
			}
		}
		public ArrayList EmFeesDelete
		{
			get{return _EmFeesDelete;}
			set
			{
				if(_EmFeesDelete != value)
				{
					_EmFeesDelete = value;
				}
			}
		}

		private ArrayList _EmGroupsNochange = new ArrayList();
		private ArrayList _EmGroupsInsert = new ArrayList();
		private ArrayList _EmGroupsUpdate = new ArrayList();
		private ArrayList _EmGroupsDelete = new ArrayList();
		public ArrayList EmGroupsNochange
		{
			get{return _EmGroupsNochange;}
			set
			{
				if(_EmGroupsNochange != value)
				{
					_EmGroupsNochange = value;
				}
			}
		}
		public ArrayList EmGroupsInsert
		{
			get{return _EmGroupsInsert;}
			set
			{
				if(_EmGroupsInsert != value)
				{
					_EmGroupsInsert = value;
				}
			}
		}
		public ArrayList EmGroupsUpdate
		{
			get{return _EmGroupsUpdate;}
			set
			{
				if(_EmGroupsUpdate != value)
				{
					_EmGroupsUpdate = value;
				}
			}
		}
		public ArrayList EmGroupsDelete
		{
			get{return _EmGroupsDelete;}
			set
			{
				if(_EmGroupsDelete != value)
				{
					_EmGroupsDelete = value;
				}
			}
		}

		/// <summary>
		/// WriteAll writes the summary lists, but ReadAll does not read them. After ReadAll they
		/// stay as the empty lists Reset created unless other code fills them.
		/// </summary>
		private ArrayList _SummarysNochange = new ArrayList();
		private ArrayList _SummarysInsert = new ArrayList();
		private ArrayList _SummarysUpdate = new ArrayList();
		private ArrayList _SummarysDelete = new ArrayList();
		public ArrayList SummarysNochange
		{
			get{return _SummarysNochange;}
			set
			{
				if(_SummarysNochange != value)
				{
					_SummarysNochange = value;
				}
			}
		}
		public ArrayList SummarysInsert
		{
			get{return _SummarysInsert;}
			set
			{
				if(_SummarysInsert != value)
				{
					_SummarysInsert = value;
				}
			}
		}
		public ArrayList SummarysUpdate
		{
			get{return _SummarysUpdate;}
			set
			{
				if(_SummarysUpdate != value)
				{
					_SummarysUpdate = value;
				}
			}
		}
		public ArrayList SummarysDelete
		{
			get{return _SummarysDelete;}
			set
			{
				if(_SummarysDelete != value)
				{
					_SummarysDelete = value;
				}
			}
		}

		/// <summary>
		/// Each reader and writer returns true to let the chain in ReadAll or WriteAll continue.
		/// Returning false stops every later step in that chain.
		/// </summary>
		protected abstract bool ReadBudget();
		protected abstract bool WriteBudget();

		protected abstract bool ReadParameters();
		protected abstract bool WriteParameters();

		protected abstract bool ReadFeeRates();
		protected abstract bool WriteFeeRates();

        protected abstract bool ReadFeeRateCatalog();
        protected abstract bool WriteFeeRateCatalog();

		protected abstract bool ReadFeeRateItems();
		protected abstract bool WriteFeeRateItems();

		protected abstract bool ReadFees();
		protected abstract bool WriteFees();

		protected abstract bool ReadProjManDayNos();
		protected abstract bool WriteProjManDayNos();

		protected abstract bool ReadProjManDays();
		protected abstract bool WriteProjManDays();

		protected abstract bool ReadProjEqFeeItems();
		protected abstract bool WriteProjEqFeeItems();

		protected abstract bool ReadProjEqFeeItem2s();
		protected abstract bool WriteProjEqFeeItem2s();

		protected abstract bool ReadProjManDayTemps();
		protected abstract bool WriteProjManDayTemps();

		protected abstract bool ReadProjEqFeeSums();
		protected abstract bool WriteProjEqFeeSums();

		protected abstract bool ReadProjEqFeeSum2s();
		protected abstract bool WriteProjEqFeeSum2s();

		protected abstract bool ReadProjManDayAdjs();
		protected abstract bool WriteProjManDayAdjs();

		protected abstract bool ReadEmNos();
		protected abstract bool WriteEmNos();

		protected abstract bool ReadEmItems();
		protected abstract bool WriteEmItems();

		protected abstract bool ReadEmFees();
		protected abstract bool WriteEmFees();

		protected abstract bool ReadEmGroups();
		protected abstract bool WriteEmGroups();

		/// <summary>
		/// ReadSummarys has no caller in this class, but every subclass must still implement it.
		/// </summary>
		protected abstract bool ReadSummarys();
		protected abstract bool WriteSummarys();

		/// <summary>
		/// Loads a whole budget and returns true only when every reader in the chain returns true.
		/// </summary>
		public virtual bool ReadAll()
		{
			bool ret = true;

			// Reset runs first, so lists from an earlier load or from pending edits are discarded
			// rather than mixed with the new data.
			Reset();

			// The && chain runs left to right and short-circuits. If ReadFees returns false, none
			// of the readers after it run and ret is false. The lists filled by ReadBudget through
			// ReadFeeRateCatalog keep their contents, because nothing clears them on failure. Each
			// reader can count on every reader to its left having already run.
			ret = 
				ReadBudget() && 
				ReadParameters() &&
				ReadFeeRates() && ReadFeeRateItems() && ReadFeeRateCatalog() && ReadFees() && 
				ReadProjManDayNos() && ReadProjManDays() && 
				ReadProjEqFeeItems() && ReadProjEqFeeItem2s() && 
				ReadProjManDayTemps() && 
				ReadProjEqFeeSums() && ReadProjEqFeeSum2s() && 
				ReadProjManDayAdjs() && 
				ReadEmNos() && ReadEmItems() && ReadEmFees() && ReadEmGroups();
            // Sorting happens only on full success, so after a failed load the lists are left
            // unsorted.
            if(ret)
            {
                // Only these four unchanged lists are sorted, each with its own comparer.
                // ArrayList.Sort is not stable, so items the comparer ranks equal may change their
                // relative order.
                ProjManDaysNochange.Sort(new AryProManDaySort());
                EmItemsNochange.Sort(new AryEmItemSort());
                ProjManDayNosNochange.Sort(new AryManDayNoSort());
                EmNosNochange.Sort(new AryEmNoSort());
            }

            // A false result does not record which step stopped the chain; any detail is left to
            // the reader that failed.
            return ret;
		}

		/// <summary>
		/// Saves the budget and returns true only when every writer returns true. Unlike ReadAll,
		/// it does not Reset first, because the lists hold the changes to be saved.
		/// </summary>
		public virtual bool WriteAll()
		{
			bool ret = true;

			// Same short-circuit order as ReadAll, with WriteSummarys added last. For example, if
			// WriteProjManDays returns false, the eleven writers after it are skipped.
			ret = 
				WriteBudget() && 
				WriteParameters() &&
				WriteFeeRates() && WriteFeeRateItems() && WriteFeeRateCatalog() && WriteFees() && 
				WriteProjManDayNos() && WriteProjManDays() && 
				WriteProjEqFeeItems() && WriteProjEqFeeItem2s() && 
				WriteProjManDayTemps() && 
				WriteProjEqFeeSums() && WriteProjEqFeeSum2s() && 
				WriteProjManDayAdjs() && 
				WriteEmNos() && WriteEmItems() && WriteEmFees() && WriteEmGroups() &&
				WriteSummarys();

			// Reset runs on success and failure alike. After a failed write, the pending Insert,
			// Update and Delete lists are gone, and the caller must reload with ReadAll or rebuild
			// the changes before trying again.
			Reset();

			return ret;
		}

		/// <summary>
		/// Static, so it works without an instance and relies only on the shared static m_dataset,
		/// m_strErrorMessage and m_strBudgetParamTable, not on the lists above.
		/// </summary>
		public static bool GetParameTemplet(out ArrayList p_arrParames)
		{
			// Set to null first, so the caller sees null on both the open-failure and empty-result
			// paths.
			p_arrParames = null;
			string strSql;

			// Only rows whose BudgetId is '00' are selected, ordered by ParamId, from the table
			// named by m_strBudgetParamTable.
			strSql = string.Format("select * from {0} where BudgetId = '00' order by ParamId",m_strBudgetParamTable);
			// Assigning the connection here makes the query independent of whatever connection the
			// shared dataset held before. The assignment stays in place after the method returns.
			m_dataset.Connection = GlobalVariables.GlobalLocalCon;
			// On an open failure, the dataset's error text is copied into m_strErrorMessage and
			// the dataset is not closed here.
			if(!m_dataset.Open(strSql))
			{
				m_strErrorMessage = m_dataset.ErrorInfo;
				return false;
			}

			// An empty result returns false with p_arrParames still null and without touching
			// m_strErrorMessage. The message keeps whatever it held before, so the return value
			// alone cannot tell this case apart from an open failure.
			if(m_dataset.EOF)
			{
				m_dataset.Close();
				return false;
			}

			// This empty list is only a placeholder. SetEntityValue receives p_arrParames as its
			// own out argument and must assign it on a normal return, so the caller gets that
			// call's list. If it throws before assigning, the caller keeps this empty list.
			p_arrParames = new ArrayList();

			Type type = typeof(BudgetParam);
			bool bolResult = false;

			// Any exception from the mapping is caught, so the method returns false instead of
			// throwing and the Close below still runs.
			try
			{
				bolResult = EvaluateFun.SetEntityValue(type,m_dataset, out p_arrParames);
			}
			catch(Exception e)
			{								
				// Only the message is kept; the exception object and its stack trace are dropped.
				m_strErrorMessage = e.Message;
				bolResult = false;
			}
		
			// Closes the dataset on both the success and the exception path. The return value is
			// SetEntityValue's result, or false after an exception.
			m_dataset.Close();

			return bolResult;
		}

		/// <summary>
		/// Returns the object to its just-constructed state, with every budget record null and
		/// every list a new empty ArrayList. Old lists are replaced rather than cleared, so a list
		/// reference a caller obtained earlier keeps its items.
		/// </summary>
		public virtual void Reset()
		{
			_BudgetNochange = null;
			_BudgetInsert = null;
			_BudgetUpdate = null;
			_BudgetDelete = null;

			// Each block below must match a group of field declarations. An entity left out here
			// would carry its data from one load or save into the next.
			_ParamsNochange = new ArrayList();
			_ParamsInsert = new ArrayList();
			_ParamsUpdate = new ArrayList();
			_ParamsDelete = new ArrayList();

			_FeeRatesNochange = new ArrayList();
			_FeeRatesInsert = new ArrayList();
			_FeeRatesUpdate = new ArrayList();
			_FeeRatesDelete = new ArrayList();

            _FeeRateCatalogNochange = new ArrayList();
            _FeeRateCatalogInsert = new ArrayList();
            _FeeRateCatalogUpdate = new ArrayList();
            _FeeRateCatalogDelete = new ArrayList();

			_FeeRateItemsNochange = new ArrayList();
			_FeeRateItemsInsert = new ArrayList();
			_FeeRateItemsUpdate = new ArrayList();
			_FeeRateItemsDelete = new ArrayList();

			_FeesNochange = new ArrayList();
			_FeesInsert = new ArrayList();
			_FeesUpdate = new ArrayList();
			_FeesDelete = new ArrayList();

			_ProjManDayNosNochange = new ArrayList();
			_ProjManDayNosInsert = new ArrayList();
			_ProjManDayNosUpdate = new ArrayList();
			_ProjManDayNosDelete = new ArrayList();

			_ProjManDaysNochange = new ArrayList();
			_ProjManDaysInsert = new ArrayList();
			_ProjManDaysUpdate = new ArrayList();
			_ProjManDaysDelete = new ArrayList();

			_ProjEqFeeItemsNochange = new ArrayList();
			_ProjEqFeeItemsInsert = new ArrayList();
			_ProjEqFeeItemsUpdate = new ArrayList();
			_ProjEqFeeItemsDelete = new ArrayList();

			_ProjEqFeeItem2sNochange = new ArrayList();
			_ProjEqFeeItem2sInsert = new ArrayList();
			_ProjEqFeeItem2sUpdate = new ArrayList();
			_ProjEqFeeItem2sDelete = new ArrayList();

			_ProjManDayTempsNochange = new ArrayList();
			_ProjManDayTempsInsert = new ArrayList();
			_ProjManDayTempsUpdate = new ArrayList();
			_ProjManDayTempsDelete = new ArrayList();

			_ProjEqFeeSumsNochange = new ArrayList();
			_ProjEqFeeSumsInsert = new ArrayList();
			_ProjEqFeeSumsUpdate = new ArrayList();
			_ProjEqFeeSumsDelete = new ArrayList();

			_ProjEqFeeSum2sNochange = new ArrayList();
			_ProjEqFeeSum2sInsert = new ArrayList();
			_ProjEqFeeSum2sUpdate = new ArrayList();
			_ProjEqFeeSum2sDelete = new ArrayList();

			_ProjManDayAdjsNochange = new ArrayList();
			_ProjManDayAdjsInsert = new ArrayList();
			_ProjManDayAdjsUpdate = new ArrayList();
			_ProjManDayAdjsDelete = new ArrayList();

			_EmNosNochange = new ArrayList();
			_EmNosInsert = new ArrayList();
			_EmNosUpdate = new ArrayList();
			_EmNosDelete = new ArrayList();

			_EmItemsNochange = new ArrayList();
			_EmItemsInsert = new ArrayList();
			_EmItemsUpdate = new ArrayList();
			_EmItemsDelete = new ArrayList();

			_EmFeesNochange = new ArrayList();
			_EmFeesInsert = new ArrayList();
			_EmFeesUpdate = new ArrayList();
			_EmFeesDelete = new ArrayList();

			_EmGroupsNochange = new ArrayList();
			_EmGroupsInsert = new ArrayList();
			_EmGroupsUpdate = new ArrayList();
			_EmGroupsDelete = new ArrayList();

			_SummarysNochange = new ArrayList();
			_SummarysInsert = new ArrayList();
			_SummarysUpdate = new ArrayList();
			_SummarysDelete = new ArrayList();
		}

	}
}
