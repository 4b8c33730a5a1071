/*
 * Business-layer access to the additional data of sale detail lines, reached through Get and a
 * private constructor.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Datos.Ventas;

namespace Ixmezo.Negocio.Ventas
{
    public class DatosAdicionalesDetalleVenta
    {
        private DatosAdicionalesDetalleVenta()
        {

        }
        public static DatosAdicionalesDetalleVenta Get()
        {
            return Singleton<DatosAdicionalesDetalleVenta>.Instancia;
        }

        public List<DatoAdicionalDetalleVenta> ConsultarPorVenta(int detalleVentaId)
        {
            try
            {
                // detalleVentaId goes unchanged to the async data layer's ConsultarPorVenta; a
                // failure is rethrown as a NegocioException with only its message text.
                return Datos.Async.Ventas.DatosAdicionalesDetalleVenta.Get().ConsultarPorVenta(detalleVentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }        
    }
}
