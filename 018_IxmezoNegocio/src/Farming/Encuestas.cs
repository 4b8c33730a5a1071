/*
 * Manages surveys whose answers are kept in a separate MySQL table per survey, named "fp" followed
 * by the survey's Tabla value. Agregar stores the survey record and creates that table with fixed
 * columns. Modificar updates the record, checks that the table exists, then adds a VARCHAR(25)
 * column for each question of the linked questionnaire that the table does not have yet.
 * Inicializar seeds one answer row per participant, and the ModificarDato overloads write single
 * answers through the data layer. Table names pass through ValidarNombreTabla before they are
 * placed in SQL text, and every failure reaches the caller as a NegocioException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Datos.Farming;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Farming
{
    public class Encuestas
    {
        private Encuestas() { }

        public static Ixmezo.Negocio.Farming.Encuestas Get()
        {
            return Ixmezo.Singleton<Ixmezo.Negocio.Farming.Encuestas>.Instancia;
        }

        public List<Entidades.Farming.Encuesta> ConsultarOrdenCodigo()
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Encuestas.Get().ConsultarOrdenCodigo();
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Entidades.Farming.Encuesta> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Encuestas.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Entidades.Farming.Encuesta> ConsultarPorCodigo(String codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Encuestas.Get().ConsultarPorCodigo(codigo);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public DataSet ConsultarFormulario(int encuestaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Encuestas.Get().ConsultarFormulario(encuestaId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Entidades.Farming.Encuesta> Consultar(int encuestaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Encuestas.Get().Consultar(encuestaId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public String CodigoSugerido()
        {
            try
            {
                int codigo = Ixmezo.Datos.Async.Farming.Encuestas.Get().CodigoSugerido();
                // Three-digit padding matches the form Agregar stores: 42 becomes "042", while
                // 1234 stays as it is.
                return codigo.ToString().PadLeft(3, '0');
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Accepts only letters, digits and underscores. For example, "lote_2" passes, but "lote-2"
        /// or a name with a space or a quote throws. Char.IsLetterOrDigit also accepts non-ASCII
        /// letters, and a null or empty name passes without any check.
        /// </summary>
        private static void ValidarNombreTabla(String tabla)
        {
            if (String.IsNullOrEmpty(tabla))
            {
                return;
            }
            foreach (char caracter in tabla)
            {
                if (!Char.IsLetterOrDigit(caracter) && caracter != '_')
                {
                    throw new NegocioException("Nombre de tabla no válido: " + tabla);
                }
            }
        }

        public int Agregar(int cuestionarioId, String codigo, String nombre, String tabla)
        {
            try
            {
                // The name is checked before the transaction is opened and before anything is
                // written.
                ValidarNombreTabla(tabla);
                // This overload also takes a transaction code and a permission; Modificar and
                // Eliminar pass their own pair.
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.ENCUESTAS_AGREGAR, Constantes.PERMISOS.ENCUESTAS);

                Entidades.Farming.Encuesta encuesta = new Entidades.Farming.Encuesta();

                //Consulta de una lista por codigo
                List<Ixmezo.Entidades.Farming.Encuesta> oEncuesta;
                // Codes are compared in padded form, so "7" and "007" count as the same code.
                oEncuesta = Ixmezo.Negocio.Farming.Encuestas.Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                if (oEncuesta.Count > 0)
                {
                    throw new Ixmezo.Negocio.NegocioException("Ya existe un registro guardado con el código " + codigo.PadLeft(3, '0'));
                }
                encuesta.CuestionarioId = cuestionarioId;
                encuesta.Codigo = codigo.PadLeft(3, '0');
                encuesta.Nombre = nombre;
                encuesta.Tabla = tabla;
                // The record is inserted before the table check below, and any throw after this
                // point skips ConfirmarTransaccion.
                int encuestaId = Ixmezo.Datos.Async.Farming.Encuestas.Get().Agregar(encuesta);
                // Looks the table up in information_schema within the schema named by
                // Variables.BaseDatos; for example, Tabla "lote" is searched as "fplote".
                String sql = "SELECT Table_Name,AUTO_INCREMENT,Engine FROM Information_Schema.Tables WHERE Table_Type = 'BASE TABLE' " +
                    "AND Table_Schema = '" + Variables.BaseDatos + "' " + "AND Table_Name = '" + "fp" + encuesta.Tabla + "';";
                DataSet resultado = Ixmezo.Datos.BaseDatos.Get().ExecuteQueryDataSetDirect(sql);
                if (resultado.Tables[0].Rows.Count > 0)
                {
                    throw new NegocioException("Tabla '" + encuesta.Tabla + "' ya existe.");
                }

                // For Tabla "lote" this creates table fplote with key column loteId plus the
                // EncuestaId, TerceroId, Fecha and Estado columns. Question columns are added
                // later by Modificar.
                String tabla_Id = encuesta.Tabla + "Id";
                sql = "CREATE TABLE `" + "fp" + encuesta.Tabla + "` ( " +
                    "`" + tabla_Id + "` INTEGER UNSIGNED NOT NULL AUTO_INCREMENT, " +
                    "`EncuestaId` INTEGER NOT NULL DEFAULT 0, " +
                    "`TerceroId` INTEGER NOT NULL DEFAULT 0, " +
                    "`Fecha` datetime NOT NULL DEFAULT '2000-01-01 00:00:00', " +
                    "`Estado` VARCHAR(25) NOT NULL DEFAULT 'PENDIENTE', " +
                   " PRIMARY KEY(`" + tabla_Id + "`)) ENGINE = InnoDB; ";
                // In MySQL a DDL statement such as CREATE TABLE causes an implicit commit.
                Ixmezo.Datos.BaseDatos.Get().Execute(sql);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return encuestaId;
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Modificar(int encuestaId, int cuestionarioId, String codigo, String nombre, String tabla)
        {
            try
            {
                ValidarNombreTabla(tabla);
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.ENCUESTAS_MODIFICAR, Constantes.PERMISOS.ENCUESTAS);

                // The duplicate lookup uses the code padded to three digits, like the value stored
                // below.
                List<Ixmezo.Entidades.Farming.Encuesta> oEncuestaCodigo = Ixmezo.Negocio.Farming.Encuestas.Get().ConsultarPorCodigo(codigo.PadLeft(3, '0'));
                // Loaded by id. If no survey has encuestaId, oEncuesta[0] below throws, and that
                // message is what the caller sees.
                List<Ixmezo.Entidades.Farming.Encuesta> oEncuesta = Ixmezo.Negocio.Farming.Encuestas.Get().Consultar(encuestaId);

                if (oEncuestaCodigo.Count > 1)
                {
                    throw new NegocioException("Existe un error en la consulta por código del registro. La consulta devuelve " + oEncuestaCodigo.Count + " o más registros");
                }
                else if (oEncuestaCodigo.Count == 1)
                {
                    // A single match passes only when it is the survey being edited.
                    if (oEncuestaCodigo[0].EncuestaId != oEncuesta[0].EncuestaId)
                    {
                        throw new NegocioException("Ya existe un registro guardado con el código ." + codigo);
                    }
                }

                oEncuesta[0].CuestionarioId = cuestionarioId;
                oEncuesta[0].Codigo = codigo.PadLeft(3, '0');
                oEncuesta[0].Nombre = nombre;
                oEncuesta[0].Tabla = tabla;
              
                //Grabar y conformar al final
                Ixmezo.Datos.Async.Farming.Encuestas.Get().Modificar(oEncuesta[0]);

                // The survey record is saved here and confirmed only once its table is found.
                String sql = "SELECT Table_Name,AUTO_INCREMENT,Engine FROM Information_Schema.Tables WHERE Table_Type = 'BASE TABLE' " +
                    "AND Table_Schema = '" + Variables.BaseDatos + "' " + "AND Table_Name = '" + "fp" + oEncuesta[0].Tabla + "';";
                DataSet resultado = Ixmezo.Datos.BaseDatos.Get().ExecuteQueryDataSetDirect(sql);
                // A missing table stops the method before the confirm, so Modificar requires a
                // table with the fp-prefixed name to exist already.
                if (resultado.Tables[0].Rows.Count <= 0)
                {
                    throw new NegocioException("Tabla '" + oEncuesta[0].Tabla + "' no existe.");
                }
                // From here on the record change is confirmed, and the column sync below runs in
                // transactions of its own.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);

                // Picar Preguntas del cuestionario
                List<Ixmezo.Entidades.Farming.Pregunta> oPreguntas = Ixmezo.Datos.Async.Farming.Preguntas.Get().Consultar(oEncuesta[0].CuestionarioId);

                // DESCRIBE returns one row per column, with the column name in "Field". It is read
                // only once, so columns added in the loop are not seen by later iterations.
                sql = "DESCRIBE " + Variables.BaseDatos + ".fp" + oEncuesta[0].Tabla;
                resultado = Ixmezo.Datos.BaseDatos.Get().ExecuteQueryDataSetDirect(sql);

                for (int i = 0; i < oPreguntas.Count; i++)
                {
                    // Only entries whose Genero equals "PREGUNTA", in any letter case, become
                    // columns; all other entries are skipped.
                    if (oPreguntas[i].Genero.ToUpper().Equals("PREGUNTA"))
                    {
                        oPreguntas[i].Nombre = oPreguntas[i].Nombre.Replace(' ', '_').ToLower();
                        bool existeColumna = false;
                        for (int j = 0; j < resultado.Tables[0].Rows.Count; j++)
                        {
                            // Columns are matched against the question's Codigo, not its Nombre,
                            // ignoring case: a Codigo of "P01" matches a column named "p01".
                            if (resultado.Tables[0].Rows[j]["Field"].ToString().ToLower().Equals(oPreguntas[i].Codigo.ToLower()))
                            {
                                existeColumna = true;
                            }
                        }
                        if (!existeColumna)
                        {
                            transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                            // Each missing column is added on its own as VARCHAR(25) NOT NULL, in
                            // its own transaction. Backticks in Codigo are doubled so the value
                            // stays inside the quoted identifier.
                            sql = "ALTER TABLE `" + "fp" + oEncuesta[0].Tabla + "` ADD COLUMN `" + oPreguntas[i].Codigo.Replace("`", "``") + "` VARCHAR(25) NOT NULL;";
                            Ixmezo.Datos.BaseDatos.Get().Execute(sql);
                            Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                        }
                    }
                }
                transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Inicializar(int encuestaId, int terceroId)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                List<Ixmezo.Entidades.Farming.Encuesta> oEncuesta;
                oEncuesta = Ixmezo.Datos.Async.Farming.Encuestas.Get().Consultar(encuestaId);
                // The stored Tabla is checked again here because it goes straight into the SQL
                // below. If no survey has encuestaId, oEncuesta[0] throws first.
                ValidarNombreTabla(oEncuesta[0].Tabla);

                String sql = "SELECT TerceroId FROM " + "fp" + oEncuesta[0].Tabla + " WHERE TerceroId = " + terceroId +
                    " AND EncuestaId = " + encuestaId + ";";
                DataSet resultado = Ixmezo.Datos.BaseDatos.Get().ExecuteQueryDataSetDirect(sql);
                // A row is inserted only when the participant has none for this survey yet, so
                // repeated calls still leave a single row.
                if (resultado.Tables[0].Rows.Count <= 0)
                {
                    // New rows start with today's date and the state PENDIENTE.
                    sql = "INSERT INTO  " + "fp" + oEncuesta[0].Tabla + " (EncuestaId,TerceroId,Fecha,Estado) VALUES (" + 
                        encuestaId + "," + terceroId + ",CURDATE(),'PENDIENTE');";    
                    Ixmezo.Datos.BaseDatos.Get().Execute(sql);
                }

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public void Eliminar(int marcaProductoId)
        {
            try
            {
                // Deletion is tagged with ENCUESTAS_ELIMINAR and the ENCUESTAS permission, and the
                // id is passed on without a range check.
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.ENCUESTAS_ELIMINAR, Constantes.PERMISOS.ENCUESTAS);
                Ixmezo.Datos.Async.Farming.Encuestas.Get().Eliminar(marcaProductoId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public DataSet ConsultarDatos(int encuestaId, int terceroId)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Encuestas.Get().ConsultarDatosFormulario(encuestaId, terceroId);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Farming.DatosPregunta> ConsultarDatosPregunta(int encuestaId, String pregunta)
        {
            try
            {
                return Ixmezo.Datos.Async.Farming.Encuestas.Get().ConsultarDatosPregunta(encuestaId, pregunta);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The three ModificarDato overloads differ only in the type of valor, and each runs its
        /// data call in its own transaction.
        /// </summary>
        public void ModificarDato(int encuestaId, int terceroId, String pregunta,String valor)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Datos.Async.Farming.Encuestas.Get().ModificarDatoFormulario(encuestaId, terceroId, pregunta, valor);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Integer form of the same write; the matching data-layer overload receives the int
        /// unchanged.
        /// </summary>
        public void ModificarDato(int encuestaId, int terceroId, String pregunta, int valor)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Datos.Async.Farming.Encuestas.Get().ModificarDatoFormulario(encuestaId, terceroId, pregunta, valor);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Decimal form of the same write; the matching data-layer overload receives the decimal
        /// unchanged.
        /// </summary>
        public void ModificarDato(int encuestaId, int terceroId, String pregunta, decimal valor)
        {
            try
            {
                Boolean transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Datos.Async.Farming.Encuestas.Get().ModificarDatoFormulario(encuestaId, terceroId, pregunta, valor);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new Ixmezo.Negocio.NegocioException(ex.Message);
            }
        }
    }
}
