/*
 * Manages links between purchase detail lines and other-expense detail lines, each link carrying a
 * quantity. Methods build named MySqlParameters and hand them with a stored-procedure name to a
 * new Servicios instance, which executes the procedure or returns mapped rows. The quantity read
 * instead goes straight to BaseDatos.ExecuteScalarDecimal for a single decimal. The using alias
 * pins DetalleOtrosEgresos to the Entidades type even though Ixmezo.Clases is imported too.
 * Failures of any kind are rethrown as BaseDatosException with only the message kept.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using DetalleOtrosEgresos = Ixmezo.Entidades.DetalleOtrosEgresos;
using System;

namespace Ixmezo.Datos.Compras
{
    public class DetalleCompraPorDetalleOtrosEgresos
    {
        private DetalleCompraPorDetalleOtrosEgresos() { }
        public static DetalleCompraPorDetalleOtrosEgresos Get()
        {
            return Singleton<DetalleCompraPorDetalleOtrosEgresos>.Instancia;
        }

        /// <summary>
        /// Deletes the links of one other-expense detail. The parameter object carries a 2 suffix
        /// because the argument already uses the plain name.
        /// </summary>
        public void EliminarPorDetalleOtrosEgresos(int _DetalleOtrosEgresosId)
        {
            try
            {
                Servicios<DetalleCompra_DetalleOtrosEgresos> servicio = new Servicios<DetalleCompra_DetalleOtrosEgresos>();

                MySqlParameter _DetalleOtrosEgresosId2 = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);

                servicio.Execute("spDetalleCompraPorDetalleOtroEgresoEliminarPorDetalleOtroEgreso", _DetalleOtrosEgresosId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes no argument and sends no parameter, so which rows it removes is decided entirely
        /// by the procedure.
        /// </summary>
        public void Eliminar()
        {
            try
            {
                Servicios<DetalleCompra_DetalleOtrosEgresos> servicio = new Servicios<DetalleCompra_DetalleOtrosEgresos>();

                servicio.Execute("spDetalleCompraPorDetalleOtroEgresoEliminar");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        /// <summary>
        /// Deletes links by purchase detail id instead.
        /// </summary>
        public void EliminarPorDetalleCompra(int _DetalleCompraId)
        {
            try
            {
                Servicios<DetalleCompra_DetalleOtrosEgresos> servicio = new Servicios<DetalleCompra_DetalleOtrosEgresos>();

                MySqlParameter _DetalleCompraId2 = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);

                servicio.Execute("spDetalleCompraPorDetalleOtrosEgresosEliminarPorDetalleCompra", _DetalleCompraId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns the purchase details tied to one other-expense detail. The Entidades. prefix
        /// selects the Entidades DetalleCompra type.
        /// </summary>
        public List<Entidades.DetalleCompra> ConsultarPorDetalleOtrosEgresos(int _DetalleOtrosEgresosId)
        {
            try
            {
                Servicios<Entidades.DetalleCompra> servicio = new Servicios<Entidades.DetalleCompra>();

                MySqlParameter _DetalleOtrosEgresosId2 = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);

                return servicio.Select("spDetalleCompraPorDetalleOtroEgresoConsultarPorDetalleOtroEgreso", _DetalleOtrosEgresosId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reverse lookup that returns the other-expense details linked to one purchase detail.
        /// </summary>
        public List<DetalleOtrosEgresos> ConsultarPorDetalleCompra(int _DetalleCompraId)
        {
            try
            {
                Servicios<DetalleOtrosEgresos> servicio = new Servicios<DetalleOtrosEgresos>();

                MySqlParameter _DetalleCompraId2 = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);

                return servicio.Select("spDetalleCompraPorDetalleOtrosEgresosConsultarPorDetalleCompra", _DetalleCompraId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Adds one link together with its quantity. The quantity is sent as a decimal, so a
        /// fractional amount such as 2.5 is passed without rounding on this side.
        /// </summary>
        public void Agregar(int _DetalleCompraId, int _DetalleOtrosEgresosId, decimal _Cantidad)
        {
            try
            {
                Servicios<DetalleCompra_DetalleOtrosEgresos> servicio = new Servicios<DetalleCompra_DetalleOtrosEgresos>();
                MySqlParameter _DetalleCompraId2 = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter _DetalleOtrosEgresosId2 = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                MySqlParameter _Cantidad2 = new MySqlParameter("_Cantidad", _Cantidad);

                servicio.Execute("spDetalleCompraPorDetalleOtrosEgresosAgregar", _DetalleCompraId2, _DetalleOtrosEgresosId2, _Cantidad2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reads one decimal for the given purchase detail through BaseDatos.ExecuteScalarDecimal
        /// rather than Servicios. What comes back when no row matches depends on that method.
        /// </summary>
        public decimal CantidadPorDetalleCompra(int _DetalleCompraId)
        {
            try
            {
                Servicios<DetalleOtrosEgresos> servicio = new Servicios<DetalleOtrosEgresos>();

                MySqlParameter _DetalleCompraId2 = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);

                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleCompraPorDetalleOtrosEgresosCantidadPorDetalleCompra", _DetalleCompraId2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
