using System;
using System.IO;
using DrabeNix.ADODB;
using DrabeNix.Base;
using DrabeNix.Functions;
using ElnoTro.TBBase;

namespace ElnoTro.Tests
{
    /// <summary>
    /// A fresh copy of the program's DATA folder and an empty Layout folder in a temp folder, GlobalVariables.SystemPath
    /// pointing at it (trailing backslash, as the program sets it) and the local dictionary connected as the current
    /// connection, as PublicFunOP.SetCurGloableCon(true) does. ConnectRemote connects the server as SetCurGloableCon(false) does.
    /// </summary>
    public sealed class TestEnv : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "elnotro-" + Guid.NewGuid().ToString("N"));

        public TestEnv()
        {
            string source = Path.Combine(Path.GetDirectoryName(typeof(TestEnv).Assembly.Location), "..", "..", "bin", "DATA");
            Directory.CreateDirectory(Path.Combine(Dir, "DATA"));
            Directory.CreateDirectory(Path.Combine(Dir, "Layout"));
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(Dir, "DATA", Path.GetFileName(file)));
            }
            GlobalVariables.SystemPath = Dir + "\\";
            GlobalVariables.GlobalLocalCon = new CAdoConnection();
            if (!GlobalVariables.GlobalLocalCon.Connect(DataBaseType.OLE_DB, GlobalVariables.LocalDBFileName, "", "<LOCAL_DB_PASSWORD>"))
            {
                throw new InvalidOperationException(GlobalVariables.GlobalLocalCon.ErrorInfo);
            }
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            GlobalVariables.GlobalRemoteCon = null;
        }

        /// <summary>
        /// Connects the server of DATA\Config.ini [DBConfig] and makes it the current connection.
        /// </summary>
        public CAdoConnection ConnectRemote()
        {
            string ini = GlobalVariables.INIFileName;
            CAdoConnection con = new CAdoConnection();
            if (!con.Connect(DataBaseType.SQLServer, INIFun.IniReadValue(ini, "DBConfig", "DBName"), INIFun.IniReadValue(ini, "DBConfig", "User"),
                new DES().DecryptString(INIFun.IniReadValue(ini, "DBConfig", "Password"))))
            {
                throw new InvalidOperationException(con.ErrorInfo);
            }
            GlobalVariables.GlobalRemoteCon = con;
            GlobalVariables.GlobalCon = con;
            return con;
        }

        public void Dispose()
        {
            GlobalVariables.GlobalLocalCon.Close();
            if (GlobalVariables.GlobalRemoteCon != null)
            {
                GlobalVariables.GlobalRemoteCon.Close();
            }
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon = GlobalVariables.GlobalRemoteCon = null;
            Directory.Delete(Dir, true);
        }
    }
}
