/*
 * Provides stored-procedure access for product classes tied to a product line. Lookups can filter
 * by LineaProductoId, and inserts carry it along with code, name and TipoDescuento. Each method
 * opens a new Servicios<ClaseProducto>, or uses BaseDatos.Get() for the scalar suggestion, so
 * nothing is shared between calls. Errors of any kind are rethrown as BaseDatosException with just
 * the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ClasesProducto
    {
        private ClasesProducto() { }

        public static ClasesProducto Get() { return Singleton<ClasesProducto>.Instancia; }

        /// <summary>
        /// Both listing methods send no line id, and only the called procedure differs between
        /// them.
        /// </summary>
        public List<ClaseProducto> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();

                return datos.Select("spClasesProductoConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept, so the type and stack trace of the underlying error are
                // not carried by the new exception.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ClaseProducto> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();

                return datos.Select("spClasesProductoConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// No line id is sent with the code, only the code string itself.
        /// </summary>
        public List<ClaseProducto> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();
                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);

                return datos.Select("spClasesProductoConsultarPorCodigo", Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ClaseProducto> ConsultarPorNombre(int _LineaProductoId, string _Codigo)
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();
                MySqlParameter LineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", _Codigo);

                return datos.Select("spClasesProductoConsultarPorNombre", LineaProductoId, Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by ClaseProductoId. The result is a list that the caller must inspect rather
        /// than a single object.
        /// </summary>
        public List<ClaseProducto> Consultar(int ClaseProductoId)
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();
                MySqlParameter claseProductoId = new MySqlParameter("_ClaseProductoId", ClaseProductoId);

                return datos.Select("spClasesProductoConsultar", claseProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by LineaProductoId alone, returning that line's classes in whatever order the
        /// procedure gives.
        /// </summary>
        public List<ClaseProducto> ConsultarPorLineaProducto(int LineaProductoId)
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();
                MySqlParameter lineaProductoId = new MySqlParameter("_LineaProductoId", LineaProductoId);

                return datos.Select("spClasesProductoConsultarPorLineaProducto", lineaProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes no line id, so the suggested code does not depend on the product line. The int
        /// comes straight from ExecuteScalarInteger.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spClasesProductoConsultarCodigoSugerido");
            }

            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Insert receives the entity plus four parameters drawn from it, LineaProductoId among
        /// them. The int result is returned unchanged.
        /// </summary>
        public int Agregar(ClaseProducto claseProducto)
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();
                MySqlParameter lineaProductoId = new MySqlParameter("_LineaProductoId", claseProducto.LineaProductoId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", claseProducto.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", claseProducto.Nombre);
                MySqlParameter tipoDescuento = new MySqlParameter("_TipoDescuento", claseProducto.TipoDescuento);

                return datos.Insert("spClasesProductoAgregar", claseProducto, lineaProductoId, codigo, nombre, tipoDescuento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends id, code, name and TipoDescuento but no LineaProductoId, so the line a class
        /// belongs to is not among the values sent here.
        /// </summary>
        public void Modificar(ClaseProducto claseProducto)
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();
                MySqlParameter claseProductoId = new MySqlParameter("_ClaseProductoId", claseProducto.ClaseProductoId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", claseProducto.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", claseProducto.Nombre);
                MySqlParameter tipoDescuento = new MySqlParameter("_TipoDescuento", claseProducto.TipoDescuento);

                datos.Update("spClasesProductoModificar", claseProductoId, codigo, nombre, tipoDescuento);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by ClaseProductoId and returns nothing. Callers learn of a failure only through
        /// the wrapped exception.
        /// </summary>
        public void Eliminar(int claseProductoId)
        {
            try
            {
                Servicios<ClaseProducto> datos = new Servicios<ClaseProducto>();
                MySqlParameter ClaseProductoId = new MySqlParameter("_ClaseProductoId", claseProductoId);

                datos.Execute("spClasesProductoEliminar", ClaseProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }

}
