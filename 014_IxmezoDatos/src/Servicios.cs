/*
 * Provides generic MySQL access that runs text queries and maps the first result table onto new
 * instances of T by matching column names to property names. Every public method follows the same
 * sequence: open the shared connection through BaseDatos.Get(), build the command text with
 * BaseDatos.SetParameters, run it, then close that connection. All of them report failures as
 * BaseDatosException. Select uses a DataAdapter and then CreateObjects(DataSet), which turns each
 * row into one T, filling only string, int, decimal, DateTime and bool properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MySql.Data.MySqlClient;
namespace Ixmezo.Datos {
    /// <summary>
    /// The new() constraint lets CreateObjects create one empty T per row before filling its
    /// properties.
    /// </summary>
    public class Servicios<T> where T : new() {
        public List<T> Select(string query, params MySqlParameter[] parameterCollection) {
            DataSet ods = null;
            try {
                // Opening and closing go through the object returned by BaseDatos.Get(), so every
                // call in this class works on that one Conexion.
                BaseDatos.Get().IniciarConexion();
                // The command text comes from SetParameters, which receives the query and the
                // parameter array, and the command is then run with its Parameters collection
                // emptied.
                MySqlCommand command = new MySqlCommand(BaseDatos.Get().SetParameters(query, parameterCollection), BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                // CommandTimeout is in seconds, so a query may run for up to 1000 seconds here;
                // the other methods keep the provider's default.
                command.CommandTimeout = 1000;
                ods = new DataSet("DataSet");
                MySqlDataAdapter obp = new MySqlDataAdapter(command);
                // Fill places the result set in a table named "sqlresult", but CreateObjects reads
                // only Tables[0].
                obp.Fill(ods, "sqlresult");
                List<T> result = CreateObjects(ods);
                BaseDatos.Get().CerrarConexion();
                return result;
            } catch (Exception err) {
                // Only the message of the original exception is kept in the wrapper.
                throw new BaseDatosException(err.Message);
            }
        }
        /// <summary>
        /// This overload differs from the one above only in passing db to the three-argument
        /// SetParameters.
        /// </summary>
        public List<T> Select(string db, string query, params MySqlParameter[] parameterCollection) {
            DataSet ods = null;
            try {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = new MySqlCommand(BaseDatos.Get().SetParameters(db, query, parameterCollection), BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.CommandTimeout = 1000;
                ods = new DataSet("DataSet");
                MySqlDataAdapter obp = new MySqlDataAdapter(command);
                obp.Fill(ods, "sqlresult");
                List<T> result = CreateObjects(ods);
                BaseDatos.Get().CerrarConexion();
                return result;
            } catch (Exception err) {
                throw new BaseDatosException(err.Message);
            }
        }
        /// <summary>
        /// Use it for statements whose result is not read; ExecuteNonQuery's affected-row count is
        /// discarded.
        /// </summary>
        public void Update(string query, params MySqlParameter[] parameterCollection) {
            try {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = new MySqlCommand(BaseDatos.Get().SetParameters(query, parameterCollection), BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.ExecuteNonQuery();
                BaseDatos.Get().CerrarConexion();
            } catch (Exception err) {
                throw new BaseDatosException(err.Message);
            }
        }
        /// <summary>
        /// The returned number is the first column of the first row that the query yields, read as
        /// text and parsed as an int.
        /// </summary>
        public int Insert(string query, T updatableObject, params MySqlParameter[] parameterCollection) {
            try {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = new MySqlCommand(BaseDatos.Get().SetParameters(query, parameterCollection), BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                // The query must return a value whose text is an integer, for example 42 gives
                // "42" and then 42; text such as "4.5" or an empty string makes int.Parse throw,
                // and that exception is wrapped below.
                int result = int.Parse(command.ExecuteScalar().ToString());
                BaseDatos.Get().CerrarConexion();
                return result;
            } catch (Exception err) {
                // Unlike the other methods, this one passes the whole exception to
                // BaseDatosException rather than just its message.
                throw new BaseDatosException(err);
            }
        }
        /// <summary>
        /// This follows the same path as the Insert overload above, returning the first scalar as
        /// an int, without the object argument.
        /// </summary>
        public int Insert(string query, params MySqlParameter[] parameterCollection) {
            try {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = new MySqlCommand(BaseDatos.Get().SetParameters(query, parameterCollection), BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                int result = int.Parse(command.ExecuteScalar().ToString());
                BaseDatos.Get().CerrarConexion();
                return result;
            } catch (Exception err) {
                throw new BaseDatosException(err.Message);
            }
        }
        /// <summary>
        /// It runs the same way as Update(query, parameters): the object argument is not read by
        /// this method.
        /// </summary>
        public void Update(string query, T updatableObject, params MySqlParameter[] parameterCollection) {
            try {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = new MySqlCommand(BaseDatos.Get().SetParameters(query, parameterCollection), BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.ExecuteNonQuery();
                BaseDatos.Get().CerrarConexion();
            } catch (Exception err) {
                throw new BaseDatosException(err.Message);
            }
        }
        /// <summary>
        /// It runs the query built by SetParameters with ExecuteNonQuery, exactly as Update does.
        /// </summary>
        public void Execute(string query, params MySqlParameter[] parameterCollection) {
            try {
                BaseDatos.Get().IniciarConexion();
                MySqlCommand command = new MySqlCommand(BaseDatos.Get().SetParameters(query, parameterCollection), BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.ExecuteNonQuery();
                BaseDatos.Get().CerrarConexion();
            } catch (Exception err) {
                throw new BaseDatosException(err.Message);
            }
        }
        /// <summary>
        /// This calls a stored procedure with no arguments, given by a dotted name such as
        /// "schema.procedure".
        /// </summary>
        public void Execute(string sql) {
            try {
                BaseDatos.Get().IniciarConexion();
                // The name is trimmed and then split on dots, so "ventas.cerrar" yields two parts,
                // each quoted separately.
                string[] partes = sql.Trim().Split('.');
                // Each part is wrapped in backticks, and any backtick inside it is doubled, so a
                // part a`b becomes `a``b`.
                for (int i = 0; i < partes.Length; i++)
                    partes[i] = "`" + partes[i].Replace("`", "``") + "`";
                // With the example above the text becomes CALL `ventas`.`cerrar`(); and no
                // SetParameters call is involved.
                sql = "CALL " + string.Join(".", partes) + "();";
                MySqlCommand command = new MySqlCommand(sql, BaseDatos.Get().Conexion);
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();
                command.ExecuteNonQuery();
                BaseDatos.Get().CerrarConexion();
            } catch (Exception err) {
                throw new BaseDatosException(err.Message);
            }
        }
        /// <summary>
        /// This adds one MySqlParameter to the command for each public property of the object that
        /// carries an InputParameterDecorator.
        /// </summary>
        private void RecoverParameters(T updatableObject, MySqlCommand command, bool isInserting) {
            try {
                PropertyInfo[] properties = updatableObject.GetType().GetProperties();
                foreach (PropertyInfo property in properties) {
                    // The attribute search includes inherited attributes, and only the first match
                    // found on each property is used.
                    object[] attributes = property.GetCustomAttributes(typeof(InputParameterDecorator), true);
                    if (attributes.Length > 0) {
                        string inputParameter = (attributes[0] as InputParameterDecorator).InputParameter.ToString();
                        // When isInserting is true, a property is sent only if its attribute sets
                        // IncludeOnInsert; for other statements every decorated property is sent.
                        if ((attributes[0] as InputParameterDecorator).IncludeOnInsert || !isInserting) {
                            command.Parameters.Add(new MySqlParameter(inputParameter, property.GetValue(updatableObject, null)));
                        }
                    }
                }
            } catch (Exception err) {
                throw new BaseDatosException(err.Message);
            }
        }
        /// <summary>
        /// This builds one T per row the reader returns, until Read gives false; a reader with no
        /// rows gives an empty list.
        /// </summary>
        internal List<T> CreateObjects(IDataReader reader) {
            // campo and valor hold the last property name and column text tried, so the final
            // error message can name them.
            string campo = null;
            string valor = null;
            try {
                List<T> listaobjetos = new List<T>();
                while (reader.Read()) {
                    T obj = new T();
                    PropertyInfo[] propiedades = obj.GetType().GetProperties();
                    foreach (PropertyInfo propiedad in propiedades) {
                        // Properties whose type is generic, such as Nullable<int>, are skipped and
                        // keep the values new T() gave them.
                        if (!propiedad.PropertyType.IsGenericType) {
                            // Types are matched by lower-cased full name, so only these five exact
                            // types are filled and all other properties are left unchanged.
                            if (propiedad.PropertyType.FullName.ToLower().Equals("system.string") ||
                                propiedad.PropertyType.FullName.ToLower().Equals("system.int32") ||
                                propiedad.PropertyType.FullName.ToLower().Equals("system.decimal") ||
                                propiedad.PropertyType.FullName.ToLower().Equals("system.datetime") ||
                                propiedad.PropertyType.FullName.ToLower().Equals("system.boolean")) {
                                try {
                                    campo = propiedad.Name;
                                    // Columns are looked up by the property's name, and a NULL
                                    // column's DBNull value turns into an empty string once
                                    // ToString is called on it.
                                    valor = reader[propiedad.Name].ToString();
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.string"))
                                        propiedad.SetValue(obj, reader[propiedad.Name].ToString(), null);
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.int32")) {
                                        string iDato = reader[propiedad.Name].ToString();
                                        // An empty or NULL numeric column becomes 0, for example a
                                        // NULL quantity gives "" then "0" then 0.
                                        if (string.IsNullOrEmpty(iDato))
                                            iDato = "0";
                                        propiedad.SetValue(obj, Convert.ToInt32(iDato), null);
                                    }
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.decimal")) {
                                        string sDato = reader[propiedad.Name].ToString();
                                        if (string.IsNullOrEmpty(sDato))
                                            sDato = "0";
                                        propiedad.SetValue(obj, Convert.ToDecimal(sDato), null);
                                    }
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.datetime")) {
                                        string dDato = reader[propiedad.Name].ToString();
                                        if (string.IsNullOrEmpty(dDato))
                                            dDato = DateTime.Now.ToShortDateString();
                                        propiedad.SetValue(obj, Convert.ToDateTime(dDato), null);
                                    }
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.boolean")) {
                                        string bDato = reader[propiedad.Name].ToString();
                                        if (string.IsNullOrEmpty(bDato))
                                            bDato = "0";
                                        // In this reader path the boolean text must be an integer:
                                        // "1" becomes 1 and so true, while "0" and an empty value
                                        // become false.
                                        propiedad.SetValue(obj, Convert.ToBoolean(Convert.ToInt32(bDato)), null);
                                    }
                                } catch (ArgumentException e) {
                                    if (!propiedad.PropertyType.IsGenericType && propiedad.PropertyType.FullName.ToLower().Equals("system.string")) {
                                        propiedad.SetValue(obj, "", null);
                                    }
                                }
                            }
                        }
                    }
                    listaobjetos.Add(obj);
                }
                return listaobjetos;
            } catch (Exception err) {
                // Any other failure closes the reader if it is still open before wrapping the
                // error.
                if (!reader.IsClosed)
                    reader.Close();
                // The message adds the last property name and raw value that were tried, which may
                // not be the ones that caused the error.
                throw new BaseDatosException(err.Message + Environment.NewLine + "Campo: " + campo + Environment.NewLine + "Valor: " + valor);
            }
        }
        /// <summary>
        /// This maps rows from the first table of the DataSet using the same type rules and
        /// defaults as the reader overload.
        /// </summary>
        internal List<T> CreateObjects(DataSet ods) {
            string campo = null;
            string valor = null;
            try {
                List<T> listaobjetos = new List<T>();
                // Only Tables[0] is read, so when a query returns several result sets, only the
                // first one is turned into objects.
                for (int i = 0; i < ods.Tables[0].Rows.Count; i++) {
                    T obj = new T();
                    PropertyInfo[] propiedades = obj.GetType().GetProperties();
                    foreach (PropertyInfo propiedad in propiedades) {
                        if (!propiedad.PropertyType.IsGenericType) {
                            if (propiedad.PropertyType.FullName.ToLower().Equals("system.string") ||
                                propiedad.PropertyType.FullName.ToLower().Equals("system.int32") ||
                                propiedad.PropertyType.FullName.ToLower().Equals("system.decimal") ||
                                propiedad.PropertyType.FullName.ToLower().Equals("system.datetime") ||
                                propiedad.PropertyType.FullName.ToLower().Equals("system.boolean")) {
                                try {
                                    campo = propiedad.Name;
                                    // The value is read from the row's column whose name matches
                                    // the property, and NULL again turns into an empty string.
                                    valor = ods.Tables[0].Rows[i][propiedad.Name].ToString();
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.string"))
                                        propiedad.SetValue(obj, ods.Tables[0].Rows[i][propiedad.Name].ToString(), null);
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.int32")) {
                                        string iDato = ods.Tables[0].Rows[i][propiedad.Name].ToString();
                                        if (string.IsNullOrEmpty(iDato))
                                            iDato = "0";
                                        // Non-numeric text in an int column throws a
                                        // FormatException, which is not caught by the inner
                                        // ArgumentException handler, so it ends the whole mapping.
                                        propiedad.SetValue(obj, Convert.ToInt32(iDato), null);
                                    }
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.decimal")) {
                                        string sDato = ods.Tables[0].Rows[i][propiedad.Name].ToString();
                                        if (string.IsNullOrEmpty(sDato))
                                            sDato = "0";
                                        propiedad.SetValue(obj, Convert.ToDecimal(sDato), null);
                                    }
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.datetime")) {
                                        string dDato = ods.Tables[0].Rows[i][propiedad.Name].ToString();
                                        if (string.IsNullOrEmpty(dDato))
                                            dDato = DateTime.Now.ToShortDateString();
                                        // As in the reader path, an empty date becomes today at
                                        // midnight instead of staying at DateTime's default value.
                                        propiedad.SetValue(obj, Convert.ToDateTime(dDato), null);
                                    }
                                    if (propiedad.PropertyType.FullName.ToLower().Equals("system.boolean")) {
                                        string bDato = ods.Tables[0].Rows[i][propiedad.Name].ToString();
                                        if (string.IsNullOrEmpty(bDato))
                                            bDato = "0";
                                        // "True" or "False" is read as such, other text through an
                                        // int, so tinyint values such as "1" map to true.
                                        bool bValor;
                                        propiedad.SetValue(obj, bool.TryParse(bDato, out bValor) ? bValor : Convert.ToBoolean(Convert.ToInt32(bDato)), null);
                                    }
                                } catch (ArgumentException e) {
                                    // A string property whose column cannot be read is set to ""
                                    // so the object is still added to the list.
                                    if (!propiedad.PropertyType.IsGenericType && propiedad.PropertyType.FullName.ToLower().Equals("system.string")) {
                                        propiedad.SetValue(obj, "", null);
                                    }
                                }
                            }
                        }
                    }
                    listaobjetos.Add(obj);
                }
                return listaobjetos;
            } catch (Exception err) {
                // No reader is involved here, so the outer handler only wraps the error with the
                // last field name and value it tried.
                throw new BaseDatosException(err.Message + Environment.NewLine + "Campo: " + campo + Environment.NewLine + "Valor: " + valor);
            }
        }
    }
}
