/*
 * Reads and writes the link between a Compra and a GrupoTercero, with one public method per stored
 * procedure. Callers get the instance through Get and can then call the methods in any order. No
 * state is kept between calls: each method builds its own Servicios object and MySqlParameter
 * values, runs one procedure and returns. Any failure comes back as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Compras
{
    public class CompraPorGrupoTercero
    {
        #region CONSTRUCTORES

        /// <summary>
        /// Private so code outside the class cannot use new; the way to an instance shown here is
        /// Get.
        /// </summary>
        private CompraPorGrupoTercero()
        {
        }

        public static CompraPorGrupoTercero Get()
        {
            // Creating the object is left to Singleton<T>, which has to be able to build the class
            // even though its constructor is private.
            return Singleton<CompraPorGrupoTercero>.Instancia;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// Returns the link rows for one GrupoTercero id as Compra_GrupoTercero objects; the rows
        /// and their mapping to properties come from the procedure's result set through
        /// Servicios.Select.
        /// </summary>
        public List<Compra_GrupoTercero> ConsultarPorGrupoTercero(int _GrupoTerceroId)
        {
            try
            {
                Servicios<Compra_GrupoTercero> _Servicios = new Servicios<Compra_GrupoTercero>();
                MySqlParameter _GrupoTerceroIdParametro = new MySqlParameter("_GrupoTerceroId", _GrupoTerceroId);

                return _Servicios.Select("spCompraPorGrupoTerceroConsultarPorGrupoTercero", _GrupoTerceroIdParametro);
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so callers do not get the original exception type
                // or stack trace; every method in this class wraps its errors the same way.
                throw new BaseDatosException(ex.Message);
            }


        }

        /// <summary>
        /// Works from the other side of ConsultarPorGrupoTercero: given a purchase id, it returns
        /// the GrupoTercero entities linked to it instead of link rows. The type is written with
        /// its full namespace so the Entidades type is the one used.
        /// </summary>
        public List<Ixmezo.Entidades.GrupoTercero> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.GrupoTercero> _Servicios = new Servicios<Ixmezo.Entidades.GrupoTercero>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                return _Servicios.Select("spCompraPorGrupoTerceroConsultarPorCompra", _CompraIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes the links of one purchase with a single procedure call; Execute is called as a
        /// statement, so any value it yields is discarded and the caller learns nothing about how
        /// many rows went.
        /// </summary>
        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.GrupoTercero> _Servicios = new Servicios<Ixmezo.Entidades.GrupoTercero>();
                MySqlParameter _CompraIdParametro = new MySqlParameter("_CompraId", _CompraId);

                _Servicios.Execute("spCompraPorGrupoTerceroEliminarPorCompra", _CompraIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by the link's own id but still returns a list, so a caller that expects one row
        /// must take the first element and handle an empty list.
        /// </summary>
        public List<Compra_GrupoTercero> Consultar(int _CompraPorGrupoTerceroId)
        {
            try
            {
                Servicios<Compra_GrupoTercero> _Servicios = new Servicios<Compra_GrupoTercero>();
                MySqlParameter _CodigoParametro = new MySqlParameter("_CompraPorGrupoTerceroId", _CompraPorGrupoTerceroId);
                return _Servicios.Select("spCompraPorGrupoTerceroConsultar", _CodigoParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists ComprobantesCompra for one PuntoEmision and Documento between two dates. The
        /// bounds go in as full DateTime values, so whether the range is inclusive and whether the
        /// time of day counts is settled by the procedure.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesCompra> ConsultarNoRelacionadas(int _PuntoEmisionId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesCompra> _Servicios = new Servicios<Ixmezo.Clases.ComprobantesCompra>();
                MySqlParameter _PuntoEmisionIdParametro = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _DocumentoIdParametro = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _FechaDesdeParametro = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParametro = new MySqlParameter("_FechaHasta", _FechaHasta);
                return _Servicios.Select("spCompraPorGrupoTerceroConsultarNoRelacionadas", _PuntoEmisionIdParametro, _DocumentoIdParametro, _FechaDesdeParametro, _FechaHastaParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes only the two ids, purchase id first and group id second, and returns the int from
        /// Servicios.Insert unchanged.
        /// </summary>
        public int Agregar(int _CompraId, int _GrupoTerceroId)
        {
            try
            {
                Servicios<Compra_GrupoTercero> _Servicios = new Servicios<Compra_GrupoTercero>();
                MySqlParameter _AutorizacionParametro = new MySqlParameter("_Codigo", _CompraId);
                MySqlParameter _DetalleParametro = new MySqlParameter("_Nombre", _GrupoTerceroId);
                return _Servicios.Insert("spCompraPorGrupoTerceroAgregar", _AutorizacionParametro, _DetalleParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one link by its own id, unlike EliminarPorCompra, which clears every link of a
        /// purchase in one call.
        /// </summary>
        public void Eliminar(int _CompraPorGrupoTerceroId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Permiso> _Servicios = new Servicios<Ixmezo.Entidades.Permiso>();
                MySqlParameter _PermisoIdParametro = new MySqlParameter("_CompraPorGrupoTerceroId", _CompraPorGrupoTerceroId);

                _Servicios.Execute("spCompraPorGrupoTerceroEliminar", _PermisoIdParametro);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
