/*
 * Read-only business access to DatosEntregaTerceroCliente records. Each of its three queries
 * forwards one id to the method of the same name on Datos.Sistema.DatosEntregaTerceroCliente and
 * returns the list it yields. Any failure is rethrown as a NegocioException that keeps only the
 * original message.
 */
namespace Ixmezo.Negocio.Sistema
{
    using System;
    using System.Collections.Generic;
    using Ixmezo.Clases;
    using Ixmezo.Datos.Sistema;
    using Ixmezo.Utilitarios;

    public class DatosEntregaTerceroCliente
    {
        DatosEntregaTerceroCliente() { }
        public static DatosEntregaTerceroCliente Get() { return Singleton<DatosEntregaTerceroCliente>.Instancia; }
        
        public List<Ixmezo.Clases.DatosEntregaTerceroCliente> Consultar(int datoEntregaTerceroClienteId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.DatosEntregaTerceroCliente.Get().Consultar(datoEntregaTerceroClienteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Here the filter key is the tercero-cliente id, while ConsultarPorTercero below filters
        /// by the tercero id alone.
        /// </summary>
        public List<Ixmezo.Clases.DatosEntregaTerceroCliente> ConsultarPorTerceroCliente(int terceroClienteId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.DatosEntregaTerceroCliente.Get().ConsultarPorTerceroCliente(terceroClienteId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.DatosEntregaTerceroCliente> ConsultarPorTercero(int terceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.DatosEntregaTerceroCliente.Get().ConsultarPorTercero(terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

    }
}
