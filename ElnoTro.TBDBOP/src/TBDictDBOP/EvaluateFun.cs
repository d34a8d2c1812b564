/*
 * Copies fields of the current CDataSet row into same-named writable properties of an entity.
 * Field lookup is by property name, and a property with no matching field keeps its value. The
 * list overload walks from the current row to EOF, one new entity per row, and CommonDBOP's
 * GetEntity and GetEntitys rely on these two methods.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using DrabeNix.ADODB;

namespace TeleBudget.TBDictDBOP
{
    /// <summary>
    /// 按字段名（不区分大小写）把数据集的当前行赋给实体的同名属性
    /// </summary>
    public static class EvaluateFun
    {
        /// <summary>
        /// 用当前行填充实体，数据集已到末尾时返回false
        /// </summary>
        public static bool SetEntityValue(object p_entity, CDataSet p_dataset)
        {
            if (p_entity == null || p_dataset == null || p_dataset.EOF)
            {
                return false;
            }
            object objValue;
            foreach (PropertyInfo prop in p_entity.GetType().GetProperties())
            {
                // Read-only properties and properties with no matching field are skipped.
                if (!prop.CanWrite || !p_dataset.GetFieldValeByName(prop.Name, out objValue))
                {
                    continue;
                }
                // A NULL field sets string properties to an empty string and leaves other types at
                // their current value.
                if (objValue == null || objValue is DBNull)
                {
                    if (prop.PropertyType == typeof(string))
                    {
                        prop.SetValue(p_entity, "", null);
                    }
                    continue;
                }
                Type type = prop.PropertyType;
                if (type == typeof(bool) && !(objValue is bool))
                {
                    // Numeric flags become booleans: 0 gives false and any other value, such as 1
                    // or -1, gives true.
                    objValue = Convert.ToInt64(objValue, CultureInfo.InvariantCulture) != 0;
                }
                // Conversion uses the invariant culture, so numbers and dates do not depend on the
                // machine's locale.
                prop.SetValue(p_entity, Convert.ChangeType(objValue, type, CultureInfo.InvariantCulture), null);
            }
            return true;
        }

        /// <summary>
        /// 从当前行到末尾，每一行生成一个p_type类型的实体
        /// </summary>
        public static bool SetEntityValue(Type p_type, CDataSet p_dataset, out ArrayList p_arrEntitys)
        {
            p_arrEntitys = new ArrayList();
            while (!p_dataset.EOF)
            {
                // Each type must have a public parameterless constructor; a row that fails to map
                // still adds its new entity.
                object entity = Activator.CreateInstance(p_type);
                SetEntityValue(entity, p_dataset);
                p_arrEntitys.Add(entity);
                p_dataset.Next();
            }
            return true;
        }
    }
}
