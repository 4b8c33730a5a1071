/*
 * Reads and maintains voucher types (tipos de comprobante) through stored procedures. It offers
 * lists by code or name order, with or without a document filter, lookups by code or id, a
 * suggested next code, and insert, update and delete. Each call builds a new Servicios<T> or goes
 * to BaseDatos directly, and the class holds no fields, so calls can come in any order. Get
 * returns the single shared instance, and every data method turns exceptions into
 * BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposComprobante
    {
        private TiposComprobante() { }

        public static TiposComprobante Get()
        {
            return Singleton<TiposComprobante>.Instancia;
        }


        /// <summary>
        /// The parameterless overload lists all voucher types in code order. The overload that
        /// takes a document id calls a different procedure.
        /// </summary>
        public List<TipoComprobante> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<TipoComprobante> servicios = new Servicios<TipoComprobante>();
                return servicios.Select("spTiposComprobanteConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Lists all voucher types in name order, with no filter.
        /// </summary>
        public List<TipoComprobante> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<TipoComprobante> servicios = new Servicios<TipoComprobante>();
                return servicios.Select("spTiposComprobanteConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// C# picks this overload when an int is passed. It sends the document id as the only
        /// parameter to spTiposComprobanteConsultarOrdenCodigoPorDocumento.
        /// </summary>
        public List<TipoComprobante> ConsultarOrdenCodigo(int _DocumentoId)
        {
            try
            {
                Servicios<TipoComprobante> servicios = new Servicios<TipoComprobante>();
                MySqlParameter TipoComprobanteId = new MySqlParameter("_Codigo", _DocumentoId);

                return servicios.Select("spTiposComprobanteConsultarOrdenCodigoPorDocumento", TipoComprobanteId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// The name-ordered counterpart of the document-filtered overload above. Both send a single
        /// document-id value.
        /// </summary>
        public List<TipoComprobante> ConsultarOrdenNombre(int _DocumentoId)
        {
            try
            {
                Servicios<TipoComprobante> servicios = new Servicios<TipoComprobante>();
                MySqlParameter documentoId = new MySqlParameter("_Codigo", _DocumentoId);

                return servicios.Select("spTiposComprobanteConsultarOrdenNombrePorDocumento", documentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// The code is a string and is sent as given. A null codigo goes into the MySqlParameter
        /// unchanged, because no default is substituted here.
        /// </summary>
        public List<TipoComprobante> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<TipoComprobante> servicios = new Servicios<TipoComprobante>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spTiposComprobanteConsultarPorCodigo", _Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Looks up by numeric id through spTiposComprobanteConsultar. A list is returned even
        /// though a single id is given.
        /// </summary>
        public List<TipoComprobante> Consultar(int _TipoComprobanteId)
        {
            try
            {
                Servicios<TipoComprobante> servicios = new Servicios<TipoComprobante>();
                MySqlParameter provinciaId = new MySqlParameter("_TipoProveedorId", _TipoComprobanteId);

                return servicios.Select("spTiposComprobanteConsultar", provinciaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Takes no parameters and returns the integer scalar from
        /// spTiposComprobanteConsultarCodigoSugerido.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spTiposComprobanteConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Only Codigo and Nombre are sent; TipoComprobanteId is not among the parameters. The
        /// entity is also handed to Insert, and Insert's int is returned unchanged.
        /// </summary>
        public int Agregar(TipoComprobante _TipoComprobante)
        {
            try
            {
                Servicios<TipoComprobante> servicios = new Servicios<TipoComprobante>();

                MySqlParameter codigo = new MySqlParameter("_Codigo", _TipoComprobante.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", _TipoComprobante.Nombre);

                return servicios.Insert("spTiposComprobanteAgregar", _TipoComprobante, codigo, nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Sends the id, code and name in that order to spTiposComprobanteModificar. Unlike
        /// Agregar, the entity is not passed to Update, only the three values.
        /// </summary>
        public void Modificar(TipoComprobante _TipoComprobante)
        {
            try
            {
                Servicios<TipoComprobante> servicios = new Servicios<TipoComprobante>();

                MySqlParameter provinciaId = new MySqlParameter("_TipoProveedorId", _TipoComprobante.TipoComprobanteId);
                MySqlParameter codigo = new MySqlParameter("_Codigo", _TipoComprobante.Codigo);
                MySqlParameter nombre = new MySqlParameter("_Nombre", _TipoComprobante.Nombre);

                servicios.Update("spTiposComprobanteModificar", provinciaId, codigo, nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Deletes by the single id value through Execute. The Servicios instance is typed on
        /// TipoProveedor, and nothing is returned.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<TipoProveedor> servicios = new Servicios<TipoProveedor>();
                MySqlParameter _TipoProveedorId = new MySqlParameter("_TipoProveedorId", provinciaId);

                servicios.Execute("spTiposComprobanteEliminar", _TipoProveedorId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
