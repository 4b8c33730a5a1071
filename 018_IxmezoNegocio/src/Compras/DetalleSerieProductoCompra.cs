/*
 * Business-layer singleton that links a purchase detail line to a product serial record and lists
 * the serial links of one detail line, handing both jobs to the data-layer class of the same name.
 * Agregar wraps its insert in a transaction. Both methods turn any failure into a NegocioException
 * that keeps only the message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Compras
{
    public class DetalleSerieProductoCompra
    {
        private DetalleSerieProductoCompra() { }

        public static DetalleSerieProductoCompra Get()
        {
            return Singleton<DetalleSerieProductoCompra>.Instancia;
        }

        public int Agregar(int detalleCompraId, int serieProductoId)
        {
            try
            {
                bool transaccion;
                // The flag returned here is handed back unchanged to ConfirmarTransaccion. If the
                // insert throws, the confirm is skipped and the error leaves as NegocioException.
                transaccion = BaseDatos.Get().IniciarTransaccion();
                Entidades.DetalleSerieProductoCompra det = new Entidades.DetalleSerieProductoCompra();
                det.DetalleCompraId = detalleCompraId;
                det.SerieProductoId = serieProductoId;

                int id = Datos.Async.Compras.DetalleSerieProductoCompra.Get().Agregar( det);

                BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return id;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<DetalleSeriesProductos> Consultar(int detalleCompraId)
        {
            try
            {
                return Datos.Async.Compras.DetalleSerieProductoCompra.Get().Consultar(detalleCompraId);
            }
            catch (Exception ex)
            {

                throw new NegocioException(ex.Message);
            }
        }
    }
}
