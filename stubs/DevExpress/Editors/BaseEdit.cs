// Stand-in for DevExpress WinForms (DevExpress.XtraEditors): the base of editor controls, a Control that hosts one WinForms input control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// What editors may name as their StyleController (a layout control); styles are not applied.
    /// </summary>
    public interface IStyleController
    {
    }

    public class BaseControl : Control
    {
        private UserLookAndFeel m_lookAndFeel;

        public UserLookAndFeel LookAndFeel
        {
            get { return m_lookAndFeel ?? (m_lookAndFeel = new UserLookAndFeel()); }
        }

        public IStyleController StyleController { get; set; }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// An editor: EditValue is its value, shown by the hosted input control (Inner). Input in the
    /// hosted control sets EditValue; EditValueChanged fires on every change, from code or from
    /// input, on the editor and then on its Properties. Text, key, mouse and validation events of
    /// the hosted control are raised on the editor too.
    /// </summary>
    public abstract class BaseEdit : BaseControl
    {
        private readonly RepositoryItem m_properties;
        private object m_editValue;
        private bool m_showing;

        protected BaseEdit(RepositoryItem properties, Control inner)
        {
            m_properties = properties;
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 21);
            TabStop = false;
            inner.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            inner.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            inner.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            inner.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            inner.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(e); };
            inner.MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(e); };
            inner.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            inner.Validating += delegate(object sender, CancelEventArgs e) { OnValidating(e); };
            inner.Validated += delegate { OnValidated(EventArgs.Empty); };
            properties.Changed += OnPropertiesChanged;
        }

        /// <summary>
        /// The hosted WinForms control that shows the value and takes the input.
        /// </summary>
        protected Control Inner { get; }

        public RepositoryItem Properties
        {
            get { return m_properties; }
        }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return m_editValue; }
            set
            {
                if (Equals(m_editValue, value))
                {
                    return;
                }
                LoadEditValue(value);
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Sets and shows a value without raising EditValueChanged: for a container (grid, tree)
        /// that loads a cell value into its in-place editor, and for an editor's initial value.
        /// </summary>
        internal void LoadEditValue(object value)
        {
            m_editValue = value;
            m_showing = true;
            try
            {
                ShowEditValue(value);
            }
            finally
            {
                m_showing = false;
            }
        }

        public override string Text
        {
            get { return Inner == null ? base.Text : Inner.Text; }
            set
            {
                if (Inner == null)
                {
                    base.Text = value;
                }
                else
                {
                    Inner.Text = value;
                }
            }
        }

        /// <summary>
        /// Puts value into the hosted control (input events it raises meanwhile are ignored).
        /// </summary>
        protected abstract void ShowEditValue(object value);

        /// <summary>
        /// Applies the Properties settings to the hosted control (through RefreshProperties).
        /// </summary>
        protected virtual void ApplyProperties()
        {
        }

        /// <summary>
        /// Takes a value the user entered in the hosted control.
        /// </summary>
        protected void SetEditValueFromInput(object value)
        {
            if (m_showing || Equals(m_editValue, value))
            {
                return;
            }
            m_editValue = value;
            OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            m_properties.RaiseEditValueChanged(this, e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RefreshProperties();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_properties.Changed -= OnPropertiesChanged;
            }
            base.Dispose(disposing);
        }

        private void OnPropertiesChanged(object sender, EventArgs e)
        {
            RefreshProperties();
        }

        /// <summary>
        /// Applies the Properties settings; subclasses call it at the end of their constructor.
        /// </summary>
        protected void RefreshProperties()
        {
            m_showing = true;
            try
            {
                ApplyProperties();
            }
            finally
            {
                m_showing = false;
            }
        }

        internal static string ValueText(object value)
        {
            return value == null || value is DBNull ? "" : value.ToString();
        }
    }
}
