/*
 * Read-only window for one journal entry (comprobante de diario). It shows the header, the detail
 * lines, the debit and credit totals, and the source document the entry came from. Each load goes
 * through MostrarDatos, which fetches the entry, stores it in _ComprobanteDiario and sets the
 * caption, colour and enabled states. It then fills the grid through ConsultarDetalle and the
 * source-document box through ConsultarDocumento. Later actions (print, audit, void, restore, view
 * document, re-sort) read their ids from _ComprobanteDiario, so they act on the entry loaded last.
 * When the list form opens it, the up/down buttons move that form's grid and reload from its
 * _LibroDiario list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Banco;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Banco;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.CuentasPorCobrar;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Ventas;
using LibroCaja = Ixmezo.Entidades.LibroCaja;
using LibroBanco = Ixmezo.Entidades.LibroBanco;
using OtrosIngresos = Ixmezo.Entidades.OtrosIngresos;
using OtrosEgresos = Ixmezo.Entidades.OtrosEgresos;
using Compra = Ixmezo.Entidades.Compra;
using Venta = Ixmezo.Entidades.Venta;
using NotaCreditoCompra = Ixmezo.Entidades.NotaCreditoCompra;
using NotaDebitoCompra = Ixmezo.Entidades.NotaDebitoCompra;
using NotaCreditoVenta = Ixmezo.Entidades.NotaCreditoVenta;
using NotaDebitoVenta = Ixmezo.Entidades.NotaDebitoVenta;
using CuentaPorCobrar = Ixmezo.Entidades.CuentaPorCobrar;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// Journal-entry viewer: every field is read-only, and the only changes are made by the void,
    /// restore and assign dialogs or services it calls.
    /// </summary>
    public class frmConsultaComprobanteDiario : Modal
    {
        /// <summary>
        /// The entry currently on screen. MostrarDatos replaces it on every load, and the other
        /// actions read LibroDiarioId, DocumentoId and ProcesoId from it.
        /// </summary>
        private Entidades.LibroDiario _ComprobanteDiario = new Entidades.LibroDiario();
        /// <summary>
        /// Set once by the constructors and never updated by up/down navigation. The rest of the
        /// form takes its ids from _ComprobanteDiario instead.
        /// </summary>
        private int LibroDiarioId = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The list form that opened this window. It is null when the single-argument constructor
        /// is used, and the up/down handlers read its grid and _LibroDiario list.
        /// </summary>
        private frmConsultaComprobantesContabilidad _frmComprobantes;
        private Controles.Label label8;
        public Controles.TextBox txtTipoComprobante;
        public Controles.TextBox txtNumero;
        private Controles.Button btnUp;
        private Controles.Button btnDown;
        public Controles.TextBox txtReferencia;
        public Controles.DateBox txtFechaEmision;
        private Controles.TextBox txtTotalDebe;
        private Controles.TextBox txtTotalHaber;
        private Controles.Label label2;
        private Controles.Label label1;
        /// <summary>
        /// Read-only grid of the entry's detail lines. Its columns bind to the row properties named
        /// in their DataPropertyName, and the source list comes from ConsultarDetalle.
        /// </summary>
        public Controles.DataGridViewEdicion grdDetalle;
        private Controles.Label label6;
        private Controles.Label label4;
        private Controles.Button btnVerDocumento;
        public Controles.TextBox txtConcepto;
        private Controles.Label label3;
        private Controles.Button btnCerrar;
        public Controles.TextBox txtNotas;
        private Controles.Label label5;
        public Controles.TextBox txtNumeroComprobante;
        private Controles.Label label7;
        public Controles.TextBox txtDocumento;
        public Controles.TextBox txtSerieDocumento;
        public Controles.TextBox txtNumeroDocumento;
        private Controles.GroupBox groupBox1;
        private Controles.Button btnOpciones;
        private Controles.ContextMenuStrip mnuOpciones;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuAuditoria;
        public Controles.TextBox txtSerie;
        private Controles.Label label9;
        private ToolStripMenuItem mnuEstadoSituacionInicial;
        private Controles.DataGridViewTextBoxColumn grcCodigo;
        private Controles.DataGridViewTextBoxColumn grcNombre;
        private Controles.DataGridViewTextBoxColumn grcConcepto;
        private DataGridViewTextBoxColumn grcNumeroDocumento;
        private DataGridViewTextBoxColumn grcAuxiliar;
        /// <summary>
        /// Its visibility is set by the single-argument constructor from a system parameter.
        /// Otherwise it keeps the designer state, which leaves it visible.
        /// </summary>
        private DataGridViewTextBoxColumn grcReferencia;
        private Controles.DataGridViewTextBoxColumn grcDebe;
        private Controles.DataGridViewTextBoxColumn grcHaber;
        private ToolStripMenuItem anularToolStripMenuItem;
        private ToolStripMenuItem restaurarToolStripMenuItem;
        /// <summary>
        /// Together with rbtMonto, chooses whether ConsultarDetalle loads the lines ordered by
        /// account code or by amount. Code order is checked by default.
        /// </summary>
        private Controles.RadioButton rbtCodigo;
        private Controles.RadioButton rbtMonto;
        private Controles.Label label10;
        
        /// <summary>
        /// Standalone entry point with no list form behind it, so _frmComprobantes stays null and
        /// the up/down buttons keep their designer state, which is disabled.
        /// </summary>
        public frmConsultaComprobanteDiario(int libroDiarioId)
        {            
            try
            {
                LibroDiarioId = libroDiarioId;
                // Controls must exist before MostrarDatos writes into them, so this call has to
                // come first.
                InitializeComponent();
                MostrarDatos(libroDiarioId);
                
                // Any value other than "N" (compared in upper case, so "n" also hides) shows the
                // reference column in the detail grid. Only this constructor applies the setting.
                if(!Variables.Parametros.Gestionar_Referencia_Detalle_Libro_Diario.
                             ToUpper().Equals("N"))                
                    grcReferencia.Visible = true;
                else
                    grcReferencia.Visible = false;                   
            }
            catch (Exception ex)
            {
                // Any failure in loading, including a missing entry, ends here, and the form is
                // left with whatever was filled before the error.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }        

        /// <summary>
        /// Opened from the journal list. The arrow buttons are set from that list's current row
        /// before the entry is loaded.
        /// </summary>
        public frmConsultaComprobanteDiario(int libroDiarioId, frmConsultaComprobantesContabilidad frmComprobantes)
        {            
            try
            {
                LibroDiarioId = libroDiarioId;
                _frmComprobantes = frmComprobantes;
                InitializeComponent();
                // The arguments are evaluated here, not inside ValidarBotones. If the list form or
                // its current row is null, the exception reaches this catch and MostrarDatos is
                // never called.
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index,
                               _frmComprobantes.grdDetalle.Rows.Count);
                MostrarDatos(libroDiarioId);                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Central loader, used by both constructors, by up/down navigation and after void or
        /// restore. It always rebuilds the whole screen for the given id.
        /// </summary>
        private void MostrarDatos(int libroDiarioId)
        {
            try
            {
                // The lookups return lists, and only the first element is used. An empty result
                // throws on [0] and is reported by this method's catch, which leaves the earlier
                // values on screen.
                List<Entidades.LibroDiario> comprobante = Negocio.Contabilidad.LibroDiario.Get().Consultar(libroDiarioId);
                // Stored before the detail is queried, because ConsultarDetalle reads ProcesoId
                // from this field.
                _ComprobanteDiario = comprobante[0];
                List<TipoComprobanteDiario> tipo = TiposComprobanteDiario.Get().Consultar(comprobante[0].TipoComprobanteDiarioId);
                List<EstadoDocumento> estado = EstadosDocumento.Get().Consultar(comprobante[0].EstadoDocumentoId);

                // Caption example: type code "CD", series "1", number 45, state "Activo", id 120
                // gives "Comprobante de Diario No.: CD-1-45 [ACTIVO] [120]".
                Text = "Comprobante de Diario No.: " + tipo[0].Codigo + "-" + comprobante[0].Serie + "-" +
                       comprobante[0].NumeroTipoComprobante + " [" + estado[0].Nombre.ToUpper() + "]" + " [" + comprobante[0].LibroDiarioId + "]";

                // Only state id 3 tints the form. Every other state resets it to the system
                // colour, so moving from a tinted entry to another clears the tint.
                switch (estado[0].EstadoDocumentoId)
                {
                    case 3: BackColor = System.Drawing.Color.LightCoral; break;
                    default: BackColor = System.Drawing.SystemColors.Control; break;
                }

                // Same type-series-number string as in the caption, without the state and id, e.g.
                // "CD-1-45".
                txtNumero.Text = tipo[0].Codigo + "-" + comprobante[0].Serie + "-" +
                         comprobante[0].NumeroTipoComprobante;
                // Copies the full caption into a hidden text box.
                txtNumeroComprobante.Text = Text;
                txtTipoComprobante.Text = tipo[0].Nombre;
                txtFechaEmision.Text = comprobante[0].FechaEmision.ToShortDateString();                
                txtReferencia.Text = comprobante[0].Referencia;                
                txtConcepto.Text = comprobante[0].Concepto;                
                // The totals are joined with the value's default string form, not the "N2" format
                // used by the grid columns, so 150.5 shows as "$ 150.5".
                txtTotalDebe.Text = "$ " + comprobante[0].Debe;
                txtTotalHaber.Text = "$ " + comprobante[0].Haber;
                txtNotas.Text = comprobante[0].Notas;
                // Reloads the detail with the current radio-button choice, or unordered for
                // process 59.
                ConsultarDetalle(comprobante[0].LibroDiarioId);

                // These three enables are reset on every load before the checks below, so a
                // disabled state from the previous entry does not carry over.
                btnVerDocumento.Enabled = false;
                anularToolStripMenuItem.Enabled = true;
                restaurarToolStripMenuItem.Enabled = true;
                // A DocumentoId of 0 or less means no source document. The view button then stays
                // disabled and the document box is not refreshed.
                if (comprobante[0].DocumentoId > 0)
                {
                    btnVerDocumento.Enabled = true;
                    ConsultarDocumento(comprobante[0].DocumentoId, comprobante[0].LibroDiarioId);
                    // Entries whose source is an accounting income or expense voucher cannot be
                    // voided or restored from here. Both menu items are disabled for them.
                    if (comprobante[0].DocumentoId == (int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO || comprobante[0].DocumentoId == (int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO)
                    {
                        anularToolStripMenuItem.Enabled = false;
                        restaurarToolStripMenuItem.Enabled = false;
                    }                    
                }
                rbtCodigo.Enabled = true;
                rbtMonto.Enabled = true;
                // For process 59 the order choice is locked, matching ConsultarDetalle, which then
                // ignores the radio buttons.
                if (_ComprobanteDiario.ProcesoId == 59)
                {
                    rbtCodigo.Enabled = false;
                    rbtMonto.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Binds the detail grid for the given entry. Process 59 uses the unsorted query, and every
        /// other process uses the code-ordered or amount-ordered query depending on rbtCodigo.
        /// </summary>
        private void ConsultarDetalle(int libroDiarioId)
        {
            try
            {
                if (_ComprobanteDiario.ProcesoId == 59)
                {
                    grdDetalle.DataSource = Negocio.Contabilidad.DetalleLibroDiario.Get().ConsultarSinOrdenar(libroDiarioId);                    
                }
                else
                {
                    // Only rbtCodigo is tested, so any state where it is unchecked falls through
                    // to ordering by amount.
                    if (rbtCodigo.Checked)
                    {
                        grdDetalle.DataSource = Negocio.Contabilidad.DetalleLibroDiario.Get().Consultar(libroDiarioId);
                    }
                    else
                    {
                        grdDetalle.DataSource = Negocio.Contabilidad.DetalleLibroDiario.Get().ConsultarOrdenMonto(libroDiarioId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the audit history dialog for the loaded entry. The document type passed is the
        /// fixed value 36, followed by the entry id.
        /// </summary>
        private void Auditoria()
        {
            try
            {
                frmConsultaAuditoriaDocumento frm = new frmConsultaAuditoriaDocumento(36, _ComprobanteDiario.LibroDiarioId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the print dialog for the loaded entry as a journal voucher. Any exception is
        /// replaced by a fixed message, and its detail is discarded.
        /// </summary>
        private void Imprimir()
        {            
            try
            {
                frmImpresionComprobante frm = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO, _ComprobanteDiario.LibroDiarioId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }           
            
        }

        /// <summary>
        /// Runs the assignment service for the loaded entry and confirms with a message. On any
        /// exception it shows a fixed error text without the exception detail.
        /// </summary>
        private void Asignar()
        {
            try
            {
                LibroDiarioPorEjercicioContable.Get().Asignar(_ComprobanteDiario.LibroDiarioId);
                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        
        /// <summary>
        /// Enables up when the row is not the first and down when it is not the last. Example:
        /// index 0 of 1 row disables both, and index 2 of 5 enables both.
        /// </summary>
        private void ValidarBotones(int CurrentIndex, int Count)
        {
            // Validamos la navegacion de los registros
            try
            {
                if (CurrentIndex > 0)
                {
                    btnUp.Enabled = true;
                }
                if (CurrentIndex == 0)
                {
                    btnUp.Enabled = false;
                }
                // With Count 0 neither Count-1 test matches index 0 in the usual way, so the down
                // button keeps its previous state.
                if (CurrentIndex < Count - 1)
                {
                    btnDown.Enabled = true;
                }
                if (CurrentIndex == Count - 1)
                {
                    btnDown.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the query form of the document that produced the entry. The documentoId selects
        /// which link service to ask for records tied to libroDiarioId, and the first record's id
        /// is passed to a modal form. An id with no case does nothing, and an empty result throws
        /// on [0] and is shown by the catch.
        /// </summary>
        public void VerDocumento(int documentoId, int libroDiarioId)
        {
            try
            {
                // Presentamos el documento del cual se origino el comprobante
                switch (documentoId)
                {
                    #region Compra

                    case 1: // Compras
                        List<Compra> compra;
                        compra = LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaCompra frm = new frmConsultaCompra(compra[0].CompraId);
                        frm.ShowDialog();
                        break;
                    #endregion

                    #region CompraCaja

                    // Document 59 is looked up through the same purchase link and purchase form as
                    // case 1.
                    case 59:
                        List<Compra> compraCaja;
                        compraCaja = LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaCompra frmCaja = new frmConsultaCompra(compraCaja[0].CompraId);
                        frmCaja.ShowDialog();
                        break;
                    #endregion

                    #region NotaCreditoCompra

                    case 4: // Nota de Credito Compras
                        List<NotaCreditoCompra> notaCreditoCompra;
                        notaCreditoCompra = LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaNotaCreditoCompra frmNC = new frmConsultaNotaCreditoCompra(notaCreditoCompra[0].NotaCreditoCompraId);
                        frmNC.ShowDialog();
                        break;
                    #endregion

                    #region NotaDebitoCompra

                    case 65: // Nota de Debito Compras
                        List<NotaDebitoCompra> notaDebitoCompra;
                        notaDebitoCompra = LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaNotaDebitoCompra frmND = new frmConsultaNotaDebitoCompra(notaDebitoCompra[0].NotaDebitoCompraId);
                        frmND.ShowDialog();
                        break;
                    #endregion

                    #region Retencion

                    // Retention vouchers are resolved through the purchase link, so the purchase
                    // form opens rather than a separate retention form.
                    case 9: // Comprobante Retencion
                        List<Compra> retcorFteCompra;
                        retcorFteCompra = LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaCompra frmRET = new frmConsultaCompra(retcorFteCompra[0].CompraId);
                        frmRET.ShowDialog();
                        break;
                    #endregion

                    #region RetencionImpuesto

                    // Tax retentions have their own link service and query form, unlike case 9.
                    case 48 : // Retencion Impuesto
                        List<RetencionImpuesto> retencionImpuesto;
                        retencionImpuesto = LibroDiarioPorRetencionImpuesto.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaRetencionImpuesto frmRI = new frmConsultaRetencionImpuesto(retencionImpuesto[0].RetencionImpuestoId);
                        frmRI.ShowDialog();
                        break;
                    #endregion

                    #region Factura
                    case 6 : // Ventas
                        List<Venta> ventaFac;
                        ventaFac = LibroDiarioPorVenta.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaVentas frmVenFac = new frmConsultaVentas(ventaFac[0].VentaId);
                        frmVenFac.ShowDialog();
                        break;
                    #endregion

                    #region NotaDeVenta 
                    case 5:// Notas de Venta                        
                        List<Venta> ventaNotaVenta;
                        ventaNotaVenta = LibroDiarioPorVenta.Get().ConsultarPorLibroDiario(libroDiarioId);

                        // Sales notes flagged "S" for export, compared in upper case, open the
                        // export sales form. Any other value opens the regular sales form.
                        if (ventaNotaVenta[0].Exportacion.ToUpper().Equals("S")) //Nota de venta de exportacion
                        {
                            frmConsultaVentasExportacion frmConVenNotaExp = new frmConsultaVentasExportacion(ventaNotaVenta[0].VentaId);
                            frmConVenNotaExp.ShowDialog();
                        }
                        else
                        {
                            frmConsultaVentas frmConVenNota = new frmConsultaVentas(ventaNotaVenta[0].VentaId);
                            frmConVenNota.ShowDialog();
                        }
                        
                        break;

                    #endregion

                    #region Nota Credito Venta

                    case 7 : // Nota de crédito Ventas
                        List<NotaCreditoVenta> notaCreditoVenta;
                        notaCreditoVenta = LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaNotaCreditoVenta frmConsultaNC = new frmConsultaNotaCreditoVenta(notaCreditoVenta[0].NotaCreditoVentaId);
                        frmConsultaNC.ShowDialog();
                        break;
                    #endregion

                    #region Nota Debito Venta

                    case 55:// Nota de débito Ventas
                        List<NotaDebitoVenta> notaDebitoVenta;
                        notaDebitoVenta = LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorLibroDiario(libroDiarioId);

                        frmConsultaNotaDebitoVenta frmConsultaND = new frmConsultaNotaDebitoVenta(notaDebitoVenta[0].NotaDebitoVentaId);
                        frmConsultaND.ShowDialog();
                        break;
                    #endregion

                    #region LibroCaja

                    // Both document ids are cash-book records and share the same lookup and form.
                    case 25 : case 35:// Libro Caja (Depositos Crédito Directo)
                        List<LibroCaja> libroCaja;
                        libroCaja = LibroDiarioPorLibroCaja.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaDocumentoCaja frmConsultaDocumentoCaja = new frmConsultaDocumentoCaja(libroCaja[0].LibroCajaId);
                            
                        frmConsultaDocumentoCaja.ShowDialog();
                        break;
                    #endregion

                    #region LibroBanco
                    // The five bank-book cases below use the same bank link lookup and differ only
                    // in the form they open.
                    case 13:// Cheque                        
                        List<LibroBanco> libroBancoChe;
                        libroBancoChe = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaCheque frmConsultaCheque = new frmConsultaCheque(libroBancoChe[0].LibroBancoId);
                        frmConsultaCheque.ShowDialog();
                        break;

                    case 40:// Depósitos  
                        List<LibroBanco> libroBancoDep;
                        libroBancoDep = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaDeposito frmConsultaDeposito = new frmConsultaDeposito(libroBancoDep[0].LibroBancoId);
                        frmConsultaDeposito.ShowDialog();
                        break;

                    // Debit notes and credit notes (case 38) open the same combined bank note
                    // form.
                    case 39:// Nota de Debito Documento Bancario 
                        List<LibroBanco> libroBancoND;
                        libroBancoND = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaNotaDebitoCredito frmConsultaNotaDebito = new frmConsultaNotaDebitoCredito(libroBancoND[0].LibroBancoId);
                        frmConsultaNotaDebito.ShowDialog();
                        break;

                    case 38:// Nota de Crédito Documento Bancario 
                        List<LibroBanco> libroBancoNC;
                        libroBancoNC = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaNotaDebitoCredito frmConsultaNotaCredito = new frmConsultaNotaDebitoCredito(libroBancoNC[0].LibroBancoId);
                        frmConsultaNotaCredito.ShowDialog();
                        break;

                    case 37:// Retiros Efectivo
                        List<LibroBanco> libroBancoRet;
                        libroBancoRet = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaRetiro frmConsultaRetiro = new frmConsultaRetiro(libroBancoRet[0].LibroBancoId);
                        frmConsultaRetiro.ShowDialog();
                        break;
                    #endregion

                    #region OtrosIngresos
                    case 2: // Otros Ingresos
                        List<OtrosIngresos> otrosIngresos;
                        otrosIngresos = LibroDiarioPorOtrosIngresos.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaOtrosIngresos frmConsultaOtroIngreso = new frmConsultaOtrosIngresos(otrosIngresos[0].OtrosIngresosId);
                        frmConsultaOtroIngreso.ShowDialog();
                        break;
                    #endregion

                    #region OtrosEgresos
                    case 3 : // Otros Egresos
                        List<OtrosEgresos> otrosEgresos;
                        otrosEgresos = LibroDiarioPorOtrosEgresos.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaOtrosEgresos frmOtrosEgresos = new frmConsultaOtrosEgresos(otrosEgresos[0].OtrosEgresosId);
                        frmOtrosEgresos.ShowDialog();
                        break;
                    #endregion

                    #region CuentaPorCobrar

                     // Receivable documents open their own query form with the first linked
                     // receivable's id.
                     case 32: // Cuenta por Cobrar
                        List<CuentaPorCobrar> cuentaPorCobrar;
                        cuentaPorCobrar = LibroDiarioPorCuentaPorCobrar.Get().ConsultarPorLibroDiario((libroDiarioId));

                        frmConsultaDocumentoCuentaPorCobrar frmConsultaDocCompraVenta = new frmConsultaDocumentoCuentaPorCobrar(
                                                                                            cuentaPorCobrar[0].CuentaPorCobrarId);
                        frmConsultaDocCompraVenta.ShowDialog();
                        break;
                    #endregion
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Fills the related-document box with the document type name and the source's series and
        /// number. It uses the same documentoId-to-link mapping as VerDocumento, but covers fewer
        /// ids.
        /// </summary>
        public void ConsultarDocumento(int documentoId, int libroDiarioId)
        {
            try
            {                
                // Presentamos el documento del cual se origino el comprobante
                string serie = "", numero = "";

                // Ids of zero or less change nothing, so the box keeps whatever the previous load
                // wrote.
                if (documentoId > 0)
                {
                    switch (documentoId)
                    {
                        #region Compra
                        // Each case below reads the series and number from the first record
                        // returned by the link service for this entry.
                        case 1: // Compras
                            List<Compra> compra;
                            compra = LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
                            serie = compra[0].Serie;
                            numero = compra[0].Numero.ToString();
                            break;
                        #endregion

                        #region NotaCreditoCompra
                        case 4: // Nota de Credito Compras
                            List<NotaCreditoCompra> notaCreditoCompra;
                            notaCreditoCompra = LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
                            serie = notaCreditoCompra[0].Serie;
                            numero = notaCreditoCompra[0].Numero.ToString();
                            break;
                        #endregion

                        #region NotaDebitoCompra
                        case 65: // Nota de Debito Compras
                            List<NotaDebitoCompra> notaDebitoCompra;
                            notaDebitoCompra = LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
                            serie = notaDebitoCompra[0].Serie;
                            numero = notaDebitoCompra[0].Numero.ToString();
                            break;
                        #endregion

                        #region Retencion
                        case 9: // Comprobante Retencion
                            List<Compra> retornoFte;
                            retornoFte = LibroDiarioPorCompra.Get().ConsultarPorLibroDiario(libroDiarioId);
                            serie = retornoFte[0].Serie;
                            numero = retornoFte[0].Numero.ToString();
                            break;
                        #endregion

                        #region RetencionImpuesto
                        case 48 : // Retencion Impuesto
                            List<RetencionImpuesto> retencionImpuesto;
                            retencionImpuesto = LibroDiarioPorRetencionImpuesto.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = retencionImpuesto[0].Serie;
                            numero = retencionImpuesto[0].Numero.ToString();
                            break;
                        #endregion

                        #region Factura
                        case 6: // Ventas
                            List<Venta> ventaFac;
                            ventaFac = LibroDiarioPorVenta.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = ventaFac[0].Serie;
                            numero = ventaFac[0].Numero.ToString();
                            break;
                        #endregion

                        #region Nota de Venta
                        case 5://Nota de Venta
                            List<Venta> ventaNotaVenta;
                            ventaNotaVenta = LibroDiarioPorVenta.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = ventaNotaVenta[0].Serie;
                            numero = ventaNotaVenta[0].Numero.ToString();
                            break;
                        #endregion

                        #region Nota Credito Venta
                        case 7 : // Nota de Crédito Ventas
                            List<NotaCreditoVenta> notaCreditoVenta;
                            notaCreditoVenta = LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = notaCreditoVenta[0].Serie;
                            numero = notaCreditoVenta[0].Numero.ToString();
                            break;
                        #endregion

                        #region Nota Debito Venta
                        case 55 : // Nota de débito Ventas
                            List<NotaDebitoVenta> notaDebitoVenta;
                            notaDebitoVenta = LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = notaDebitoVenta[0].Serie;
                            numero = notaDebitoVenta[0].Numero.ToString();
                            break;
                        #endregion

                        #region OtrosIngresos
                        case 2: // Otros Ingresos
                            List<OtrosIngresos> otrosIngresos;
                            otrosIngresos = LibroDiarioPorOtrosIngresos.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = otrosIngresos[0].Serie;
                            numero = otrosIngresos[0].Numero.ToString();
                            break;
                        #endregion

                        #region OtrosEgresos
                        case 3 : // Otros Egresos
                            List<OtrosEgresos> otrosEgresos;
                            otrosEgresos = LibroDiarioPorOtrosEgresos.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = otrosEgresos[0].Serie;
                            numero = otrosEgresos[0].Numero.ToString();
                            break;
                        #endregion

                        #region LibroCaja
                        case 25: case 35://Depositos Crédito Directo
                            List<LibroCaja> libroCaja;
                            libroCaja = LibroDiarioPorLibroCaja.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = libroCaja[0].Serie;
                            numero = libroCaja[0].Numero.ToString();
                            break;
                        #endregion

                        #region LibroBanco

                        case 13:
                            List<LibroBanco> libroBancoCheque;
                            libroBancoCheque = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = libroBancoCheque[0].Serie;
                            numero = libroBancoCheque[0].Numero.ToString();
                            break;

                        case 40:
                            List<LibroBanco> libroBancoDeposito;
                            libroBancoDeposito = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = libroBancoDeposito[0].Serie;
                            numero = libroBancoDeposito[0].Numero.ToString();
                            break;

                        case 39:
                            List<LibroBanco> libroBancoND;
                            libroBancoND = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = libroBancoND[0].Serie;
                            numero = libroBancoND[0].Numero.ToString();
                            break;

                        case 38:
                            List<LibroBanco> libroBancoNC;
                            libroBancoNC = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = libroBancoNC[0].Serie;
                            numero = libroBancoNC[0].Numero.ToString();
                            break;

                        case 37 :
                            List<LibroBanco> libroBancoRetiro;
                            libroBancoRetiro = LibroDiarioPorLibroBanco.Get().ConsultarPorLibroDiario((libroDiarioId));
                            serie = libroBancoRetiro[0].Serie;
                            numero = libroBancoRetiro[0].Numero.ToString();
                            break;
                        #endregion
                    }

                    // Consultamos el nombre del documento
                    List<Documento> documento = Documentos.Get().Consultar(documentoId);

                    // When the document catalogue has no entry for the id, the name box is
                    // cleared, while the series and number are still written below.
                    if (documento.Count > 0)
                        txtDocumento.Text = documento[0].Nombre; 
                    else
                        txtDocumento.Text = "";

                    // Ids with no case above, such as 59 and 32, reach here with series and number
                    // still empty.
                    txtSerieDocumento.Text = serie;
                    txtNumeroDocumento.Text = numero;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Eventos

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        /// <summary>
        /// Steps to the previous entry of the list form. It moves that form's grid selection, loads
        /// the entry at the new index from its _LibroDiario list, and re-evaluates the arrows.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting CurrentCell moves CurrentRow, so the index read on the next line is
                // already the new row. On the first row Rows[-1] throws, but ValidarBotones
                // disables this button there.
                _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index - 1].Cells[1];
                // Assumes position i in the list form's grid holds _LibroDiario[i].
                MostrarDatos(_frmComprobantes._LibroDiario[_frmComprobantes.grdDetalle.CurrentRow.Index].LibroDiarioId);
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirror of btnUp_Click, stepping one row forward. On the last row it is guarded by the
        /// disabled button, and an out-of-range index would otherwise be caught below.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index + 1].Cells[1];
                MostrarDatos(_frmComprobantes._LibroDiario[_frmComprobantes.grdDetalle.CurrentRow.Index].LibroDiarioId);
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the ids of the entry currently loaded, not those it was opened with, so it follows
        /// up/down navigation.
        /// </summary>
        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            VerDocumento(_ComprobanteDiario.DocumentoId, _ComprobanteDiario.LibroDiarioId);
        }
        
        private void txtNumeroComprobante_TextChanged(object sender, EventArgs e)
        {

        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            Auditoria();
        }
        
        #endregion

        /// <summary>
        /// PointToClient converts the screen cursor position into the button's coordinates, so the
        /// menu opens at the click point on the button.
        /// </summary>
        private void btnOpciones_Click(object sender, EventArgs e)
        {
            mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));   
        }

        /// <summary>
        /// Linked to the "Estado de Situación Inicial" menu item.
        /// </summary>
        private void mnuEstadoSituacionInicial_Click(object sender, EventArgs e)
        {
            Asignar();
        }

        /// <summary>
        /// Voids the entry shown. The form reloads that entry only
        /// when the dialog reports success, so the status color and caption update.
        /// </summary>
        private void anularToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmAnulacionContabilidad frm = new frmAnulacionContabilidad(_ComprobanteDiario.LibroDiarioId);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    //Recargar datos                    
                    MostrarDatos(_ComprobanteDiario.LibroDiarioId);
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern as voiding. The restore dialog works on the entry id, and the screen
        /// reloads only when it reports OkReturn, refreshing the caption state and colour.
        /// </summary>
        private void restaurarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frmRestauracionContabilidad frm = new frmRestauracionContabilidad(_ComprobanteDiario.LibroDiarioId);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    //Recargar datos                    
                    MostrarDatos(_ComprobanteDiario.LibroDiarioId);
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The designer checks rbtCodigo before subscribing this handler, so no reload happens
        /// while the form is built. Later toggles reload the detail grid.
        /// </summary>
        private void rbtCodigo_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalle(_ComprobanteDiario.LibroDiarioId);
        }

        /// <summary>
        /// Wired to rbtMonto. It reloads the detail the same way, and ConsultarDetalle decides the
        /// order from rbtCodigo.Checked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarDetalle(_ComprobanteDiario.LibroDiarioId);
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires all event handlers. Until the constructors
        /// call MostrarDatos, the arrows and the view-document button start disabled, the grid is
        /// read-only with no user-added rows, and Debe/Haber cells use the "N2" format. It also
        /// makes btnCerrar both the Cancel result and the form's CancelButton, so Escape closes the
        /// window as the button does.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaComprobanteDiario));
            label4 = new Controles.Label();
            txtReferencia = new Controles.TextBox();
            txtFechaEmision = new Controles.DateBox();
            label6 = new Controles.Label();
            grdDetalle = new Controles.DataGridViewEdicion();
            grcCodigo = new Controles.DataGridViewTextBoxColumn();
            grcNombre = new Controles.DataGridViewTextBoxColumn();
            grcConcepto = new Controles.DataGridViewTextBoxColumn();
            grcNumeroDocumento = new DataGridViewTextBoxColumn();
            grcAuxiliar = new DataGridViewTextBoxColumn();
            grcReferencia = new DataGridViewTextBoxColumn();
            grcDebe = new Controles.DataGridViewTextBoxColumn();
            grcHaber = new Controles.DataGridViewTextBoxColumn();
            txtTotalHaber = new Controles.TextBox();
            txtTotalDebe = new Controles.TextBox();
            label1 = new Controles.Label();
            label2 = new Controles.Label();
            btnDown = new Controles.Button();
            btnUp = new Controles.Button();
            txtNumero = new Controles.TextBox();
            txtTipoComprobante = new Controles.TextBox();
            label8 = new Controles.Label();
            btnVerDocumento = new Controles.Button();
            txtConcepto = new Controles.TextBox();
            label3 = new Controles.Label();
            btnCerrar = new Controles.Button();
            txtNotas = new Controles.TextBox();
            label5 = new Controles.Label();
            txtNumeroComprobante = new Controles.TextBox();
            label7 = new Controles.Label();
            txtDocumento = new Controles.TextBox();
            txtSerieDocumento = new Controles.TextBox();
            txtNumeroDocumento = new Controles.TextBox();
            groupBox1 = new Controles.GroupBox();
            btnOpciones = new Controles.Button();
            mnuOpciones = new Controles.ContextMenuStrip();
            mnuImprimir = new ToolStripMenuItem();
            mnuAuditoria = new ToolStripMenuItem();
            anularToolStripMenuItem = new ToolStripMenuItem();
            restaurarToolStripMenuItem = new ToolStripMenuItem();
            mnuEstadoSituacionInicial = new ToolStripMenuItem();
            txtSerie = new Controles.TextBox();
            label9 = new Controles.Label();
            rbtCodigo = new Controles.RadioButton();
            rbtMonto = new Controles.RadioButton();
            label10 = new Controles.Label();
            ((System.ComponentModel.ISupportInitialize)(grdDetalle)).BeginInit();
            groupBox1.SuspendLayout();
            mnuOpciones.SuspendLayout();
            SuspendLayout();
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(562, 52);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(62, 13);
            label4.TabIndex = 7;
            label4.Text = "Referencia:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReferencia
            // 
            txtReferencia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtReferencia.AutoTab = true;
            txtReferencia.BackColor = System.Drawing.Color.White;
            txtReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtReferencia.ForeColor = System.Drawing.Color.Black;
            txtReferencia.Location = new System.Drawing.Point(628, 49);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.ReadOnly = true;
            txtReferencia.Size = new System.Drawing.Size(125, 20);
            txtReferencia.TabIndex = 1;
            // 
            // txtFechaEmision
            // 
            txtFechaEmision.AutoSelectText = true;
            txtFechaEmision.AutoTab = true;
            txtFechaEmision.BackColor = System.Drawing.Color.White;
            txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtFechaEmision.Cursor = Cursors.IBeam;
            txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            txtFechaEmision.ForeColor = System.Drawing.Color.Black;
            txtFechaEmision.Location = new System.Drawing.Point(383, 26);
            txtFechaEmision.Mask = "00/00/0000";
            txtFechaEmision.Name = "txtFechaEmision";
            txtFechaEmision.PromptChar = ' ';
            txtFechaEmision.ReadOnly = true;
            txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            txtFechaEmision.TabIndex = 49;
            txtFechaEmision.TabStop = false;
            txtFechaEmision.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(383, 10);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(40, 13);
            label6.TabIndex = 51;
            label6.Text = "Fecha:";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grdDetalle
            // 
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AllowUserToDeleteRows = false;
            grdDetalle.AllowUserToResizeRows = false;
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grdDetalle.ColumnHeadersHeight = 35;
            grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
            grcCodigo,
            grcNombre,
            grcConcepto,
            grcNumeroDocumento,
            grcAuxiliar,
            grcReferencia,
            grcDebe,
            grcHaber});
            grdDetalle.EditMode = DataGridViewEditMode.EditOnKeystroke;
            grdDetalle.GridColor = System.Drawing.Color.FromArgb(224, 224, 224);
            grdDetalle.ImeMode = ImeMode.On;
            grdDetalle.Location = new System.Drawing.Point(8, 98);
            grdDetalle.MultiSelect = false;
            grdDetalle.Name = "grdDetalle";
            grdDetalle.ReadOnly = true;
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 241, 150);
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grdDetalle.ShowCellToolTips = false;
            grdDetalle.Size = new System.Drawing.Size(774, 217);
            grdDetalle.TabIndex = 3;
            // 
            // grcCodigo
            // 
            grcCodigo.DataPropertyName = "CodigoCuentaContable";
            grcCodigo.FillWeight = 80F;
            grcCodigo.HeaderText = "Código";
            grcCodigo.Name = "grcCodigo";
            grcCodigo.ReadOnly = true;
            grcCodigo.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcCodigo.Width = 46;
            // 
            // grcNombre
            // 
            grcNombre.DataPropertyName = "NombreCuentaContable";
            grcNombre.FillWeight = 200F;
            grcNombre.HeaderText = "Descripción";
            grcNombre.Name = "grcNombre";
            grcNombre.ReadOnly = true;
            grcNombre.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcNombre.Width = 69;
            // 
            // grcConcepto
            // 
            grcConcepto.DataPropertyName = "Concepto";
            grcConcepto.FillWeight = 200F;
            grcConcepto.HeaderText = "Concepto";
            grcConcepto.Name = "grcConcepto";
            grcConcepto.ReadOnly = true;
            grcConcepto.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcConcepto.Width = 59;
            // 
            // grcNumeroDocumento
            // 
            grcNumeroDocumento.DataPropertyName = "NumeroDocumento";
            grcNumeroDocumento.HeaderText = "Número Documento";
            grcNumeroDocumento.Name = "grcNumeroDocumento";
            grcNumeroDocumento.ReadOnly = true;
            grcNumeroDocumento.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcNumeroDocumento.Width = 97;
            // 
            // grcAuxiliar
            // 
            grcAuxiliar.DataPropertyName = "Auxiliar";
            grcAuxiliar.FillWeight = 80F;
            grcAuxiliar.HeaderText = "Tercero/CC";
            grcAuxiliar.Name = "grcAuxiliar";
            grcAuxiliar.ReadOnly = true;
            grcAuxiliar.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcAuxiliar.Width = 69;
            // 
            // grcReferencia
            // 
            grcReferencia.DataPropertyName = "Referencia";
            grcReferencia.HeaderText = "Referencia";
            grcReferencia.Name = "grcReferencia";
            grcReferencia.ReadOnly = true;
            grcReferencia.Width = 84;
            // 
            // grcDebe
            // 
            grcDebe.DataPropertyName = "Debe";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            grcDebe.DefaultCellStyle = dataGridViewCellStyle2;
            grcDebe.FillWeight = 70F;
            grcDebe.HeaderText = "Debe";
            grcDebe.Name = "grcDebe";
            grcDebe.ReadOnly = true;
            grcDebe.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcDebe.Width = 39;
            // 
            // grcHaber
            // 
            grcHaber.DataPropertyName = "Haber";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            grcHaber.DefaultCellStyle = dataGridViewCellStyle3;
            grcHaber.FillWeight = 70F;
            grcHaber.HeaderText = "Haber";
            grcHaber.Name = "grcHaber";
            grcHaber.ReadOnly = true;
            grcHaber.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcHaber.Width = 42;
            // 
            // txtTotalHaber
            // 
            txtTotalHaber.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtTotalHaber.AutoTab = true;
            txtTotalHaber.BackColor = System.Drawing.Color.White;
            txtTotalHaber.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtTotalHaber.ForeColor = System.Drawing.Color.Black;
            txtTotalHaber.Location = new System.Drawing.Point(606, 405);
            txtTotalHaber.Name = "txtTotalHaber";
            txtTotalHaber.ReadOnly = true;
            txtTotalHaber.Size = new System.Drawing.Size(100, 20);
            txtTotalHaber.TabIndex = 71;
            txtTotalHaber.Text = "0.00";
            txtTotalHaber.TextAlign = HorizontalAlignment.Right;
            // 
            // txtTotalDebe
            // 
            txtTotalDebe.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtTotalDebe.AutoTab = true;
            txtTotalDebe.BackColor = System.Drawing.Color.White;
            txtTotalDebe.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtTotalDebe.ForeColor = System.Drawing.Color.Black;
            txtTotalDebe.Location = new System.Drawing.Point(500, 405);
            txtTotalDebe.Name = "txtTotalDebe";
            txtTotalDebe.ReadOnly = true;
            txtTotalDebe.Size = new System.Drawing.Size(100, 20);
            txtTotalDebe.TabIndex = 72;
            txtTotalDebe.Text = "0.00";
            txtTotalDebe.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(564, 389);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(33, 13);
            label1.TabIndex = 73;
            label1.Text = "Debe";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(669, 389);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(36, 13);
            label2.TabIndex = 74;
            label2.Text = "Haber";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDown
            // 
            btnDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDown.Enabled = false;
            btnDown.Image = Properties.Resources.Flecha_Abajo;
            btnDown.Location = new System.Drawing.Point(759, 41);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(25, 25);
            btnDown.TabIndex = 169;
            btnDown.UseVisualStyleBackColor = true;
            btnDown.Click += new EventHandler(btnDown_Click);
            // 
            // btnUp
            // 
            btnUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUp.Enabled = false;
            btnUp.Image = Properties.Resources.Flecha_Arriba;
            btnUp.Location = new System.Drawing.Point(759, 14);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(25, 25);
            btnUp.TabIndex = 168;
            btnUp.UseVisualStyleBackColor = true;
            btnUp.Click += new EventHandler(btnUp_Click);
            // 
            // txtNumero
            // 
            txtNumero.AcceptsReturn = true;
            txtNumero.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtNumero.AutoTab = false;
            txtNumero.BackColor = System.Drawing.Color.White;
            txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNumero.ForeColor = System.Drawing.Color.Black;
            txtNumero.Location = new System.Drawing.Point(628, 26);
            txtNumero.MaxLength = 9;
            txtNumero.Name = "txtNumero";
            txtNumero.ReadOnly = true;
            txtNumero.Size = new System.Drawing.Size(124, 20);
            txtNumero.TabIndex = 194;
            txtNumero.TextAlign = HorizontalAlignment.Right;
            // 
            // txtTipoComprobante
            // 
            txtTipoComprobante.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTipoComprobante.AutoTab = true;
            txtTipoComprobante.BackColor = System.Drawing.Color.White;
            txtTipoComprobante.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtTipoComprobante.ForeColor = System.Drawing.Color.Black;
            txtTipoComprobante.Location = new System.Drawing.Point(465, 26);
            txtTipoComprobante.MaxLength = 50;
            txtTipoComprobante.Name = "txtTipoComprobante";
            txtTipoComprobante.ReadOnly = true;
            txtTipoComprobante.Size = new System.Drawing.Size(157, 20);
            txtTipoComprobante.TabIndex = 202;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(465, 9);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(28, 13);
            label8.TabIndex = 201;
            label8.Text = "Tipo";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnVerDocumento
            // 
            btnVerDocumento.Enabled = false;
            btnVerDocumento.Image = Properties.Resources.Pagina_Banca_Lupa;
            btnVerDocumento.Location = new System.Drawing.Point(278, 16);
            btnVerDocumento.Name = "btnVerDocumento";
            btnVerDocumento.Size = new System.Drawing.Size(33, 25);
            btnVerDocumento.TabIndex = 203;
            btnVerDocumento.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnVerDocumento.UseVisualStyleBackColor = true;
            btnVerDocumento.Click += new EventHandler(btnVerDocumento_Click);
            // 
            // txtConcepto
            // 
            txtConcepto.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtConcepto.AutoTab = true;
            txtConcepto.BackColor = System.Drawing.Color.White;
            txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtConcepto.ForeColor = System.Drawing.Color.Black;
            txtConcepto.Location = new System.Drawing.Point(70, 49);
            txtConcepto.Name = "txtConcepto";
            txtConcepto.ReadOnly = true;
            txtConcepto.Size = new System.Drawing.Size(486, 20);
            txtConcepto.TabIndex = 204;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(8, 52);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(56, 13);
            label3.TabIndex = 205;
            label3.Text = "Concepto:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCerrar
            // 
            btnCerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCerrar.DialogResult = DialogResult.Cancel;
            btnCerrar.Location = new System.Drawing.Point(712, 402);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.Size = new System.Drawing.Size(70, 25);
            btnCerrar.TabIndex = 211;
            btnCerrar.Text = "&Cerrar";
            btnCerrar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCerrar.UseVisualStyleBackColor = true;
            btnCerrar.Click += new EventHandler(btnCerrar_Click);
            // 
            // txtNotas
            // 
            txtNotas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtNotas.AutoTab = true;
            txtNotas.BackColor = System.Drawing.Color.White;
            txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNotas.ForeColor = System.Drawing.Color.Black;
            txtNotas.Location = new System.Drawing.Point(8, 335);
            txtNotas.Multiline = true;
            txtNotas.Name = "txtNotas";
            txtNotas.ReadOnly = true;
            txtNotas.ScrollBars = ScrollBars.Vertical;
            txtNotas.Size = new System.Drawing.Size(773, 34);
            txtNotas.TabIndex = 212;
            txtNotas.TabStop = false;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(9, 318);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(38, 13);
            label5.TabIndex = 213;
            label5.Text = "Notas:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroComprobante
            // 
            txtNumeroComprobante.AcceptsReturn = true;
            txtNumeroComprobante.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtNumeroComprobante.AutoTab = false;
            txtNumeroComprobante.BackColor = System.Drawing.Color.White;
            txtNumeroComprobante.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNumeroComprobante.ForeColor = System.Drawing.Color.Black;
            txtNumeroComprobante.Location = new System.Drawing.Point(156, 24);
            txtNumeroComprobante.MaxLength = 9;
            txtNumeroComprobante.Name = "txtNumeroComprobante";
            txtNumeroComprobante.ReadOnly = true;
            txtNumeroComprobante.Size = new System.Drawing.Size(111, 20);
            txtNumeroComprobante.TabIndex = 214;
            txtNumeroComprobante.TextAlign = HorizontalAlignment.Right;
            txtNumeroComprobante.Visible = false;
            txtNumeroComprobante.TextChanged += new EventHandler(txtNumeroComprobante_TextChanged);
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(629, 10);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(44, 13);
            label7.TabIndex = 215;
            label7.Text = "Número";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDocumento
            // 
            txtDocumento.AcceptsReturn = true;
            txtDocumento.AutoTab = false;
            txtDocumento.BackColor = System.Drawing.Color.White;
            txtDocumento.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtDocumento.ForeColor = System.Drawing.Color.Black;
            txtDocumento.Location = new System.Drawing.Point(7, 19);
            txtDocumento.MaxLength = 9;
            txtDocumento.Name = "txtDocumento";
            txtDocumento.ReadOnly = true;
            txtDocumento.Size = new System.Drawing.Size(125, 20);
            txtDocumento.TabIndex = 216;
            // 
            // txtSerieDocumento
            // 
            txtSerieDocumento.AcceptsReturn = true;
            txtSerieDocumento.AutoTab = false;
            txtSerieDocumento.BackColor = System.Drawing.Color.White;
            txtSerieDocumento.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtSerieDocumento.ForeColor = System.Drawing.Color.Black;
            txtSerieDocumento.Location = new System.Drawing.Point(138, 19);
            txtSerieDocumento.MaxLength = 9;
            txtSerieDocumento.Name = "txtSerieDocumento";
            txtSerieDocumento.ReadOnly = true;
            txtSerieDocumento.Size = new System.Drawing.Size(50, 20);
            txtSerieDocumento.TabIndex = 218;
            txtSerieDocumento.TextAlign = HorizontalAlignment.Right;
            // 
            // txtNumeroDocumento
            // 
            txtNumeroDocumento.AcceptsReturn = true;
            txtNumeroDocumento.AutoTab = false;
            txtNumeroDocumento.BackColor = System.Drawing.Color.White;
            txtNumeroDocumento.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtNumeroDocumento.ForeColor = System.Drawing.Color.Black;
            txtNumeroDocumento.Location = new System.Drawing.Point(193, 19);
            txtNumeroDocumento.MaxLength = 9;
            txtNumeroDocumento.Name = "txtNumeroDocumento";
            txtNumeroDocumento.ReadOnly = true;
            txtNumeroDocumento.Size = new System.Drawing.Size(81, 20);
            txtNumeroDocumento.TabIndex = 220;
            txtNumeroDocumento.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox1.Controls.Add(txtSerieDocumento);
            groupBox1.Controls.Add(txtNumeroDocumento);
            groupBox1.Controls.Add(txtDocumento);
            groupBox1.Controls.Add(btnVerDocumento);
            groupBox1.Location = new System.Drawing.Point(35, 381);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(317, 47);
            groupBox1.TabIndex = 222;
            groupBox1.TabStop = false;
            groupBox1.Text = "Documento relacionado";
            // 
            // btnOpciones
            // 
            btnOpciones.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnOpciones.Image")));
            btnOpciones.Location = new System.Drawing.Point(4, 397);
            btnOpciones.Name = "btnOpciones";
            btnOpciones.Size = new System.Drawing.Size(25, 25);
            btnOpciones.TabIndex = 250;
            btnOpciones.UseVisualStyleBackColor = true;
            btnOpciones.Click += new EventHandler(btnOpciones_Click);
            // 
            // mnuOpciones
            // 
            mnuOpciones.Items.AddRange(new ToolStripItem[] {
            mnuImprimir,
            mnuAuditoria,
            anularToolStripMenuItem,
            restaurarToolStripMenuItem,
            mnuEstadoSituacionInicial});
            mnuOpciones.Name = "mnuOpciones";
            mnuOpciones.Size = new System.Drawing.Size(212, 114);
            // 
            // mnuImprimir
            // 
            mnuImprimir.Name = "mnuImprimir";
            mnuImprimir.Size = new System.Drawing.Size(211, 22);
            mnuImprimir.Text = "&Imprimir";
            mnuImprimir.Click += new EventHandler(mnuImprimir_Click);
            // 
            // mnuAuditoria
            // 
            mnuAuditoria.Name = "mnuAuditoria";
            mnuAuditoria.Size = new System.Drawing.Size(211, 22);
            mnuAuditoria.Text = "&Auditoria";
            mnuAuditoria.Click += new EventHandler(mnuAuditoria_Click);
            // 
            // anularToolStripMenuItem
            // 
            anularToolStripMenuItem.Name = "anularToolStripMenuItem";
            anularToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            anularToolStripMenuItem.Text = "Anular";
            anularToolStripMenuItem.Click += new EventHandler(anularToolStripMenuItem_Click);
            // 
            // restaurarToolStripMenuItem
            // 
            restaurarToolStripMenuItem.Name = "restaurarToolStripMenuItem";
            restaurarToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            restaurarToolStripMenuItem.Text = "Restaurar";
            restaurarToolStripMenuItem.Click += new EventHandler(restaurarToolStripMenuItem_Click);
            // 
            // mnuEstadoSituacionInicial
            // 
            mnuEstadoSituacionInicial.Name = "mnuEstadoSituacionInicial";
            mnuEstadoSituacionInicial.Size = new System.Drawing.Size(211, 22);
            mnuEstadoSituacionInicial.Text = "Estado de Situación &Inicial";
            mnuEstadoSituacionInicial.Click += new EventHandler(mnuEstadoSituacionInicial_Click);
            // 
            // txtSerie
            // 
            txtSerie.AcceptsReturn = true;
            txtSerie.AutoTab = false;
            txtSerie.BackColor = System.Drawing.Color.White;
            txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            txtSerie.ForeColor = System.Drawing.Color.Black;
            txtSerie.Location = new System.Drawing.Point(70, 19);
            txtSerie.MaxLength = 9;
            txtSerie.Name = "txtSerie";
            txtSerie.ReadOnly = true;
            txtSerie.Size = new System.Drawing.Size(54, 20);
            txtSerie.TabIndex = 251;
            txtSerie.TextAlign = HorizontalAlignment.Right;
            txtSerie.Visible = false;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(73, 2);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(26, 13);
            label9.TabIndex = 252;
            label9.Text = "Año";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label9.Visible = false;
            // 
            // rbtCodigo
            // 
            rbtCodigo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbtCodigo.AutoSize = true;
            rbtCodigo.Checked = true;
            rbtCodigo.Location = new System.Drawing.Point(654, 75);
            rbtCodigo.Name = "rbtCodigo";
            rbtCodigo.Size = new System.Drawing.Size(58, 17);
            rbtCodigo.TabIndex = 0;
            rbtCodigo.TabStop = true;
            rbtCodigo.Text = "Código";
            rbtCodigo.UseVisualStyleBackColor = true;
            rbtCodigo.CheckedChanged += new EventHandler(rbtCodigo_CheckedChanged);
            // 
            // rbtMonto
            // 
            rbtMonto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rbtMonto.AutoSize = true;
            rbtMonto.Location = new System.Drawing.Point(725, 75);
            rbtMonto.Name = "rbtMonto";
            rbtMonto.Size = new System.Drawing.Size(55, 17);
            rbtMonto.TabIndex = 1;
            rbtMonto.Text = "Monto";
            rbtMonto.UseVisualStyleBackColor = true;
            rbtMonto.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(546, 77);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(100, 13);
            label10.TabIndex = 253;
            label10.Text = "Ordenar detalle por:";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmConsultaComprobanteDiario
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCerrar;
            ClientSize = new System.Drawing.Size(788, 432);
            Controls.Add(label10);
            Controls.Add(rbtMonto);
            Controls.Add(rbtCodigo);
            Controls.Add(label9);
            Controls.Add(txtSerie);
            Controls.Add(btnOpciones);
            Controls.Add(groupBox1);
            Controls.Add(txtNumeroComprobante);
            Controls.Add(label7);
            Controls.Add(grdDetalle);
            Controls.Add(txtNotas);
            Controls.Add(label5);
            Controls.Add(btnCerrar);
            Controls.Add(txtConcepto);
            Controls.Add(label3);
            Controls.Add(txtTipoComprobante);
            Controls.Add(label8);
            Controls.Add(txtNumero);
            Controls.Add(btnDown);
            Controls.Add(btnUp);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtTotalDebe);
            Controls.Add(txtTotalHaber);
            Controls.Add(txtFechaEmision);
            Controls.Add(label6);
            Controls.Add(txtReferencia);
            Controls.Add(label4);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = true;
            Name = "frmConsultaComprobanteDiario";
            Text = "Comprobante de Diario";
            ((System.ComponentModel.ISupportInitialize)(grdDetalle)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            mnuOpciones.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        
    }
}
