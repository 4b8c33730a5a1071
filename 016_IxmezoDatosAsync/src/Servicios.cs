using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async
{
    /// <summary>
    /// Runs a stored procedure through BaseDatos (arguments bound as @p0, @p1, ... in their order)
    /// and maps the rows of its first result set onto T: each public property of type String,
    /// Int32, Decimal, DateTime or Boolean takes the column of the same name.
    /// </summary>
    public class Servicios<T> where T : new()
    {
        public List<T> Select(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                return CreateObjects(BaseDatos.Get().ExecuteQueryDataSet(query, parameterCollection));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The procedure returns the new id as the first column of its first row.
        /// </summary>
        public Int32 Insert(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                return Int32.Parse(BaseDatos.Get().ExecuteScalar(query, parameterCollection).ToString());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public Int32 Insert(String query, T updatableObject, params MySqlParameter[] parameterCollection)
        {
            return Insert(query, parameterCollection);
        }

        public void Update(String query, params MySqlParameter[] parameterCollection)
        {
            Execute(query, parameterCollection);
        }

        public void Update(String query, T updatableObject, params MySqlParameter[] parameterCollection)
        {
            Execute(query, parameterCollection);
        }

        public void Execute(String query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().ExecuteWithParameters(query, parameterCollection);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// A NULL or empty value gives 0, false or today's date (a String stays empty); a property
        /// with no column of its name gets "" when it is a String and keeps its default otherwise.
        /// </summary>
        private List<T> CreateObjects(DataSet ods)
        {
            String campo = null;
            String valor = null;
            try
            {
                List<T> listaobjetos = new List<T>();
                foreach (DataRow fila in ods.Tables[0].Rows)
                {
                    T obj = new T();
                    foreach (PropertyInfo propiedad in obj.GetType().GetProperties())
                    {
                        Type tipo = propiedad.PropertyType;
                        if (tipo != typeof(String) && tipo != typeof(Int32) && tipo != typeof(Decimal) && tipo != typeof(DateTime) && tipo != typeof(Boolean))
                            continue;
                        campo = propiedad.Name;
                        if (!fila.Table.Columns.Contains(campo))
                        {
                            if (tipo == typeof(String))
                                propiedad.SetValue(obj, "", null);
                            continue;
                        }
                        valor = fila[campo].ToString();
                        if (tipo == typeof(String))
                            propiedad.SetValue(obj, valor, null);
                        else if (tipo == typeof(DateTime))
                            propiedad.SetValue(obj, String.IsNullOrEmpty(valor) ? DateTime.Today : Convert.ToDateTime(valor), null);
                        else
                        {
                            String dato = String.IsNullOrEmpty(valor) ? "0" : valor;
                            if (tipo == typeof(Int32))
                                propiedad.SetValue(obj, Convert.ToInt32(dato), null);
                            else if (tipo == typeof(Decimal))
                                propiedad.SetValue(obj, Convert.ToDecimal(dato), null);
                            else
                            {
                                Boolean logico;
                                propiedad.SetValue(obj, Boolean.TryParse(dato, out logico) ? logico : Convert.ToBoolean(Convert.ToInt32(dato)), null);
                            }
                        }
                    }
                    listaobjetos.Add(obj);
                }
                return listaobjetos;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message + Environment.NewLine + "Campo: " + campo + Environment.NewLine + "Valor: " + valor);
            }
        }
    }
}
