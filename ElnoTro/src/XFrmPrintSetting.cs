/*
 * Shows a modal dialog where the user ticks which budget report tables to output, restores those
 * ticks from the PrintSetting section of the INI file when the form loads, writes them back
 * whenever it closes through one of its buttons, and hands the chosen action to the caller through
 * ShowWindow. Group boxes for tables three, four and five stay in step with their sub-table boxes
 * through paired CheckedChanged handlers. Each pair shares a bool guard so that a change made by
 * one handler does not set off the other. GetPreView puts the pages of each ticked sub-table
 * report, in a fixed order, into one report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using ElnoTro.TBTables;
using ElnoTro.TBCommonIO;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;

using DrabeNix.Functions;





namespace ElnoTro
{
    public partial class XFrmPrintSetting : ImeXtraForm
    {
        /// <summary>
        /// Only builds the controls and wires their CheckedChanged handlers; the saved ticks are
        /// restored later in the Load handler, once the form is shown.
        /// </summary>
        public XFrmPrintSetting()
        {
            InitializeComponent();
        }

        //-----------------------------------//--表别标识--///
        private bool m_bIsInitTable3 = false;
        /// <summary>
        /// Re-entrancy guards for the parent/child checkbox handlers: m_bIsInitTable3/4/5 silence
        /// the group box handlers and the ...A fields silence the sub-table handlers. A handler
        /// raises the opposite guard while it writes to the other side, and bulk actions raise all
        /// six, so a programmatic change never cascades back.
        /// </summary>
        private bool m_bIsInitTable4 = false;
        private bool m_bIsInitTable5 = false;
        private bool m_bIsInitTable3A = false;
        private bool m_bIsInitTable4A = false;
        private bool m_bIsInitTable5A = false;
        
        /// <summary>
        /// Supplied by the caller through the BudgetOP property; its Budget is passed to every
        /// report builder in GetPreView.
        /// </summary>
        private BudgetOP m_BudgeOP;
        /// <summary>
        /// Result of the dialog, set by the Close, Preview and Print buttons just before Close and
        /// read by ShowWindow once ShowDialog returns.
        /// </summary>
        private ENUM_PRINT_TYPE m_printType;
       
        //----------------------------//---退出---//
        private void sBtnExit_Click(object sender, EventArgs e)
        {
            // Even the close button writes the current ticks to the INI file, so the next opening
            // restores them whichever way the dialog was left.
            if (!SaveInfo())
            {
                return;
            }
            // Set only after the save so the caller sees cancel together with freshly stored
            // settings.
            m_printType = ENUM_PRINT_TYPE.E_PRINT_CANCLE;
            this.Close();
        }

        //---------------------------//---全选---//
        private void sBtnAll_Click(object sender, EventArgs e)
        {
            // All six guards go up so the writes in CheckChk do not start the group/sub-table
            // cascades; the end state is the same either way, but this avoids redundant handler
            // runs.
            m_bIsInitTable3 = true;
            m_bIsInitTable3A = true;
            m_bIsInitTable4 = true;
            m_bIsInitTable4A = true;
            m_bIsInitTable5 = true;
            m_bIsInitTable5A = true;
            this.CheckChk(true);
            // Guards must drop again or every later user click on a group or sub-table box would
            // be ignored by its handler.
            m_bIsInitTable3 = false;
            m_bIsInitTable3A = false;
            m_bIsInitTable4 = false;
            m_bIsInitTable4A = false;
            m_bIsInitTable5 = false;
            m_bIsInitTable5A = false;
        }

        //--------------------------//---清除选择---//
        private void sBtnClear_Click(object sender, EventArgs e)
        {
            // Same guard bracket as the select-all button, with every box driven to unchecked;
            // chkEditDisplay is outside CheckChk and keeps its state.
            m_bIsInitTable3 = true;
            m_bIsInitTable3A = true;
            m_bIsInitTable4 = true;
            m_bIsInitTable4A = true;
            m_bIsInitTable5 = true;
            m_bIsInitTable5A = true;
            this.CheckChk(false);
            m_bIsInitTable3 = false;
            m_bIsInitTable3A = false;
            m_bIsInitTable4 = false;
            m_bIsInitTable4A = false;
            m_bIsInitTable5 = false;
            m_bIsInitTable5A = false;
        }


        //---------------------------------------//---载入初始化控件------//
        private void XFrmPrintSetting_Load(object sender, EventArgs e)
        {
            // Settings are restored before the budget check, so the ticks show the saved choice
            // even when output is disabled.
            InitCheck();
            // Load runs inside ShowDialog, so BudgetOP must be assigned before ShowWindow; without
            // a budget the preview and print buttons are greyed out, and only Close can end the
            // dialog through a button.
            if(m_BudgeOP == null || m_BudgeOP.Budget == null)
            {
                xbtnPreview.Enabled = false;
                xbtnPrint.Enabled = false;
                return;
            }

            // Explicitly enabled so a budget present at load always gives both output buttons.
            xbtnPreview.Enabled = true;
            xbtnPrint.Enabled = true;
        }
        
        //-------------------------------------//---属性控制区---//
        public BudgetOP BudgetOP
        {
            // Plain pass-through to m_BudgeOP; the form never changes the object itself.
            get
            {
                return m_BudgeOP;
            }
            set
            {
                m_BudgeOP = value;
            }
        }

        //---------------------------------------//---初始化窗体--///
        private bool InitCheck()
        {
            // Guards are all down here, so every restored value that differs from the current tick
            // raises the real cascades. Parents are therefore read before their children: the
            // children's stored values then override whatever the parent's cascade set.
            bool bret = false;
            
            // TableTotal serves as the marker for whether settings were ever saved; only this key
            // is tested for an empty value.
            string cRet = INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "TableTotal");
            if (cRet.Trim() == "")
            {
                // With no saved settings, every report box starts ticked; chkEditDisplay keeps its
                // designer default of unchecked.
                this.CheckChk(true);
                return true;
            }
            // Stored values are "1" or "0" as written by SaveInfo; Convert.ToBoolean on an int
            // treats any non-zero number as true, so "1" gives checked and "0" unchecked.
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "TableTotal")));
            if(bret == true)
            {
                this.chkEditTotal.Checked = true;
            }
            else
            {
                this.chkEditTotal.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table1")));
            if(bret == true)
            {
                this.chkEditTable1.Checked = true;
            }
            else
            {
                this.chkEditTable1.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table2")));
            if(bret == true)
            {
                this.chkEditTable2.Checked = true;
            }
            else
            {
                this.chkEditTable2.Checked = false;
            }
            // Example: Table3=1, Table3A=1, Table3B=0. Ticking chkTable3 ticks all three children,
            // 3A stays ticked, and unticking 3B runs its handler, where CheckTable3 still finds 3A
            // and leaves the parent ticked.
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table3")));
            if(bret == true)
            {
                this.chkTable3.Checked = true;
            }else
            {
                this.chkTable3.Checked = false;
            }

            // If every table-three child is stored as 0, the last one unticked finds no child left
            // and unticks chkTable3, so a parent saved as ticked cannot stay ticked over empty
            // children.
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table3A")));
            if(bret == true)
            {
                this.chkEditTable3A.Checked = true;
            }
            else
            {
                this.chkEditTable3A.Checked = false;
            }
            
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table3B")));
            if(bret == true)
            {
                this.chkEditTable3B.Checked = true;
            }
            else
            {
                this.chkEditTable3B.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table3C")));
            if(bret == true)
            {
                this.chkEditTable3C.Checked = true;
            }
            else
            {
                this.chkEditTable3C.Checked = false;
            }
            // Table-four group restored before its eight children for the same override reason as
            // table three.
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4")));
            if(bret == true)
            {
                this.chkTable4.Checked = true;
            }
            else
            {
                this.chkTable4.Checked = false;
            }
            // Key suffixes map AA to the equipment box, AC to the ware box, AD to the material box
            // and AE to the cable box; the B keys map the foreign boxes the same way, and must
            // match SaveInfo.
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AA")));
            if(bret == true)
            {
                this.chkEdittable4Equip.Checked = true;
            }else
            {
                this.chkEdittable4Equip.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AC")));
            if(bret == true)
            {
                this.chkEdittable4Ware.Checked = true;
            }
            else
            {
                this.chkEdittable4Ware.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AD")));
            if(bret == true)
            {
                this.chkEdittable4Metarial.Checked = true;
            }
            else
            {
                this.chkEdittable4Metarial.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AE")));
            if(bret == true)
            {
                this.chkEdittable4Cable.Checked = true;
            }
            else
            {
                this.chkEdittable4Cable.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BA")));
            if(bret == true)
            {
                this.chkEdittable4fEquip.Checked = true;
            }
            else
            {
                this.chkEdittable4fEquip.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BC")));
            if(bret == true)
            {
                this.chkEdittable4fWare.Checked = true;
            }
            else
            {
                this.chkEdittable4fWare.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BD")));
            if(bret == true)
            {
                this.chkEdittable4fMetarial.Checked = true;
            }
            else
            {
                this.chkEdittable4fMetarial.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BE")));
            if(bret == true)
            {
                this.chkEdittable4fCable.Checked = true;
            }
            else
            {
                this.chkEdittable4fCable.Checked = false;
            }
            // Table-five group before its two children, same ordering reason.
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table5")));
            if(bret == true)
            {
                this.chkTable5.Checked = true;
            }else
            {
                this.chkTable5.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table5A")));
            if(bret == true)
            {
                this.chkEditTable5A.Checked = true;
            }
            else
            {
                this.chkEditTable5A.Checked = false;
            }
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table5B")));
            if(bret == true)
            {
                this.chkEditTable5B.Checked = true;
            }
            else
            {
                this.chkEditTable5B.Checked = false;
            }
            
            // The display option has no handler and no group, so its restored value is final.
            bret = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Display")));
            if (bret == true)
            {
                this.chkEditDisplay.Checked = true;
            }
            else
            {
                this.chkEditDisplay.Checked = false;
            }
            // Both paths return true; the empty-settings path returns early and skips every key
            // below.
            return true;
        }

        /// <summary>
        /// Drives the nineteen report boxes to one value; chkEditDisplay is not included. Callers
        /// that raise the guards avoid cascades, while the empty-settings path in InitCheck runs it
        /// with guards down and still ends in the same uniform state.
        /// </summary>
        private bool CheckChk(bool p_bIsChecked)
        {
            this.chkEditTable1.Checked = p_bIsChecked;
            this.chkEditTable2.Checked = p_bIsChecked;
            this.chkEditTable3A.Checked = p_bIsChecked;
            this.chkEditTable3B.Checked = p_bIsChecked;
            this.chkEditTable3C.Checked = p_bIsChecked;
            this.chkEdittable4Cable.Checked = p_bIsChecked;
            this.chkEdittable4Equip.Checked = p_bIsChecked;
            this.chkEdittable4fCable.Checked = p_bIsChecked;
            this.chkEdittable4fEquip.Checked = p_bIsChecked;
            this.chkEdittable4fMetarial.Checked = p_bIsChecked;
            this.chkEdittable4fWare.Checked = p_bIsChecked;
            this.chkEdittable4Metarial.Checked = p_bIsChecked;
            this.chkEdittable4Ware.Checked = p_bIsChecked;
            this.chkEditTable5A.Checked = p_bIsChecked;
            this.chkEditTable5B.Checked = p_bIsChecked;
            this.chkEditTotal.Checked = p_bIsChecked;
            this.chkTable3.Checked = p_bIsChecked;
            this.chkTable4.Checked = p_bIsChecked;
            this.chkTable5.Checked = p_bIsChecked;
            return true;
        }

        /// <summary>
        /// True when at least one table-three sub-table box is ticked; the group box handlers use
        /// this to decide whether the parent may stay ticked.
        /// </summary>
        private bool CheckTable3()
        {
            if (this.chkEditTable3A.Checked == true)
                return true;
            if (this.chkEditTable3B.Checked == true)
                return true;
            if (this.chkEditTable3C.Checked == true)
                return true;
            return false;
        }

        /// <summary>
        /// True when any of the eight domestic or foreign table-four sub-table boxes is ticked;
        /// checks stop at the first ticked one.
        /// </summary>
        private bool CheckTable4()
        {
            if(this.chkEdittable4Cable.Checked == true)
                return true;
            if(this.chkEdittable4Equip.Checked == true)
                return true;
            if(this.chkEdittable4fCable.Checked == true)
                return true;
            if(this.chkEdittable4fEquip.Checked == true)
                return true;
            if(this.chkEdittable4fMetarial.Checked == true)
                return true;
            if(this.chkEdittable4fWare.Checked == true)
                return true;
            if (this.chkEdittable4Metarial.Checked == true)
                return true;
            if (this.chkEdittable4Ware.Checked == true)
                return true;
            return false;
        }

        /// <summary>
        /// True when either table-five sub-table box is ticked.
        /// </summary>
        private bool CheckTable5()
        {
            if (this.chkEditTable5A.Checked == true)
                return true;
            if (this.chkEditTable5B.Checked == true)
                return true;
            return false;
        }


        //-------------------------//---存储设置---/
        private bool SaveInfo()
        {
            // Persists every report box plus chkEditDisplay under the PrintSetting section; the
            // key names must stay identical to those InitCheck reads, or the tick falls back to
            // whatever InitCheck parses.
            int nValue = 0;
            
            // Convert.ToInt32 on a bool gives 1 for true and 0 for false, and that digit is stored
            // as text.
            nValue = Convert.ToInt32(this.chkEditTotal.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "TableTotal", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEditTable1.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table1", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEditTable2.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table2", nValue.ToString());
            nValue = Convert.ToInt32(this.chkTable3.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table3", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEditTable3A.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table3A", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEditTable3B.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table3B", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEditTable3C.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table3C", nValue.ToString());
            nValue = Convert.ToInt32(this.chkTable4.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4", nValue.ToString());
            // Same key mapping as in InitCheck: Table4AA equipment, 4AC ware, 4AD material, 4AE
            // cable, and the 4B keys for the foreign boxes.
            nValue = Convert.ToInt32(this.chkEdittable4Equip.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AA", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEdittable4Ware.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AC", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEdittable4Metarial.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AD", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEdittable4Cable.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AE", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEdittable4fEquip.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BA", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEdittable4fWare.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BC", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEdittable4fMetarial.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BD", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEdittable4fCable.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BE", nValue.ToString());
            nValue = Convert.ToInt32(this.chkTable5.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table5", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEditTable5A.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table5A", nValue.ToString());
            nValue = Convert.ToInt32(this.chkEditTable5B.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Table5B", nValue.ToString());
            // The display option is saved last and does not depend on any report box.
            nValue = Convert.ToInt32(this.chkEditDisplay.Checked);
            INIFun.IniWriteValue(GlobalVariables.INIFileName, "PrintSetting", "Display", nValue.ToString());

            // Returns true once every write call has been made; the button handlers close the
            // dialog only after this result.
            return true;
        }

        //----------------//--构建预览---0
        private void GetPreView(ref DevExpress.XtraReports.UI.XtraReport xReport)
        {
            // Builds one combined report from the ticked sub-table boxes; a null argument is
            // replaced by a new empty report, which then comes back to the caller through the ref.
            if (xReport == null)
                xReport = new DevExpress.XtraReports.UI.XtraReport();
            // One temporary reference is reused for every builder call; only its pages are kept.
            DevExpress.XtraReports.UI.XtraReport rep = null;

            // Only leaf boxes decide which pages appear; the group boxes and chkEditTotal are not
            // read here, so a ticked group with no ticked children adds nothing.
            if (this.chkEditTable1.Checked == true)
            {
                XRepTable1.NewReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }

            if (this.chkEditTable2.Checked == true)
            {
                // Reset before each builder so each one receives null, just as the first call
                // does, and does not see the previous report.
                rep = null;
                XRepTable2A1.NewReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }

            if(this.chkEditTable3A.Checked == true)
            {
                rep = null;
                XRepTable3A.NewReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);

            }
            if(this.chkEditTable3B.Checked == true)
            {
                rep = null;
                XRepTable3B.NewReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            if(this.chkEditTable3C.Checked == true)
            {
                rep = null;
                XRepTable3C.NewReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            // Domestic table-four pages follow in the order cable, equipment, material, tool,
            // which differs from the on-screen order.
            if(this.chkEdittable4Cable.Checked == true)
            {
                rep = null;
                XRepTable4A.NewEmNosCableReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            if(this.chkEdittable4Equip.Checked == true)
            {
                rep = null;
                XRepTable4A.NewEmNosMainReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            if(this.chkEdittable4Metarial.Checked == true)
            {
                rep = null;
                XRepTable4A.NewEmNosMaterialReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            if(this.chkEdittable4Ware.Checked == true)
            {
                rep = null;
                XRepTable4A.NewEmNosToolReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            // Foreign table-four pages repeat the same cable, equipment, material, tool order
            // after the domestic ones.
            if(this.chkEdittable4fCable.Checked == true)
            {
                rep = null;
                XRepTable4B.NewEmNosCableForeignReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            if(this.chkEdittable4fEquip.Checked == true)
            {
                rep = null;
                XRepTable4B.NewEmNosMainForeignReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            if(this.chkEdittable4fMetarial.Checked == true)
            {
                rep = null;
                XRepTable4B.NewEmNosMaterialForeignReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            if(this.chkEdittable4fWare.Checked == true)
            {
                rep = null;
                XRepTable4B.NewEmNosToolForeignReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            // Table-five pages come last, 5A before 5B.
            if(this.chkEditTable5A.Checked == true)
            {
                rep = null;
                XRepTable5A.NewReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }
            if(this.chkEditTable5B.Checked == true)
            {
                rep = null;
                XRepTable5B.NewReport(m_BudgeOP.Budget, out rep);
                xReport.Pages.AddRange(rep.Pages);
            }

        }

        /// <summary>
        /// Blocking entry point: the caller sets BudgetOP, calls this, and then acts on the
        /// returned choice.
        /// </summary>
        public void ShowWindow(out ENUM_PRINT_TYPE p_PrintType)
        {
            // ShowDialog returns only when one of the buttons calls Close or the window is closed
            // another way.
            this.ShowDialog();
            // Closing through the title bar runs none of the button handlers, so nothing is saved
            // and m_printType keeps its earlier value, which is the enum default on a new form.
            p_PrintType = m_printType;
        }

        /// <summary>
        /// 反转选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xbtnReSelect_Click(object sender, EventArgs e)
        {
            // Guards are raised so each box flips on its own; without them, flipping a group box
            // would overwrite its freshly flipped children.
            m_bIsInitTable3 = true;
            m_bIsInitTable3A = true;
            m_bIsInitTable4 = true;
            m_bIsInitTable4A = true;
            m_bIsInitTable5 = true;
            m_bIsInitTable5A = true;
            // Every report box is inverted; chkEditDisplay is not part of the inversion.
            if (chkEditTotal.Checked == true)
                chkEditTotal.Checked = false;
            else
                chkEditTotal.Checked = true;
            if (chkEditTable1.Checked == true)
                chkEditTable1.Checked = false;
            else
                chkEditTable1.Checked = true;
            if (chkEditTable2.Checked == true)
                chkEditTable2.Checked = false;
            else
                chkEditTable2.Checked = true;            
            if (chkTable3.Checked == true)
                chkTable3.Checked = false;
            else
                chkTable3.Checked = true;
            if (chkEditTable3A.Checked == true)
                chkEditTable3A.Checked = false;
            else
                chkEditTable3A.Checked = true;
            if (chkEditTable3B.Checked == true)
                chkEditTable3B.Checked = false;
            else
                chkEditTable3B.Checked = true;
            if (chkEditTable3C.Checked == true)
                chkEditTable3C.Checked = false;
            else
                chkEditTable3C.Checked = true;
            if (chkTable4.Checked == true)
                chkTable4.Checked = false;
            else
                chkTable4.Checked = true;
            if (chkEdittable4Cable.Checked == true)
                chkEdittable4Cable.Checked = false;
            else
                chkEdittable4Cable.Checked = true;
            if (chkEdittable4Equip.Checked == true)
                chkEdittable4Equip.Checked = false;
            else
                chkEdittable4Equip.Checked = true;
            if (chkEdittable4fCable.Checked == true)
                chkEdittable4fCable.Checked = false;
            else
                chkEdittable4fCable.Checked = true;
            if (chkEdittable4fEquip.Checked == true)
                chkEdittable4fEquip.Checked = false;
            else
                chkEdittable4fEquip.Checked = true;
            if (chkEdittable4fMetarial.Checked == true)
                chkEdittable4fMetarial.Checked = false;
            else
                chkEdittable4fMetarial.Checked = true;
            if (chkEdittable4fWare.Checked == true)
                chkEdittable4fWare.Checked = false;
            else
                chkEdittable4fWare.Checked = true;
            

            if (chkEdittable4Metarial.Checked == true)
                chkEdittable4Metarial.Checked = false;
            else
                chkEdittable4Metarial.Checked = true;
            
            if (chkEdittable4Ware.Checked == true)
                chkEdittable4Ware.Checked = false;
            else
                chkEdittable4Ware.Checked = true;
            if (chkTable5.Checked == true)
                chkTable5.Checked = false;
            else
                chkTable5.Checked = true;
            if (chkEditTable5A.Checked == true)
                chkEditTable5A.Checked = false;
            else
                chkEditTable5A.Checked = true;
            if (chkEditTable5B.Checked == true)
                chkEditTable5B.Checked = false;
            else
                chkEditTable5B.Checked = true;
            // Repair step after the flips. Example: chkTable3 and 3A ticked, 3B and 3C not; after
            // inverting, chkTable3 and 3A are off and 3B and 3C are on, so CheckTable3 finds a
            // child and ticks chkTable3 again. Parents are only forced on here, never off.
            if (CheckTable3() == true)
                chkTable3.Checked = true;
            if (CheckTable4() == true)
                chkTable4.Checked = true;
            if (CheckTable5() == true)
                chkTable5.Checked = true;
            // Guards drop so user clicks drive the cascades again.
            m_bIsInitTable3 = false;
            m_bIsInitTable3A = false;
            m_bIsInitTable4 = false;
            m_bIsInitTable4A = false;
            m_bIsInitTable5 = false;
            m_bIsInitTable5A = false;

        }
        //////-----------------表三表头控制/////
        private void chkTable3_CheckedChanged(object sender, EventArgs e)
        {
            // Set by a sub-table handler while it adjusts this parent, so the parent's change does
            // not spread to the sibling boxes.
            if (m_bIsInitTable3 == true)
                return;
            // Stops the three child handlers from reacting to the writes below and changing the
            // parent again while it is being processed.
            m_bIsInitTable3A = true;
            // Group box acts as tick-all / untick-all for its three sub-tables.
            if (chkTable3.Checked == true)
            {
                chkEditTable3A.Checked = true;
                chkEditTable3B.Checked = true;
                chkEditTable3C.Checked = true;
            }
            else
            {
                chkEditTable3A.Checked = false;
                chkEditTable3B.Checked = false;
                chkEditTable3C.Checked = false;
            }
            // Released so later user clicks on the sub-table boxes update the group again.
            m_bIsInitTable3A = false;
        }
        //////-----------------表四表头控制-----
        private void chkTable4_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard scheme as table three, covering the eight domestic and foreign table-four
            // sub-table boxes.
            if (m_bIsInitTable4 == true)
                return;
            m_bIsInitTable4A = true;
            if (chkTable4.Checked == true)
            {
                this.chkEdittable4Cable.Checked = true;
                chkEdittable4Equip.Checked = true;
                chkEdittable4Metarial.Checked = true;
                chkEdittable4Ware.Checked = true;
                chkEdittable4fCable.Checked = true;
                chkEdittable4fEquip.Checked = true;
                chkEdittable4fMetarial.Checked = true;
                chkEdittable4fWare.Checked = true;
            }
            else
            {
                this.chkEdittable4Cable.Checked = false;
                chkEdittable4Equip.Checked = false;
                chkEdittable4Metarial.Checked = false;
                chkEdittable4Ware.Checked = false;
                chkEdittable4fCable.Checked = false;
                chkEdittable4fEquip.Checked = false;
                chkEdittable4fMetarial.Checked = false;
                chkEdittable4fWare.Checked = false;
            }
            m_bIsInitTable4A = false;
        }
        /// <summary>
        /// Table-five group handler, same scheme with its two sub-tables and the m_bIsInitTable5 /
        /// m_bIsInitTable5A pair.
        /// </summary>
        private void chkTable5_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable5 == true)
                return;
            m_bIsInitTable5A = true;
            if (chkTable5.Checked == true)
            {
                this.chkEditTable5A.Checked = true;
                chkEditTable5B.Checked = true;
            }
            else
            {
                this.chkEditTable5A.Checked = false;
                chkEditTable5B.Checked = false;
            }
            m_bIsInitTable5A = false;
        }
        ////////---------选择表3子项对父级的影响-////
        private void chkEditTable3A_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while the group box or a bulk action is writing the sub-tables.
            if (m_bIsInitTable3A == true)
                return;
            // Guards the parent's handler so that ticking this child ticks only the parent and not
            // its siblings.
            m_bIsInitTable3 = true;
            if (chkEditTable3A.Checked == true)
            {
                if (chkTable3.Checked == false)
                    chkTable3.Checked = true;
            }
            else if (this.CheckTable3() != true)
                chkTable3.Checked = false;
            // Example: only 3B ticked and the user unticks it; CheckTable3 returns false,
            // chkTable3 is unticked, and its handler returns at once because of this guard,
            // leaving 3A and 3C alone.
            m_bIsInitTable3 = false;
        }

        /// <summary>
        /// Same rule as the table-3A handler: ticking raises the group, and unticking lowers it
        /// only when no table-three child remains.
        /// </summary>
        private void chkEditTable3B_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable3A == true)
                return;
            m_bIsInitTable3 = true;
            if (chkEditTable3B.Checked == true)
            {
                if (chkTable3.Checked == false)
                    chkTable3.Checked = true;
            }
            else if (this.CheckTable3() != true)
                chkTable3.Checked = false;
            m_bIsInitTable3 = false;
        }

        /// <summary>
        /// Same rule as the table-3A handler for the third table-three sub-table.
        /// </summary>
        private void chkEditTable3C_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable3A == true)
                return;
            m_bIsInitTable3 = true;
            if (chkEditTable3C.Checked == true)
            {
                if (chkTable3.Checked == false)
                    chkTable3.Checked = true;
            }
            else if (this.CheckTable3() != true)
                chkTable3.Checked = false;
            m_bIsInitTable3 = false;
        }
        /////------------选择表4子项对父级的影响----///
        private void chkEdittable4Equip_CheckedChanged(object sender, EventArgs e)
        {
            // Table-four child rule: ticking ticks chkTable4, and unticking clears it only when
            // CheckTable4 finds no other ticked child.
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4Equip.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }

        private void chkEdittable4MinorEquip_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for this box, but CheckTable4 does not include it, so its own tick never
            // counts as a remaining child for the others.
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4MinorEquip.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }

        /// <summary>
        /// Same child rule as the equipment handler, for the ware box.
        /// </summary>
        private void chkEdittable4Ware_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4Ware.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }

        private void chkEdittable4Metarial_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4Metarial.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }

        /// <summary>
        /// Same child rule for the cable box; with all table-four children unticked, the parent
        /// ends unticked.
        /// </summary>
        private void chkEdittable4Cable_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4Cable.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }

        /// <summary>
        /// Foreign equipment box follows the same child rule against chkTable4.
        /// </summary>
        private void chkEdittable4fEquip_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4fEquip.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }

        private void chkEdittable4fMinorEquip_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4fMinorEquip.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }

        private void chkEdittable4fWare_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4fWare.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }

        private void chkEdittable4fMetarial_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4fMetarial.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }
        /// <summary>
        /// Foreign cable box, same child rule; the parent's handler is held off by m_bIsInitTable4
        /// during the write.
        /// </summary>
        private void chkEdittable4fCable_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bIsInitTable4A == true)
                return;
            m_bIsInitTable4 = true;
            if (chkEdittable4fCable.Checked == true)
            {
                if (chkTable4.Checked == false)
                    chkTable4.Checked = true;
            }
            else if (this.CheckTable4() != true)
                chkTable4.Checked = false;
            m_bIsInitTable4 = false;
        }
        /////////////-----------选择表5子项对父级的影响
        private void chkEditTable5A_CheckedChanged(object sender, EventArgs e)
        {
            // Table-five child rule: ticking ticks chkTable5, and unticking clears it only when
            // CheckTable5 finds neither 5A nor 5B ticked.
            if (m_bIsInitTable5A == true)
                return;
            m_bIsInitTable5 = true;
            if (chkEditTable5A.Checked == true)
            {
                if (chkTable5.Checked == false)
                    chkTable5.Checked = true;
            }
            else if (this.CheckTable5() != true)
                chkTable5.Checked = false;
            m_bIsInitTable5 = false;
        }

        private void chkEditTable5B_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for 5B; unticking it while 5A is ticked leaves chkTable5 ticked.
            if (m_bIsInitTable5A == true)
                return;
            m_bIsInitTable5 = true;
            if (chkEditTable5B.Checked == true)
            {
                if (chkTable5.Checked == false)
                    chkTable5.Checked = true;
            }
            else if (this.CheckTable5() != true)
                chkTable5.Checked = false;
            m_bIsInitTable5 = false;
        }


        private void xbtnPreview_Click(object sender, EventArgs e)
        {
            // Settings are stored before closing; this form builds no report here, and the caller
            // acts on the returned choice.
            if (!SaveInfo())
            {
                return;
            }
            // Preview result, read by ShowWindow after Close ends the modal loop.
            m_printType = ENUM_PRINT_TYPE.E_PRINT_REVIEW;
            this.Close();
        }

        private void xbtnPrint_Click(object sender, EventArgs e)
        {
            // Same save-then-close order as preview, so the stored ticks match what is about to be
            // printed.
            if (!SaveInfo())
            {
                return;
            }
            // Print result, returned through ShowWindow.
            m_printType = ENUM_PRINT_TYPE.E_PRINT_PRINT;
            this.Close();
        }


        
    }


}
