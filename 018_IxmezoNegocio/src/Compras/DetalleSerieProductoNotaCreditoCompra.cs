/*
 * Links product serials to credit-note purchase detail lines. Agregar builds the link entity from
 * the two ids, inserts it through the asynchronous data layer inside a transaction, and returns
 * the id that insert produced. Consultar lists the serials of a purchase detail. Errors are
 * rethrown as a NegocioException carrying the message only.
 */
using Ixmezo.Datos.Compras;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    public class DetalleSerieProductoNotaCreditoCompra
    {
          private DetalleSerieProductoNotaCreditoCompra(){}
                
          public static DetalleSerieProductoNotaCreditoCompra Get() { return Singleton<DetalleSerieProductoNotaCreditoCompra>.Instancia; }

          public int Agregar(int detalleNotaCreditoCompraId, int serieProductoId)
          {
              try 
              {
                  bool fl = Datos.BaseDatos.Get().IniciarTransaccion();

                  Ixmezo.Entidades.DetalleSerieProductoNotaCreditoCompra detalleSerieProdNotaCreditoCompra = new Entidades.DetalleSerieProductoNotaCreditoCompra();
                  detalleSerieProdNotaCreditoCompra.DetalleNotaCreditoCompraId = detalleNotaCreditoCompraId;
                  detalleSerieProdNotaCreditoCompra.SerieProductoId = serieProductoId;

                  // The id is captured before confirming so it can be returned once the
                  // transaction completes: an insert yielding 57 makes Agregar return 57.
                  int detalleSerieProductoNotaCreditoCompraId = Ixmezo.Datos.Async.Compras.DetalleSerieProductoNotaCreditoCompra.Get().Agregar(detalleSerieProdNotaCreditoCompra);

                  Datos.BaseDatos.Get().ConfirmarTransaccion(fl);

                  return detalleSerieProductoNotaCreditoCompraId;

              }
              catch (Exception ex)
              {
                  throw new NegocioException(ex.Message);
              }
          }


          /// <summary>
          /// Queries the data layer's DetalleSerieProductoCompra by purchase detail id, which is a
          /// different class from the one Agregar writes through.
          /// </summary>
          public System.Collections.Generic.List<Ixmezo.Clases.DetalleSeriesProductos> Consultar(int detalleCompraId)
          {
              try
              {
                  return Ixmezo.Datos.Async.Compras.DetalleSerieProductoCompra.Get().Consultar(detalleCompraId);
              }
              catch (Exception ex)
              {
                  throw new NegocioException(ex.Message);
              }
          }
    }
}
