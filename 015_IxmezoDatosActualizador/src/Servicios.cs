/*
 * Maps stored-procedure results onto objects of type T and runs procedures that change data, all
 * through the shared connection of BaseDatos. The public methods open the connection with
 * IniciarConexion, run a CALL text, and close with CerrarConexion, so inside a BaseDatos
 * transaction they all use its enlisted connection. The CALL text comes from
 * BaseDatos.SetParameters with positional @p0, @p1 parameters, except in Execute(string), which
 * builds a parameterless call itself. Select fills a DataSet and hands it to CreateObjects, which
 * builds one T per row from columns named like its properties. Failures are rethrown as
 * BaseDatosException, which rolls back and disconnects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Actualizador
{
    /// <summary>
    /// Carries a database column name in ColumnName; AllowMultiple is false, so a property has at
    /// most one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class ObjectDecorator : Attribute
    {
        public ObjectDecorator(string databaseColumnName)
        {
            ColumnName = databaseColumnName;
        }

        public string ColumnName { get; internal set; }
    }

    /// <summary>
    /// Names the procedure parameter a property feeds and whether it is sent on insert;
    /// RecoverParameters reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class InputParameterDecorator : Attribute
    {
        public InputParameterDecorator(string inputParameter, bool includeOnInsert)
        {
            InputParameter = inputParameter;
            IncludeOnInsert = includeOnInsert;
        }

        public string InputParameter { get; internal set; }
        public bool IncludeOnInsert { get; internal set; }
    }

    /// <summary>
    /// T needs a public parameterless constructor because CreateObjects creates one instance per
    /// row with new T().
    /// </summary>
    public class Servicios<T> where T : new()
    {
        /// <summary>
        /// Fills table "sqlresult" and maps it with CreateObjects, which reads only Tables[0], so
        /// when the procedure returns several result sets only the first becomes objects.
        /// CommandTimeout is 1000 seconds.
        /// </summary>
        public List<T> Select(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = BaseDatos.Get().SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);
                command.CommandTimeout = 1000;

                DataSet ods = new DataSet("DataSet");

                MySqlDataAdapter odr = null;
                odr = new MySqlDataAdapter(command);

                odr.Fill(ods, "sqlresult");
                var returnObjs = this.CreateObjects(ods);
                
                BaseDatos.Get().CerrarConexion();
                return returnObjs;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Runs the procedure for its effect with ExecuteNonQuery; the affected-row count it
        /// returns is discarded.
        /// </summary>
        public void Update(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = BaseDatos.Get().SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);

                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);
                command.ExecuteNonQuery();

                BaseDatos.Get().CerrarConexion();
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Returns the procedure's first column of the first row parsed as int; no row, or a value
        /// that is not an integer, throws and reaches the caller as BaseDatosException.
        /// </summary>
        public int Insert(string query, T updatableObject, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = BaseDatos.Get().SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);

                var PosicionID = int.Parse(command.ExecuteScalar().ToString());

                BaseDatos.Get().CerrarConexion();

                return PosicionID;
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Runs like the two-argument Update, binding parameterCollection by position.
        /// </summary>
        public void Update(string query, T updatableObject, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = BaseDatos.Get().SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);

                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);
                command.ExecuteNonQuery();

                BaseDatos.Get().CerrarConexion();
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Same pattern as Update: CALL with positional parameters through ExecuteNonQuery.
        /// </summary>
        public void Execute(string query, params MySqlParameter[] parameterCollection)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                var sqlCommand = BaseDatos.Get().SetParameters(query, parameterCollection);

                var command = new MySqlCommand(sqlCommand, BaseDatos.Get().Conexion);

                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                AgregarParametros(command, parameterCollection);
                command.ExecuteNonQuery();

                BaseDatos.Get().CerrarConexion();
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Treats sql as a procedure name, not as SQL: "spLimpiar" runs "CALL spLimpiar();".
        /// BaseDatos.Execute, by contrast, runs its text unchanged.
        /// </summary>
        public void Execute(string sql)
        {
            try
            {
                BaseDatos.Get().IniciarConexion();

                sql = "CALL " + sql + "();";

                var command = new MySqlCommand(sql, BaseDatos.Get().Conexion);

                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.ExecuteNonQuery();

                BaseDatos.Get().CerrarConexion();
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        private static void AgregarParametros(MySqlCommand command, MySqlParameter[] parameterCollection)
        {
            for (int i = 0; i < parameterCollection.Length; i++)
            {
                var parameter = parameterCollection[i];
                var parametro = new MySqlParameter("@p" + i.ToString(), parameter.MySqlDbType);

                // DateTime and Decimal values are converted, so a string such as "2.5" is
                // accepted. A DBNull value, or a null one that is not Decimal, is sent as NULL.
                if (parameter.DbType == DbType.DateTime || parameter.MySqlDbType == MySqlDbType.DateTime)
                { parametro.Value = parameter.Value == null || parameter.Value is DBNull ? (object)DBNull.Value : Convert.ToDateTime(parameter.Value); }
                else if (parameter.MySqlDbType == MySqlDbType.String || parameter.MySqlDbType == MySqlDbType.Text || parameter.MySqlDbType == MySqlDbType.VarChar)
                { parametro.Value = (parameter.Value == null || parameter.Value is DBNull) ? DBNull.Value : (object)parameter.Value.ToString(); }
                else if (parameter.MySqlDbType == MySqlDbType.Decimal)
                { parametro.Value = parameter.Value is DBNull ? (object)DBNull.Value : Convert.ToDecimal(parameter.Value); }
                else
                { parametro.Value = parameter.Value; }

                command.Parameters.Add(parametro);
            }
        }

        private void RecoverParameters(T updatableObject, MySqlCommand command, bool isInserting)
        {
            try
            {
                foreach (PropertyInfo propertyInfo in updatableObject.GetType().GetProperties())
                {
                    // AllowMultiple is false on the attribute, so index 0 is the only entry when
                    // any is found.
                    object[] parameterAttributeCollection = propertyInfo.GetCustomAttributes(typeof(InputParameterDecorator), true);

                    if (parameterAttributeCollection.Length > 0)
                    {
                        var paramater = (parameterAttributeCollection[0] as InputParameterDecorator).InputParameter.ToString();

                        if ((parameterAttributeCollection[0] as InputParameterDecorator).IncludeOnInsert || !isInserting)
                            command.Parameters.Add(new MySqlParameter(paramater, propertyInfo.GetValue(updatableObject, null)));
                    }
                }
            }
            catch (Exception eManejado)
            {
                throw new BaseDatosException(eManejado.Message);
            }
        }

        /// <summary>
        /// Reads the reader to its end, building one T per row. Only non-generic properties of type
        /// string, int, decimal, DateTime or bool are filled, each from the column with the
        /// property's exact name; nullable types such as int? are generic and keep their defaults.
        /// On success the reader is left open; on failure it is closed.
        /// </summary>
        internal List<T> CreateObjects(IDataReader reader)
        {
            // Last property name and raw text read, so a failure message can name the field and
            // value that caused it.
            string nombrePropiedad = null;
            string valorCampo = null;

            try
            {
                var objs = new List<T>();

                while (reader.Read())
                {
                    var obj = new T();

                    PropertyInfo[] atributos = obj.GetType().GetProperties();

                    foreach (PropertyInfo propertyInfo in atributos)
                    {
                        if (!propertyInfo.PropertyType.IsGenericType)
                        {
                            // The type is compared by its full name in lower case, such as
                            // "system.int32" for int.
                            if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.string") || propertyInfo.PropertyType.FullName.ToLower().Equals("system.int32") ||
                                propertyInfo.PropertyType.FullName.ToLower().Equals("system.decimal") || propertyInfo.PropertyType.FullName.ToLower().Equals("system.datetime") || propertyInfo.PropertyType.FullName.ToLower().Equals("system.boolean"))
                            {
                                try
                                {
                                    nombrePropiedad = propertyInfo.Name;
                                    // DBNull reads as an empty string, which the branches below
                                    // turn into a default.
                                    valorCampo = reader[propertyInfo.Name].ToString();

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.string")) { propertyInfo.SetValue(obj, reader[propertyInfo.Name].ToString(), null); }

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.int32"))
                                    {
                                        string valor = reader[propertyInfo.Name].ToString();
                                        // An empty or NULL column becomes 0. Text such as "abc"
                                        // makes Convert.ToInt32 throw FormatException, which no
                                        // inner handler catches, so the whole read stops and the
                                        // message names the field and "abc".
                                        if (string.IsNullOrEmpty(valor)) { valor = "0"; }
                                        propertyInfo.SetValue(obj, Convert.ToInt32(valor), null);
                                    }

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.decimal"))
                                    {
                                        string valor = reader[propertyInfo.Name].ToString();
                                        if (string.IsNullOrEmpty(valor)) { valor = "0"; }
                                        propertyInfo.SetValue(obj, Convert.ToDecimal(valor), null);
                                    }

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.datetime"))
                                    {
                                        string valor = reader[propertyInfo.Name].ToString();
                                        // An empty or NULL date becomes today's date at midnight,
                                        // written with ToShortDateString and parsed back by
                                        // Convert.ToDateTime in the same culture.
                                        if (string.IsNullOrEmpty(valor)) { valor = DateTime.Now.ToShortDateString(); }
                                        propertyInfo.SetValue(obj, Convert.ToDateTime(valor), null);
                                    }

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.boolean"))
                                    {
                                        string valor = reader[propertyInfo.Name].ToString();
                                        if (string.IsNullOrEmpty(valor)) { valor = "0"; }
                                        // A boolean is read as "True" or "False", or as an integer,
                                        // so "1" gives true and "0" gives false.
                                        bool valorLogico;
                                        propertyInfo.SetValue(obj, bool.TryParse(valor, out valorLogico) ? valorLogico : System.Convert.ToBoolean(Convert.ToInt32(valor)), null);
                                    }
                                }
                                catch (IndexOutOfRangeException)
                                {
                                    // The reader's indexer throws IndexOutOfRangeException when no
                                    // column has the property's name; a string property then gets
                                    // "", and other types keep their default.
                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.string"))
                                    { propertyInfo.SetValue(obj, "", null); }
                                }
                                catch (ArgumentException)
                                {
                                    // An ArgumentException while filling this property is handled
                                    // like a missing column.
                                    if (!propertyInfo.PropertyType.IsGenericType)
                                    {
                                        if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.string"))
                                        { propertyInfo.SetValue(obj, "", null); }
                                    }
                                }
                            }
                        }
                    }
                    objs.Add(obj);
                }
                return objs;
            }
            catch (Exception eManejado)
            {
                // The reader is closed before the exception is built; the message adds the
                // property name and raw value last read, such as Campo: Edad and Valor: abc.
                if (!reader.IsClosed) { reader.Close(); }
                throw new BaseDatosException(eManejado.Message + Environment.NewLine + "Campo: " + nombrePropiedad + Environment.NewLine + "Valor: " + valorCampo);
            }
        }

        /// <summary>
        /// Same mapping as the IDataReader overload, but over the rows of the first table of ods. A
        /// DataRow indexer throws ArgumentException for an unknown column, so that is the exception
        /// handled per property: a string property whose column is missing gets "" and other types
        /// keep their defaults.
        /// </summary>
        internal List<T> CreateObjects(System.Data.DataSet ods)
        {
            string nombrePropiedad = null;
            string valorCampo = null;

            try
            {
                var objs = new List<T>();

                // ods.Tables[0] must exist; a DataSet with no tables fails here and the error
                // reaches the caller as BaseDatosException.
                for (int i = 0; i < ods.Tables[0].Rows.Count; i++)
                {
                    T obj = new T();

                    PropertyInfo[] atributos = obj.GetType().GetProperties();
                    
                    foreach (PropertyInfo propertyInfo in atributos)
                    {
                        if (!propertyInfo.PropertyType.IsGenericType)
                        {
                            if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.string") || propertyInfo.PropertyType.FullName.ToLower().Equals("system.int32") ||
                                propertyInfo.PropertyType.FullName.ToLower().Equals("system.decimal") || propertyInfo.PropertyType.FullName.ToLower().Equals("system.datetime") || propertyInfo.PropertyType.FullName.ToLower().Equals("system.boolean"))
                            {
                                try
                                {
                                    nombrePropiedad = propertyInfo.Name;
                                    // Read first so the error message can show the raw text even
                                    // when a conversion below fails.
                                    valorCampo = ods.Tables[0].Rows[i][propertyInfo.Name].ToString();

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.string")) { propertyInfo.SetValue(obj, ods.Tables[0].Rows[i][propertyInfo.Name].ToString(), null); }

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.int32"))
                                    {
                                        string valor = ods.Tables[0].Rows[i][propertyInfo.Name].ToString();
                                        if (string.IsNullOrEmpty(valor)) { valor = "0"; }
                                        propertyInfo.SetValue(obj, Convert.ToInt32(valor), null);
                                    }

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.decimal"))
                                    {
                                        string valor = ods.Tables[0].Rows[i][propertyInfo.Name].ToString();
                                        if (string.IsNullOrEmpty(valor)) { valor = "0"; }
                                        propertyInfo.SetValue(obj, Convert.ToDecimal(valor), null);
                                    }

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.datetime"))
                                    {
                                        string valor = ods.Tables[0].Rows[i][propertyInfo.Name].ToString();
                                        if (string.IsNullOrEmpty(valor)) { valor = DateTime.Now.ToShortDateString(); }
                                        propertyInfo.SetValue(obj, Convert.ToDateTime(valor), null);
                                    }

                                    if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.boolean"))
                                    {
                                        // bool.TryParse handles "True" and "False"; anything else
                                        // goes through Convert.ToInt32, so "1" and "2" give true
                                        // while "0" or NULL gives false, and "yes" throws
                                        // FormatException.
                                        string valor = ods.Tables[0].Rows[i][propertyInfo.Name].ToString();
                                        if (string.IsNullOrEmpty(valor)) { valor = "0"; }
                                        bool valorLogico;
                                        propertyInfo.SetValue(obj, bool.TryParse(valor, out valorLogico) ? valorLogico : System.Convert.ToBoolean(Convert.ToInt32(valor)), null);
                                    }
                                }
                                catch (ArgumentException)
                                {
                                    if (!propertyInfo.PropertyType.IsGenericType)
                                    {
                                        if (propertyInfo.PropertyType.FullName.ToLower().Equals("system.string"))
                                        { propertyInfo.SetValue(obj, "", null); }
                                    }
                                }
                            }
                        }
                    }
                    objs.Add(obj);
                }
                return objs;
            }
            catch (Exception eManejado)
            {   throw new BaseDatosException(eManejado.Message + Environment.NewLine + "Campo: " + nombrePropiedad + Environment.NewLine + "Valor: " + valorCampo);
            }
        }
    }
}
