/*
 * Links farms to supplier third parties through MySQL stored procedures: one insert of a farm and
 * supplier pair, one delete of all links for a supplier, and lookups from either side. Each method
 * builds its own Servicios<T> for the type it returns and binds named MySqlParameters, and no
 * state is kept between calls. Failures surface as BaseDatosException holding only the original
 * message, without the inner exception or its stack trace.
 */
using System;
using System.Data;
using System.Transactions;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class FincaPorTerceroProveedor
    {
        #region Constructores
        /// <summary>
        /// Instances come only from Get, which returns
        /// Singleton&lt;FincaPorTerceroProveedor&gt;.Instancia; the private constructor blocks
        /// creation from outside.
        /// </summary>
        private FincaPorTerceroProveedor() { }
        public static FincaPorTerceroProveedor Get()
        {
            return Singleton<FincaPorTerceroProveedor>.Instancia;
        }
        #endregion

        public int Agregar(Finca_TerceroProveedor finca_TerceroProveedor)
        {
            try
            {
                Servicios<Finca_TerceroProveedor> serviciosAsync = new Servicios<Finca_TerceroProveedor>();
                MySqlParameter parFincaId = new MySqlParameter("_FincaId", finca_TerceroProveedor.FincaId);
                MySqlParameter parTerceroProveedorId = new MySqlParameter("_TerceroProveedorId", finca_TerceroProveedor.TerceroProveedorId);

                // Both ids are read from the passed entity and sent alongside it to
                // Servicios.Insert, whose int result is returned as is.
                return serviciosAsync.Insert("spFincaPorTerceroProveedorAgregar", finca_TerceroProveedor, parFincaId, parTerceroProveedorId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes the links for one supplier id; the Execute result is not read, so the caller
        /// cannot tell whether any row matched.
        /// </summary>
        public void EliminarPorTerceroProveedor(int _TerceroProveedorId)
        {
            try
            {
                Servicios<Finca> serviciosAsync = new Servicios<Finca>();
                MySqlParameter parTerceroProveedorId = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);

                serviciosAsync.Execute("spFincaPorTerceroProveedorEliminarPorTerceroProveedor", parTerceroProveedorId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Reverse of ConsultarPorTerceroProveedor: given a farm id, returns the linked suppliers
        /// as Entidades.TerceroProveedor objects.
        /// </summary>
        public List<Entidades.TerceroProveedor> ConsultarPorFinca(int _FincaId)
        {
            try
            {
                Servicios<Entidades.TerceroProveedor> serviciosAsync = new Servicios<Entidades.TerceroProveedor>();
                MySqlParameter parFincaId = new MySqlParameter("_FincaId", _FincaId);

                return serviciosAsync.Select("spFincaPorTerceroProveedorConsultarPorFinca", parFincaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The result is mapped onto Ixmezo.Clases.Finca, a different type from the Finca used in
        /// the other members of this class.
        /// </summary>
        public List<Ixmezo.Clases.Finca> ConsultarPorTerceroProveedor(int _TerceroProveedorId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Finca> serviciosAsync = new Servicios<Ixmezo.Clases.Finca>();
                MySqlParameter parTerceroProveedorId = new MySqlParameter("_TerceroProveedorId", _TerceroProveedorId);

                return serviciosAsync.Select("spFincaPorTerceroProveedorConsultarPorTerceroProveedor", parTerceroProveedorId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
