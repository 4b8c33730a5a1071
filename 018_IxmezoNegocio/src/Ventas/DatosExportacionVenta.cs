/*
 * Business rules for a sale's export data. Reads go straight to the async data layer. Each of the
 * two update methods opens a transaction, checks its input, calls the data layer and confirms.
 * Every exception, including the rule violations raised here, leaves as a NegocioException built
 * from the message alone.
 */
using Ixmezo.Datos;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Datos.Ventas;

namespace Ixmezo.Negocio.Ventas
{
    public class DatosExportacionVenta
    {
        private DatosExportacionVenta()
        {

        }
        public static DatosExportacionVenta Get()
        {
            return Singleton<DatosExportacionVenta>.Instancia;
        }

        public List<DatoExportacionVenta> ConsultarPorVenta(int ventaId)
        {
            try
            {
                return Datos.Async.Ventas.DatosExportacionVenta.Get().ConsultarPorVenta(ventaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarDatosAdicionales(int ventaId, int tipoExportacionId, int regimenExportacionId, string declaracionAduaneraExportacion, string contenedores, string guiaEmbarque, string numeroCorrelativo, string numeroContrato, string numeroCertificadoOrigen, DateTime fechaEmbarque)
        {
            try
            {
                // The flag returned by IniciarTransaccion is handed back unchanged to
                // ConfirmarTransaccion after the update.
                bool ft = BaseDatos.Get().IniciarTransaccion();
                // Exactly eight characters are required: "00001234" passes and "1234" is rejected;
                // a null value also fails at this point and surfaces as a NegocioException.
                if (numeroCorrelativo.Length != 8)
                {
                    // The catch below wraps this in a new NegocioException with the same message.
                    throw new NegocioException("La longitud del número correlativo debe ser 8.");
                }
                Datos.Async.Ventas.DatosExportacionVenta.Get().ModificarDatosAdicionales(ventaId, tipoExportacionId, regimenExportacionId, declaracionAduaneraExportacion, contenedores, guiaEmbarque, numeroCorrelativo, numeroContrato, numeroCertificadoOrigen, fechaEmbarque);
                BaseDatos.Get().ConfirmarTransaccion(ft);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarDatosExterior(int ventaId, int paisDestinoId, int tipoExportacionId, int tipoIngresoExteriorId)
        {
            try
            {
                bool ft = BaseDatos.Get().IniciarTransaccion();

                // The destination port is not a parameter: it is taken as the first port this
                // query returns for paisDestinoId.
                List<Puerto> puertos = Ixmezo.Datos.Async.Sistema.Puertos.Get().ConsultarPorPais(paisDestinoId);

                // A country with no ports stops the update here, before the data layer is called.
                if(puertos.Count<=0)
                {
                    throw new NegocioException("No existen puerto de destino.");
                }
                Datos.Async.Ventas.DatosExportacionVenta.Get().ModificarDatosExterior(ventaId, paisDestinoId, puertos[0].PuertoId, tipoExportacionId, tipoIngresoExteriorId);
                BaseDatos.Get().ConfirmarTransaccion(ft);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
