using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace WelveVio
{
    /// <summary>
    /// Turns a sequence of objects into DataTable rows: one column per public property and field
    /// of T (nullable types as their underlying type). A given table is extended with the columns
    /// it lacks; with a LoadOption the rows are merged through LoadDataRow, otherwise added.
    /// A sequence of scalars gives one column named "Value".
    /// </summary>
    public class ObjectShredder<T>
    {
        private readonly List<MemberInfo> members = new List<MemberInfo>();

        public ObjectShredder()
        {
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.CanRead && p.GetIndexParameters().Length == 0) members.Add(p);
            }
            members.AddRange(typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance));
        }

        public DataTable Shred(IEnumerable<T> source, DataTable table, LoadOption? options)
        {
            if (table == null)
            {
                table = new DataTable(typeof(T).Name);
            }
            bool scalar = typeof(T).IsPrimitive || typeof(T) == typeof(string) || typeof(T) == typeof(decimal) || typeof(T) == typeof(DateTime);
            if (scalar)
            {
                if (!table.Columns.Contains("Value")) table.Columns.Add("Value", typeof(T));
            }
            else
            {
                foreach (MemberInfo m in members)
                {
                    if (!table.Columns.Contains(m.Name))
                    {
                        Type type = m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType;
                        table.Columns.Add(m.Name, Nullable.GetUnderlyingType(type) ?? type);
                    }
                }
            }

            table.BeginLoadData();
            foreach (T item in source)
            {
                object[] values = new object[table.Columns.Count];
                for (int i = 0; i < values.Length; i++) values[i] = DBNull.Value;
                if (scalar)
                {
                    values[table.Columns["Value"].Ordinal] = item;
                }
                else
                {
                    foreach (MemberInfo m in members)
                    {
                        object value = m is PropertyInfo ? ((PropertyInfo)m).GetValue(item, null) : ((FieldInfo)m).GetValue(item);
                        values[table.Columns[m.Name].Ordinal] = value ?? DBNull.Value;
                    }
                }
                if (options.HasValue)
                {
                    table.LoadDataRow(values, options.Value);
                }
                else
                {
                    table.LoadDataRow(values, true);
                }
            }
            table.EndLoadData();
            return table;
        }
    }
}
