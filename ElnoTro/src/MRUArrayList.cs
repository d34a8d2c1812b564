/*
 * The recent-file list of the application menu's right pane (no definition was in the project):
 * the paths, newest first, each shown on the given panel as a label that opens it and a check
 * box that pins it. XFrmMain reads DATA\mrf.ini line by line into InsertElement and writes it
 * back from the last entry to the first as "path,checked", so the order and pins survive.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ElnoTro
{
    public class MRUArrayList : ArrayList
    {
        /// <summary>
        /// Beyond this many files the oldest one that is not pinned leaves the list.
        /// </summary>
        private const int MaxCount = 10;

        private readonly Control m_pnlLabels;
        private readonly Image m_imgChecked;
        private readonly Image m_imgUnchecked;
        private readonly Hashtable m_htChecked = new Hashtable();

        /// <summary>
        /// Raised with the clicked file's path as sender.
        /// </summary>
        public event EventHandler LabelClicked;

        public MRUArrayList(Control p_pnlLabels, Image p_imgChecked, Image p_imgUnchecked)
        {
            m_pnlLabels = p_pnlLabels;
            m_imgChecked = p_imgChecked;
            m_imgUnchecked = p_imgUnchecked;
        }

        public bool GetLabelChecked(string p_strPath)
        {
            return m_htChecked[p_strPath] is bool && (bool)m_htChecked[p_strPath];
        }

        /// <summary>
        /// Puts a file at the top. p_strElement is a path, or a line of mrf.ini ("path,True"); a bare
        /// path keeps the pin it had.
        /// </summary>
        public void InsertElement(string p_strElement)
        {
            string strPath = p_strElement;
            bool bChecked;
            int iComma = p_strElement.LastIndexOf(',');
            if (iComma >= 0 && bool.TryParse(p_strElement.Substring(iComma + 1), out bChecked))
            {
                strPath = p_strElement.Substring(0, iComma);
            }
            else
            {
                bChecked = GetLabelChecked(strPath);
            }
            Remove(strPath);
            Insert(0, strPath);
            m_htChecked[strPath] = bChecked;
            for (int i = Count - 1; Count > MaxCount && i >= 0; i--)
            {
                if (!GetLabelChecked((string)this[i]))
                {
                    m_htChecked.Remove(this[i]);
                    RemoveAt(i);
                }
            }
            ShowLabels();
        }

        /// <summary>
        /// One row per file, the first file on top (rows docked to the top are laid out from the
        /// last added).
        /// </summary>
        private void ShowLabels()
        {
            m_pnlLabels.Controls.Clear();
            for (int i = Count - 1; i >= 0; i--)
            {
                string strPath = (string)this[i];
                Panel pnlRow = new Panel();
                pnlRow.Dock = DockStyle.Top;
                pnlRow.Height = 22;

                CheckBox chkPin = new CheckBox();
                chkPin.Dock = DockStyle.Right;
                chkPin.Width = 22;
                chkPin.Checked = GetLabelChecked(strPath);
                chkPin.Image = chkPin.Checked ? m_imgChecked : m_imgUnchecked;
                chkPin.CheckedChanged += delegate
                {
                    m_htChecked[strPath] = chkPin.Checked;
                    chkPin.Image = chkPin.Checked ? m_imgChecked : m_imgUnchecked;
                };

                Label lblFile = new Label();
                lblFile.Dock = DockStyle.Fill;
                lblFile.TextAlign = ContentAlignment.MiddleLeft;
                lblFile.Text = (i + 1) + " " + Path.GetFileName(strPath);
                lblFile.Cursor = Cursors.Hand;
                lblFile.Click += delegate
                {
                    if (LabelClicked != null)
                    {
                        LabelClicked(strPath, EventArgs.Empty);
                    }
                };

                pnlRow.Controls.Add(lblFile);
                pnlRow.Controls.Add(chkPin);
                m_pnlLabels.Controls.Add(pnlRow);
            }
        }
    }
}
