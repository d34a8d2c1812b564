/*
 * ImeRibbonForm switches off IME input for the form and, whenever its window handle is created,
 * registers that handle with the ImeControlImpl singleton. If an earlier window handle was given,
 * it is passed along too. CompWindow creates a small hidden STATIC child window under a given
 * parent and gives it the parent's instance handle.
 */
using System;
using System.Windows.Forms;
using TeleBudget.Win32Pi;


namespace ElnoTro.TBCommonControl
{
    /// <summary>
    /// 内部使用的悬空WINDOW
    /// </summary>
    class CompWindow : NativeWindow
    {
        /// <summary>
        /// Destroys the native window only when disposing and a handle exists, then detaches the
        /// wrapper so Handle reads zero again.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.Handle != IntPtr.Zero)
                {
                    //销毁细窗口
                    Win32.DestroyWindow(this.Handle);
                    this.ReleaseHandle();
                }
            }
        }

        public void CreateComWindowWithStartPro(IntPtr intParent)
        {
            // Removes any window this wrapper already owns, so repeated calls leave at most one
            // child window.
            this.Dispose(true);

            // Reads the parent's instance handle before creation, because it is copied onto the
            // new window afterwards.
            IntPtr wndInstance = Win32.GetWindowLong(intParent, Win32.GWL_HINSTANCE);

            CreateParams cp = new CreateParams();
            cp.ClassName = "STATIC";
            cp.Style = (0x10000000) | (0x40000000) | (0x00020000);
            cp.ExStyle = 0x00000100;
            cp.Caption = "TeleBudgetInsideComponet";
            // A 10 by 10 window at -100,-100 sits outside the parent's client area, so it is never
            // seen.
            cp.X = -100;
            cp.Y = -100;
            cp.Width = 10;
            cp.Height = 10;
            cp.Parent = intParent;
            cp.Param = null;

            this.CreateHandle(cp);

            Win32.SetWindowLong(this.Handle, Win32.GWL_HINSTANCE,
                wndInstance);

        }

    }//CompWindow


    public class ImeRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 内部悬空窗体
        /// </summary>
        private readonly CompWindow _compWindow;

        private IntPtr _imHandleOldWindow = IntPtr.Zero;

        public ImeRibbonForm()
            : base()
        {
            this.ImeMode = ImeMode.Disable;
            _compWindow = new CompWindow();
        }

        /// <summary>
        /// 紧跟WINDOW一起关闭的模式调用
        /// </summary>
        /// <param name="intOldWindow"></param>
        public ImeRibbonForm(IntPtr intOldWindow)
        {
            this.ImeMode = ImeMode.Disable;
            _compWindow = new CompWindow();

            if (intOldWindow != (this.IsHandleCreated ? this.Handle : IntPtr.Zero))
            {
                _imHandleOldWindow = intOldWindow;
            }
            else
            {
                //不起作用的
                _imHandleOldWindow = IntPtr.Zero;
            }
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);

            //创建新窗体初始设置
            if (_imHandleOldWindow == IntPtr.Zero)
                //不进行 SameWindow
                ImeControlImpl.GetInstance().SetBeforeNewIMECursorWnd(this.Handle);
            else
                //进行 SameWindow
                ImeControlImpl.GetInstance().SetBeforeNewIMECursorWnd(
                    this.Handle, _imHandleOldWindow, _imHandleOldWindow);
        }
    }
}//namespace
