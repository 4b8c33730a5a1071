using System;
using Ixmezo.Datos.APXChequeCliente;
using Ixmezo.Datos.Securidad;
using Ixmezo.Entidades;
using Ixmezo.Clases.Contratos.ResponseCollection;
using Ixmezo.Datos.PreferenciasDeUsuario;
using Ixmezo.Datos.TipoIdentificacion;
using Ixmezo.Entorno.Clases;
using Ixmezo.Entorno.Clases.Servicios.APXInformer;
using Ixmezo.Entorno.Clases.Servicios.APXTransaccion;
using Ixmezo.Datos.ExistenciaPorLote;
using TransactionUtils = Ixmezo.Datos.TransactionUtils;


namespace Ixmezo.Negocio.CuentasPorCobrar
{
    /// <summary>
    /// Business-layer entry point for receivables tied to a cash book entry, reached only through
    /// Get.
    /// </summary>
    public class CuentasPorCobrarPorLibroCaja
    {
        private CuentasPorCobrarPorLibroCaja() { }
        public static CuentasPorCobrarPorLibroCaja Get()
        {
            return Singleton<CuentasPorCobrarPorLibroCaja>.Instancia;
        }

        /// <summary>
        /// The try block is empty, so this call currently changes nothing and never throws.
        /// </summary>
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
