/*
 * Offers product-brand lookups and maintenance: each method builds named MySQL parameters and runs
 * one stored procedure through a new Servicios<MarcaProducto>, or through BaseDatos for the
 * suggested code. Only an id, a code and a name are ever sent to the procedures, with no
 * establishment or genre filter. The single instance comes from Get via Singleton, and failures
 * are rethrown as BaseDatosException carrying only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Sistema {
    /// <summary>
    /// There is a private constructor and no fields, so every caller shares the one stateless
    /// instance returned by Get.
    /// </summary>
    public class MarcasProductos {
        MarcasProductos() {}

        public static MarcasProductos Get() {
            return Singleton<MarcasProductos>.Instancia;
        }

        /// <summary>
        /// Both listing methods send no parameters; the order of the results is whatever the named
        /// procedure produces.
        /// </summary>
        public List<MarcaProducto> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<MarcaProducto> bd = new Servicios<MarcaProducto>();

                return bd.Select("spMarcasProductosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<MarcaProducto> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<MarcaProducto> bd = new Servicios<MarcaProducto>();

                return bd.Select("spMarcasProductosConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// A code lookup still returns a list, so an unknown code or a repeated one shows up in the
        /// list's size rather than as an error from this method.
        /// </summary>
        public List<MarcaProducto> ConsultarPorCodigo(String codigo)
        {
            try
            {
                Servicios<MarcaProducto> bd = new Servicios<MarcaProducto>();

                MySqlParameter codigoP = new MySqlParameter("_Codigo", codigo);

                return bd.Select("spMarcasProductosConsultarPorCodigo", codigoP);
            }
            catch (Exception ex)
            {
                // The rethrow keeps ex.Message only, so the inner exception's type and stack trace
                // are not passed to BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The argument named BodegaId is sent as _MarcaProductoId, so the procedure receives it as
        /// a brand id whatever it is called.
        /// </summary>
        public List<MarcaProducto> Consultar(int BodegaId)
        {
            try
            {
                Servicios<MarcaProducto> bd = new Servicios<MarcaProducto>();

                MySqlParameter id = new MySqlParameter("_MarcaProductoId", BodegaId);

                return bd.Select("spMarcasProductosConsultar", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The suggested code is read as a scalar through BaseDatos.Get() with no parameters.
        /// </summary>
        public Int32 CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spMarcasProductosConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only code and name are sent, and the entity is passed to Insert, whose int result is
        /// returned.
        /// </summary>
        public Int32 Agregar(MarcaProducto marcaProducto)
        {
            try
            {
                Servicios<MarcaProducto> bd = new Servicios<MarcaProducto>();

                MySqlParameter codigo = new MySqlParameter("_Codigo", marcaProducto.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", marcaProducto.Nombre);

                return bd.Insert("spMarcasProductosAgregar", marcaProducto, codigo, nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends MarcaProductoId to select the row, plus the new code and name; Update returns
        /// nothing to pass back.
        /// </summary>
        public void Modificar(MarcaProducto marcaProducto)
        {
            try
            {
                Servicios<MarcaProducto> bd = new Servicios<MarcaProducto>();

                MySqlParameter marcaProductoId = new MySqlParameter("_MarcaProductoId", marcaProducto.MarcaProductoId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", marcaProducto.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", marcaProducto.Nombre);

                bd.Update("spMarcasProductosModificar", marcaProductoId, codigo, nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id alone through Execute; no check here that the brand exists first.
        /// </summary>
        public void Eliminar(Int32 marcaProductoId)
        {
            try
            {
                Servicios<MarcaProducto> bd = new Servicios<MarcaProducto>();

                MySqlParameter marcaProductoIdP = new MySqlParameter("_MarcaProductoId", marcaProductoId);

                bd.Execute("spMarcasProductosEliminar", marcaProductoIdP);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
