/*
 * Looks up records for a journal-entry edit form and loads them into its controls. BuscarDocumento
 * takes a numeric document type code plus a serie and number, and queries the business-layer
 * service that matches the code. It stores the first match's id in ComprobanteId and its serie and
 * number in the text boxes, then calls VerDocumento to open a modal read-only form for that
 * record. The two Buscar overloads load a journal entry into _ComprobanteDiario and, in Modificar
 * mode, call ConfigurarCampos(1) to copy it into the controls. ConfigurarCampos(0) clears the
 * entry and the form, and ConsultarDetalle rebinds the entry's Detalle lines to the grid through
 * _BindingSource.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Configuracion;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Winforms.CuentasPorCobrar;
using Ixmezo.Winforms.Banco;
using Ixmezo.Negocio.Compras;
using Ixmezo.Winforms.Compras;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Ventas;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Reportes;
using LibroCaja = Ixmezo.Entidades.LibroCaja;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Compra = Ixmezo.Entidades.Compra;
using Venta = Ixmezo.Entidades.Venta;
using NotaCreditoCompra = Ixmezo.Entidades.NotaCreditoCompra;
using NotaDebitoCompra = Ixmezo.Entidades.NotaDebitoCompra;
using NotaCreditoVenta = Ixmezo.Entidades.NotaCreditoVenta;
using NotaDebitoVenta = Ixmezo.Entidades.NotaDebitoVenta;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteDiario : Ixmezo.Winforms.Formularios.Edicion
    {
        #region "Métodos"

        #region "Documentos"
        /// <summary>
        /// Resolves a document from its type code, serie and number. Only the codes handled below
        /// are searched; any other code skips every query, leaves DocumentoEncontrado false and
        /// ends in the not-found message. When several records match, only the first row is used.
        /// Example: code 4 with serie S and number 17 queries NotasCreditoCompra. If that returns
        /// rows, ComprobanteId takes the first row's NotaCreditoCompraId and VerDocumento(4, that
        /// id) opens the credit-note form.
        /// </summary>
        public void BuscarDocumento(int documentoId, string serie, int numero)
        {
            try
            {
                // Cleared before any query, so a search that finds nothing never leaves the
                // previous document's id behind.
                ComprobanteId = 0;
                // Each list starts empty, so the switch below can test Count on the list its case
                // reads even when no query filled it.
                List<OtrosIngresos> x_OtrosIngreso = new List<OtrosIngresos>();
                List<OtrosEgresos> x_OtrosEgreso = new List<OtrosEgresos>();
                List<Compra> x_Compra = new List<Compra>();
                List<Compra> x_Liquidacion = new List<Compra>();
                List<NotaCreditoCompra> x_NotaCreditoCompra = new List<NotaCreditoCompra>();
                List<NotaDebitoCompra> x_NotaDebitoCompra = new List<NotaDebitoCompra>();
                List<RetencionImpuesto> x_RetencionImpuesto = new List<RetencionImpuesto>();
                List<Venta> x_VentaVentaNacional = new List<Venta>();
                List<NotaCreditoVenta> x_NotaCreditoVenta = new List<NotaCreditoVenta>();
                List<NotaDebitoVenta> x_NotaDebitoVenta = new List<NotaDebitoVenta>();
                List<LibroBanco> x_LibroBanco = new List<LibroBanco>();
                List<LibroCaja> x_LibroCaja = new List<LibroCaja>();
                List<LibroCaja> x_LibroCajaChica = new List<LibroCaja>();

                // Only the one query that matches the code runs. Codes 1, 9 and 6 and the bank and
                // cash codes pass documentoId on to their service. The other codes call a service
                // for a single document kind with only the serie and number.
                if (documentoId.Equals(2))
                {
                    x_OtrosIngreso = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarPorNumero(serie, numero);
                }
                else if (documentoId.Equals(3))
                {
                    x_OtrosEgreso = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().ConsultarPorNumero(serie, numero);
                }
                else if (documentoId.Equals(1))
                {
                    x_Compra = Ixmezo.Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                }
                else if (documentoId.Equals(9))
                {
                    x_Liquidacion = Ixmezo.Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                }
                else if (documentoId.Equals(4))
                {
                    x_NotaCreditoCompra = NotasCreditoCompra.Get().ConsultarPorNumero(serie, numero);
                }
                else if (documentoId.Equals(65))
                {
                    x_NotaDebitoCompra = NotasDebitoCompra.Get().ConsultarPorNumero(serie, numero);
                }
                else if (documentoId.Equals(48))
                {
                    x_RetencionImpuesto = RetencionesImpuesto.Get().ConsultarPorNumero(serie, numero);
                }
                else if (documentoId.Equals(6))
                {
                    x_VentaVentaNacional = Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarPorNumero(documentoId, serie, numero);
                }
                else if (documentoId.Equals(7))
                {
                    x_NotaCreditoVenta = NotasCreditoVenta.Get().ConsultarPorNumero(serie, numero);
                }
                else if (documentoId.Equals(55))
                {
                    x_NotaDebitoVenta = NotasDebitoVenta.Get().ConsultarPorNumero(serie, numero);
                }
                else if (documentoId.Equals(13))
                {
                    // Codes 13, 40, 39, 38 and 37 all query the bank ledger into the same list,
                    // with documentoId telling the service which kind of bank document to match.
                    x_LibroBanco = Ixmezo.Negocio.Banco.LibroBanco.Get().ConsultarPorNumero(documentoId, serie, numero);
                }
                else if (documentoId.Equals(40))
                {
                    x_LibroBanco = Ixmezo.Negocio.Banco.LibroBanco.Get().ConsultarPorNumero(documentoId, serie, numero);
                }
                else if (documentoId.Equals(39))
                {
                    x_LibroBanco = Ixmezo.Negocio.Banco.LibroBanco.Get().ConsultarPorNumero(documentoId, serie, numero);
                }
                else if (documentoId.Equals(38))
                {
                    x_LibroBanco = Ixmezo.Negocio.Banco.LibroBanco.Get().ConsultarPorNumero(documentoId, serie, numero);
                }
                else if (documentoId.Equals(37))
                {
                    x_LibroBanco = Ixmezo.Negocio.Banco.LibroBanco.Get().ConsultarPorNumero(documentoId, serie, numero);
                }
                else if (documentoId.Equals(25))
                {
                    // Cash-book lookups also need a year, taken from the emission date text box.
                    // If that text is not a valid date, Convert.ToDateTime throws and the catch at
                    // the end shows the error. Codes 25 and 35 use the same service but fill
                    // separate lists.
                    x_LibroCaja = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().ConsultarPorNumero(Convert.ToDateTime(txtFechaEmision.Text).Year, documentoId, serie, numero);
                }
                else if (documentoId.Equals(35))
                {
                    x_LibroCajaChica = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().ConsultarPorNumero(Convert.ToDateTime(txtFechaEmision.Text).Year, documentoId, serie, numero);
                }

                // Reset here and set to true only by a case whose list has at least one row;
                // because the reset comes after the queries, a query that throws leaves the
                // earlier value in place.
                DocumentoEncontrado = false;
                // Each case copies the first row's id, serie and number into the form, overwriting
                // whatever the user typed with the stored values.
                switch (documentoId)
                {
                    case 2:
                        if (x_OtrosIngreso.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_OtrosIngreso[0].OtrosIngresosId;
                            txtSerieDocumento.Text = x_OtrosIngreso[0].Serie;
                            txtNumeroDocumento.Text = x_OtrosIngreso[0].Numero.ToString();
                        }
                        break;

                    case 3:
                        if (x_OtrosEgreso.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_OtrosEgreso[0].OtrosEgresosId;
                            txtSerieDocumento.Text = x_OtrosEgreso[0].Serie;
                            txtNumeroDocumento.Text = x_OtrosEgreso[0].Numero.ToString();
                        }
                        break;

                    case 1:
                        if (x_Compra.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_Compra[0].CompraId;
                            txtSerieDocumento.Text = x_Compra[0].Serie;
                            txtNumeroDocumento.Text = x_Compra[0].Numero.ToString();
                        }
                        break;

                    case 9:
                        if (x_Liquidacion.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_Liquidacion[0].CompraId;
                            txtSerieDocumento.Text = x_Liquidacion[0].Serie;
                            txtNumeroDocumento.Text = x_Liquidacion[0].Numero.ToString();
                        }
                        break;

                    case 4:
                        if (x_NotaCreditoCompra.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_NotaCreditoCompra[0].NotaCreditoCompraId;
                            txtSerieDocumento.Text = x_NotaCreditoCompra[0].Serie;
                            txtNumeroDocumento.Text = x_NotaCreditoCompra[0].Numero.ToString();
                        }
                        break;

                    case 65:
                        if (x_NotaDebitoCompra.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_NotaDebitoCompra[0].NotaDebitoCompraId;
                            txtSerieDocumento.Text = x_NotaDebitoCompra[0].Serie;
                            txtNumeroDocumento.Text = x_NotaDebitoCompra[0].Numero.ToString();
                        }
                        break;

                    case 48:
                        if (x_RetencionImpuesto.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_RetencionImpuesto[0].RetencionImpuestoId;
                            txtSerieDocumento.Text = x_RetencionImpuesto[0].Serie;
                            txtNumeroDocumento.Text = x_RetencionImpuesto[0].Numero.ToString();
                        }
                        break;

                    case 6:
                        if (x_VentaVentaNacional.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_VentaVentaNacional[0].VentaId;
                            txtSerieDocumento.Text = x_VentaVentaNacional[0].Serie;
                            txtNumeroDocumento.Text = x_VentaVentaNacional[0].Numero.ToString();
                        }
                        break;

                    case 7:
                        if (x_NotaCreditoVenta.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_NotaCreditoVenta[0].NotaCreditoVentaId;
                            txtSerieDocumento.Text = x_NotaCreditoVenta[0].Serie;
                            txtNumeroDocumento.Text = x_NotaCreditoVenta[0].Numero.ToString();
                        }
                        break;

                    case 55:
                        if (x_NotaDebitoVenta.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_NotaDebitoVenta[0].NotaDebitoVentaId;
                            txtSerieDocumento.Text = x_NotaDebitoVenta[0].Serie;
                            txtNumeroDocumento.Text = x_NotaDebitoVenta[0].Numero.ToString();
                        }
                        break;

                    // The five bank codes read the same list, which only the matching query above
                    // filled.
                    case 13:
                        if (x_LibroBanco.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_LibroBanco[0].LibroBancoId;
                            txtSerieDocumento.Text = x_LibroBanco[0].Serie;
                            txtNumeroDocumento.Text = x_LibroBanco[0].Numero.ToString();
                        }
                        break;

                    case 40:
                        if (x_LibroBanco.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_LibroBanco[0].LibroBancoId;
                            txtSerieDocumento.Text = x_LibroBanco[0].Serie;
                            txtNumeroDocumento.Text = x_LibroBanco[0].Numero.ToString();
                        }
                        break;

                    case 39:
                        if (x_LibroBanco.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_LibroBanco[0].LibroBancoId;
                            txtSerieDocumento.Text = x_LibroBanco[0].Serie;
                            txtNumeroDocumento.Text = x_LibroBanco[0].Numero.ToString();
                        }
                        break;

                    case 38:
                        if (x_LibroBanco.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_LibroBanco[0].LibroBancoId;
                            txtSerieDocumento.Text = x_LibroBanco[0].Serie;
                            txtNumeroDocumento.Text = x_LibroBanco[0].Numero.ToString();
                        }
                        break;

                    case 37:
                        if (x_LibroBanco.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_LibroBanco[0].LibroBancoId;
                            txtSerieDocumento.Text = x_LibroBanco[0].Serie;
                            txtNumeroDocumento.Text = x_LibroBanco[0].Numero.ToString();
                        }
                        break;

                    case 25:
                        if (x_LibroCaja.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_LibroCaja[0].LibroCajaId;
                            txtSerieDocumento.Text = x_LibroCaja[0].Serie;
                            txtNumeroDocumento.Text = x_LibroCaja[0].Numero.ToString();
                        }
                        break;

                    case 35:
                        if (x_LibroCajaChica.Count > 0)
                        {
                            this.DocumentoEncontrado = true;
                            this.ComprobanteId = x_LibroCajaChica[0].LibroCajaId;
                            txtSerieDocumento.Text = x_LibroCajaChica[0].Serie;
                            txtNumeroDocumento.Text = x_LibroCajaChica[0].Numero.ToString();
                        }
                        break;
                    // Codes with no case, such as 5 or 32, are never found here even though
                    // VerDocumento has branches for them.
                    default:
                        break;
                }

                // The id passed on is the source document's own id, not a journal entry id.
                if (this.DocumentoEncontrado)
                {
                    VerDocumento(documentoId, ComprobanteId);
                }
                else
                {
                    // On failure the number box is reset to 0 while the serie box keeps what it
                    // had.
                    txtNumeroDocumento.Text = "0";
                    MessageBox.Show("Documento no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception Ex)
            {
                // Any exception from a service call or the date conversion ends the search with
                // only this message, and no detail form is opened.
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the read-only detail form that matches the document type, for the source
        /// document's own id (the one BuscarDocumento found), whether or not it has a journal
        /// entry. Any exception is caught below and shown as a message box. Type codes with no
        /// branch do nothing.
        /// </summary>
        public void VerDocumento(int documentoId, int comprobanteId)
        {
            try
            {
                // Codes 1 and 9 both open the same purchase form.
                if (documentoId.Equals(1))
                {
                    frmConsultaCompra x_ConsultaDocumento = new frmConsultaCompra(comprobanteId);

                    // ShowDialog blocks until the user closes the form, so a call from
                    // BuscarDocumento returns only after that.
                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(4))
                {
                    frmConsultaNotaCreditoCompra x_ConsultaDocumento = new frmConsultaNotaCreditoCompra(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(65))
                {
                    frmConsultaNotaDebitoCompra x_ConsultaDocumento = new frmConsultaNotaDebitoCompra(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(9))
                {
                    frmConsultaCompra x_ConsultaDocumento = new frmConsultaCompra(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(48))
                {
                    frmConsultaRetencionImpuesto x_ConsultaDocumento = new frmConsultaRetencionImpuesto(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(6))
                {
                    frmConsultaVentas x_ConsultaDocumento = new frmConsultaVentas(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(5))
                {
                    // Code 5 reloads the sale by id and picks the form from its Exportacion flag:
                    // S in any case opens the export form, and anything else opens the ordinary
                    // sales form. If the query returns no rows, indexing [0] throws and the catch
                    // shows the message.
                    List<Venta> x_VentaNacional = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(comprobanteId);
                    if (x_VentaNacional[0].Exportacion.ToUpper().Equals("S"))
                    {
                        frmConsultaVentasExportacion x_ConsultaDocumento = new frmConsultaVentasExportacion(x_VentaNacional[0].VentaId);

                        x_ConsultaDocumento.ShowDialog();
                    }
                    else
                    {
                        frmConsultaVentas x_ConsultaDocumento = new frmConsultaVentas(x_VentaNacional[0].VentaId);

                        x_ConsultaDocumento.ShowDialog();
                    }
                }
                else if (documentoId.Equals(7))
                {
                    frmConsultaNotaCreditoVenta x_ConsultaDocumento = new frmConsultaNotaCreditoVenta(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(55))
                {
                    frmConsultaNotaDebitoVenta x_ConsultaDocumento = new frmConsultaNotaDebitoVenta(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(25))
                {
                    // Codes 25 and 35 share the cash document form, and codes 39 and 38 further
                    // down share the bank debit/credit note form.
                    frmConsultaDocumentoCaja x_ConsultaDocumento = new frmConsultaDocumentoCaja(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(35))
                {
                    frmConsultaDocumentoCaja x_ConsultaDocumento = new frmConsultaDocumentoCaja(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(13))
                {
                    frmConsultaCheque x_ConsultaDocumento = new frmConsultaCheque(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(40))
                {
                    frmConsultaDeposito x_ConsultaDocumento = new frmConsultaDeposito(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(39))
                {
                    frmConsultaNotaDebitoCredito x_ConsultaDocumento = new frmConsultaNotaDebitoCredito(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(38))
                {
                    frmConsultaNotaDebitoCredito x_ConsultaDocumento = new frmConsultaNotaDebitoCredito(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(37))
                {
                    frmConsultaRetiro x_ConsultaDocumento = new frmConsultaRetiro(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(2))
                {
                    frmConsultaOtrosIngresos x_ConsultaDocumento = new frmConsultaOtrosIngresos(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(3))
                {
                    frmConsultaOtrosEgresos x_ConsultaDocumento = new frmConsultaOtrosEgresos(comprobanteId);

                    x_ConsultaDocumento.ShowDialog();
                }
                else if (documentoId.Equals(32))
                {
                    // BuscarDocumento has no case for 32, so only a direct call to VerDocumento
                    // reaches this accounts-receivable branch.
                    frmConsultaDocumentoCuentaPorCobrar x_ConsultaCuentaPorCobrar = new frmConsultaDocumentoCuentaPorCobrar(comprobanteId);

                    x_ConsultaCuentaPorCobrar.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Loads a journal entry by fiscal year, entry type, serie and number into
        /// _ComprobanteDiario. The controls are refreshed only when the lookup returns true and the
        /// form is in Modificar mode; otherwise the fields stay as they were. After the refresh,
        /// focus moves to grdCuentas.
        /// </summary>
        private void Buscar(int ejercicioContable, int tipoComprobanteDiarioId, string serie, int numero)
        {
            try
            {
                if (_ComprobanteDiario.Buscar(ejercicioContable, tipoComprobanteDiarioId, serie, numero))
                {
                    if (Modo.Equals(Modo.Modificar))
                    {
                        this.ConfigurarCampos(1);

                        this.grdCuentas.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the overload above, keyed by the journal entry id instead of year, type,
        /// serie and number.
        /// </summary>
        private void Buscar(int libroDiarioId)
        {
            try
            {
                if (_ComprobanteDiario.Buscar(libroDiarioId))
                {
                    if (Modo.Equals(Modo.Modificar))
                    {
                        this.ConfigurarCampos(1);

                        this.grdCuentas.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the entry-type combo with every type whose Tipo is neither INGRESO nor EGRESO,
        /// compared after ToUpper so case does not matter. Items are appended to
        /// _TiposComprobanteDiario without clearing it first, so a second call would list the types
        /// twice.
        /// </summary>
        private void ConsultarTiposComprobanteDiario()
        {
            try
            {
                // Tag stays false while the list is loaded and bound, and becomes true only after
                // binding finishes. If an exception is thrown, it stays false.
                cboTipoComprobante.Tag = false;

                List<TipoComprobanteDiario> x_Lista = TiposComprobanteDiario.Get().ConsultarOrdenNombre();
                foreach (var x_TipoComprobanteDiario in x_Lista)
                {
                    if (!x_TipoComprobanteDiario.Tipo.ToUpper().Equals("INGRESO") && !x_TipoComprobanteDiario.Tipo.ToUpper().Equals("EGRESO"))
                    {
                        this._TiposComprobanteDiario.Add(x_TipoComprobanteDiario);
                    }
                }

                // DataSource is set before DisplayMember and ValueMember, so any selection changes
                // raised during binding happen while Tag is still false.
                cboTipoComprobante.DataSource = this._TiposComprobanteDiario;
                cboTipoComprobante.DisplayMember = "Nombre";
                cboTipoComprobante.ValueMember = "TipoComprobanteDiarioId";

                cboTipoComprobante.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the emission date to the current date and time from the business-layer clock and
        /// the fiscal year to the year of that clock's date, then rebinds the detail grid. The date
        /// box gets the full date-and-time string here, while ConfigurarCampos(1) writes only the
        /// short date.
        /// </summary>
        private void MostrarDatos(int idLibroDiario)
        {
            try
            {
                txtFechaEmision.Text = (Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora()).ToString();
                txtEjercicioContable.Text = (Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Year).ToString();

                this.ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Order 1 disables the date button and the save menu item; any other value changes
        /// nothing, and nothing here enables them again.
        /// </summary>
        private void ConfigurarBotones(int orden)
        {
            try
            {
                if (orden.Equals(1))
                {
                    btnfecha.Enabled = false;
                    mnuGuardar.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Order 0 resets the entry and the form for a new entry; order 1 copies the loaded
        /// _ComprobanteDiario into the controls. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Limpiar runs before ConsultarDetalle, so the grid is rebound to the cleared
                    // Detalle and CalcularTotales works from it.
                    _ComprobanteDiario.Limpiar();
                    txtConcepto.Text = "";
                    txtReferencia.Text = null;
                    txtNotas.Text = null;
                    // Default serie text for a new entry; the number goes back to 0 and the
                    // found-document state is cleared, the same state BuscarDocumento starts from.
                    txtSerieDocumento.Text = "001001";
                    txtNumeroDocumento.Text = "0";
                    ComprobanteId = 0;
                    DocumentoEncontrado = false;

                    this.ConsultarDetalle();
                    this.CalcularTotales();

                    // Calls the emission-point handler directly, with null event args, to rerun
                    // its logic for the currently selected point.
                    this.cboPuntosEmision_SelectedValueChanged(this, null);
                }
                if (orden.Equals(1))
                {
                    // Stored ids and texts are copied into the controls by value. The totals shown
                    // come from the entry's Debe and Haber, not from adding up the lines again.
                    cboPuntosEmision.SelectedValue = _ComprobanteDiario.PuntoEmisionId;

                    txtFechaEmision.Text = _ComprobanteDiario.FechaEmision.ToShortDateString();
                    cboTipoComprobante.SelectedValue = _ComprobanteDiario.TipoComprobanteDiarioId;
                    cboDocumentos.SelectedValue = _ComprobanteDiario.DocumentoId;
                    cboProcesos.SelectedValue = _ComprobanteDiario.ProcesoId;
                    txtConcepto.Text = _ComprobanteDiario.Concepto;
                    txtReferencia.Text = _ComprobanteDiario.Referencia;
                    txtNotas.Text = _ComprobanteDiario.Notas;
                    txtTotalDebe.Text = _ComprobanteDiario.Debe.ToString();
                    txtTotalHaber.Text = _ComprobanteDiario.Haber.ToString();

                    // Cost centers are configured and selected only when the
                    // Gestionar_Centros_Costos parameter is S in any case. ConfigurarCentrosCosto
                    // runs before the stored CentroCostoId is assigned.
                    if (Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
                    {
                        this.ConfigurarCentrosCosto();
                        cboCentrosCostos.SelectedValue = _ComprobanteDiario.CentroCostoId;
                    }

                    // The detail grid is rebound first, then ConsultarDocumento gets the entry's
                    // LibroDiarioId, and last the binding source is refreshed.
                    this.ConsultarDetalle();
                    this.ConsultarDocumento(_ComprobanteDiario.LibroDiarioId);

                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Points _BindingSource at the entry's Detalle list and the grid at _BindingSource.
        /// ResetBindings(false) tells the grid that the items changed but their schema did not, so
        /// it rereads the rows. TabStop false keeps the grid out of the Tab order.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _ComprobanteDiario.Detalle;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
                grdDetalle.TabStop = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
