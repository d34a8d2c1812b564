// Stand-in for the Windows IME control (imm32/user32 calls), which does not exist under Mono: the windows are accepted and nothing is switched.
using System;

namespace ElnoTro.TBCommonControl
{
    /// <summary>
    /// 输入法控制(单例)
    /// </summary>
    public class ImeControlImpl
    {
        private static ImeControlImpl s_instance;

        public static ImeControlImpl GetInstance()
        {
            if (s_instance == null)
            {
                s_instance = new ImeControlImpl();
            }
            return s_instance;
        }

        /// <summary>
        /// 新窗体创建时设置输入法光标窗口
        /// </summary>
        public void SetBeforeNewIMECursorWnd(IntPtr p_hWnd)
        {
        }

        /// <summary>
        /// 新窗体创建时设置输入法光标窗口,沿用旧窗口的输入法状态
        /// </summary>
        public void SetBeforeNewIMECursorWnd(IntPtr p_hWnd, IntPtr p_hOldWnd, IntPtr p_hSameWnd)
        {
        }
    }
}
