/*
 * Keeps the catalog of production-order types. It covers listing by code or name, lookup by code
 * or id, reading and storing the running number, a suggested code, insert, full update, an
 * active-flag update and delete, each mapped to one stored procedure. Methods share no state, and
 * each creates its own Servicios<TipoOrdenProduccion>. The two Modificar overloads split the work:
 * the entity form sends code, name, number and notes, while the id-and-flag form sends only the
 * active flag, so neither passes the other's fields. Failures surface as a BaseDatosException with
 * only the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposOrdenProduccion
    {
        private TiposOrdenProduccion()
        {
        }

        /// <summary>
        /// The constructor is private, so Get is the way to obtain the object; it returns
        /// Singleton&lt;TiposOrdenProduccion&gt;.Instancia.
        /// </summary>
        public static TiposOrdenProduccion Get()
        {
            return Singleton<TiposOrdenProduccion>.Instancia;
        }

        #region Métodos

        public List<TipoOrdenProduccion> ConsultarOrdenCodigo()
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                return oServicios.Select("spTiposOrdenProduccionConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoOrdenProduccion> ConsultarOrdenNombre()
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                return oServicios.Select("spTiposOrdenProduccionConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar("OP") goes by code and Consultar(3) by id, with the compiler picking the
        /// overload from the argument type.
        /// </summary>
        public List<TipoOrdenProduccion> Consultar(string codigo)
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                var paramo = new MySqlParameter("_Codigo", codigo);

                return oServicios.Select("spTiposOrdenProduccionConsultarPorCodigo", paramo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoOrdenProduccion> Consultar(int TipoOrdenProduccionId)
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                var paramo = new MySqlParameter("_TipoOrdenProduccionId", TipoOrdenProduccionId);

                return oServicios.Select("spTiposOrdenProduccionConsultar", paramo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Numbering data comes from its own procedure rather than the general id lookup, still as
        /// a list of the entity.
        /// </summary>
        public List<TipoOrdenProduccion> ConsultarNumeracion(int TipoOrdenProduccionId)
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                var paramo = new MySqlParameter("_TipoOrdenProduccionId", TipoOrdenProduccionId);

                return oServicios.Select("spTiposOrdenProduccionConsultarNumeracion", paramo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the last number given to a lot of this production-order type.
        /// </summary>
        public void ModificarNumeracion(int _TipoOrdenProduccionId, int _Numero)
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                // Sends only the id and the new number. Reading the current number with
                // ConsultarNumeracion and writing it here are separate calls, with no transaction
                // around them in this class.
                var paramoTipoFormuloOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId);
                var paramoNumero = new MySqlParameter("_Numero", _Numero);

                oServicios.Update("spTiposOrdenProduccionModificarNumeracion",
                        paramoTipoFormuloOrdenProduccionId,
                        paramoNumero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Like the formula-type version, this goes straight to BaseDatos.ExecuteScalarInteger with
        /// no parameters. Nothing here reserves the returned code.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spTiposOrdenProduccionConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The new type is inserted without an id or an active flag. The entity and its four fields
        /// go to Insert, whose int result is returned unchanged.
        /// </summary>
        public int Agregar(TipoOrdenProduccion TiposOrdenProduccion)
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                var paramoCodigo = new MySqlParameter("_Codigo", TiposOrdenProduccion.Codigo);
                var paramoNombre = new MySqlParameter("_Nombre", TiposOrdenProduccion.Nombre);
                var paramoNumero = new MySqlParameter("_Numero", TiposOrdenProduccion.Numero);
                var paramoNotas = new MySqlParameter("_Notas", TiposOrdenProduccion.Notas);

                return oServicios.Insert("spTiposOrdenProduccionAgregar",
                        TiposOrdenProduccion,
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
        /// Sends the entity's Numero along with code, name and notes, so the number reaches the
        /// procedure even when only the name was meant to change. ModificarNumeracion is the call
        /// that sends the number alone.
        /// </summary>
        public void Modificar(TipoOrdenProduccion TiposOrdenProduccion)
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                var paramoTipoFormuloOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", TiposOrdenProduccion.TipoOrdenProduccionId);
                var paramoCodigo = new MySqlParameter("_Codigo", TiposOrdenProduccion.Codigo);
                var paramoNombre = new MySqlParameter("_Nombre", TiposOrdenProduccion.Nombre);
                var paramoNumero = new MySqlParameter("_Numero", TiposOrdenProduccion.Numero);
                var paramoNotas = new MySqlParameter("_Notas", TiposOrdenProduccion.Notas);

                oServicios.Update("spTiposOrdenProduccionModificar",
                        TiposOrdenProduccion,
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
        /// The active flag (S or N) of one production-order type.
        /// </summary>
        public void Modificar(int _TipoOrdenProduccionId, string _Activo)
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();
                // The parameters are built inline, and the flag string is sent as given, with no
                // check in this method that it is one of the two values named above.
                oServicios.Update("spTiposOrdenProduccionModificarActivo",
                        new MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId),
                        new MySqlParameter("_Activo", _Activo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id, with no check here for production orders that still use the type.
        /// </summary>
        public void Eliminar(int TipoOrdenProduccionId)
        {
            try
            {
                var oServicios = new Servicios<TipoOrdenProduccion>();

                var paramoTipoFormuloOrdenProduccionId = new MySqlParameter("_TipoOrdenProduccionId", TipoOrdenProduccionId);

                oServicios.Execute("spTiposOrdenProduccionEliminar", paramoTipoFormuloOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
