/*
 * Holds the Int32 size prefix of one record, which is read from or written to a position the
 * caller gives. Size counts that prefix on top of RecordSize.
 */
using System;

namespace ElnoTro.TBDBOP
{
    public class TBFileRecord
    {
        private Int32   _RecordSize;
        #region ÊôÐÔ
        public Int32 Size
        {
            // For example, a RecordSize of 100 gives a Size of 104: the record body plus its
            // 4-byte Int32 length.
            get { return _RecordSize + 4; }
        }
        public Int32 RecordSize
        {
            get { return _RecordSize;}
            set
            {
                if (_RecordSize != value)
                {
                    _RecordSize = value;
                }
            }
        }
        #endregion
        public bool Read(System.IO.Stream p_buffer,int p_iPos)
        {
            if (p_buffer == null)
            {
                return false;
            }            
            _RecordSize = DrabeNix.Functions.FileFun.ReadInt32(p_buffer, p_iPos);

            return true;
        }
        public bool Write(System.IO.Stream p_buffer, int p_iPos)
        {
            if (p_buffer == null)
            {
                return false;
            }
            bool bRet;            
            // Unlike Read, this passes the helper's result back, so a failed write returns false.
            bRet = DrabeNix.Functions.FileFun.WriteInt32(p_buffer, p_iPos, _RecordSize);
            return bRet;
        }
    }    
}
