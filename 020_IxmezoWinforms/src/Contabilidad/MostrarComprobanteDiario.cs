/*
 * Opens the journal entry (comprobante de diario) linked to a source document. Each Mostrar
 * overload maps a numeric document type id to the LibroDiario query class for that kind of
 * document. It fetches the journal rows for the given comprobanteId and shows
 * frmConsultaComprobanteDiario modally for what it finds, or an error box when nothing comes back.
 * Exceptions are caught and their message is shown rather than rethrown. The three-argument
 * overload also filters the rows by process id and can open several dialogs in turn.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Contabilidad;
using System.Collections.Generic;
using System.Windows.Forms;
using LibroDiario = Ixmezo.Entidades.LibroDiario;

namespace Ixmezo.Winforms.Contabilidad
{
    public class MostrarComprobanteDiario
    {
        #region [ Métodos ]

        /// <summary>
        /// Shows only the first journal entry found for the document; documentoId picks the query
        /// and comprobanteId is passed to it unchanged.
        /// </summary>
        public static void Mostrar(int documentoId, int comprobanteId)
        {
            try
            {
                // Starts empty so that an id matching no case (default) leaves Count at 0 and the
                // user gets the "no comprobante" message.
                List<LibroDiario> lista = new List<LibroDiario>();
                switch (documentoId)
                {
                    // Ids 1, 9 and 59 all run the same purchase query; e.g. Mostrar(59, 120) calls
                    // ConsultarPorCompra(120), exactly as Mostrar(1, 120) would.
                    case 1:
                        lista = LibroDiarioPorCompra.Get().ConsultarPorCompra(comprobanteId);
                        break;
                    case 4:
                        lista = LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(comprobanteId);
                        break;
                    case 65:
                        lista = LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(comprobanteId);
                        break;
                    case 9:
                        lista = LibroDiarioPorCompra.Get().ConsultarPorCompra(comprobanteId);
                        break;
                    case 59:
                        lista = LibroDiarioPorCompra.Get().ConsultarPorCompra(comprobanteId);
                        break;
                    case 6:
                        lista = LibroDiarioPorVenta.Get().ConsultarPorVenta(comprobanteId);
                        break;
                    case 7:
                        lista = LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(comprobanteId);
                        break;
                    case 55:
                        lista = LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorNotaDebitoVenta(comprobanteId);
                        break;
                    case 48:
                        lista = LibroDiarioPorRetencionImpuesto.Get().ConsultarPorRetencionImpuesto(comprobanteId);
                        break;
                    case 3:
                        lista = LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(comprobanteId);
                        break;
                    case 2:
                        lista = LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(comprobanteId);
                        break;
                    // Ids 32 and 27 are handled only in this overload; the three-argument version
                    // has no case for them.
                    case 32:
                        lista = LibroDiarioPorCuentaPorCobrar.Get().ConsultarPorCuentaPorCobrar(comprobanteId);
                        break;
                    case 27:
                        lista = LibroDiarioPorCuentaPorPagar.Get().ConsultarPorCuentaPorPagar(comprobanteId);
                        break;
                    default:
                        break;
                }
                // Only lista[0] is used, so when the query returns several rows the rest are
                // ignored and exactly one dialog opens.
                if (lista.Count > 0)
                {
                    frmConsultaComprobanteDiario frm = new frmConsultaComprobanteDiario(lista[0].LibroDiarioId);
                    // ShowDialog blocks until the user closes the form, and a form shown modally
                    // is not disposed on close, hence the explicit Dispose.
                    frm.ShowDialog();
                    frm.Dispose();
                    frm = null;
                }
                else
                {
                    MessageBox.Show("Este documento no tiene comprobante de diario relacionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Exception ex)
            {
                // Failures in the query or in opening the form end here and are shown with the
                // application title.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same lookup as the two-argument overload, but it opens a dialog for every returned row
        /// whose ProcesoId equals procesoId instead of only the first row.
        /// </summary>
        public static void Mostrar(int procesoId, int documentoId, int comprobanteId)
        {
            try
            {
                List<LibroDiario> lista = new List<LibroDiario>();
                // The cases mirror the overload above minus 32 and 27, which here fall to default
                // and produce the "no comprobante" message.
                switch (documentoId)
                {
                    case 1:
                        lista = LibroDiarioPorCompra.Get().ConsultarPorCompra(comprobanteId);
                        break;
                    case 4:
                        lista = LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(comprobanteId);
                        break;
                    case 65:
                        lista = LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(comprobanteId);
                        break;
                    case 9:
                        lista = LibroDiarioPorCompra.Get().ConsultarPorCompra(comprobanteId);
                        break;
                    case 59:
                        lista = LibroDiarioPorCompra.Get().ConsultarPorCompra(comprobanteId);
                        break;
                    case 6:
                        lista = LibroDiarioPorVenta.Get().ConsultarPorVenta(comprobanteId);
                        break;
                    case 7:
                        lista = LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(comprobanteId);
                        break;
                    case 55:
                        lista = LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorNotaDebitoVenta(comprobanteId);
                        break;
                    case 48:
                        lista = LibroDiarioPorRetencionImpuesto.Get().ConsultarPorRetencionImpuesto(comprobanteId);
                        break;
                    case 3:
                        lista = LibroDiarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(comprobanteId);
                        break;
                    case 2:
                        lista = LibroDiarioPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(comprobanteId);
                        break;
                    default:
                        break;
                }
                // A non-empty list with no row matching procesoId shows nothing at all, neither a
                // dialog nor the message. With two matching rows, two dialogs open, the second
                // only after the first is closed.
                if (lista.Count > 0)
                {
                    foreach (var item in lista)
                    {
                        if (item.ProcesoId == procesoId)
                        {
                            frmConsultaComprobanteDiario frm = new frmConsultaComprobanteDiario(item.LibroDiarioId);
                            frm.ShowDialog();
                            frm.Dispose();
                            frm = null;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Este documento no tiene comprobante de diario relacionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
