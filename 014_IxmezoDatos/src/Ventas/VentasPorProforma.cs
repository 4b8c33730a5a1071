using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Ventas
{
    public class VentasPorProforma
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The private constructor means instances come only from Get.
        /// </summary>
        private VentasPorProforma()
        {
        }
        #endregion

        #region MÉTODOS PÚBLICOS

        /// <summary>
        /// Retorna una única instancia de la clase.
        /// </summary>
        /// <returns></returns>
        public static VentasPorProforma Get()
        {
            // This returns the single shared instance.
            return Singleton<VentasPorProforma>.Instancia;
        }

        /// <summary>
        /// Agrega un nuevo registro de relación de venta y proforma.
        /// </summary>
        /// <param name="_Venta_Proforma">Entidad con los datos</param>
        /// <returns></returns>
        public int Agregar(Venta_Proforma _Venta_Proforma)
        {
            try
            {
                Servicios<Venta_Proforma> servicios = new Servicios<Venta_Proforma>();

                // The names must match the procedure parameters exactly.
                MySqlParameter _VentaId = new MySqlParameter("_VentaId", _Venta_Proforma.VentaId);
                MySqlParameter _ProformaId = new MySqlParameter("_ProformaId", _Venta_Proforma.ProformaId);

                // The entity and both ids are passed together. The int that Servicios.Insert
                // returns goes back unchanged.
                int result = servicios.Insert("spVentaPorProformaAgregar", _Venta_Proforma, _VentaId, _ProformaId);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Retorna la lista de ventas según la proforma
        /// </summary>
        /// <param name="_ProformaId">Id de la proforma</param>
        /// <returns></returns>
        public List<Venta> ConsultarPorProforma(int _ProformaId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter id = new MySqlParameter("_ProformaId", _ProformaId);

                // The quote id returns the sales generated from it.
                List<Venta> result = servicios.Select("spVentaPorProformaConsultarPorProforma", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la lista de proformas según la venta
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        /// <returns></returns>
        public List<Proforma> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<Proforma> servicios = new Servicios<Proforma>();

                MySqlParameter id = new MySqlParameter("_VentaId", _VentaId);

                // The sale id returns the quotes linked to it.
                List<Proforma> result = servicios.Select("spVentaPorProformaConsultarPorVenta", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina los registros de relación de venta y proforma
        /// según la Id de proforma.
        /// </summary>
        /// <param name="_ProformaId">Id de la proforma</param>
        public void EliminarPorProforma(int _ProformaId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter id = new MySqlParameter("_ProformaId", _ProformaId);

                // The procedure removes all sale links for this quote, and nothing is returned to
                // the caller.
                servicios.Select("spVentaPorProformaEliminarPorProforma", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina los registros de relación de venta y proforma
        /// según la Id de la venta.
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        public void EliminarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter id = new MySqlParameter("_VentaId", _VentaId);

                // The procedure removes all quote links for this sale.
                servicios.Select("spVentaPorProformaEliminarPorVenta", id);
            }
            catch (Exception ex)
            {
                // Any error is rethrown as BaseDatosException with its message.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
