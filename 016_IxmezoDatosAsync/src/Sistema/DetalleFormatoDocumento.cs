/*
 * Stores and reads the lines of a document format. Each line carries print settings such as
 * position (X, Y), alignment, font size, decimals and data type, plus an image. Writes take
 * Ixmezo.Entidades.DetalleFormatoDocumento objects and go through Servicios Insert, Update or
 * Execute. Reads return lists of Ixmezo.Clases.DetalleFormatoDocumento, or a DataSet from
 * BaseDatos. Besides the full update, narrower updates change only a few columns of one line, and
 * every method rethrows failures as BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Sistema
{
    public class DetalleFormatoDocumento
    {
        /// <summary>
        /// Private, so instances come only through Get and
        /// Singleton&lt;DetalleFormatoDocumento&gt;.Instancia.
        /// </summary>
        private DetalleFormatoDocumento()
        {
        }

        public static DetalleFormatoDocumento Get()
        {
            return Singleton<DetalleFormatoDocumento>.Instancia;

        }

        /// <summary>
        /// Adds a line to the format given by FormatoDocumentoId and returns the int from
        /// Servicios.Insert. Fifteen values are sent, and the entity itself is also passed to
        /// Insert.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleFormatoDocumento _DetalleFormatoDocumento)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Entidades.DetalleFormatoDocumento>();

                // Longitud and Visible are not sent on insert. Among the methods here, only
                // ModificarCampo writes them.
                MySqlParameter _FormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _DetalleFormatoDocumento.FormatoDocumentoId);
                MySqlParameter _Tipo = new MySqlParameter("Tipo", _DetalleFormatoDocumento.Tipo);
                MySqlParameter _CampoId = new MySqlParameter("CampoId", _DetalleFormatoDocumento.CampoId);
                MySqlParameter _VariableEntornoId = new MySqlParameter("VariableEntornoId", _DetalleFormatoDocumento.VariableEntornoId);
                MySqlParameter _Etiqueta = new MySqlParameter("Etiqueta", _DetalleFormatoDocumento.Etiqueta);

                MySqlParameter _Ubicacion = new MySqlParameter("Ubicacion", _DetalleFormatoDocumento.Ubicacion);
                MySqlParameter _X = new MySqlParameter("_X", _DetalleFormatoDocumento.X);
                MySqlParameter _Y = new MySqlParameter("_Y", _DetalleFormatoDocumento.Y);
                MySqlParameter _Alineacion = new MySqlParameter("Alineacion", _DetalleFormatoDocumento.Alineacion);
                MySqlParameter _Decimales = new MySqlParameter("Decimales", _DetalleFormatoDocumento.Decimales);
                MySqlParameter _TamanoFuente = new MySqlParameter("TamanoFuente", _DetalleFormatoDocumento.TamanoFuente);
                MySqlParameter _TipoDato = new MySqlParameter("TipoDato", _DetalleFormatoDocumento.TipoDato);
                MySqlParameter _Formato = new MySqlParameter("Formato", _DetalleFormatoDocumento.Formato);
                MySqlParameter _Caracter = new MySqlParameter("Caracter", _DetalleFormatoDocumento.Caracter);
                MySqlParameter _Indice = new MySqlParameter("Indice", _DetalleFormatoDocumento.Indice);
                



                return db.Insert("spDetalleFormatoDocumentoAgregar", _DetalleFormatoDocumento, new MySqlParameter[] { _FormatoDocumentoId, _Tipo, _CampoId, _VariableEntornoId, _Etiqueta, _Ubicacion, _X, _Y, _Alineacion, _Decimales, _TamanoFuente, _TipoDato, _Formato, _Caracter,_Indice });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites fifteen settings of the line identified by DetalleFormatoDocumentoId.
        /// FormatoDocumentoId, Longitud and Visible are not passed, so this call cannot change
        /// which format the line belongs to.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.DetalleFormatoDocumento _DetalleFormatoDocumento)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Entidades.DetalleFormatoDocumento>();

                MySqlParameter _DetalleFormatoDocumentoId = new MySqlParameter("_DetalleFormatoDocumentoId", _DetalleFormatoDocumento.DetalleFormatoDocumentoId);
                MySqlParameter _Tipo = new MySqlParameter("_Tipo", _DetalleFormatoDocumento.Tipo);
                MySqlParameter _CampoId = new MySqlParameter("_CampoId", _DetalleFormatoDocumento.CampoId);
                MySqlParameter _VariableEntornoId = new MySqlParameter("_VariableEntornoId", _DetalleFormatoDocumento.VariableEntornoId);
                MySqlParameter _Etiqueta = new MySqlParameter("_Etiqueta", _DetalleFormatoDocumento.Etiqueta);

                MySqlParameter _Ubicacion = new MySqlParameter("_Ubicacion", _DetalleFormatoDocumento.Ubicacion);
                MySqlParameter _X = new MySqlParameter("_X", _DetalleFormatoDocumento.X);
                MySqlParameter _Y = new MySqlParameter("_Y", _DetalleFormatoDocumento.Y);
                MySqlParameter _Alineacion = new MySqlParameter("_Alineacion", _DetalleFormatoDocumento.Alineacion);
                MySqlParameter _Decimales = new MySqlParameter("_Decimales", _DetalleFormatoDocumento.Decimales);
                MySqlParameter _TamanoFuente = new MySqlParameter("_TamanoFuente", _DetalleFormatoDocumento.TamanoFuente);
                MySqlParameter _TipoDato = new MySqlParameter("_TipoDato", _DetalleFormatoDocumento.TipoDato);
                MySqlParameter _Formato = new MySqlParameter("Formato", _DetalleFormatoDocumento.Formato);
                MySqlParameter _Caracter = new MySqlParameter("_Caracter", _DetalleFormatoDocumento.Caracter);
                MySqlParameter _Indice = new MySqlParameter("_Indice", _DetalleFormatoDocumento.Indice);

                db.Update("spDetalleFormatoDocumentoModificar", _DetalleFormatoDocumento, new MySqlParameter[] { _DetalleFormatoDocumentoId, _Tipo, _CampoId, _VariableEntornoId, _Etiqueta, _Ubicacion, _X, _Y, _Alineacion, _Decimales, _TamanoFuente, _TipoDato, _Formato, _Caracter, _Indice });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Narrower update that sends nine values: the id, position, alignment, length, decimals,
        /// font size, visibility and data type. Tipo, CampoId, VariableEntornoId, Etiqueta,
        /// Ubicacion, Formato, Caracter and Indice are not sent.
        /// </summary>
        public void ModificarCampo(Ixmezo.Entidades.DetalleFormatoDocumento _DetalleFormatoDocumento)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Entidades.DetalleFormatoDocumento>();

                MySqlParameter _DetalleFormatoDocumentoId = new MySqlParameter("_DetalleFormatoDocumentoId", _DetalleFormatoDocumento.DetalleFormatoDocumentoId);

                MySqlParameter _X = new MySqlParameter("_X", _DetalleFormatoDocumento.X);
                MySqlParameter _Y = new MySqlParameter("_Y", _DetalleFormatoDocumento.Y);
                MySqlParameter _Alineacion = new MySqlParameter("_Alineacion", _DetalleFormatoDocumento.Alineacion);
                MySqlParameter _Longitud = new MySqlParameter("_Longitud", _DetalleFormatoDocumento.Longitud);
                MySqlParameter _Decimales = new MySqlParameter("_Decimales", _DetalleFormatoDocumento.Decimales);
                MySqlParameter _TamanoFuente = new MySqlParameter("_TamanoFuente", _DetalleFormatoDocumento.TamanoFuente);
                MySqlParameter _Visible = new MySqlParameter("_Visible", _DetalleFormatoDocumento.Visible);
                MySqlParameter _TipoDato = new MySqlParameter("_TipoDato", _DetalleFormatoDocumento.TipoDato);


                db.Update("spDetalleFormatoDocumentoModificarCampo", _DetalleFormatoDocumento, new MySqlParameter[] { _DetalleFormatoDocumentoId,  _X, _Y, _Alineacion, _Longitud, _Decimales, _TamanoFuente, _Visible, _TipoDato });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Guarda la imagen que la línea del formato imprime.
        /// </summary>
        public void ModificarImagen(int _DetalleFormatoDocumentoId, byte[] _Imagen)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Entidades.DetalleFormatoDocumento>();

                MySqlParameter DetalleFormatoDocumentoId = new MySqlParameter("_DetalleFormatoDocumentoId", _DetalleFormatoDocumentoId);
                // The byte array goes straight into the MySqlParameter, and this method checks
                // neither its length nor null.
                MySqlParameter Imagen = new MySqlParameter("_Imagen", _Imagen);

                // Update gets only the id and image parameters, with no entity object.
                db.Update("spDetalleFormatoDocumentoModificarImagen", new MySqlParameter[] { DetalleFormatoDocumentoId, Imagen });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Writes only X for one line. ModificarY does the same for Y, so changing both coordinates
        /// this way takes two calls, each running its own procedure.
        /// </summary>
        public void ModificarX(int _DetalleFormatoDocumentoId, int _X)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Entidades.DetalleFormatoDocumento>();

                MySqlParameter DetalleFormatoDocumentoId = new MySqlParameter("_DetalleFormatoDocumentoId", _DetalleFormatoDocumentoId);
                MySqlParameter X = new MySqlParameter("_X", _X);

                db.Update("spDetalleFormatoDocumentoModificarX", new MySqlParameter[] { DetalleFormatoDocumentoId, X });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Counterpart of ModificarX, writing only Y through spDetalleFormatoDocumentoModificarY.
        /// </summary>
        public void ModificarY(int _DetalleFormatoDocumentoId, int _Y)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Entidades.DetalleFormatoDocumento>();

                MySqlParameter DetalleFormatoDocumentoId = new MySqlParameter("_DetalleFormatoDocumentoId", _DetalleFormatoDocumentoId);
                MySqlParameter Y = new MySqlParameter("_Y", _Y);

                db.Update("spDetalleFormatoDocumentoModificarY", new MySqlParameter[] { DetalleFormatoDocumentoId, Y });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the lines matching one DetalleFormatoDocumentoId as Ixmezo.Clases objects. This
        /// is a different type from the Entidades objects the write methods take, so a new field
        /// has to exist on both types.
        /// </summary>
        public List<Ixmezo.Clases.DetalleFormatoDocumento> Consultar(int _DetalleFormatoDocumentoId)
        {
            try
            {

                Servicios<Ixmezo.Clases.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Clases.DetalleFormatoDocumento>();

                MySqlParameter DetalleFormatoDocumentoId = new MySqlParameter("_DetalleFormatoDocumentoId", _DetalleFormatoDocumentoId);

                return db.Select("spDetalleFormatoDocumentoConsultar", new MySqlParameter[] { DetalleFormatoDocumentoId });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists the lines of one format. It uses the same procedure as
        /// ConsultarDataSetPorFormatoDocumento, so both methods return the same rows in different
        /// shapes.
        /// </summary>
        public List<Ixmezo.Clases.DetalleFormatoDocumento> ConsultarPorFormatoDocumento(int _FormatoDocumentoId)
        {

            try
            {
                Servicios<Ixmezo.Clases.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Clases.DetalleFormatoDocumento>();

                MySqlParameter FormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _FormatoDocumentoId);

                return db.Select("spDetalleFormatoDocumentoConsultarPorFormatoDocumento", new MySqlParameter[] { FormatoDocumentoId });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the format's lines as the DataSet from BaseDatos.Get().ExecuteQueryDataSet
        /// instead of a typed list. The strings "dataset" and "sqlresult" are passed to that call
        /// along with the procedure name.
        /// </summary>
        public DataSet ConsultarDataSetPorFormatoDocumento(int _FormatoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Clases.DetalleFormatoDocumento>();

                MySqlParameter FormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _FormatoDocumentoId);

                return BaseDatos.Get().ExecuteQueryDataSet("spDetalleFormatoDocumentoConsultarPorFormatoDocumento", "dataset", "sqlresult", new MySqlParameter[] { FormatoDocumentoId });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Deletes one line, keyed by its DetalleFormatoDocumentoId.
        /// </summary>
        public void Eliminar(int _DetalleFormatoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Entidades.DetalleFormatoDocumento>();

                MySqlParameter DetalleFormatoDocumentoId = new MySqlParameter("_DetalleFormatoDocumentoId", _DetalleFormatoDocumentoId);

                db.Execute("spDetalleFormatoDocumentoEliminar", new MySqlParameter[] { DetalleFormatoDocumentoId });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the lines of a format in a single procedure call keyed by FormatoDocumentoId,
        /// instead of one Eliminar call per line.
        /// </summary>
        public void EliminarPorFormatoDocumento(int _FormatoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleFormatoDocumento> db = new Servicios<Ixmezo.Entidades.DetalleFormatoDocumento>();

                MySqlParameter FormatoDocumentoId = new MySqlParameter("_FormatoDocumentoId", _FormatoDocumentoId);

                db.Execute("spDetalleFormatoDocumentoEliminarPorFormatoDocumento", new MySqlParameter[] { FormatoDocumentoId });

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
