using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.CuentasPorPagar
{
    /// <summary>
    /// A payable while a screen works with it: found by its document, series and number in the
    /// establishment, with the withholding voucher that may pay it.
    /// </summary>
    public class CuentaPorPagar : Ixmezo.Entidades.CuentaPorPagar
    {
        public Ixmezo.Negocio.Compras.Retencion Retencion = new Ixmezo.Negocio.Compras.Retencion(0);

        /// <summary>
        /// Loads the payable of the document with the series and number given; false when there is
        /// none, or it is annulled.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.CuentaPorPagar> cuentas = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                if (cuentas.Count <= 0 || cuentas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    return false;
                }
                foreach (System.Reflection.PropertyInfo propiedad in typeof(Ixmezo.Entidades.CuentaPorPagar).GetProperties())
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
