/*
 * Business-layer access to proforma detail lines, typed as Ixmezo.Clases.DetalleProforma rather
 * than an Entidades class. Consultar forwards the proforma id to the async data layer and rewraps
 * failures as NegocioException with the message only.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Datos.Ventas;
using Ixmezo.Entidades;
using Ixmezo.Datos;

namespace Ixmezo.Negocio.Ventas
{
    public class DetalleProforma
    {
      
            private DetalleProforma()
            {

            }
            public static DetalleProforma Get()
            {
                return Singleton<DetalleProforma>.Instancia;
            }

            public List<Ixmezo.Clases.DetalleProforma> Consultar(int ProformaId)
            {
                try
                {

                 // The list comes back exactly as the data layer returns it, with no filtering or
                 // ordering applied here.
                 return Datos.Async.Ventas.DetalleProforma.Get().Consultar(ProformaId);
      
                }
                catch (Exception ex)
                {
                    throw new NegocioException(ex.Message);
                }
            }

            public Ixmezo.Clases.DetalleProforma ConsultarId(int idDetalleProforma)
            {
                try
                {

                    return null;

                }
                catch (Exception ex)
                {
                    throw new NegocioException(ex.Message);
                }
            }
    }
}
