// Stand-in for DevExpress WinForms (DevExpress.XtraEditors): the editors, each over a WinForms input control (TextBox, ComboBox, NumericUpDown, DateTimePicker, CheckBox).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box. EditValue is the text the user typed, or the value code gave (shown through
    /// Properties.DisplayFormat). Leaving the editor with text its mask refuses restores the text
    /// it had when it was entered.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        private string m_textOnEnter = "";

        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        internal TextEdit(RepositoryItemTextEdit properties)
            : this(properties, new TextBox(), null)
        {
            RefreshProperties();
        }

        /// <summary>
        /// textControl shows the text; inner (when not null) is the hosted control that holds it.
        /// </summary>
        internal TextEdit(RepositoryItemTextEdit properties, Control textControl, Control inner)
            : base(properties, inner ?? textControl)
        {
            TextControl = textControl;
            textControl.TextChanged += delegate { OnTextControlChanged(); };
        }

        internal Control TextControl { get; }

        /// <summary>
        /// The text of the text box, also when it sits in a panel beside buttons.
        /// </summary>
        public override string Text
        {
            get { return TextControl == null ? base.Text : TextControl.Text; }
            set { if (TextControl == null) base.Text = value; else TextControl.Text = value; }
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        protected virtual void OnTextControlChanged()
        {
            SetEditValueFromInput(TextControl.Text);
        }

        protected override void ShowEditValue(object value)
        {
            TextControl.Text = Properties.DisplayFormat.GetDisplayText(value);
        }

        protected override void ApplyProperties()
        {
            TextBox box = TextControl as TextBox;
            if (box != null)
            {
                RepositoryItemButtonEdit buttonProps = Properties as RepositoryItemButtonEdit;
                box.ReadOnly = Properties.ReadOnly || (buttonProps != null && buttonProps.TextEditStyle != TextEditStyles.Standard);
                box.Visible = buttonProps == null || buttonProps.TextEditStyle != TextEditStyles.HideTextEditor;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            m_textOnEnter = TextControl.Text;
            base.OnEnter(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Properties.Mask.Accepts(TextControl.Text))
            {
                TextControl.Text = m_textOnEnter;
            }
            base.OnValidating(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : this(new RepositoryItemMemoEdit())
        {
        }

        internal MemoEdit(RepositoryItemMemoEdit properties)
            : base(properties, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }, null)
        {
            RefreshProperties();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }
    }

    /// <summary>
    /// A text box with the buttons of Properties.Buttons at its right; a click on one raises
    /// ButtonClick on the editor and on its Properties.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel m_buttonPanel;

        public ButtonEdit()
            : this(new RepositoryItemButtonEdit())
        {
        }

        internal ButtonEdit(RepositoryItemButtonEdit properties)
            : this(properties, new TextBox(), new Panel())
        {
        }

        private ButtonEdit(RepositoryItemButtonEdit properties, TextBox box, Panel panel)
            : base(properties, box, panel)
        {
            m_buttonPanel = panel;
            box.Dock = DockStyle.Fill;
            panel.Controls.Add(box);
            RefreshProperties();
        }

        /// <summary>
        /// For editors whose hosted control brings its own drop-down or spin buttons.
        /// </summary>
        internal ButtonEdit(RepositoryItemButtonEdit properties, Control control)
            : base(properties, control, null)
        {
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (m_buttonPanel == null)
            {
                return;
            }
            for (int i = m_buttonPanel.Controls.Count - 1; i >= 0; i--)
            {
                if (m_buttonPanel.Controls[i] is Button)
                {
                    m_buttonPanel.Controls[i].Dispose();
                }
            }
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible)
                {
                    continue;
                }
                EditorButton current = editorButton;
                Button button = new Button
                {
                    Dock = DockStyle.Right,
                    Width = editorButton.Width > 0 ? editorButton.Width : 20,
                    Enabled = editorButton.Enabled,
                    Image = editorButton.Image,
                    Text = editorButton.Image != null ? "" : ButtonText(editorButton),
                    TabStop = false
                };
                button.Click += delegate { OnButtonClick(new ButtonPressedEventArgs(current)); };
                m_buttonPanel.Controls.Add(button);
            }
            TextControl.BringToFront();
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        /// <summary>
        /// A button with no caption and no image gets a text of "v", "+", "-" or "..." in this
        /// stub, whereas DevExpress draws a glyph image for the button's Kind.
        /// </summary>
        private static string ButtonText(EditorButton button)
        {
            if (!string.IsNullOrEmpty(button.Caption))
            {
                return button.Caption;
            }
            switch (button.Kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down:
                    return "v";
                case ButtonPredefines.Plus:
                    return "+";
                case ButtonPredefines.Minus:
                    return "-";
                default:
                    return "...";
            }
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        internal PopupBaseEdit(RepositoryItemPopupBase properties, Control control)
            : base(properties, control)
        {
        }
    }

    /// <summary>
    /// A combo box over Properties.Items. EditValue is the chosen item or the typed text;
    /// SelectedItem is EditValue, SelectedIndex its position in Items. With a TextEditStyle other
    /// than Standard the text cannot be typed, only chosen.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private readonly ComboBox m_combo;
        private int m_lastIndex = -1;

        public ComboBoxEdit()
            : this(new RepositoryItemComboBox())
        {
        }

        internal ComboBoxEdit(RepositoryItemComboBox properties)
            : this(properties, new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
        }

        private ComboBoxEdit(RepositoryItemComboBox properties, ComboBox combo)
            : base(properties, combo)
        {
            m_combo = combo;
            combo.SelectedIndexChanged += delegate
            {
                if (combo.SelectedIndex >= 0 && combo.SelectedIndex < Properties.Items.Count)
                {
                    SetEditValueFromInput(Properties.Items[combo.SelectedIndex]);
                }
            };
            combo.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                e.Handled |= Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            };
            combo.DropDown += delegate
            {
                if (Properties.ReadOnly)
                {
                    BeginInvoke(new MethodInvoker(delegate { combo.DroppedDown = false; }));
                }
            };
            RefreshProperties();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        protected override void OnTextControlChanged()
        {
            int index = m_combo.SelectedIndex;
            if (index >= 0 && index < Properties.Items.Count && Convert.ToString(Properties.Items[index]) == m_combo.Text)
            {
                SetEditValueFromInput(Properties.Items[index]);
            }
            else
            {
                SetEditValueFromInput(m_combo.Text);
            }
        }

        protected override void ShowEditValue(object value)
        {
            int index = value == null ? -1 : Properties.Items.IndexOf(value);
            if (index >= m_combo.Items.Count)
            {
                index = -1;
            }
            m_combo.SelectedIndex = index;
            if (index < 0)
            {
                m_combo.Text = ValueText(value);
            }
        }

        protected override void ApplyProperties()
        {
            m_combo.BeginUpdate();
            m_combo.Items.Clear();
            foreach (object item in Properties.Items)
            {
                m_combo.Items.Add(item ?? "");
            }
            m_combo.EndUpdate();
            m_combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            ShowEditValue(EditValue);
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int index = SelectedIndex;
            if (index != m_lastIndex)
            {
                m_lastIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A drop-down list over Properties.DataSource that shows DisplayMember; EditValue is the
    /// ValueMember of the chosen row.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        private readonly ComboBox m_combo;

        public LookUpEdit()
            : this(new RepositoryItemLookUpEdit())
        {
        }

        internal LookUpEdit(RepositoryItemLookUpEdit properties)
            : this(properties, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
        }

        private LookUpEdit(RepositoryItemLookUpEdit properties, ComboBox combo)
            : base(properties, combo)
        {
            m_combo = combo;
            combo.SelectedIndexChanged += delegate
            {
                if (combo.SelectedIndex >= 0)
                {
                    SetEditValueFromInput(combo.SelectedValue);
                }
            };
            RefreshProperties();
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        protected override void OnTextControlChanged()
        {
        }

        protected override void ShowEditValue(object value)
        {
            if (value == null || value is DBNull || m_combo.DataSource == null)
            {
                m_combo.SelectedIndex = -1;
            }
            else
            {
                m_combo.SelectedValue = value;
            }
        }

        protected override void ApplyProperties()
        {
            m_combo.DataSource = null;
            m_combo.DisplayMember = Properties.DisplayMember;
            m_combo.ValueMember = Properties.ValueMember;
            m_combo.DataSource = Properties.DataSource;
            // ReadOnly disables the whole combo box here, so it shows greyed out and cannot take
            // the focus; a read-only DevExpress LookUpEdit stays enabled and only refuses changes.
            m_combo.Enabled = !Properties.ReadOnly;
            ShowEditValue(EditValue);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            RefreshProperties();
        }
    }

    /// <summary>
    /// A date picker. EditValue is the chosen DateTime, or null, which shows blank (Delete or
    /// Ctrl+Delete clears it).
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        private readonly DateTimePicker m_picker;

        public DateEdit()
            : this(new RepositoryItemDateEdit())
        {
        }

        internal DateEdit(RepositoryItemDateEdit properties)
            : this(properties, new DateTimePicker { Format = DateTimePickerFormat.Short })
        {
        }

        private DateEdit(RepositoryItemDateEdit properties, DateTimePicker picker)
            : base(properties, picker)
        {
            m_picker = picker;
            picker.ValueChanged += delegate { TakePicked(); };
            picker.CloseUp += delegate { TakePicked(); };
            // Mono remakes the picker when its Format changes, which drops the focus: it is given back.
            picker.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Delete) { EditValue = null; picker.Focus(); } };
            RefreshProperties();
            ShowEditValue(null);
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void OnTextControlChanged()
        {
        }

        protected override void ShowEditValue(object value)
        {
            if (value is DateTime && (DateTime)value >= m_picker.MinDate && (DateTime)value <= m_picker.MaxDate)
            {
                m_picker.Format = DateTimePickerFormat.Short;
                m_picker.Value = (DateTime)value;
            }
            else
            {
                m_picker.Format = DateTimePickerFormat.Custom;
                m_picker.CustomFormat = " ";
            }
        }

        protected override void ApplyProperties()
        {
            // ReadOnly disables the picker here, so it shows greyed out and cannot take the focus;
            // a read-only DevExpress DateEdit stays enabled and only refuses changes.
            m_picker.Enabled = !Properties.ReadOnly;
        }

        private void TakePicked()
        {
            m_picker.Format = DateTimePickerFormat.Short;
            SetEditValueFromInput(m_picker.Value);
        }
    }

    public class MemoExEdit : PopupBaseEdit
    {
        /// <summary>
        /// A multiline text box is hosted directly, with no popup; a DevExpress MemoExEdit shows
        /// one line and opens the full text in a drop-down memo window.
        /// </summary>
        internal MemoExEdit(RepositoryItemMemoExEdit properties)
            : base(properties, new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true })
        {
            RefreshProperties();
        }
    }

    /// <summary>
    /// A number box. Value (and EditValue) is a decimal within Properties.MinValue..MaxValue
    /// (no limit while both are 0); it shows as many decimals as the value has.
    /// </summary>
    public class SpinEdit : ButtonEdit
    {
        /// <summary>
        /// While MinValue and MaxValue are both 0, this stub still limits the value to plus or
        /// minus this number, whereas a DevExpress SpinEdit applies no limit in that case.
        /// </summary>
        private const decimal NoLimit = 999999999999m;
        private readonly NumericUpDown m_box;

        public SpinEdit()
            : this(new RepositoryItemSpinEdit())
        {
        }

        internal SpinEdit(RepositoryItemSpinEdit properties)
            : this(properties, new NumericUpDown { Minimum = -NoLimit, Maximum = NoLimit })
        {
        }

        private SpinEdit(RepositoryItemSpinEdit properties, NumericUpDown box)
            : base(properties, box)
        {
            m_box = box;
            box.ValueChanged += delegate
            {
                SetDecimals(box.Value);
                SetEditValueFromInput(box.Value);
            };
            RefreshProperties();
            LoadEditValue(0m);
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        protected override void OnTextControlChanged()
        {
        }

        protected override void ShowEditValue(object value)
        {
            decimal number = value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
            number = Math.Max(m_box.Minimum, Math.Min(m_box.Maximum, number));
            SetDecimals(number);
            m_box.Value = number;
        }

        protected override void ApplyProperties()
        {
            bool limited = Properties.MinValue != 0m || Properties.MaxValue != 0m;
            m_box.Minimum = limited ? Properties.MinValue : -NoLimit;
            m_box.Maximum = limited ? Properties.MaxValue : NoLimit;
            m_box.ReadOnly = Properties.ReadOnly;
            m_box.Increment = Properties.ReadOnly ? 0m : 1m;
        }

        private void SetDecimals(decimal number)
        {
            int scale = (decimal.GetBits(number / 1.000000000000000000000000000000000m)[3] >> 16) & 0xFF;
            m_box.DecimalPlaces = Math.Max(m_box.DecimalPlaces, Math.Min(scale, 8));
        }
    }

    /// <summary>
    /// A check box captioned Properties.Caption; EditValue is Checked.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox m_box;

        public CheckEdit()
            : this(new RepositoryItemCheckEdit())
        {
        }

        internal CheckEdit(RepositoryItemCheckEdit properties)
            : this(properties, new CheckBox())
        {
        }

        private CheckEdit(RepositoryItemCheckEdit properties, CheckBox box)
            : base(properties, box)
        {
            m_box = box;
            box.CheckedChanged += delegate { SetEditValueFromInput(box.Checked); };
            box.AutoCheck = true;
            RefreshProperties();
            LoadEditValue(false);
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        protected override void ShowEditValue(object value)
        {
            m_box.Checked = value is bool ? (bool)value : value != null && !(value is DBNull) && Convert.ToBoolean(value);
        }

        protected override void ApplyProperties()
        {
            m_box.Text = Properties.Caption;
            m_box.AutoCheck = !Properties.ReadOnly;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
