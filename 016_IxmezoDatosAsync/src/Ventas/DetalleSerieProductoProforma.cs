/*
 * Data access for the product serial numbers attached to proforma line items. It links one serial
 * to one line through a stored procedure, and it reads back all serials of a proforma. The
 * instance is shared through Get, and any failure is rethrown as BaseDatosException built from the
 * original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Ventas
{
    public class DetalleSerieProductoProforma
    {
        #region Constructores

        private DetalleSerieProductoProforma()
        { }

        #endregion

        #region Metodos

        public static DetalleSerieProductoProforma Get()
        {
            return Singleton<DetalleSerieProductoProforma>.Instancia;
        }

        /// <summary>
        /// Links the serial identified by SerieProductoId to the line identified by
        /// DetalleProformaId. Both ids must already be set on the entity when it is passed in.
        /// </summary>
        public int Agregar(Entidades.DetalleSerieProductoProforma _SerieProducto)
        {
            try
            {
                var _Servicio = new Servicios<Entidades.DetalleSerieProductoProforma>();

                var _parametro1 = new MySqlParameter("_DetalleProformaId", _SerieProducto.DetalleProformaId);
                var _parametro2 = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);

                // Returns the int produced by Servicios.Insert, which also receives the entity
                // object.
                return _Servicio.Insert("spDetalleSerieProductoProformaAgregar", _SerieProducto, _parametro1, _parametro2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks rows up by the proforma id rather than by line id, so the result covers every line
        /// of the proforma.
        /// </summary>
        public List<Clases.DetalleSeriesProductos> Consultar(int _ProformaId)
        {
            try
            {
                var _Servicio = new Servicios<Clases.DetalleSeriesProductos>();

                var _parametro1 = new MySqlParameter("_ProformaId", _ProformaId);
                
                return _Servicio.Select("spDetalleSerieProductoProformaConsultar", _parametro1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
