/*
 * Links sales to proformas through stored procedures. Agregar stores a Venta_Proforma entity.
 * ConsultarPorProforma and ConsultarPorVenta look the link up from each side, returning Venta or
 * Proforma rows. EliminarPorProforma and EliminarPorVenta remove links by either id. Every method
 * creates a fresh Servicios<T> and rethrows any exception as BaseDatosException carrying the
 * original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Ventas
{
    public class VentasPorProforma
    {
        private VentasPorProforma()
        { }

        #region Metodos Utilizados

        /// <summary>
        /// Returns Singleton&lt;VentasPorProforma&gt;.Instancia; the private constructor keeps
        /// callers from creating instances.
        /// </summary>
        public static VentasPorProforma Get()
        {
            return Singleton<VentasPorProforma>.Instancia;
        }

        //Agregar
        public Int32 Agregar(Venta_Proforma _Venta_Proforma)
        {
            try
            {
                Servicios<Venta_Proforma> _servicios = new Servicios<Venta_Proforma>();

                MySqlParameter VentaId = new MySqlParameter("_VentaId", _Venta_Proforma.VentaId);
                MySqlParameter ProformaId = new MySqlParameter("_ProformaId", _Venta_Proforma.ProformaId);

                // Takes a whole Venta_Proforma entity, sends its VentaId and ProformaId, and
                // returns Insert's Int32 unchanged.
                return _servicios.Insert("spVentaPorProformaAgregar", _Venta_Proforma, VentaId, ProformaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Por Porforma
        public List<Venta> ConsultarPorProforma(Int32 _ProformaId)
        {
            try
            {
                Servicios<Venta> _servicios = new Servicios<Venta>();

                MySqlParameter ProformaId = new MySqlParameter("_ProformaId", _ProformaId);

                // Returns the sales tied to one proforma, mapped to Venta rows.
                return _servicios.Select("spVentaPorProformaConsultarPorProforma", ProformaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Por Venta
        public List<Proforma> ConsultarPorVenta(Int32 _VentaId)
        {
            try
            {
                Servicios<Proforma> _servicios = new Servicios<Proforma>();

                MySqlParameter VentaId = new MySqlParameter("_VentaId", _VentaId);

                // Reverse lookup: maps rows to Proforma for the given sale id.
                return _servicios.Select("spVentaPorProformaConsultarPorVenta", VentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Eliminar por Porforma
        public void EliminarPorProforma(Int32 _ProformaId)
        {
            try
            {
                Servicios<Venta> _servicios = new Servicios<Venta>();
                MySqlParameter ProformaId = new MySqlParameter("_ProformaId", _ProformaId);
                // Runs through Select, and the list it returns is dropped, so the method gives
                // callers nothing back.
                _servicios.Select("spVentaPorProformaEliminarPorProforma", ProformaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        //Eliminar por Venta
        public void EliminarPorVenta(Int32 _VentaId)
        {
            try
            {
                Servicios<Venta> _servicios = new Servicios<Venta>();
                MySqlParameter VentaId = new MySqlParameter("_VentaId", _VentaId);
                // As in EliminarPorProforma, the result of Select is discarded and only failures
                // reach the caller.
                _servicios.Select("spVentaPorProformaEliminarPorVenta", VentaId);
            }
            catch (Exception ex)
            {
                // The exception is rebuilt from its message alone as a BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
