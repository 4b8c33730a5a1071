/*
 * Keeps the catalog of formula types for production orders. It lists them by code or by name,
 * looks one up by code or by id, reads and stores its running number, suggests a new code, and
 * inserts, updates or deletes a type, each through one stored procedure. Every method builds its
 * own Servicios<TipoFormulaOrdenProduccion> and parameters, so no state is held between calls.
 * Reading the number with ConsultarNumeracion and writing it with ModificarNumeracion are two
 * separate procedure calls, with no transaction around them here. Every failure is rethrown as a
 * BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposFormulaOrdenProduccion
    {
        private TiposFormulaOrdenProduccion()
        {
        }

        /// <summary>
        /// The constructor is private, so instances come only from Get, which returns
        /// Singleton&lt;TiposFormulaOrdenProduccion&gt;.Instancia.
        /// </summary>
        public static TiposFormulaOrdenProduccion Get()
        {
            return Singleton<TiposFormulaOrdenProduccion>.Instancia;
        }

        #region Métodos

        public List<TipoFormulaOrdenProduccion> ConsultarOrdenCodigo()
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                return oServicios.Select("spTiposFormulaOrdenProduccionConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoFormulaOrdenProduccion> ConsultarOrdenNombre()
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                return oServicios.Select("spTiposFormulaOrdenProduccionConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The overload is chosen by argument type: Consultar("05") searches by code through
        /// _Codigo, while Consultar(5) goes to the id lookup below.
        /// </summary>
        public List<TipoFormulaOrdenProduccion> Consultar(string codigo)
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                var paramo = new MySqlParameter("_Codigo", codigo);

                return oServicios.Select("spTiposFormulaOrdenProduccionConsultarPorCodigo", paramo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoFormulaOrdenProduccion> Consultar(int TipoFormulaOrdenProduccionId)
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                var paramo = new MySqlParameter("_TipoFormulaOrdenProduccionId", TipoFormulaOrdenProduccionId);

                return oServicios.Select("spTiposFormulaOrdenProduccionConsultar", paramo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Returns the numbering data of one type as a list of the same entity, through its own
        /// procedure rather than the general id lookup.
        /// </summary>
        public List<TipoFormulaOrdenProduccion> ConsultarNumeracion(int TipoFormulaOrdenProduccionId)
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                var paramo = new MySqlParameter("_TipoFormulaOrdenProduccionId", TipoFormulaOrdenProduccionId);

                return oServicios.Select("spTiposFormulaOrdenProduccionConsultarNumeracion", paramo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the last number given to a formula of this type.
        /// </summary>
        public void ModificarNumeracion(int _TipoFormulaOrdenProduccionId, int _Numero)
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                // Only the id and the number are sent, so this call passes no code, name or notes
                // for the procedure to touch.
                var paramoTipoFormuloOrdenProduccionId = new MySqlParameter("_TipoFormulaOrdenProduccionId", _TipoFormulaOrdenProduccionId);
                var paramoNumero = new MySqlParameter("_Numero", _Numero);

                oServicios.Update("spTiposFormulaOrdenProduccionModificarNumeracion",
                        paramoTipoFormuloOrdenProduccionId,
                        paramoNumero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Asks the database for a proposed code through ExecuteScalarInteger on BaseDatos, outside
        /// Servicios and with no parameters. Nothing in this method reserves the value, so two
        /// callers asking in turn can be handed the same code.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spTiposFormulaOrdenProduccionConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// No id parameter is sent, unlike in Modificar. The entity and its four field values go to
        /// Insert, and its int result is returned as is.
        /// </summary>
        public int Agregar(TipoFormulaOrdenProduccion TiposFormulaOrdenProduccion)
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                var paramoCodigo = new MySqlParameter("_Codigo", TiposFormulaOrdenProduccion.Codigo);
                var paramoNombre = new MySqlParameter("_Nombre", TiposFormulaOrdenProduccion.Nombre);
                var paramoNumero = new MySqlParameter("_Numero", TiposFormulaOrdenProduccion.Numero);
                var paramoNotas = new MySqlParameter("_Notas", TiposFormulaOrdenProduccion.Notas);

                return oServicios.Insert("spTiposFormulaOrdenProduccionAgregar",
                        TiposFormulaOrdenProduccion,
                        paramoCodigo,
                        paramoNombre,
                        paramoNumero,
                        paramoNotas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the id plus all four editable fields, Numero included. Whatever number the entity
        /// holds at this point therefore reaches the procedure along with the others, whereas
        /// ModificarNumeracion sends the number alone.
        /// </summary>
        public void Modificar(TipoFormulaOrdenProduccion TiposFormulaOrdenProduccion)
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                var paramoTipoFormuloOrdenProduccionId = new MySqlParameter("_TipoFormulaOrdenProduccionId", TiposFormulaOrdenProduccion.TipoFormulaOrdenProduccionId);
                var paramoCodigo = new MySqlParameter("_Codigo", TiposFormulaOrdenProduccion.Codigo);
                var paramoNombre = new MySqlParameter("_Nombre", TiposFormulaOrdenProduccion.Nombre);
                var paramoNumero = new MySqlParameter("_Numero", TiposFormulaOrdenProduccion.Numero);
                var paramoNotas = new MySqlParameter("_Notas", TiposFormulaOrdenProduccion.Notas);

                oServicios.Update("spTiposFormulaOrdenProduccionModificar",
                        TiposFormulaOrdenProduccion,
                        paramoTipoFormuloOrdenProduccionId,
                        paramoCodigo,
                        paramoNombre,
                        paramoNumero,
                        paramoNotas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id only. Nothing here checks whether the type is still referenced before the
        /// procedure is called.
        /// </summary>
        public void Eliminar(int TipoFormulaOrdenProduccionId)
        {
            try
            {
                var oServicios = new Servicios<TipoFormulaOrdenProduccion>();

                var paramoTipoFormuloOrdenProduccionId = new MySqlParameter("_TipoFormulaOrdenProduccionId", TipoFormulaOrdenProduccionId);

                oServicios.Execute("spTiposFormulaOrdenProduccionEliminar", paramoTipoFormuloOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
