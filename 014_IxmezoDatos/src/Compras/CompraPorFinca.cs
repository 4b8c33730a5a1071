/*
 * Keeps the links between purchases and farms through stored procedures. Each method wraps its ids
 * as named MySqlParameters and hands them to a new Servicios instance. That instance executes the
 * procedure or returns the selected rows as a List<Compra>. No state is held between calls, and
 * any failure is rethrown as a BaseDatosException carrying only the message.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;

namespace Ixmezo.Datos.Compras
{
    public class CompraPorFinca
    {
        private CompraPorFinca() { }
        public static CompraPorFinca Get()
        {
            return Singleton<CompraPorFinca>.Instancia;
        }

        /// <summary>
        /// Deletes every link of the given farm. The id is passed unchecked, so any validation is
        /// left to the procedure.
        /// </summary>
        public void EliminarPorFinca(int _FincaId)
        {
            try
            {
                Servicios<Compra_Finca> servicio = new Servicios<Compra_Finca>();

                MySqlParameter ParamFincaId = new MySqlParameter("_FincaId", _FincaId);

                servicio.Execute("spCompraPorFincaEliminarPorFinca", ParamFincaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same deletion as EliminarPorFinca but keyed by purchase id, through a separate
        /// procedure.
        /// </summary>
        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Compra_Finca> servicio = new Servicios<Compra_Finca>();

                MySqlParameter ParamCompraId = new MySqlParameter("_CompraId", _CompraId);

                servicio.Execute("spCompraPorFincaEliminarPorCompra", ParamCompraId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns the purchases tied to one farm, with rows mapped to Compra by Servicios.
        /// </summary>
        public List<Compra> ConsultarPorFinca(int _FincaId)
        {
            try
            {
                Servicios<Compra> servicio = new Servicios<Compra>();

                MySqlParameter ParamFincaId = new MySqlParameter("_FincaId", _FincaId);

                return servicio.Select("spCompraPorFincaConsultarPorFinca", ParamFincaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Records one purchase–farm link, purchase id first, with both ids sent as named
        /// parameters in one call.
        /// </summary>
        public void Agregar(int _CompraId, int _FincaId)
        {
            try
            {
                Servicios<LibroCaja> servicio = new Servicios<LibroCaja>();
                MySqlParameter ParamCompraId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter ParamFincaId = new MySqlParameter("_FincaId", _FincaId);

                servicio.Execute("spCompraPorFincaAgregar", ParamCompraId, ParamFincaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
