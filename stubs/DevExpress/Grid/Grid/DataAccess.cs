// Stand-in for DevExpress WinForms (DevExpress.Data): reading and writing a field of a data-source row by name, shared by the grid, the tree list and the vertical grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>
    /// A row is a DataRowView (DataTable or DataView source) or an object whose properties are the
    /// fields. Field names match column and property names without regard to case, since the server
    /// returns lower-case column names while the code names fields in mixed case.
    /// </summary>
    internal static class DataAccess
    {
        /// <summary>
        /// The rows of a DataTable, DataView, ArrayList or other list (null when source is none of these).
        /// </summary>
        public static IList GetList(object source)
        {
            return source == null ? null : ListBindingHelper.GetList(source) as IList;
        }

        public static object GetValue(object row, string field)
        {
            DataRow dataRow = AsDataRow(row);
            if (dataRow != null)
            {
                DataColumn column = FindColumn(dataRow, field);
                return column == null || dataRow.RowState == DataRowState.Deleted ? null : dataRow[column];
            }
            PropertyDescriptor property = FindProperty(row, field);
            return property == null ? null : property.GetValue(row);
        }

        /// <summary>
        /// Writes value, converted to the field's type; throws when the value does not convert.
        /// A field the row does not have is left alone.
        /// </summary>
        public static void SetValue(object row, string field, object value)
        {
            DataRow dataRow = AsDataRow(row);
            if (dataRow != null)
            {
                DataColumn column = FindColumn(dataRow, field);
                if (column != null)
                {
                    dataRow[column] = ConvertTo(value, column.DataType, true);
                }
                return;
            }
            PropertyDescriptor property = FindProperty(row, field);
            if (property != null && !property.IsReadOnly)
            {
                property.SetValue(row, ConvertTo(value, property.PropertyType, false));
            }
        }

        /// <summary>
        /// The type of the field in the rows of list (null when the list has no such field).
        /// </summary>
        public static Type GetFieldType(IList list, string field)
        {
            if (list == null || string.IsNullOrEmpty(field))
            {
                return null;
            }
            if (list is ITypedList || list.Count == 0)
            {
                return ListBindingHelper.GetListItemProperties(list).Find(field, true)?.PropertyType;
            }
            return FindProperty(list[0], field)?.PropertyType;
        }

        /// <summary>
        /// The fields of the rows of list with their captions: a table's columns (name, Caption),
        /// else the rows' properties (name, display name).
        /// </summary>
        public static List<KeyValuePair<string, string>> GetFields(IList list)
        {
            DataView view = list as DataView;
            if (view != null)
            {
                return view.Table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, string>(c.ColumnName, c.Caption)).ToList();
            }
            PropertyDescriptorCollection properties = list is ITypedList || list.Count == 0
                ? ListBindingHelper.GetListItemProperties(list) : TypeDescriptor.GetProperties(list[0]);
            return properties.Cast<PropertyDescriptor>().Select(p => new KeyValuePair<string, string>(p.Name, p.DisplayName)).ToList();
        }

        /// <summary>
        /// value as type: blank text or null is null (DBNull for data rows, the default of a value
        /// type for objects); enums take their number or name; other values go through Convert.
        /// </summary>
        public static object ConvertTo(object value, Type type, bool forDataRow)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || value is string && (string)value == "" && target != typeof(string))
            {
                if (forDataRow)
                {
                    return DBNull.Value;
                }
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (target == typeof(object) || target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, Convert.ToInt64(value));
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        private static DataRow AsDataRow(object row)
        {
            DataRowView view = row as DataRowView;
            return view != null ? view.Row : row as DataRow;
        }

        private static DataColumn FindColumn(DataRow row, string field)
        {
            return string.IsNullOrEmpty(field) ? null : row.Table.Columns[field];
        }

        private static PropertyDescriptor FindProperty(object row, string field)
        {
            return row == null || string.IsNullOrEmpty(field) ? null : TypeDescriptor.GetProperties(row).Find(field, true);
        }
    }
}
