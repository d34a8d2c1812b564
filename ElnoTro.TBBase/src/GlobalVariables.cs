/*
 * Keeps process-wide settings in static members: a program directory, three database connection
 * slots with a local/remote switch, a cached data table, the current operator, and a set of file
 * paths built from the directory on every read. Nothing here opens a connection or loads data.
 * Each slot stays null, or at its initializer, until other code assigns it.
 */
using System.Data;
using DrabeNix.ADODB;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// SystemPath has to end with a backslash, because the derived paths append folder and file
    /// names with no separator. While it is "", every derived path is relative to the current
    /// working directory.
    /// </summary>
    public static class GlobalVariables
    {
        /// <summary>
        /// 主程序目录
        /// </summary>
        public static string SystemPath = "";

        /// <summary>
        /// 全局连接变量
        /// </summary>
        public static CAdoConnection GlobalCon = null;

        /// <summary>
        /// 本地连接
        /// </summary>
        public static CAdoConnection GlobalLocalCon = null;

        /// <summary>
        /// 远程连接
        /// </summary>
        public static CAdoConnection GlobalRemoteCon = null;

        /// <summary>
        /// 当前使用数据库 True 本地 False 远程
        /// </summary>
        public static bool CurBudGetIsLocal = true;

        /// <summary>
        /// 样式目录
        /// </summary>
        public static string SystemLayoutPath
        {
            get
            {
                // Paths are recomputed on each read, so changing SystemPath later moves every
                // derived path at once. Example: a SystemPath of D:\App\ gives D:\App\Layout\
                // here.
                return SystemPath + "Layout\\";
            }
        }

        /// <summary>
        /// 目录
        /// </summary>
        public static string SystemDataPath
        {
            get
            {
                // Seven of the file paths below build on this folder. For example, with SystemPath
                // D:\App\, LocalDBFileName becomes D:\App\DATA\LocalDict.tdb.
                return SystemPath + "DATA\\";
            }
        }

        /// <summary>
        /// 本地数据库
        /// </summary>
        public static string LocalDBFileName
        {
            get
            {
                return SystemDataPath + "LocalDict.tdb";
            }
        }

        /// <summary>
        /// 本地数据库备份文件
        /// </summary>
        public static string LocalDBFileNameBak
        {
            get
            {
                return SystemDataPath + "LocalDictBak.tdb";
            }
        }

        /// <summary>
        /// 本地拼音数据库
        /// </summary>
        public static string LocalPYDBFileName
        {
            get
            {
                return SystemDataPath + "PyFirst.mdb";
            }
        }

        /// <summary>
        /// 备注数据
        /// </summary>
        public static string MRFFileName
        {
            get
            {
                return SystemDataPath + "mrf.ini";
            }
        }

        /// <summary>
        /// 执行文件名称
        /// </summary>
        public static string EXEFileName
        {
            get
            {
                // The executable name comes from GlobalConstant.GlobalExeFileName, so this path
                // follows any change to that constant.
                return SystemPath + GlobalConstant.GlobalExeFileName;
            }
        }

        /// <summary>
        /// 程序配置
        /// </summary>
        public static string INIFileName
        {
            get
            {
                return SystemDataPath + "Config.ini";
            }
        }

        /// <summary>
        /// 最后使用的空白预算模板
        /// </summary>
        public static string LastBudgetName
        {
            get
            {
                return SystemDataPath + "NewBudgetModel.tbt";
            }
        }

        /// <summary>
        /// Excel模板
        /// </summary>
        public static string ExcelModelName
        {
            get
            {
                return SystemDataPath + "TeleBudgetXlsMode.xls";
            }
        }

        /// <summary>
        /// 帮助文档名称
        /// </summary>
        public static string HelpFileName
        {
            get
            {
                return SystemPath + "TeleBudget使用说明.doc";
            }
        }

        /// <summary>
        /// XML文件名称
        /// </summary>
        public static string XmlPathName
        {
            get
            {
                return SystemPath + "UpdateXML\\UpdateList.xml";
            }
        }

        /// <summary>
        /// 根目录下TBBak文件路径
        /// </summary>
        public static string SystemTBBakPath
        {
            get
            {
                return SystemPath+"TBBak\\";
            }
        }

        /// <summary>
        /// Starts null; nothing in this class loads it, so readers have to cope with null until
        /// other code fills it.
        /// </summary>
        public static DataTable GlobaldtPY = null;

        /// <summary>
        /// Null until assigned; this class never assigns it.
        /// </summary>
        public static EntityOperators GlobalOperator = null;// 当前操作员
    }
}
