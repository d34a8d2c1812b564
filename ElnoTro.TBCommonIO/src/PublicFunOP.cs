/*
 * Static helpers shared by the budget modules. Two GetID overloads hand out numeric IDs: one from
 * a persistent counter kept in a code item, the other as the largest ID in a list plus one.
 * Connection helpers choose the local .mdb file or the remote SQL Server connection as GlobalCon.
 * They also refresh the local dictionary tables inside one transaction, and import or export the
 * local file by closing, copying and reconnecting. The rest are standalone utilities: deep cloning
 * by binary serialization, altering a column type, and converting between half-width and
 * full-width characters.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DrabeNix.ADODB;
using DrabeNix.Base;
using DrabeNix.Functions;
using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;


namespace ElnoTro.TBCommonIO
{
    /// <summary>
    /// 工程概算的公共函数类
    /// </summary>
    public class PublicFunOP
    {
        /// <summary>
        /// 获取现有的ID
        /// </summary>
        public static bool GetID(ENUM_TABLE_ID p_TypeID, ref int p_iID)
        {
            // p_iID is 0 when the code item can't be read, but already holds the new value if the
            // later update fails, so callers must check the return value rather than the ID.
            p_iID = 0;
            // The enum's numeric value, as text, is the key of the code item holding this table's
            // counter.
            string strID = ((int)p_TypeID).ToString();
            CodeItem codeItem = null;
            if (!CodeItemDBOP.GetCodeItemByCodeID(strID, out codeItem))
            {
                return false;
            }
            int iID = 0;
            // Num1 holds the last ID handed out; if it doesn't parse, TryParse leaves 0 and the ID
            // returned is 1. Example: Num1 = 41 gives p_iID = 42, and 42 is stored back.
            Int32.TryParse(codeItem.Num1.ToString(), out iID);
            p_iID = iID + 1;
            codeItem.Num1 = iID + 1;
            // Writing the counter back reserves the ID, so two calls in a row return consecutive
            // numbers even if neither ID is ever used.
            if (!CodeItemDBOP.UdpateCodeItem(codeItem))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取最大的ID
        /// </summary>
        public static bool GetID(ArrayList p_arrEntitys, out int p_iID)
        {
            // The result is one more than the largest ID found and never below 1: an empty list,
            // or one whose IDs are all zero or negative, yields 1. Example: IDs 3, 7 and 5 give 8.
            // Always returns true.
            p_iID = 0;
            int id = 0;
            int curID = 0;
            for (int i = 0; i < p_arrEntitys.Count; i++)
            {
                Object obj = p_arrEntitys[i];
                // Matching is on the exact runtime type name, so other types, including subclasses
                // of the listed entities, are ignored; a null element throws here.
                Type type = obj.GetType();
                // Each recognised type contributes its own property as the ID, for example Rep4No
                // for EntityEmNo, InSerial for EntityEmItem and AdjNo for EntityManDayAdj.
                switch (type.Name)
                {
                    case "EntityEmNo":
                        curID = ((EntityEmNo)obj).Rep4No;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityEmItem":
                        curID = ((EntityEmItem)obj).InSerial;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityEmFee":
                        curID = ((EntityEmFee)obj).EmFeeId;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityEmGroup":
                        curID = ((EntityEmGroup)obj).GroupId;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityProjManDayNo":                      
                        curID = ((EntityProjManDayNo)obj).Rep3No;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityEqFeeItem2":
                        curID = ((EntityEqFeeItem2)obj).EqFeeItemNo;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityEqFeeSum2":
                        curID = ((EntityEqFeeSum2)obj).EqFeeSumNo;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityEqFeeItem":
                        curID = ((EntityEqFeeItem)obj).EqFeeItemNo;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityEqFeeSum":
                        curID = ((EntityEqFeeSum)obj).EqFeeSumNo;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityManDay":
                        curID = ((EntityManDay)obj).Serial;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityManDayAdj":
                        curID = ((EntityManDayAdj)obj).AdjNo;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;
                    case "EntityProjManDayTemp":
                        curID = ((EntityProjManDayTemp)obj).MaterialNo;
                        if (curID > id)
                        {
                            id = curID;
                        }
                        break;                    
                    default:
                        break;
                }
            }
            p_iID = id + 1;
            return true;
        }

        /// <summary>
        /// 更新本地数据源
        /// </summary>
        public static bool UpdateLocationDataBase()
        {
            // Every dictionary table is written to the local database inside one transaction on
            // GlobalLocalCon, so any failed step leaves all local tables as they were before the
            // call.
            GlobalVariables.GlobalLocalCon.BeginTrans();
            // Set by any failed read or write. The remaining steps still run, and commit or
            // rollback is decided once at the end.
            bool bFlag = false;
            // Each step reads a whole table through a DBOP getter and passes it to the matching
            // Write...ToLocal method. A failed read still goes on to the write with whatever the
            // getter left in dataTable.
            DataTable dataTable = new DataTable();
            dataTable.Clear();
            //1 设备材料字典
            if (!CodeEquiMaterialDBOP.GetAllEquiMaterials(out dataTable))
            {
                bFlag = true;
            }
            if (!CodeEquiMaterialDBOP.WriteAllEquiMaterialsToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //2 基础信息字典
            //2.1 类别表
            if (!CodeItemDBOP.GetAllDictType(out dataTable))
            {
                bFlag = true;
            }
            if (!CodeItemDBOP.WriteAllDictTypeToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //2.2 字典项目表
            if (!CodeItemDBOP.GetAllDictItem(out dataTable))
            {
                bFlag = true;
            }
            if (!CodeItemDBOP.WriteAllDictItemToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //2.3 代码类型表
            if (!CodeItemDBOP.GetAllCodeType(out dataTable))
            {
                bFlag = true;
            }
            if (!CodeItemDBOP.WriteAllCodeTypeToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //2.4 代码项目表
            if (!CodeItemDBOP.GetAllCodeItem(out dataTable))
            {
                bFlag = true;
            }
            if (!CodeItemDBOP.WriteAllCodeItemToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //3 建设单位字典
            //3.1 组织表
            if (!CommGroupDBOP.GetAllCommGroup(out dataTable))
            {
                bFlag = true;
            }
            if (!CommGroupDBOP.WriteAllCommGroupToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //3.2 建设单位
            if (!CommunicateIncNameDBOP.GetAllCommunicates(out dataTable))
            {
                bFlag = true;
            }
            if (!CommunicateIncNameDBOP.WriteAllCommunicatesToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //3.2 费用项目
            if (!FeeDBOP.GetAllFeeForall(out dataTable))
            {
                bFlag = true;
            }
            if (!FeeDBOP.WriteAllFeeForallToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //5 费率表字典
            //5.1费率表
            if (!FeeRateDBOP.GetAllFeeRate(out dataTable))
            {
                bFlag = true;
            }
            if (!FeeRateDBOP.WriteAllFeeRateToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //5.2费率表项目
            if (!FeeRateDBOP.GetAllFeeRateItem(out dataTable))
            {
                bFlag = true;
            }
            if (!FeeRateDBOP.WriteAllFeeRateItemToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //5.3费率表目录
            if (!FeeRateDBOP.GetAlFeeRateCatalog(out dataTable))
            {
                bFlag = true;
            }
            if (!FeeRateDBOP.WriteAllFeeRateCatalogToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //6 定额字典
            //6.1定额表
            if (!ProjRationDBOP.GetAllProjRation(out dataTable))
            {
                bFlag = true;
            }
            if (!ProjRationDBOP.WriteAllProjRationToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //6.2定额示基础表
            if (!ProjRationDBOP.GetAllProjRationBase(out dataTable))
            {
                bFlag = true;
            }
            if (!ProjRationDBOP.WriteAllProjRationBaseToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //6.3需要安装的设备表
            if (!ProjRationDBOP.GetAllRATIEQIPMENT(out dataTable))
            {
                bFlag = true;
            }
            if (!ProjRationDBOP.WriteAllRATIEQIPMENTToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //6.4不需要安装的设备表
            if (!ProjRationDBOP.GetAllRATIEQIPMENT2(out dataTable))
            {
                bFlag = true;
            }
            if (!ProjRationDBOP.WriteAllRATIEQIPMENT2ToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //6.5各种材料基础表
            if (!ProjRationDBOP.GetAllRatiMaterial(out dataTable))
            {
                bFlag = true;
            }
            if (!ProjRationDBOP.WriteAllRatiMaterialToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //定额目录表
            if (!ProjRationDBOP.GetAllRationCatalog(out dataTable))
            {
                bFlag = true;
            }
            if (!ProjRationDBOP.WriteAllRationCatalogToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();

            //预算参数表
            if (!CodeItemDBOP.GetBudgetParam(out dataTable))
            {
                bFlag = true;
            }
            if (!CodeItemDBOP.WriteBudgetParamToLocal(dataTable))
            {
                bFlag = true;
            }
            dataTable.Clear();
            //5.4本地概算专业表
            if (!CodeItemDBOP.GetBudgetSpeciality(out dataTable))
            {
                bFlag = true;
            }
            if (!CodeItemDBOP.WriteBudgetSpecialToLocal(dataTable))
            {
                bFlag = true;
            }
            if (bFlag)
            {
                GlobalVariables.GlobalLocalCon.RollbackTrans();
                return false;
            }
            GlobalVariables.GlobalLocalCon.CommitTrans();
            return true;
        }

        /// <summary>
        /// 从外部导入字典库
        /// </summary>
        public static bool InputLocalDict(ref bool p_bIsCancel)
        {
            p_bIsCancel = false;
            // Cancelling the dialog returns false with p_bIsCancel true. A real failure returns
            // false with it false, which lets callers tell the two apart.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "数据库文件(*.mdb)|*.mdb";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The local connection is closed so its file can be replaced, then reopened
                // whether or not the copy succeeds.
                GlobalVariables.GlobalLocalCon.Close();
                string strSourceFile = dlg.FileName;
                if (!FileFun.CopyFile(strSourceFile, GlobalVariables.LocalDBFileName, true))
                {
                    // Reconnecting to the unchanged file keeps GlobalLocalCon usable after a
                    // failed copy; this reconnect's result doesn't change the false return.
                    GlobalVariables.GlobalLocalCon.Connect(DataBaseType.OLE_DB, GlobalVariables.LocalDBFileName, "", "<LOCAL_DB_PASSWORD>");
                    return false;
                }
                // By this point the local file has already been replaced, so a failed reconnect
                // returns false with the new file in place.
                if (!GlobalVariables.GlobalLocalCon.Connect(DataBaseType.OLE_DB, GlobalVariables.LocalDBFileName, "", "<LOCAL_DB_PASSWORD>"))
                {
                    return false;
                }
                return true;
            }
            else
            {
                p_bIsCancel = true;
            }
            return false;
        }

        /// <summary>
        /// 导出外部字典库
        /// </summary>
        public static bool ExportLocalDict(ref bool p_bIsCancel)
        {
            // Same close, copy and reconnect sequence as InputLocalDict, with the local file as
            // the source and the chosen path as the target.
            p_bIsCancel = false;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "数据库文件(*.mdb)|*.mdb";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                GlobalVariables.GlobalLocalCon.Close();
                string strDestFile = dlg.FileName;
                if (!FileFun.CopyFile(GlobalVariables.LocalDBFileName, strDestFile))
                {
                    GlobalVariables.GlobalLocalCon.Connect(DataBaseType.OLE_DB, GlobalVariables.LocalDBFileName, "", "<LOCAL_DB_PASSWORD>");
                    return false;
                }
                if (!GlobalVariables.GlobalLocalCon.Connect(DataBaseType.OLE_DB, GlobalVariables.LocalDBFileName, "", "<LOCAL_DB_PASSWORD>"))
                {
                    return false;
                }
                return true;
            }
            else
            {
                p_bIsCancel = true;
            }
            return false;
        }

        /// <summary>
        /// 设置当前的全局数据链接
        /// </summary>
        /// <param name="p_bIsLocal"></param>
        public static bool SetCurGloableCon(bool p_bIsLocal)
        {
            // GlobalCon is replaced by a fresh connection object first, so if a connect below
            // fails it is left pointing at that object and not at the previous connection.
            GlobalVariables.GlobalCon =new CAdoConnection();
            if (p_bIsLocal)
            {
                // The local connection is created and connected once, then reused by later calls.
                if (GlobalVariables.GlobalLocalCon == null)
                {
                    GlobalVariables.GlobalLocalCon = new CAdoConnection();
                    if (!GlobalVariables.GlobalLocalCon.Connect(DataBaseType.OLE_DB, GlobalVariables.LocalDBFileName, "", "<LOCAL_DB_PASSWORD>"))
                    {
                        return false;
                    }
                }
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                
                if (GlobalVariables.GlobalRemoteCon == null)
                {
                    // Remote settings come from the DBConfig section of the INI file. The stored
                    // password is DES-encrypted and is decrypted before connecting.
                    string strDBName = INIFun.IniReadValue(GlobalVariables.INIFileName, "DBConfig", "DBName");
                    string strUser = INIFun.IniReadValue(GlobalVariables.INIFileName, "DBConfig", "User");
                    string strPassword = INIFun.IniReadValue(GlobalVariables.INIFileName, "DBConfig", "Password");
                    DES des = new DES();
                    strPassword = des.DecryptString(strPassword);
                    GlobalVariables.GlobalRemoteCon = new CAdoConnection();
                    // On failure GlobalRemoteCon is reset to null, so a later call builds and
                    // connects a new one instead of reusing the failed object.
                    if (!GlobalVariables.GlobalRemoteCon.Connect(DataBaseType.SQLServer, strDBName, strUser, strPassword))
                    {
                        string strErrInfo = GlobalVariables.GlobalRemoteCon.ErrorInfo; 
                        GlobalVariables.GlobalRemoteCon = null;
                        return false;
                    }
                }
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            return true;
        }

        /// <summary>
        /// Returns an independent copy by serializing the whole object graph with BinaryFormatter
        /// and reading it back. Every object in the graph must be serializable, or the exception
        /// reaches the caller. Null input returns null.
        /// </summary>
        public static object DeepClone(object p_objsource)
        {
            if (p_objsource == null)
            {
                return null;
            }

            using (MemoryStream memStream = new MemoryStream())
            {
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(memStream, p_objsource);
                    // The stream is rewound so Deserialize reads from the start, not from the end
                    // where Serialize left it.
                    memStream.Position = 0;
                    return formatter.Deserialize(memStream);
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
            }
        }
        
        /// <summary>
        /// Concatenates the three arguments as given into ALTER TABLE ... ALTER COLUMN. The
        /// statement runs only when GlobalCon uses OLE_DB and is not run for SQL Server. When no
        /// global connection exists yet, the local one is selected first.
        /// </summary>
        public  void ModifyColumType(string strTableName, string strColumsName, string strTypeName)
        {
            string strSQL = "alter table "+ strTableName +" alter column " +strColumsName +" "+ strTypeName;
            if (GlobalVariables.GlobalCon == null)
            {
                SetCurGloableCon(true);
            }
            if (GlobalVariables.GlobalCon.DBType == DataBaseType.OLE_DB)
            {
                GlobalVariables.GlobalCon.ExecuteSQL(strSQL);
            }
        }
        
        /// <summary>
        /// Space (32) becomes the ideographic space 12288, and every other character below 127 is
        /// shifted up by 65248: 'A' (65) becomes 65313 and '1' (49) becomes 65297. Characters from
        /// 127 up, including Chinese text, are unchanged. Null input throws.
        /// </summary>
        public static string ToSBC(string input)
        {
            // 半角转全角：
              char[] c = input.ToCharArray();
              for (int i = 0; i < c.Length; i++)
              {
                   if (c[i] == 32)
                   {
                        c[i] = (char)12288;
                        continue;
                   }
                  if (c[i] < 127)
                  c[i] = (char)(c[i] + 65248);
              }
              return new string(c);
        }

        /// <summary>
        /// Reverses ToSBC: 12288 becomes a space, and 65281–65374 are shifted down by 65248 to
        /// 33–126, so 65313 becomes 'A' (65). Other characters pass through unchanged.
        /// </summary>
        public static string ToDBC(string input)
        {
            // 全角转半角：
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
    }
}
