// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository): repository items, the shared settings of editors that also create in-place editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings and events of one kind of editor. A stand-alone editor owns one as its
    /// Properties; a grid or tree column holds one as ColumnEdit and calls CreateEditor for the
    /// cell being edited and GetDisplayText for the cells it paints. The editors an item creates
    /// share it, so its events (EditValueChanged, ButtonClick) fire with the editor as sender.
    /// </summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        private bool m_readOnly;

        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; } = "";

        public bool ReadOnly
        {
            get { return m_readOnly; }
            set { m_readOnly = value; OnChanged(); }
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Raised when a setting that editors show changes, so they apply it at once.
        /// </summary>
        internal event EventHandler Changed;

        /// <summary>
        /// A new editor control that uses this item as its Properties.
        /// </summary>
        public abstract BaseEdit CreateEditor();

        /// <summary>
        /// The text a cell that holds value shows.
        /// </summary>
        public virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnChanged();
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseEditValueChanged(BaseEdit editor, EventArgs e)
        {
            EditValueChanged?.Invoke(editor, e);
        }
    }

    public class RepositoryItemCollection : DxCollection<RepositoryItem>
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();

        public override BaseEdit CreateEditor()
        {
            return new TextEdit(this);
        }

        public override string GetDisplayText(object value)
        {
            return DisplayFormat.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public override BaseEdit CreateEditor()
        {
            return new MemoEdit(this);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles m_textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += delegate { OnChanged(); };
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return m_textEditStyle; }
            set { m_textEditStyle = value; OnChanged(); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        public override BaseEdit CreateEditor()
        {
            return new ButtonEdit(this);
        }

        internal void RaiseButtonClick(BaseEdit editor, ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(editor, e);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor()
        {
            // This stub creates a plain TextEdit for the item, unlike DevExpress, whose
            // RepositoryItemTimeEdit creates a TimeEdit editor.
            return new TextEdit(this);
        }
    }

    public abstract class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
    }

    public class ComboBoxItemCollection : DxCollection<object>
    {
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private int m_dropDownRows = 7;

        public RepositoryItemComboBox()
        {
            Items.Changed += delegate { OnChanged(); };
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool HideSelection { get; set; } = true;
        public bool PopupSizeable { get; set; }

        public int DropDownRows
        {
            get { return m_dropDownRows; }
            set { m_dropDownRows = value; OnChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit(this);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();

        public override BaseEdit CreateEditor()
        {
            return new DateEdit(this);
        }

        public override string GetDisplayText(object value)
        {
            if (value is DateTime && string.IsNullOrEmpty(DisplayFormat.FormatString))
            {
                return ((DateTime)value).ToShortDateString();
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor()
        {
            return new MemoExEdit(this);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal m_maxValue;
        private decimal m_minValue;

        /// <summary>
        /// MinValue and MaxValue both 0 (the default) mean no limit.
        /// </summary>
        public decimal MaxValue
        {
            get { return m_maxValue; }
            set { m_maxValue = value; OnChanged(); }
        }

        public decimal MinValue
        {
            get { return m_minValue; }
            set { m_minValue = value; OnChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new SpinEdit(this);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_caption = "Check";

        public bool AutoWidth { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public string Caption
        {
            get { return m_caption; }
            set { m_caption = value; OnChanged(); }
        }

        public override BaseEdit CreateEditor()
        {
            return new CheckEdit(this);
        }
    }

    public abstract class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object m_dataSource;
        private string m_displayMember = "";
        private string m_valueMember = "";

        public string NullText { get; set; } = "";

        public object DataSource
        {
            get { return m_dataSource; }
            set { m_dataSource = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return m_displayMember; }
            set { m_displayMember = value; OnChanged(); }
        }

        public string ValueMember
        {
            get { return m_valueMember; }
            set { m_valueMember = value; OnChanged(); }
        }

        /// <summary>
        /// The display member of the data source row whose value member equals value (compared
        /// as text when the types differ); NullText when no row matches.
        /// </summary>
        public override string GetDisplayText(object value)
        {
            IList list = ListBindingHelper.GetList(DataSource) as IList;
            if (list == null || value == null || value is DBNull)
            {
                return NullText;
            }
            foreach (object row in list)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                PropertyDescriptor valueProp = props.Find(ValueMember, true);
                object rowValue = valueProp == null ? row : valueProp.GetValue(row);
                if (Equals(rowValue, value) || Convert.ToString(rowValue) == Convert.ToString(value))
                {
                    PropertyDescriptor displayProp = props.Find(DisplayMember, true);
                    return Convert.ToString(displayProp == null ? row : displayProp.GetValue(row));
                }
            }
            return NullText;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool ShowLines { get; set; } = true;

        public override BaseEdit CreateEditor()
        {
            return new LookUpEdit(this);
        }
    }
}
