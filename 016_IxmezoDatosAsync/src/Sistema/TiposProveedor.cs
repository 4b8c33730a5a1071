/*
 * Reads and writes supplier-type rows by calling a stored procedure from each method. Every call
 * creates a fresh Servicios<TipoProveedor>, builds underscore-named MySqlParameters from its
 * arguments or entity fields, and returns the procedure's rows, a count or nothing. There are no
 * fields, so no state is kept between calls and no call order is required. Failures surface as
 * BaseDatosException holding only the caught message.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposProveedor
    {
        /// <summary>
        /// With the constructor private, the only way to get an instance is through Get.
        /// </summary>
        private TiposProveedor() { }

        public static TiposProveedor Get()
        {
            // Returns Singleton<TiposProveedor>.Instancia as is. Because the class has no fields,
            // any instance behaves the same.
            return Singleton<TiposProveedor>.Instancia;
        }

        public List<TipoProveedor> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<TipoProveedor> servicios = new Servicios<TipoProveedor>();
                // This method and ConsultarOrdenNombre differ only in the procedure they name, so
                // any ordering lives in the database.
                return servicios.Select("spTiposProveedorConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Wrapping keeps only the message text, so the first exception's type and stack
                // trace are lost to callers.
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoProveedor> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<TipoProveedor> servicios = new Servicios<TipoProveedor>();
                return servicios.Select("spTiposProveedorConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoProveedor> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<TipoProveedor> servicios = new Servicios<TipoProveedor>();
                // The string goes through as given, and a null or empty code is not rejected here.
                MySqlParameter Codigo = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spTiposProveedorConsultarPorCodigo", new MySqlParameter[] { Codigo });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoProveedor> Consultar(int TipoProveedorId)
        {
            try
            {
                Servicios<TipoProveedor> servicios = new Servicios<TipoProveedor>();
                MySqlParameter tipoProveedorId = new MySqlParameter("_TipoProveedorId", TipoProveedorId);
                // The lookup by id still returns a List, and this method leaves the empty or
                // many-row case to the caller.
                return servicios.Select("spTiposProveedorConsultar", new MySqlParameter[] { tipoProveedorId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                // Uses BaseDatos.ExecuteScalarInteger with no parameters, so the suggested code
                // depends only on the procedure.
                return BaseDatos.Get().ExecuteScalarInteger("spTiposProveedorConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int Agregar(TipoProveedor tipoProveedor)
        {
            try
            {
                Servicios<TipoProveedor> servicios = new Servicios<TipoProveedor>();
                MySqlParameter codigo = new MySqlParameter("_Codigo", tipoProveedor.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", tipoProveedor.Nombre);
                // Only Codigo and Nombre are sent, and the entity travels alongside them into
                // Insert. Insert's int result is returned unchanged.
                return servicios.Insert("spTiposProveedorAgregar", tipoProveedor, new MySqlParameter[] { codigo, nombre });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Modificar(TipoProveedor tipoProveedor)
        {
            try
            {
                Servicios<TipoProveedor> servicios = new Servicios<TipoProveedor>();
                MySqlParameter tipoProveedorId = new MySqlParameter("_TipoProveedorId", tipoProveedor.TipoProveedorId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", tipoProveedor.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", tipoProveedor.Nombre);
                // Id, code and name are sent in that order, with the entity passed as well.
                servicios.Update("spTiposProveedorModificar", tipoProveedor, new MySqlParameter[] { tipoProveedorId, codigo, nombre });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<TipoProveedor> servicios = new Servicios<TipoProveedor>();
                // The argument named provinciaId is the supplier-type id, sent as
                // _TipoProveedorId.
                MySqlParameter tipoProveedorId = new MySqlParameter("_TipoProveedorId", provinciaId);
                // Execute returns nothing to this method, so success is assumed unless it throws.
                servicios.Execute("spTiposProveedorEliminar", new MySqlParameter[] { tipoProveedorId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }

}
