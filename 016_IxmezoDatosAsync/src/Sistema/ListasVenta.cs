/*
 * Provides sales-list data access as stored-procedure calls: each method creates a
 * Servicios<ListaVenta>, passes named MySQL parameters, and returns rows, an inserted value or
 * nothing. Besides code and name, these lists carry an Orden value that is written on add and
 * update and has its own listing procedure. Instances come only from Get through
 * Singleton<ListasVenta>, and any exception is rethrown as BaseDatosException carrying just the
 * original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// The class declares no fields and has a private constructor, so all callers share one
    /// stateless object obtained through Get.
    /// </summary>
    public class ListasVenta
    {
        ListasVenta() { }

        public static ListasVenta Get()
        {
            return Singleton<ListasVenta>.Instancia;
        }

        /// <summary>
        /// The three listing methods take no parameters and differ only in which procedure they
        /// run, so any sorting happens inside the database procedure.
        /// </summary>
        public List<ListaVenta> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<ListaVenta> bd = new Servicios<ListaVenta>();

                return bd.Select("spListasVentaConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only the message survives this rethrow; the original exception type and stack
                // trace are not passed along.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ListaVenta> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<ListaVenta> bd = new Servicios<ListaVenta>();

                return bd.Select("spListasVentaConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ListaVenta> ConsultarOrdenOrden()
        {
            try
            {
                Servicios<ListaVenta> bd = new Servicios<ListaVenta>();

                return bd.Select("spListasVentaConsultarOrdenOrden");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Builds the _Codigo parameter inline inside the Select call, which has the same effect as
        /// the local-variable style used in Agregar.
        /// </summary>
        public List<ListaVenta> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<ListaVenta> bd = new Servicios<ListaVenta>();

                return bd.Select("spListasVentaConsultarPorCodigo",
                    new MySqlParameter("_Codigo", codigo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Even a lookup by ListaVentaId returns a List&lt;ListaVenta&gt;, so callers must pick the
        /// entry out themselves.
        /// </summary>
        public List<ListaVenta> Consultar(int ListaVentaId)
        {
            try
            {
                Servicios<ListaVenta> bd = new Servicios<ListaVenta>();

                return bd.Select("spListasVentaConsultar",
                    new MySqlParameter("_ListaVentaId", ListaVentaId));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs the suggested-code procedure through BaseDatos.Get().ExecuteScalarInteger, with no
        /// parameters and without Servicios.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spListasVentaConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends Codigo, Nombre and Orden, and hands the entity to Insert as well; Insert's int
        /// result is returned unchanged. No id is sent.
        /// </summary>
        public int Agregar(ListaVenta listaVenta)
        {
            try
            {
                Servicios<ListaVenta> bd = new Servicios<ListaVenta>();

                MySqlParameter codigo = new MySqlParameter("_Codigo", listaVenta.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", listaVenta.Nombre);
                MySqlParameter orden = new MySqlParameter("_Orden", listaVenta.Orden);

                return bd.Insert("spListasVentaAgregar", listaVenta, codigo, nombre, orden);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The local listasVentaId holds _ListaVentaId from listaVenta.ListaVentaId, which selects
        /// the row; the other three values overwrite its fields through Update.
        /// </summary>
        public void Modificar(ListaVenta listaVenta)
        {
            try
            {
                Servicios<ListaVenta> bd = new Servicios<ListaVenta>();

                MySqlParameter listasVentaId = new MySqlParameter("_ListaVentaId", listaVenta.ListaVentaId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", listaVenta.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", listaVenta.Nombre);
                MySqlParameter orden = new MySqlParameter("_Orden", listaVenta.Orden);

                bd.Update("spListasVentaModificar", listasVentaId, codigo, nombre, orden);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes a list by id through Execute and returns nothing; any database error surfaces as
        /// BaseDatosException.
        /// </summary>
        public void Eliminar(int listasVentaId)
        {
            try
            {
                Servicios<ListaVenta> bd = new Servicios<ListaVenta>();

                MySqlParameter listasVentaIdP = new MySqlParameter("_ListaVentaId", listasVentaId);

                bd.Execute("spListasVentaEliminar", listasVentaIdP);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
