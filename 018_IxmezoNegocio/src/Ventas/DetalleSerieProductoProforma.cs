/*
 * Business-layer wrapper that links a proforma detail line to a product serial record and lists
 * those links, delegating the storage work to the data layer's DetalleSerieProductoProforma class.
 * Agregar inserts inside a transaction opened through BaseDatos and commits after the insert
 * returns its id, while Consultar reads without a transaction; both rethrow failures as
 * NegocioException.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Datos.Ventas;

namespace Ixmezo.Negocio.Ventas
{
    public class DetalleSerieProductoProforma
    {
        /// <summary>
        /// The private constructor leaves Get as the only way callers obtain an instance.
        /// </summary>
        private DetalleSerieProductoProforma()
        {
        }

        public static DetalleSerieProductoProforma Get()
        {
            return Singleton<DetalleSerieProductoProforma>.Instancia;
        }

        public int Agregar(int detalleProformaId, int serieProductoId)
        {
            try
            {
                // The value from IniciarTransaccion is kept and passed back to
                // ConfirmarTransaccion below, so the begin and commit calls stay paired.
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Entidades.DetalleSerieProductoProforma oDetalleSerieProductoProforma =
                    new Ixmezo.Entidades.DetalleSerieProductoProforma();
                oDetalleSerieProductoProforma.DetalleProformaId = detalleProformaId;
                oDetalleSerieProductoProforma.SerieProductoId = serieProductoId;

                int id = Ixmezo.Datos.Async.Ventas.DetalleSerieProductoProforma.Get().Agregar(oDetalleSerieProductoProforma);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);

                return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<DetalleSeriesProductos> Consultar(int detalleProformaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.DetalleSerieProductoProforma.Get().Consultar(detalleProformaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
