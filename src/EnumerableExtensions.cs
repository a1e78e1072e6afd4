using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace AsDataTableTest
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// A column for each public property of T, named by its FieldName if any; a row for each item, null as DBNull.
        /// </summary>
        public static DataTable AsDataTable<T>(this IEnumerable<T> items)
        {
            var table = new DataTable();
            var properties = typeof(T).GetProperties();
            foreach (var p in properties)
                table.Columns.Add(p.GetCustomAttribute<FieldNameAttribute>()?.Name ?? p.Name,
                    Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var item in items)
                table.Rows.Add(Array.ConvertAll(properties, p => p.GetValue(item) ?? DBNull.Value));
            return table;
        }
    }
}
