/*
 * Builds a letter code for a string, one character at a time, from the pinyin table in
 * GlobalVariables.GlobaldtPY, looking up by Name each character whose code is above 127. A
 * character with one row adds its TheFirst, one with no rows adds itself and any other character
 * is copied. A character with several rows stops the scan and lists them in the grid;
 * double-clicking one adds its TheFirst and resumes the scan at the next character. ShowWindow
 * sets m_strPinYin before the dialog's Load starts the scan, and m_iCurPosetion and
 * m_strPinYinTotal carry progress between Load and the double-click handler. The global table must
 * already be filled, as InitPYDataTable does, because every lookup copies and queries it.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ElnoTro.TBBase;
using DrabeNix.ADODB;


namespace ElnoTro.TBCommonControl
{
    public partial class XFrmPinYin : ImeXtraForm
    {
        /// <summary>
        /// 移动窗体。。
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MoveWindow")]
        static extern bool MoveWindow(IntPtr hWnd, Int32 x, Int32 y, Int32 nWidth, Int32 nHeight, Int32 BRePaint);


        //显示拼音
        private ArrayList m_arrShowPinYin = null;

        //需要转换的字符串。
        private string m_strPinYin = "";

        //转换后的拼音简码。
        private string m_strPinYinTotal = "";

        private DrabeNix.ADODB.CDataSet m_DataSet = null;
        private DrabeNix.ADODB.CAdoConnection m_TempCon = null;


        public XFrmPinYin()
        {
            InitializeComponent();
            // Opens the local Access pinyin file named by GlobalVariables.LocalPYDBFileName with
            // empty user and password; m_DataSet over this connection is what InitPYDataTable
            // reads from.
            m_TempCon = new CAdoConnection();
            m_TempCon.Connect(DataBaseType.ACCESS2007, GlobalVariables.LocalPYDBFileName, "", "");
            m_DataSet = new CDataSet(m_TempCon);            
        }


        //拼音条的位置。
        private int m_iCurPosetion = 0;        
        /// <summary>
        /// 设置颜色。
        /// </summary>
        private bool SetStringColor(int p_iPosetion)
        {
            // Paints characters 0 to p_iPosetion-1 black and the one at p_iPosetion red, marking
            // the character whose readings the grid lists; for position 2, characters 0 and 1 go
            // black and character 2 red.
            rtxtBoxPinYin.SelectionStart = 0;
            rtxtBoxPinYin.SelectionLength = p_iPosetion;
            rtxtBoxPinYin.SelectionColor = Color.Black;

            rtxtBoxPinYin.SelectionStart = p_iPosetion;
            rtxtBoxPinYin.SelectionLength = 1;
            rtxtBoxPinYin.SelectionColor = Color.Red;


            return true;
        }
        
        //控件汉字的绑定。
        DataTable m_dtData = null;
        private bool BandingGridView()
        {
            // Drops the old binding before attaching m_dtData, which is null when the last scan
            // met no character above 127.
            this.devgcPinYin.DataSource = null;
            this.devgcPinYin.DataSource = m_dtData;


            return true;
        }

        /// <summary>
        /// 数据整理，收录各种变化的组合。
        /// </summary>
        private void OrganizePY(string p_strPinYin, int p_iCurPosetion, out DataTable p_dtData)
        {
            // p_dtData stays null unless a character above 127 is looked up, and after a full scan
            // it holds only the last lookup. Position 0 starts a new total, and a later start
            // appends to it.
            p_dtData = null;
            //如果整理拼音码。
            if (p_iCurPosetion == 0)
            {
                m_strPinYinTotal = "";
            }

            char[] arrCharList = p_strPinYin.Trim().ToCharArray();
            for (int iIndex = p_iCurPosetion; iIndex < arrCharList.Length; iIndex++)
            {
                //如果到收后一个字符。
                if (iIndex == arrCharList.Length - 1)
                {
                    // Reaching the last index records it, so callers detect the end by comparing
                    // m_iCurPosetion with length-1.
                    m_iCurPosetion = arrCharList.Length - 1;
                }
                
                
                // Both the character and its one-letter string come from the trimmed text, so
                // iIndex addresses the same character in each.
                string strString = p_strPinYin.Trim().Substring(iIndex, 1);
                char ch = arrCharList[iIndex];

                int iCode = (int)ch;
                //是否为中文的代码。
                if (iCode > 127)
                {
                    ///如果有多受音字的情况下，那么表里有几个字符就要显示几个此位置的状况。
                    m_iCurPosetion = iIndex;

                    GetPolyphonyByName(strString, out p_dtData);
                    //如果有多个字。
                    if (p_dtData.Rows.Count > 1)
                    {
                        // Leaves m_iCurPosetion on this character and adds nothing for it; the
                        // double-click handler appends the chosen reading. For "a重b" with two rows
                        // for 重, the total is "a" and the position 1 at this return.
                        return;
                    }
                    else
                    {
                        if (p_dtData.Rows.Count == 0)
                        {
                            m_strPinYinTotal = m_strPinYinTotal + strString;
                        }
                        else
                        {
                            // The DataTable column indexer falls back to a case-insensitive match,
                            // so "thefirst" reads the TheFirst column.
                            m_strPinYinTotal = m_strPinYinTotal + p_dtData.Rows[0]["thefirst"].ToString();
                        }
                    }
                }
                else
                {
                    m_strPinYinTotal = m_strPinYinTotal + strString;
                }
            }
        }
           

        private void XFrmPinYin_Load(object sender, EventArgs e)
        {
            rtxtBoxPinYin.Text = m_strPinYin;

            // If the scan reached the last character with at most one row pending, the code is
            // complete and the form closes at once; otherwise the pending character is marked and
            // its rows are shown.
            OrganizePY(m_strPinYin, 0, out m_dtData);
            //如果已经处理到最后。
            if (m_strPinYin.Trim().ToCharArray().Length - 1 == m_iCurPosetion && (m_dtData == null || m_dtData.Rows.Count <= 1))
            {
                this.Close();
            }

            SetStringColor(m_iCurPosetion);
            BandingGridView();
        }

        #region 公开的方法。

        /// <summary>
        /// 显示窗体。
        /// </summary>
        public bool ShowWindow(string p_strPinYin, Point p_point, int p_iWidth, int p_iHeight, out string p_strPY)
        {
            // p_strPY stays empty and the form is not shown for null or blank input, and the
            // method then returns false.
            p_strPY = "";

            m_strPinYin = p_strPinYin;

            m_arrShowPinYin = new ArrayList();


            if (p_strPinYin == null || p_strPinYin.Trim() == "")
            {
                return false;
            }

            // Reading Handle creates the window if needed, so the position and size are set before
            // ShowDialog, which blocks until the form closes and then hands back whatever total
            // has been built.
            MoveWindow(this.Handle, p_point.X, p_point.Y, p_iWidth, p_iHeight, 0);

            this.ShowDialog();

            p_strPY = m_strPinYinTotal;
            return true;
        }


        //拼音码转化成字母码。
        public bool OrganizePinYin(string p_strPinYin, out string p_strPYTotal)
        {
            // Runs the same scan without any dialog, taking the first row for a character with
            // several readings; "a重" becomes "a" plus that first row's TheFirst. The result is
            // only in p_strPYTotal, and the method returns false.
            p_strPYTotal = "";
            char[] charList = p_strPinYin.ToCharArray();
            for (int iIndex = 0; iIndex < charList.Length; iIndex++)
            {
                string strString = p_strPinYin.Substring(iIndex, 1);
                char ch = charList[iIndex];

                int iCode = (int)ch;
                //是否为中文的代码。
                if (iCode > 127)
                {
                    DataTable dt = null;
                    GetPolyphonyByName(strString, out dt);


                    string strPYFirst = (dt != null && dt.Rows.Count > 0) ? dt.Rows[0]["TheFirst"].ToString() : strString;
                    p_strPYTotal = p_strPYTotal + strPYFirst;
                }
                else
                {
                    p_strPYTotal = p_strPYTotal + strString;
                }
            }
            return false;
        }

        #endregion

        
        /// <summary>
        /// Appends the focused row's TheFirst. At the last character this finishes and closes;
        /// otherwise the scan resumes one past the current position. For "a重b" that appends "b",
        /// sets the position to 2 with no table, and closes.
        /// </summary>
        private void devgvPinYin_DoubleClick(object sender, EventArgs e)
        {            
            //如果在最后的控制位置。
            if (m_iCurPosetion == m_strPinYin.Trim().ToCharArray().Length - 1)
            {
                string p_strPYFirst = this.devgvPinYin.GetRowCellDisplayText(this.devgvPinYin.FocusedRowHandle, "TheFirst").ToString();

                //处理结构拼音。
                m_strPinYinTotal = m_strPinYinTotal + p_strPYFirst;

                this.Close();
            }
            else
            {
                //获取此时的简拼。
                string p_strPYFirst = this.devgvPinYin.GetRowCellDisplayText(this.devgvPinYin.FocusedRowHandle, "TheFirst").ToString();

                //处理结构拼音。
                m_strPinYinTotal = m_strPinYinTotal + p_strPYFirst;

                OrganizePY(m_strPinYin, m_iCurPosetion + 1, out m_dtData);

                //如果已经处理到最后。
                if (m_iCurPosetion == m_strPinYin.Trim().ToCharArray().Length - 1 && (m_dtData == null || m_dtData.Rows.Count <= 1))
                {
                    this.Close();
                }

                SetStringColor(m_iCurPosetion);
            }
                
            // The grid is rebound after both branches so it shows the rows for the newly marked
            // character.
            BandingGridView();            
        }


        /// <summary>
        /// 判断字符串中是否含有汉字。
        /// </summary>
        public bool CheckStringPolyphony(string p_strPolyphony)
        {
            // Returns true as soon as any character above 127 has more than one row in the table;
            // blank input or none found gives false.
            if (p_strPolyphony == null || p_strPolyphony.Trim() == "")
            {
                return false;
            }

            char[] arrCharList = p_strPolyphony.ToCharArray();
            for (int iIndex = 0; iIndex < arrCharList.Length; iIndex++)
            {
                char ch = arrCharList[iIndex];

                int intAscii = (int)ch;
                //是否为中文的代码。
                if (intAscii > 127)
                {
                    string strName = p_strPolyphony.Substring(iIndex, 1);
                    if (CheckPolyphonyByName(strName))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 通过姓名找到多音字的列表。
        /// </summary>
        /// <param name="p_strName">姓名。</param>
        /// <param name="p_dtData">拼音表信息。</param>
        private bool GetPolyphonyByName(string p_strName, out DataTable p_dtData)
        {
            p_dtData = null;

            if (p_strName == null || p_strName.Trim() == "")
            {
                return false;
            }

            p_dtData = new DataTable();
            // Copying then clearing keeps the global table's columns without its rows, so the
            // matches can be imported with the same schema.
            p_dtData = GlobalVariables.GlobaldtPY.Copy();
            p_dtData.Clear();

            // Doubling single quotes keeps the name a literal inside the Select filter expression.
            // The method returns true even when nothing matches, leaving an empty table.
            DataRow[] rows = GlobalVariables.GlobaldtPY.Select(" Name='" + p_strName.Replace("'", "''") + "'");
            for (int iIndex = 0; iIndex < rows.Length; iIndex++)
            {
                p_dtData.ImportRow(rows[iIndex]);
            }

            return true;
        }


        //通过姓名判断是否为多音字，如果为多音字返回true,不是多音字返回false。
        private bool CheckPolyphonyByName(string p_strName)
        {
            DataTable dt = null;
            if (p_strName.Trim() == "" || p_strName == null)
            {
                return false;
            }

            GetPolyphonyByName(p_strName, out dt);
            // More than one row for the character means several readings, which is the only case
            // that returns true.
            if (dt.Rows.Count > 1)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 读取全部的拼音码。
        /// </summary>
        public bool InitPYDataTable()
        {
            string strSQL = "Select * from PyFirst";
            // Loads every row of PyFirst into the shared global table that all lookups filter; its
            // Name, QuanPin and TheFirst columns are what the filter and grid use. Returns false
            // when Open fails.
            if (!m_DataSet.Open(strSQL, out GlobalVariables.GlobaldtPY))
            {
                return false;
            }
            return true;
        }
    }
}
