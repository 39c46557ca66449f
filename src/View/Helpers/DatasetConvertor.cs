using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Logbook.Code.View.Helpers
{
    public static class DatasetConvertor
    {
        /// <summary>
        /// One table, one column per public property of T; an empty list gives columns but no rows.
        /// </summary>
        public static DataSet ToDataSet<T>(this IList<T> list)
        {
            Type elementType = typeof (T);
            var ds = new DataSet();
            var t = new DataTable();
            ds.Tables.Add(t);

            //add a column to table for each public property on T
            foreach (PropertyInfo info in elementType.GetProperties())
            {
                // DataColumn rejects Nullable types, so int? becomes int; null values are stored
                // as DBNull below.
                Type ColType = Nullable.GetUnderlyingType(info.PropertyType) ?? info.PropertyType;

                t.Columns.Add(info.Name, ColType);
            }

            //go through each property on T and add each value to the table
            foreach (T item in list)
            {
                DataRow row = t.NewRow();

                foreach (PropertyInfo info in elementType.GetProperties())
                {
                    row[info.Name] = info.GetValue(item, null) ?? DBNull.Value;
                }

                t.Rows.Add(row);
            }

            return ds;
        }
    }
}
