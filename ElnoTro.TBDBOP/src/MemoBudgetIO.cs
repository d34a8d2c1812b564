/*
 * Stores lists of budget entities in a stream as a series of named tables that follow a fixed-size
 * file header, using reflection to turn each public property into a field. Each write method
 * appends one table at the running offset m_iCurPos and then advances it by the size that
 * WriteTable returns. Tables therefore land in the order the base class calls the writers, and
 * Reset rewinds the offset. Read methods find a table by name through a lazily built list of table
 * headers, then rebuild each record as a new entity. Assigning FileBuffer drops that list so the
 * new stream is rescanned.
 */
using System;
using System.Collections;
using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Text;

namespace ElnoTro.TBDBOP
{
	public class MemoBudgetIO:BudgetIO
	{
		/// <summary>
		/// Offset where the next written table starts. It begins just past the file header and
		/// grows by each table's size.
		/// </summary>
		private int m_iCurPos	= TBFileHeader.Size;
		private Stream	_FileBuffer;
		/// <summary>
		/// Table headers in file order, filled by GetAllTables on the first lookup; null means the
		/// stream has not been scanned yet.
		/// </summary>
		private ArrayList		m_arrTables;

		public MemoBudgetIO()
		{
			_IOType = IOTypes.FileIO;
		}

		public Stream FileBuffer
		{
			// Clearing the cached table list makes the next lookup rescan this stream instead of
			// using offsets from the previous one.
			set{_FileBuffer = value; m_arrTables = null;}
			get {return _FileBuffer;}
		}

		/// <summary>
		/// Walks from the end of the header, reading a table header at each offset and jumping by
		/// its Size to the next. A failed read returns false, and so does a Size of zero or less,
		/// which would stop the loop from advancing. Tables gathered before a failure stay in
		/// m_arrTables and are used by later lookups.
		/// </summary>
		private bool GetAllTables()
		{
			m_arrTables = new ArrayList();
			int iPos = TBFileHeader.Size;
			while(iPos < FileBuffer.Length)
			{
				TBFileTable newTable = new TBFileTable();
				if(! newTable.Read(FileBuffer,iPos))
				{
					return false;
				}
				if(newTable.Size <= 0)
				{
					return false;
				}
				iPos += newTable.Size;
				m_arrTables.Add(newTable);
			}
			return true;
		}

		/// <summary>
		/// Sums the Size of every table before the named one, comparing names without regard to
		/// case. Example: after the header come tables of size 120 and 300, so asking for the
		/// second gives TBFileHeader.Size + 120. The result is -1 only when the initial scan fails.
		/// </summary>
		private int FindTablePosition(string p_strTableName)
		{
			if(m_arrTables == null)
			{
				if(! GetAllTables())
				{
					return -1;
				}
			}
			int iPos = TBFileHeader.Size;
			foreach(TBFileTable curTable in m_arrTables)
			{
				if(string.Compare(p_strTableName,curTable.Name,true) == 0)
				{
					break;
				}
				iPos += curTable.Size;
			}
			return iPos;
		}

		/// <summary>
		/// Reverses WriteTable's encoding for one value: numbers come from BitConverter, strings
		/// from GB2312, Decimal from an 8-byte double and DateTime from a ToBinary Int64. A null
		/// entity or buffer returns false. Any exception, such as a buffer too short for the read,
		/// is logged and also returns false.
		/// </summary>
		private bool SetPropertyValue(object p_entity,string p_propName,byte[] p_valueBuffer)
		{
			if(p_entity == null || p_valueBuffer == null)
			{
				return false;
			}

			try
			{
				// GetProperty gives null when the entity has no property with this name; the next
				// access then throws into the catch, so the read fails.
				PropertyInfo propInfo = p_entity.GetType().GetProperty(p_propName);
				switch(propInfo.PropertyType.Name)
				{
					case "Int16":
					{
						propInfo.SetValue(p_entity,BitConverter.ToInt16(p_valueBuffer,0),null);
						break;
					}
					case "Int32":
					{
						propInfo.SetValue(p_entity,BitConverter.ToInt32(p_valueBuffer,0),null);
						break;
					}
					case "Single":
					{
						propInfo.SetValue(p_entity,BitConverter.ToSingle(p_valueBuffer,0),null);
						break;
					}
					case "String":
					{
						// This encoding must match the one WriteTable uses, or text will not
						// decode back to the same characters.
						Encoding unicode = Encoding.GetEncoding("GB2312");
						propInfo.SetValue(p_entity,unicode.GetString(p_valueBuffer),null);
						break;
					}
					case "Double":
					{
						propInfo.SetValue(p_entity,BitConverter.ToDouble(p_valueBuffer,0),null);
						break;
					}
					case "Boolean":
					{
						propInfo.SetValue(p_entity,BitConverter.ToBoolean(p_valueBuffer,0),null);
						break;
					}
					case "Decimal":
					{
						// Decimal values are stored as a double by WriteTable, so they are
						// converted back through double.
						propInfo.SetValue(p_entity,Convert.ToDecimal(BitConverter.ToDouble(p_valueBuffer,0)),null);
						break;
					}
					case "DateTime":
					{
						// ToBinary and FromBinary keep both the ticks and the DateTimeKind of the
						// value.
						propInfo.SetValue(p_entity,DateTime.FromBinary(BitConverter.ToInt64(p_valueBuffer,0)),null);
						break;
					}
					default:
					{
						throw new Exception("错误的数据类型："+propInfo.PropertyType.Name);
					}
				}

				return true;
			}
			catch(Exception e)
			{
				StackFrame sf = new StackFrame(true);
				DrabeNix.Messenger.Logger.Log(sf.GetFileName()+"("+sf.GetFileLineNumber()+"):"+e.Message);
				return false;
			}
		}

		/// <summary>
		/// Writes one table starting at p_iPos and returns its total byte size, or -1 for a null
		/// list or any exception. The layout is the table header at p_iPos, one field header per
		/// public property from FieldHeaderOffset, then one record per entity from RecordPosOffset.
		/// The table header is written last because its Size is only known once every record is
		/// laid out.
		/// </summary>
		private int WriteTable(ArrayList p_arrEntitys,Type p_entType,string p_strTableName,int p_iPos)
		{
			if(p_arrEntitys == null)
			{
				return -1;
			}

			try
			{
				//write the entities to a file
				PropertyInfo[] propInfos = p_entType.GetProperties();
				//构造一个表
				TBFileTable newTable = new TBFileTable();
				newTable.Name = p_strTableName;
				newTable.FieldCount = propInfos.Length;
				newTable.RecordCount = p_arrEntitys.Count;

				//写属性的头
				int iPos = p_iPos + newTable.FieldHeaderOffset;
				int iFieldHeadSize = 0;
				foreach(PropertyInfo propInfo in propInfos)
				{
					TBFileFieldHeader fieldHeader = new TBFileFieldHeader();
					fieldHeader.Name = propInfo.Name;
					fieldHeader.Write(FileBuffer,iPos);
					iPos += fieldHeader.Size;
					iFieldHeadSize += fieldHeader.Size;
				}
				// This is assigned before RecordPosOffset is read on the following lines.
				newTable.FieldHeadSize = iFieldHeadSize;

				//写属性值
				int iTableSize = newTable.RecordPosOffset;//表示总的记录大小
				int iRecordPos = p_iPos + newTable.RecordPosOffset;//记录范围前记录
				foreach(object obj in p_arrEntitys)
				{
					TBFileRecord newRecord = new TBFileRecord();
					int iRecordSize = 0;//一个记录的大小
					// The first 4 bytes at iRecordPos are kept for the record header, which is
					// written after the values once iRecordSize is known; ReadTable skips the same
					// 4 bytes.
					int iValuePos = iRecordPos + 4;//不插入记录前记录
					foreach(PropertyInfo propInfo in propInfos)
					{
						//决定字段类型
						TBFileField newField = new TBFileField();
						object objValue = propInfo.GetValue(obj,null);
						if(objValue == null)
						{
							// A null value is stored as an empty byte array, which
							// SetPropertyValue turns back into an empty string for String
							// properties.
							newField.Value = new byte[] {};
						}
						else
						{
							// This type dispatch mirrors SetPropertyValue, so a type added here
							// must be added there too. Example: an Int32 of 42 becomes the bytes
							// 2A 00 00 00 on a little-endian machine.
							switch(propInfo.PropertyType.Name)
							{
								case "Int16":
								{
									newField.Value = BitConverter.GetBytes((short)objValue);
									break;
								}
								case "Int32":
								{
									newField.Value = BitConverter.GetBytes((int)objValue);
									break;
								}
								case "Single":
								{
									newField.Value = BitConverter.GetBytes((float)objValue);
									break;
								}
								case "String":
								{
									string strValue = objValue as string;
									Encoding unicode = Encoding.GetEncoding("GB2312");
									newField.Value = unicode.GetBytes(strValue);
									break;
								}
								case "Double":
								{
									newField.Value = BitConverter.GetBytes((double)objValue);
									break;
								}
								case "Boolean":
								{
									newField.Value = BitConverter.GetBytes((bool)objValue);
									break;
								}
								case "Decimal":
								{
									newField.Value = BitConverter.GetBytes(Convert.ToDouble(objValue));
									break;
								}
								case "DateTime":
								{
									DateTime dtValue = (DateTime)objValue;
									newField.Value = BitConverter.GetBytes(dtValue.ToBinary());
									break;
								}
								default:
								{
									// A property of any other type ends the whole table in the
									// catch, and WriteTable returns -1.
									throw new Exception("错误的数据类型："+propInfo.PropertyType.Name);
								}
							}
						}
						newField.Write(FileBuffer,iValuePos);
						iRecordSize += newField.Size;
						iValuePos += newField.Size;
					}

					newRecord.RecordSize = iRecordSize;
					// The record header goes into the reserved slot once the total size of the
					// values is known.
					newRecord.Write(FileBuffer,iRecordPos);
					iRecordPos += newRecord.Size;
					iTableSize += newRecord.Size;
				}

				newTable.Size = iTableSize;
				newTable.Write(FileBuffer,p_iPos);

				return iTableSize;
			}
			catch(Exception e)
			{
				StackFrame sf = new StackFrame(true);
				DrabeNix.Messenger.Logger.Log(sf.GetFileName()+"("+sf.GetFileLineNumber()+"):"+e.Message);
				return -1;
			}
		}

		/// <summary>
		/// Fills p_arrEntitys with one new p_objType per stored record. Each value goes to the
		/// property named by the field header at the same index, so p_objType may order its
		/// properties differently from the file. Every stored name must be a settable property of a
		/// supported type, or the read stops with false and keeps the records built so far.
		/// Activator.CreateInstance needs a public parameterless constructor.
		/// </summary>
		private bool ReadTable(string p_strTableName,Type p_objType,ArrayList p_arrEntitys)
		{
			int iPos = FindTablePosition(p_strTableName);
			if(iPos < 0)
			{
				return false;
			}
			if(p_arrEntitys == null)
			{
				return false;
			}
			// The list is cleared before the table header is read, so a failure from here on
			// leaves it empty or partly filled.
			p_arrEntitys.Clear();

			TBFileTable	fbFileTable = new TBFileTable();
			if(! fbFileTable.Read(FileBuffer,iPos))
			{
				return false;
			}

			//字段数和记录数不能超过文件剩余长度
			long lRemain = FileBuffer.Length - iPos;
			if(fbFileTable.FieldCount < 0 || fbFileTable.FieldCount > lRemain
				|| fbFileTable.RecordCount < 0 || fbFileTable.RecordCount > lRemain)
			{
				return false;
			}

			TBFileFieldHeader[] fieldHeaders = new TBFileFieldHeader[fbFileTable.FieldCount];
			//移动位置
			int iPos1 = iPos + fbFileTable.FieldHeaderOffset;
			for(int i=0; i<fieldHeaders.Length; i++)
			{
				TBFileFieldHeader fieldHeader = new TBFileFieldHeader();
				fieldHeader.Read(FileBuffer,iPos1);
				iPos1 += fieldHeader.Size;
				fieldHeaders[i] = fieldHeader;
			}

			TBFileRecord[] recordHeaders = new TBFileRecord[fbFileTable.RecordCount];
			// The records start after the field-header block.
			int iPos2 = iPos + fbFileTable.RecordPosOffset;
			for(int i=0; i<recordHeaders.Length; i++)
			{
				object newEntity = Activator.CreateInstance(p_objType);
				TBFileRecord recordHeader = new TBFileRecord();
				recordHeader.Read(FileBuffer,iPos2);
				recordHeaders[i] = recordHeader;


				TBFileField[]	fieldValues = new TBFileField[fbFileTable.FieldCount];
				int iPos3 = iPos2 + 4;
				int j = 0;
				for(int k=0; k<fieldValues.Length; k++)
				{
					TBFileField fieldValue = new TBFileField();
					fieldValue.Read(FileBuffer,iPos3);
					fieldValues[k] = fieldValue;

					// j advances together with k, so value k takes the name of field header k.
					string strName = fieldHeaders[j].Name;
					if(! SetPropertyValue(newEntity,strName,fieldValue.Value))
					{
						return false;
					}

					iPos3 += fieldValue.Size;
					j++;
				}

				// The next record starts recordHeader.Size bytes after this one.
				iPos2 += recordHeader.Size;
				p_arrEntitys.Add(newEntity);
			}

			return true;
		}

		/// <summary>
		/// The budget table holds a single row, whose entity becomes BudgetNochange. An empty
		/// result returns false even if ReadTable succeeded; otherwise ReadTable's own result is
		/// returned.
		/// </summary>
		protected override bool ReadBudget()
		{
			ArrayList arrBudgets = new ArrayList();
			bool bRe = ReadTable(CommonDBOP.m_strBudgetBasicTable,typeof(BudgetBasic),arrBudgets);
			if(arrBudgets.Count <= 0)
			{
				return false;
			}
			BudgetNochange = arrBudgets[0] as BudgetBasic;
			return bRe;
		}

		/// <summary>
		/// Only one budget entity is written: the first non-null of Nochange, Insert, Update and
		/// Delete, in that order. If all are null the method returns false and m_iCurPos is left
		/// unchanged.
		/// </summary>
		protected override bool WriteBudget()
		{
			BudgetBasic ent;
			if (BudgetNochange != null)
			{
				ent = BudgetNochange;
			}
			else if (BudgetInsert != null)
			{
				ent = BudgetInsert;
			}
			else if (BudgetUpdate != null)
			{
				ent = BudgetUpdate;
			}
			else
			{
				ent = BudgetDelete;
			}

			if(ent == null)
			{
				return false;
			}
			ArrayList arrBudgets = new ArrayList();
			arrBudgets.Add(ent);
			int iceil = WriteTable(arrBudgets,ent.GetType(),CommonDBOP.m_strBudgetBasicTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		/// <summary>
		/// ParamsNochange is filled directly, and ReadTable clears it first.
		/// </summary>
		protected override bool ReadParameters()
		{
			return ReadTable(CommonDBOP.m_strBudgetParamTable,typeof(BudgetParam),ParamsNochange);
		}

		/// <summary>
		/// Unchanged, inserted and updated rows are written together in that order. The delete list
		/// is not written, so those rows are absent from the saved table. The offset advances only
		/// when the write succeeds.
		/// </summary>
		protected override bool WriteParameters()
		{
			ArrayList arrParams = new ArrayList();
			arrParams.AddRange(ParamsNochange);
			arrParams.AddRange(ParamsInsert);
			arrParams.AddRange(ParamsUpdate);

			int iceil = WriteTable(arrParams,typeof(BudgetParam),CommonDBOP.m_strBudgetParamTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadFeeRates()
		{
			return ReadTable(CommonDBOP.m_strFeeRateTable,typeof(FeeRate),FeeRatesNochange);
		}

		protected override bool WriteFeeRates()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(FeeRatesNochange);
			arrEntitys.AddRange(FeeRatesInsert);
			arrEntitys.AddRange(FeeRatesUpdate);

			int iceil = WriteTable(arrEntitys,typeof(FeeRate),CommonDBOP.m_strFeeRateTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadFeeRateCatalog()
		{
			return ReadTable(CommonDBOP.m_strFeeRateCatalogTable,typeof(FeeRateCatalog),FeeRateCatalogNochange);
		}

		protected override bool WriteFeeRateCatalog()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(FeeRateCatalogNochange);
			arrEntitys.AddRange(FeeRateCatalogInsert);
			arrEntitys.AddRange(FeeRateCatalogUpdate);

			int iceil = WriteTable(arrEntitys,typeof(FeeRateCatalog),CommonDBOP.m_strFeeRateCatalogTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadFeeRateItems()
		{
			return ReadTable(CommonDBOP.m_strFeeRateItemTable,typeof(FeeRateItem),FeeRateItemsNochange);
		}

		protected override bool WriteFeeRateItems()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(FeeRateItemsNochange);
			arrEntitys.AddRange(FeeRateItemsInsert);
			arrEntitys.AddRange(FeeRateItemsUpdate);

			int iceil = WriteTable(arrEntitys,typeof(FeeRateItem),CommonDBOP.m_strFeeRateItemTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadFees()
		{
			return ReadTable(CommonDBOP.m_strFeeForallTable,typeof(FeeForall),FeesNochange);
		}

        protected override bool WriteFees()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(FeesNochange);
			arrEntitys.AddRange(FeesInsert);
			arrEntitys.AddRange(FeesUpdate);

			int iceil = WriteTable(arrEntitys,typeof(FeeForall),CommonDBOP.m_strFeeForallTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadProjManDayNos()
		{
			return ReadTable(CommonDBOP.m_strProjManDayNoTable,typeof(ProjManDayNo),ProjManDayNosNochange);
		}

		protected override bool WriteProjManDayNos()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(ProjManDayNosNochange);
			arrEntitys.AddRange(ProjManDayNosInsert);
			arrEntitys.AddRange(ProjManDayNosUpdate);

			int iceil = WriteTable(arrEntitys,typeof(ProjManDayNo),CommonDBOP.m_strProjManDayNoTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadProjManDays()
		{
			return ReadTable(CommonDBOP.m_strProjManDayTable,typeof(ProjManDay),ProjManDaysNochange);
		}

		protected override bool WriteProjManDays()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(ProjManDaysNochange);
			arrEntitys.AddRange(ProjManDaysInsert);
			arrEntitys.AddRange(ProjManDaysUpdate);

			int iceil = WriteTable(arrEntitys,typeof(ProjManDay),CommonDBOP.m_strProjManDayTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadProjEqFeeItems()
		{
			return ReadTable(CommonDBOP.m_strProjEqFeeItemTable,typeof(ProjEqFeeItem),ProjEqFeeItemsNochange);
		}

		protected override bool WriteProjEqFeeItems()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(ProjEqFeeItemsNochange);
			arrEntitys.AddRange(ProjEqFeeItemsInsert);
			arrEntitys.AddRange(ProjEqFeeItemsUpdate);

			int iceil = WriteTable(arrEntitys,typeof(ProjEqFeeItem),CommonDBOP.m_strProjEqFeeItemTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadProjEqFeeItem2s()
		{
			return ReadTable(CommonDBOP.m_strProjEqFeeItem2Table,typeof(ProjEqFeeItem2),ProjEqFeeItem2sNochange);
		}

		protected override bool WriteProjEqFeeItem2s()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(ProjEqFeeItem2sNochange);
			arrEntitys.AddRange(ProjEqFeeItem2sInsert);
			arrEntitys.AddRange(ProjEqFeeItem2sUpdate);

			int iceil = WriteTable(arrEntitys,typeof(ProjEqFeeItem2),CommonDBOP.m_strProjEqFeeItem2Table,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadProjManDayTemps()
		{
			return ReadTable(CommonDBOP.m_strProjManDayTempTable,typeof(ProjManDayTemp),ProjManDayTempsNochange);
		}

		protected override bool WriteProjManDayTemps()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(ProjManDayTempsNochange);
			arrEntitys.AddRange(ProjManDayTempsInsert);
			arrEntitys.AddRange(ProjManDayTempsUpdate);

			int iceil = WriteTable(arrEntitys,typeof(ProjManDayTemp),CommonDBOP.m_strProjManDayTempTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadProjEqFeeSums()
		{
			return ReadTable(CommonDBOP.m_strProjEqFeeSumTable,typeof(ProjEqFeeSum),ProjEqFeeSumsNochange);
		}

		protected override bool WriteProjEqFeeSums()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(ProjEqFeeSumsNochange);
			arrEntitys.AddRange(ProjEqFeeSumsInsert);
			arrEntitys.AddRange(ProjEqFeeSumsUpdate);

			int iceil = WriteTable(arrEntitys,typeof(ProjEqFeeSum),CommonDBOP.m_strProjEqFeeSumTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadProjEqFeeSum2s()
		{
			return ReadTable(CommonDBOP.m_strProjEqFeeSum2Table,typeof(ProjEqFeeSum2),ProjEqFeeSum2sNochange);
		}

		protected override bool WriteProjEqFeeSum2s()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(ProjEqFeeSum2sNochange);
			arrEntitys.AddRange(ProjEqFeeSum2sInsert);
			arrEntitys.AddRange(ProjEqFeeSum2sUpdate);

			int iceil = WriteTable(arrEntitys,typeof(ProjEqFeeSum2),CommonDBOP.m_strProjEqFeeSum2Table,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadProjManDayAdjs()
		{
			return ReadTable(CommonDBOP.m_strProjManDayAdjTable,typeof(ProjManDayAdj),ProjManDayAdjsNochange);
		}

		protected override bool WriteProjManDayAdjs()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(ProjManDayAdjsNochange);
			arrEntitys.AddRange(ProjManDayAdjsInsert);
			arrEntitys.AddRange(ProjManDayAdjsUpdate);

			int iceil = WriteTable(arrEntitys,typeof(ProjManDayAdj),CommonDBOP.m_strProjManDayAdjTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadEmNos()
		{
			return ReadTable(CommonDBOP.m_strEmNoTable,typeof(EmNo),EmNosNochange);
		}

		protected override bool WriteEmNos()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(EmNosNochange);
			arrEntitys.AddRange(EmNosInsert);
			arrEntitys.AddRange(EmNosUpdate);

			int iceil = WriteTable(arrEntitys,typeof(EmNo),CommonDBOP.m_strEmNoTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadEmItems()
		{
			return ReadTable(CommonDBOP.m_strEmItemTable,typeof(EmItem),EmItemsNochange);
		}

		protected override bool WriteEmItems()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(EmItemsNochange);
			arrEntitys.AddRange(EmItemsInsert);
			arrEntitys.AddRange(EmItemsUpdate);

			int iceil = WriteTable(arrEntitys,typeof(EmItem),CommonDBOP.m_strEmItemTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadEmFees()
		{
			return ReadTable(CommonDBOP.m_strEmFeeTable,typeof(EmFee),EmFeesNochange);
		}

		protected override bool WriteEmFees()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(EmFeesNochange);
			arrEntitys.AddRange(EmFeesInsert);
			arrEntitys.AddRange(EmFeesUpdate);

			int iceil = WriteTable(arrEntitys,typeof(EmFee),CommonDBOP.m_strEmFeeTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadEmGroups()
		{
			return ReadTable(CommonDBOP.m_strEmGroupTable,typeof(EmGroup),EmGroupsNochange);
		}

		protected override bool WriteEmGroups()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(EmGroupsNochange);
			arrEntitys.AddRange(EmGroupsInsert);
			arrEntitys.AddRange(EmGroupsUpdate);

			int iceil = WriteTable(arrEntitys,typeof(EmGroup),CommonDBOP.m_strEmGroupTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		protected override bool ReadSummarys()
		{
			return ReadTable(CommonDBOP.m_strBudgetSummaryTable, typeof(BudgetSummary),SummarysNochange);
		}

		/// <summary>
		/// This table is written like the others, but TBBudgetIO.ReadAll reads it back only from
		/// files whose AssistantVertion is 3 or more.
		/// </summary>
		protected override bool WriteSummarys()
		{
			ArrayList arrEntitys = new ArrayList();
			arrEntitys.AddRange(SummarysNochange);
			arrEntitys.AddRange(SummarysInsert);
			arrEntitys.AddRange(SummarysUpdate);

			int iceil = WriteTable(arrEntitys,typeof(BudgetSummary),CommonDBOP.m_strBudgetSummaryTable,m_iCurPos);
			if(iceil < 0)
			{
				return false;
			}
			m_iCurPos += iceil;
			return true;
		}

		/// <summary>
		/// Without this rewind, a second pass of writes would begin after the tables written by the
		/// first pass.
		/// </summary>
		public override void Reset()
		{
			m_iCurPos = TBFileHeader.Size;
			base.Reset ();
		}
	}
}
