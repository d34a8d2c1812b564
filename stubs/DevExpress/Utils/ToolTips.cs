// Stand-in for DevExpress WinForms (DevExpress.Utils): super tooltips and the tooltip controller, shown as plain WinForms tooltips.
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipItemCollection : DxCollection<BaseToolTipItem>
    {
        public void AddTitle(string title)
        {
            Add(new ToolTipTitleItem { Text = title });
        }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>
        /// The lines of all text items, for a plain tooltip.
        /// </summary>
        internal string ToPlainText()
        {
            StringBuilder text = new StringBuilder();
            foreach (BaseToolTipItem item in Items)
            {
                ToolTipItem textItem = item as ToolTipItem;
                if (textItem != null && !string.IsNullOrEmpty(textItem.Text))
                {
                    if (text.Length > 0)
                    {
                        text.AppendLine();
                    }
                    text.Append(textItem.Text);
                }
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// Shows super tooltips of controls and free hints through one WinForms ToolTip.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip m_toolTip = new ToolTip();
        private Control m_hintOwner;

        public ToolTipController()
        {
        }

        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }

        public void SetSuperTip(Control control, SuperToolTip tip)
        {
            m_toolTip.SetToolTip(control, tip == null ? null : tip.ToPlainText());
        }

        /// <summary>
        /// Shows the hint beside the mouse, over the active form.
        /// </summary>
        public void ShowHint(string text)
        {
            m_hintOwner = Form.ActiveForm;
            if (m_hintOwner != null)
            {
                m_toolTip.Show(text, m_hintOwner, m_hintOwner.PointToClient(Control.MousePosition + new System.Drawing.Size(12, 12)));
            }
        }

        public void HideHint()
        {
            if (m_hintOwner != null)
            {
                m_toolTip.Hide(m_hintOwner);
                m_hintOwner = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
