/*
 * Business-layer singleton for receivables tied to cash-book entries. The private constructor
 * leaves Get(), which returns Singleton<T>.Instancia, as the way callers obtain the shared
 * instance.
 */
using System;
using Ixmezo.Entidades;


namespace Ixmezo.Negocio.CuentasPorCobrar
{
    public class CuentasPorCobrarPorLibroCaja
    {
        private CuentasPorCobrarPorLibroCaja() { }
        public static CuentasPorCobrarPorLibroCaja Get()
        {
            return Singleton<CuentasPorCobrarPorLibroCaja>.Instancia;
        }

        public void Eliminar(int libroCajaId)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
