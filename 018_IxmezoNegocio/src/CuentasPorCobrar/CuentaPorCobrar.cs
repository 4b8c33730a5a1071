using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.CuentasPorCobrar
{
    /// <summary>
    /// Which receivables a list takes by their balance: all of them, settled or not.
    /// </summary>
    public enum FiltroSaldo
    {
        EnCeroConSaldo = 0
    }

    /// <summary>
    /// A receivable while a screen works with it: found by its document, series and number in the
    /// establishment.
    /// </summary>
    public class CuentaPorCobrar : Ixmezo.Entidades.CuentaPorCobrar
    {
        /// <summary>
        /// Loads the receivable of the document with the series and number given; false when there
        /// is none, or it is annulled.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.CuentaPorCobrar> cuentas = Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                if (cuentas.Count <= 0 || cuentas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    return false;
                }
                foreach (System.Reflection.PropertyInfo propiedad in typeof(Ixmezo.Entidades.CuentaPorCobrar).GetProperties())
                {
                    if (propiedad.CanWrite)
                    {
                        propiedad.SetValue(this, propiedad.GetValue(cuentas[0]));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
