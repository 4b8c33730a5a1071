using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Ixmezo.Utilitarios
{
    /// <summary>
    /// Turns a list of rows into the DataSet a report reads.
    /// </summary>
    public static class DataSetUtilities
    {
        /// <summary>
        /// One table named after T, with a column for each public property of T (the type under
        /// a Nullable) and a row for each item; null values become DBNull.
        /// </summary>
        public static DataSet ToDataSet<T>(this List<T> lista)
        {
            DataTable tabla = new DataTable(typeof(T).Name);
            PropertyInfo[] propiedades = typeof(T).GetProperties();

            foreach (PropertyInfo propiedad in propiedades)
            {
                tabla.Columns.Add(propiedad.Name, Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType);
            }

            foreach (T item in lista)
            {
                DataRow fila = tabla.NewRow();
                foreach (PropertyInfo propiedad in propiedades)
                {
                    fila[propiedad.Name] = propiedad.GetValue(item, null) ?? DBNull.Value;
                }
                tabla.Rows.Add(fila);
            }

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tabla);
            return dataSet;
        }
    }
}
