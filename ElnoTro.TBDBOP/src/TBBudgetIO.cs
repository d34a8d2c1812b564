/*
 * Binds the table I/O to a file on disk. Open and Create attach a read-write file stream as
 * FileBuffer. ReadAll checks the header version before reading the tables, and WriteAll truncates
 * the file and rewrites it, restoring a backup copy if the write fails. Three comparers sort
 * ProjManDayNo, ProjManDay and EmNo objects in ascending order of one numeric key each.
 */
using System;
using System.IO;
using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;
using System.Collections;
using System.Diagnostics;

namespace ElnoTro.TBDBOP
{
	/// <summary>
	/// 物理IO,以TB文件格式读取个存储预算方案，该类将预
	/// 算的增、删、改操作保存在内部缓存中，通过调用WriteAll
	/// 方法实现将增、删、改及未更改的预算保存到文件中
	/// </summary>
	public class TBBudgetIO:MemoBudgetIO
	{
		private string	_FilePathName;
		/// <summary>
		/// Set from the header by ReadHeader; while it is still null, CheckHeader fails.
		/// </summary>
		private TBFileVertion	_TBVertion;
		public TBBudgetIO()
		{
			_IOType = IOTypes.FileIO;
		}
		//FilePath
		public string FilePathName
		{
			set
			{
				if(_FilePathName != value)
				{
					_FilePathName = value;
				}
			}
			get	{return _FilePathName;}
		}

		public bool Open()
		{
			return Open(_FilePathName);
		}
		#region TB文件物理操作
		/// <summary>
		/// 打开一个TB文件
		/// </summary>
		public bool Open(string p_strFilePathName)
		{
			try
			{
				this.FilePathName = p_strFilePathName;
				// Assigning FileBuffer also clears the cached table list. FilePathName is kept
				// even when the open throws.
				this.FileBuffer = File.Open(p_strFilePathName,FileMode.Open,FileAccess.ReadWrite,FileShare.ReadWrite);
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
		/// 创建一个TB文件
		/// </summary>
		public bool Create(string p_strFilePathName)
		{
			try
			{
				FilePathName = p_strFilePathName;
				FileBuffer = File.Open(p_strFilePathName,FileMode.Create,FileAccess.ReadWrite,FileShare.ReadWrite);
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
		/// 关闭一个TB文件
		/// </summary>
		public void Close()
		{
			try
			{
				// Any exception, including the one from a FileBuffer that was never opened, is
				// logged and swallowed.
				FileBuffer.Close();
			}
			catch(Exception e)
			{
				StackFrame sf = new StackFrame(true);
				DrabeNix.Messenger.Logger.Log(sf.GetFileName()+"("+sf.GetFileLineNumber()+"):"+e.Message);
			}
		}

		/// <summary>
		/// 读取文件头部
		/// </summary>
		public bool ReadHeader()
		{
			TBFileHeader header = new TBFileHeader();

			if(! header.Read(FileBuffer))
			{
				return false;
			}
            
			_TBVertion = new TBFileVertion(header.TBVertion);

			return true;
		}

		/// <summary>
		/// 写文件头部信息
		/// </summary>
		public bool WriteHeader()
		{
			// Truncating first removes the old contents; the table writers then append from
			// TBFileHeader.Size onward.
			FileBuffer.SetLength(0);
			return TBFileHeader.Write(FileBuffer);
		}

		public bool CheckHeader(ref string p_strMsg)
		{
			if(_TBVertion == null)
			{
				p_strMsg = "";
				return false;
			}
			if(_TBVertion.Compare(TBFileHeader.CurTBVertion) > 0)
			{
				p_strMsg = "该文件由较高版本程序创建,请升级程序后再试";
				return false;
			}
			
			// An older file is refused only when its main version is lower. Example: main version
			// 1 against a current 2 gives a message naming the converter 1.x - 2.x. A file that is
			// older only in its assistant part opens normally.
			if(_TBVertion.Compare(TBFileHeader.CurTBVertion) < 0
				&& _TBVertion.MainVertion < TBFileHeader.CurTBVertion.MainVertion)
			{
				p_strMsg = "该文件版本过旧,无法直接打开.请首先使用相应的版本转化工具进行转化后再打开.\r\n"
							+"该版本对应的版本转化工具为:"+_TBVertion.MainVertion+".x - "+TBFileHeader.CurTBVertion.MainVertion+".x";
				return false;
			}
			
			return true;
		}
		#endregion

		#region 重载读取和保存函数
		public override bool ReadAll()
		{
			if (!ReadHeader())
			{
                CommonDBOP.m_strErrorMessage = "无法识别的文件格式";
                return false;
			}

			if (!CheckHeader(ref CommonDBOP.m_strErrorMessage))
			{
				return false;
			}

			bool bBaseResult = base.ReadAll();
            // The summary table is read only for files whose AssistantVertion is 3 or more.
            if(_TBVertion.AssistantVertion < 3)
            {
                return bBaseResult;
            }
            bBaseResult &= base.ReadSummarys();

            return bBaseResult;
		}

		public override bool WriteAll()
		{
			//先备份原文件,在进行存档操作,如果出错则恢复
			string strBackupFilePathName = FilePathName + GlobalConstant.GlobalTempTBExtend;
			DrabeNix.Functions.FileFun.CopyFile(FilePathName,strBackupFilePathName,true);

			// Because && short-circuits, a failed header write skips writing the tables.
			bool bRetVal =  (WriteHeader() && base.WriteAll());

			if(! bRetVal)
			{
				//恢复
				DrabeNix.Functions.FileFun.CopyFile(strBackupFilePathName,FilePathName,true);
			}
			//删除临时文件
			File.Delete(strBackupFilePathName);
			return bRetVal;
		}

		#endregion
	}

	#region FieldHeader Sortable

	/// <summary>
	/// Any object that is not a ProjManDayNo compares equal to everything; the others sort by
	/// ascending Rep3Idx.
	/// </summary>
	public class AryManDayNoSort : System.Collections.IComparer
	{
		public AryManDayNoSort()
		{
		}

		#region IComparer Members

		public int Compare(object x, object y)
		{
			ProjManDayNo tempx = x as ProjManDayNo;
			ProjManDayNo tempy = y as ProjManDayNo;
			if(tempx == null || tempy == null)
			{
				return 0;
			}
			
			if(tempx.Rep3Idx > tempy.Rep3Idx)
			{
				return 1;
			}
			else if(tempx.Rep3Idx < tempy.Rep3Idx)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}

		#endregion
	}

	public class AryProManDaySort : System.Collections.IComparer
	{
		public AryProManDaySort()
		{
		}

		#region IComparer Members

		public int Compare(object x, object y)
		{
			ProjManDay tempx = x as ProjManDay;
			ProjManDay tempy = y as ProjManDay;
			if(tempx == null || tempy == null)
			{
				return 0;
			}

			if(tempx.ShowSerial > tempy.ShowSerial)
			{
				return 1;
			}
			else if(tempx.ShowSerial<tempy.ShowSerial)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}

		#endregion
	}

	public class AryEmNoSort : System.Collections.IComparer
	{
		public AryEmNoSort()
		{
		}

		#region IComparer Members

		public int Compare(object x, object y)
		{
			EmNo tempx = x as EmNo;
			EmNo tempy = y as EmNo;
			if(tempx == null || tempy == null)
			{
				return 0;
			}
			
			if(tempx.Rep4NoIdx > tempy.Rep4NoIdx)
			{
				return 1;
			}
			else if(tempx.Rep4NoIdx < tempy.Rep4NoIdx)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}

		#endregion
	}
	#endregion
}
