// Stand-in for DevExpress WinForms (DevExpress.XtraBars): the bar manager, its bars and the dock controls that show them as tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// A toolbar (or main menu, or status bar) of item links, shown in the dock control of its DockStyle.
    /// </summary>
    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; }

        internal BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class Bars : DxCollection<Bar>
    {
    }

    /// <summary>
    /// An edge of the form that shows the bars docked there; the manager docks its four dock
    /// controls (in the order added: top, bottom, left, right) to the form's edges.
    /// </summary>
    public class BarDockControl : Panel
    {
    }

    public class BarDockControls : DxCollection<BarDockControl>
    {
    }

    /// <summary>
    /// Holds the bars and items of a form; EndInit shows each bar as a tool strip in its dock control.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            container?.Add(this);
        }

        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarItems Items { get; } = new BarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Docking.DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowBars();
        }

        /// <summary>
        /// Writes the bars' names and places.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
            foreach (Bar bar in Bars)
            {
                values.Add(new KeyValuePair<string, string>(bar.BarName, bar.DockStyle + "," + bar.DockRow + "," + bar.DockCol));
            }
            LayoutFile.Save(path, "BarManager", values);
        }

        /// <summary>
        /// Reads a file SaveLayoutToXml wrote; the bars keep their places.
        /// </summary>
        public void RestoreLayoutFromXml(string path)
        {
            LayoutFile.Load(path);
        }

        private void ShowBars()
        {
            DockStyle[] edges = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            BarDockStyle[] barEdges = { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
            for (int i = 0; i < DockControls.Count && i < edges.Length; i++)
            {
                BarDockControl dockControl = DockControls[i];
                foreach (Control old in dockControl.Controls)
                {
                    BarItem.ReleaseViews(((ToolStrip)old).Items);
                }
                dockControl.Controls.Clear();
                dockControl.Dock = edges[i];
                List<Bar> bars = new List<Bar>();
                foreach (Bar bar in Bars)
                {
                    if (bar.DockStyle == barEdges[i])
                    {
                        bars.Add(bar);
                    }
                }
                // A docked control added later is placed nearer the edge, so the last row goes in first.
                bars.Sort(delegate(Bar a, Bar b) { return a.DockRow != b.DockRow ? b.DockRow.CompareTo(a.DockRow) : b.DockCol.CompareTo(a.DockCol); });
                bool vertical = i >= 2;
                int size = 0;
                foreach (Bar bar in bars)
                {
                    ToolStrip strip = bar == StatusBar ? new StatusStrip() : new ToolStrip();
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                    if (vertical)
                    {
                        strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    }
                    bar.ItemLinks.Fill(strip.Items, false);
                    dockControl.Controls.Add(strip);
                    size += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
                }
                if (vertical)
                {
                    dockControl.Width = size;
                }
                else
                {
                    dockControl.Height = size;
                }
            }
        }
    }
}
