/*
 * The program's start, as the code implies it (no start was in the project): the program folder
 * becomes GlobalVariables.SystemPath, the registration check must pass, the local dictionary is
 * connected, the server login is offered (cancelling it works locally) and the main window runs.
 */
using System;
using System.IO;
using System.Windows.Forms;

using DrabeNix.Functions;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;

namespace ElnoTro
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            GlobalVariables.SystemPath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar;
            // The skin XFrmMain wrote at its last close.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(INIFun.IniReadValue(GlobalVariables.INIFileName, "Skin", "SkinName"));
            if (!CheckRegister.IsRegister())
            {
                return;
            }
            PublicFunOP.SetCurGloableCon(true);

            // The login runs on the server connection, as XFrmMain.RemoteLogin brackets it.
            PublicFunOP.SetCurGloableCon(false);
            XFrmLogin frmLogin = new XFrmLogin();
            frmLogin.ShowDialog();
            frmLogin.Dispose();
            PublicFunOP.SetCurGloableCon(true);

            Application.Run(new XFrmMain());
        }
    }
}
