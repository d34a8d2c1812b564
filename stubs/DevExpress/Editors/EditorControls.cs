// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Controls): editor buttons, lookup columns, editor enums and event arguments.
using System;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Ellipsis, Delete, Elliptic }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>
    /// One button of a button editor; a change of Visible re-lays the editors that show it.
    /// </summary>
    public class EditorButton
    {
        private bool m_visible = true;

        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            m_visible = visible;
            Image = image;
        }

        public ButtonPredefines Kind { get; }
        internal string Caption { get; } = "";
        internal int Width { get; } = -1;
        internal bool Enabled { get; } = true;
        internal Image Image { get; }
        internal EditorButtonCollection Collection { get; set; }

        public bool Visible
        {
            get { return m_visible; }
            set
            {
                m_visible = value;
                Collection?.NotifyChanged();
            }
        }
    }

    public class EditorButtonCollection : DxCollection<EditorButton>
    {
        protected override void InsertItem(int index, EditorButton item)
        {
            item.Collection = this;
            base.InsertItem(index, item);
        }

        internal void NotifyChanged()
        {
            OnChanged();
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>
    /// A column of a lookup's drop-down list (the drop-down here shows the display member only).
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width)
        {
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
        {
        }
    }

    public class LookUpColumnInfoCollection : DxCollection<LookUpColumnInfo>
    {
    }

    /// <summary>
    /// Raised by a grid before an edited value is accepted: a handler that sets Valid false keeps
    /// the editor open and shows ErrorText.
    /// </summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
            Valid = true;
        }

        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
