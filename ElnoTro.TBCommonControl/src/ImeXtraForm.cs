/*
 * ImeXtraForm is the base of the dialogs, the XtraForm sibling of ImeRibbonForm: it switches off IME
 * input for the form and registers its window handle with the ImeControlImpl singleton when the
 * handle is created.
 */
using System;
using System.Windows.Forms;

namespace ElnoTro.TBCommonControl
{
    public class ImeXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public ImeXtraForm()
            : base()
        {
            this.ImeMode = ImeMode.Disable;
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);

            ImeControlImpl.GetInstance().SetBeforeNewIMECursorWnd(this.Handle);
        }
    }
}
