/*
 * Holds one quota catalog entry as a serializable record of three strings, pairing a TypeId with a
 * CatalogName and Notes. Each string starts as null, and each setter stores the new value only
 * when it differs, so no text is trimmed, checked or required.
 */
using System;

namespace ElnoTro.TBBase
{
    [Serializable]
   public class RationCatalog
    {
       private string _TypeId;
       /// <summary>
       /// 定额编制根据标识
       /// </summary>
       public string TypeId
       {
           get { return _TypeId; }
           set
           {
               if (_TypeId != value)
               { _TypeId = value; }
           }
       }

       private string _CatalogName;
       /// <summary>
       /// 定额编制根据名称
       /// </summary>
       public string CatalogName
       {
           get { return _CatalogName; }
           set
           {
               if (_CatalogName != value)
               { _CatalogName = value; }
           }
       }

       private string _Notes;
       /// <summary>
       /// 备注
       /// </summary>
       public string Notes
       {
           get { return _Notes; }
           set
           {
               if (_Notes != value)
               { _Notes = value; }
           }
       }
    }
}
