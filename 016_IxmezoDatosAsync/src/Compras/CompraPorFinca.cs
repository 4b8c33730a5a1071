/*
 * Stores and reads the links between Compra and Finca records through named MySQL stored
 * procedures, in the same layout as CompraPorCertificacion. Each call builds a fresh Servicios and
 * its parameters, runs one procedure and turns any failure into a BaseDatosException carrying the
 * original message. Links are added from a purchase id and a farm id and deleted by either id.
 * Lookup goes only from the farm side, returning the purchases tied to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Compras
{
    public class CompraPorFinca
    {
        private CompraPorFinca()
        {

        }

        public static CompraPorFinca Get()
        {
            return Singleton<CompraPorFinca>.Instancia;
        }

        public void EliminarPorFinca(int _FincaId)
        {
            try
            {
                Servicios<Compra_Finca> manager = new Servicios<Compra_Finca>();
                MySqlParameter parameter = new MySqlParameter("_FincaId", _FincaId);

                manager.Execute("spCompraPorFincaEliminarPorFinca", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Compra_Finca> manager = new Servicios<Compra_Finca>();
                MySqlParameter parameter = new MySqlParameter("_CompraId", _CompraId);

                manager.Execute("spCompraPorFincaEliminarPorCompra", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The farm id is sent as _FincaId, and the rows come back typed as Compra, matching the
        /// Servicios type argument.
        /// </summary>
        public List<Compra> ConsultarPorFinca(int _FincaId)
        {
            try
            {
                Servicios<Compra> manager = new Servicios<Compra>();
                MySqlParameter parameter = new MySqlParameter("_FincaId", _FincaId);

                return manager.Select("spCompraPorFincaConsultarPorFinca", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The two ids go as separate parameters named _CompraId and _FincaId. Nothing is returned,
        /// so a caller that needs to confirm the link can read it back through ConsultarPorFinca.
        /// </summary>
        public void Agregar(int _CompraId, int _FincaId)
        {
            try
            {
                Servicios<LibroCaja> manager = new Servicios<LibroCaja>();
                MySqlParameter parameter1 = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter parameter2 = new MySqlParameter("_FincaId", _FincaId);

                manager.Execute("spCompraPorFincaAgregar", parameter1, parameter2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
