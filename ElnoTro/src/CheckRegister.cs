/*
 * Decides whether the application may run by reading the stored registration code from the
 * settings INI file, fetching this machine's serial through Serials, and validating the code
 * against it. IsRegister drives the flow: GetSerial, then CheckCode, and on a failed check it
 * opens FrmRegister and writes the entered code back. The helpers report exceptions through their
 * ref error string and return false.
 */
using System;
using DrabeNix.Functions;
using DrabeNix.Messenger;
using ElnoTro.TBBase;


namespace ElnoTro
{
    /// <summary>
    /// 系统序列号生成和验证方法类
    /// </summary>
    public class CheckRegister
    {
        public static bool GetSerial(ref string p_strSerial, ref string p_strError)
        {
            try
            {

                if (Serials.DllGetSerial(1, 30, 4, out p_strSerial) == true)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                // Any exception becomes a false result with its message in p_strError, so callers
                // never see it thrown.
                p_strError = e.Message;
                return false;
            }
        }

        public static bool CheckCode(string p_strCode, string p_strSerails, ref string p_strError)
        {
            try
            {
                if (Serials.dllIsValidRegCode(p_strCode, p_strSerails))
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                p_strError = e.Message;
                return false;
            }
        }

        public static bool IsRegister()
        {
            bool i_value = false;
            try
            {
                string strFileName = GlobalVariables.INIFileName;
                string strError = "";
                // A missing settings file is raised as an exception so the catch below shows it to
                // the user and returns false.
                if (!System.IO.File.Exists(strFileName))
                {
                    throw new Exception("系统配置文件" + strFileName + " 不存在");
                }
                string code = INIFun.IniReadValue(strFileName,
                                                  "Register", "Code");
                string serial = "";
                CheckRegister.GetSerial(ref serial, ref strError);
                // This call can overwrite the error string GetSerial filled in. Only CheckCode's
                // result decides whether the user is asked to register.
                i_value = CheckRegister.CheckCode(code, serial, ref strError);
                if (!i_value)
                {

                    FrmRegister frmRegister = new FrmRegister();
                    // 需要输入注册码
                    if (!frmRegister.Register(ref code))
                    {
                        // If the form returns false, the stored code is left unchanged.
                        return false;
                    }
                    else
                    {
                        INIFun.IniWriteValue(strFileName,
                            "Register", "Code", code);
                    }
                }

                // Reached both when the stored code was valid and after a new code was saved.
                return true;

            }
            catch (Exception e)
            {

                MsgBox.ShowError(e.Message);
                return false;
            }
        }
    }
}
