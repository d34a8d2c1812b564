/*
 * Reads and writes a binary table layout at explicit byte positions in a stream. A table header
 * holds total size, name byte length, the GB2312 name, record count, field count and field-header
 * size. Each field name header and each field value is stored as a 4-byte length prefix followed
 * by its bytes. TBFileTable works out where field headers and records start from its own size
 * fields, so its name must be set or read before those offsets are used. Every Read and Write
 * takes an absolute position, returns false on a null stream, and relies on FileFun for integer
 * and string encoding.
 */
using System;
using System.IO;
using System.Text;
using DrabeNix.Messenger;
using DrabeNix.Functions;

namespace ElnoTro.TBDBOP
{
	/// <summary>
	/// 存储表的结构体
	/// </summary>
	public class TBFileTable
	{
		//以下字段存储在所有记录的最前面，再加上表名等数据大小，构成表头
		private int			_Size; //表总大小，可能是表名、字段名等大小，加上记录数占用的所有大小之和
		private int			_NameSize; //表名大小，其字节大小，不是字符串长度
		private string	_Name; //表名

		private int			_RecordCount; //表中记录数
		private int			_FieldCount; //字段数
		private int			_FieldHeadSize;//所有字段名占用的大小，包括每个名称占用的4字节大小

		public int Size
		{
			get { return this._Size; }
			set { this._Size = value; }
		}
		public int NameSize
		{
			get { return this._NameSize; }
		}
		public string Name
		{
			get { return this._Name; }
			set 
			{ 
				this._Name = value;
				System.Text.Encoding encode=System.Text.Encoding.GetEncoding("GB2312");
				// The setter counts bytes, not characters, because the name is stored in GB2312: a
				// two-character Chinese name gives 4 and "abc" gives 3.
				this._NameSize = value==null	?	0	:	encode.GetByteCount(value);
			}
		}
		public int RecordCount
		{
			get { return this._RecordCount; }
			set { this._RecordCount = value; }
		}
		public int FieldCount
		{
			get { return this._FieldCount; }
			set { this._FieldCount = value; }
		}
		public int FieldHeadSize
		{
			get { return this._FieldHeadSize; }
			set { this._FieldHeadSize = value; }
		}

		/// <summary>
		/// 首字段存储的偏移位置,由于表的头文件结构定义稳定，所以可以不用从内存中读写，直接通过结构体计算得来
		/// </summary>
		public int FieldHeaderOffset
		{
			// This is relative to the table start: 8 bytes for Size and NameSize, then the name
			// bytes, then 4 bytes each for RecordCount, FieldCount and FieldHeadSize. A 6-byte
			// name gives 8+6+12 = 26.
			get { return 8+this._NameSize+4+4+4; }
		}

		/// <summary>
		/// 可以直接计算出各个记录的位置
		/// </summary>
		public int RecordPosOffset
		{
			// Records start right after the field headers, so FieldHeadSize must include each
			// header's 4-byte prefix. Using the 26 above, headers of 4+4 and 4+6 bytes put the
			// records at 26+18 = 44.
			get { return this.FieldHeaderOffset+this._FieldHeadSize; }
		}

		public bool Read(Stream p_buffer,int p_iPos)
		{
            if (p_buffer == null)
            {
                return false;
            }
            this._Size = FileFun.ReadInt32(p_buffer, p_iPos);
            // NameSize is read before the name because the name's length and every later offset
            // depend on it. This also replaces the byte count the Name setter would compute.
            this._NameSize = FileFun.ReadInt32(p_buffer, p_iPos + 4);
            this._Name = FileFun.ReadGB2312String(p_buffer, p_iPos + 8, this._NameSize);
            this._RecordCount = FileFun.ReadInt32(p_buffer, p_iPos + 8 + this._NameSize);
            this._FieldCount = FileFun.ReadInt32(p_buffer, p_iPos + 8 + this._NameSize + 4);
            this._FieldHeadSize = FileFun.ReadInt32(p_buffer, p_iPos + 8 + this._NameSize + 8);
			return true;
		}
		public bool Write(Stream p_buffer,int p_iPos)
		{
            if (p_buffer == null)
            {
                return false;
            }
            // Fields are written in the same order and at the same offsets as Read. The && chain
            // stops at the first failed write, leaving later fields unwritten. Size is written as
            // stored, not recomputed.
            bool bOk = FileFun.WriteInt32(p_buffer, p_iPos, this._Size) && 
                                FileFun.WriteInt32(p_buffer, p_iPos+4, this._NameSize) && 
                                    FileFun.WriteGB2312String(p_buffer, p_iPos + 8, this._Name) && 
                                        FileFun.WriteInt32(p_buffer, p_iPos + 8 + this._NameSize, this._RecordCount) && 
                                             FileFun.WriteInt32(p_buffer, p_iPos + 8 + this._NameSize + 4, this._FieldCount) && 
                                                 FileFun.WriteInt32(p_buffer, p_iPos + 8 + this._NameSize + 8, this._FieldHeadSize);
            return	bOk;
		}
	}

	/// <summary>
	/// 字段表头
	/// </summary>
	public class TBFileFieldHeader
	{
		private int _NameSize;
		private string _Name;

		public int Size
		{
			// The 4-byte length prefix plus the name bytes; a name of 6 bytes takes 10.
			get { return 4+this._NameSize; }
		}
		public int NameSize
		{
			get { return this._NameSize; }
		}
		public string Name
		{
			get { return this._Name; }
			set 
			{
				// Returning early on an unchanged value skips re-encoding the name to count its
				// bytes.
				if(this._Name==value)
					return;
				this._Name = value;
				System.Text.Encoding encode=System.Text.Encoding.GetEncoding("GB2312");
				this._NameSize = value==null	?	0	:	encode.GetByteCount(value);
			}
		}


        public bool Read(Stream p_buffer, int p_iPos)
        {
            if (p_buffer == null)
            {
                return false;
            }
            this._NameSize = FileFun.ReadInt32(p_buffer, p_iPos);
            this._Name = FileFun.ReadGB2312String(p_buffer, p_iPos + 4, this._NameSize);
            return true;
        }
        public bool Write(Stream p_buffer, int p_iPos)
        {
            if (p_buffer == null)
            {
                return false;
            }
            bool bOk = FileFun.WriteInt32(p_buffer, p_iPos, this._NameSize) && 
                                FileFun.WriteGB2312String(p_buffer, p_iPos + 4, this._Name);
            return	bOk;
        }
    }
    /// <summary>
    /// 字段
    /// </summary>
    public class TBFileField
    {
        private int _FieldSize;
        private byte[] _Value;

        /// <summary>
        /// On disk the value takes a 4-byte length prefix plus its bytes, so a 5-byte value takes
        /// 9.
        /// </summary>
        public int Size
        {
            get { return 4 + this._FieldSize; }
        }
        public int FieldSize
        {
            get { return this._FieldSize; }
        }
        public byte[] Value
        {
            get { return this._Value; }
            set
            {
                if (this._Value == value)
                    return;
                this._Value = value;
                // A null value is recorded as length 0, so Write still emits a zero prefix.
                this._FieldSize = _Value == null ? 0 : _Value.Length;
            }
        }

        public bool Read(Stream p_buffer, int p_iPos)
        {
            if (p_buffer == null)
            {
                return false;
            }
            this._FieldSize = FileFun.ReadInt32(p_buffer, p_iPos);
            try
            {
                p_buffer.Position = p_iPos + 4;
                // Negative lengths and lengths larger than the bytes left after the prefix are
                // refused before allocating the array. With a stream of 100 bytes and p_iPos 90,
                // Position becomes 94 and at most 6 bytes are accepted.
                if (this._FieldSize < 0 || this._FieldSize > p_buffer.Length - p_buffer.Position)
                {
                    System.Diagnostics.StackFrame sf = new System.Diagnostics.StackFrame(true);
                    Logger.Log(sf.GetFileName() + "(" + sf.GetFileLineNumber() + "):field size " + this._FieldSize + " out of range");
                    return false;
                }
                this._Value = new byte[this._FieldSize];
                p_buffer.Read(this._Value, 0, this._FieldSize);
            }
            catch (Exception e)
            {
                System.Diagnostics.StackFrame sf = new System.Diagnostics.StackFrame(true);
                Logger.Log(sf.GetFileName() + "(" + sf.GetFileLineNumber() + "):" + e.Message);
                return false;
            }
            return true;
        }
        public bool Write(Stream p_buffer, int p_iPos)
        {
            if (p_buffer == null)
            {
                return false;
            }
            // The prefix is written even for a null value. The result is this prefix write's
            // outcome unless writing the value bytes throws.
            bool bOk = FileFun.WriteInt32(p_buffer, p_iPos, this._FieldSize);
            try
            {
                p_buffer.Position = p_iPos + 4;
                if (_Value != null)
                    p_buffer.Write(_Value, 0, _FieldSize);
                return bOk;
            }
            catch (Exception e)
            {
                System.Diagnostics.StackFrame sf = new System.Diagnostics.StackFrame(true);
                Logger.Log(sf.GetFileName() + "(" + sf.GetFileLineNumber() + "):" + e.Message);
                return false;
            }
        }
	}
}
