/*
 * Reads and writes a file header made of three Int32 values at byte offsets 0, 4 and 8: a flag and
 * two version numbers. Write is static and always stamps the current constants CurTBFlag,
 * CurTBVertion and CurDBVertion. Read loads whatever values the stream holds into an instance's
 * fields.
 */
namespace ElnoTro.TBDBOP
{
    public class TBFileHeader
    {        
        // TeleBudget Flag
        private int _TBFlag;
        private int _TBVertion;
        private int _DBVertion;

        #region ÊôÐÔ
        public static int CurTBFlag
        {
            get { return 1329216336; }
        }
        public static TBFileVertion CurTBVertion
        {
            get { return new TBFileVertion((short)0, (short)3); }//0.3
        }
        public static TBFileVertion CurDBVertion
        {
            get { return new TBFileVertion((short)0, (short)7); }//0.7
        }
        /// <summary>
        /// Reports 32*10 = 320 bytes, while Read and Write touch only the first 12.
        /// </summary>
        public static int Size
        {
            get { return 32*10; }
        }
        /// <summary>
        /// There is no setter, so only Read assigns this value.
        /// </summary>
        public int TBFlag
        {
            get { return _TBFlag; }
        }
        public int TBVertion
        {
            get { return _TBVertion; }
            set { _TBVertion = value; }
        }
        public int DBVertion
        {
            get { return _DBVertion; }
            set { _DBVertion = value; }
        }
        #endregion
        public bool Read(System.IO.Stream p_buffer)
        {
            if (p_buffer == null)
            {
                return false;
            }
            _TBFlag = DrabeNix.Functions.FileFun.ReadInt32(p_buffer,0);
            _TBVertion = DrabeNix.Functions.FileFun.ReadInt32(p_buffer,4);
            _DBVertion = DrabeNix.Functions.FileFun.ReadInt32(p_buffer, 8);
            return true;
        }
        public static bool Write(System.IO.Stream p_buffer) 
        {
            if (p_buffer == null)
            {
                return false;
            }
            DrabeNix.Functions.FileFun.WriteInt32(p_buffer, 0, CurTBFlag);
            // Versions are stored through ToInt32, so Read hands them back as plain ints in
            // TBVertion and DBVertion rather than as TBFileVertion.
            DrabeNix.Functions.FileFun.WriteInt32(p_buffer, 4, CurTBVertion.ToInt32());
            DrabeNix.Functions.FileFun.WriteInt32(p_buffer, 8, CurDBVertion.ToInt32());
            return true;
        }
    }
}
