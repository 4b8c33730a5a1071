/*
 * Shows one accounts-payable document read-only and lets the user act on it through buttons and
 * menus. A constructor calls MostrarDatos, which loads the record by id and picks a view from its
 * DocumentoId. Payments and credit notes fill the credit-side fields and tabPagoCredito. Invoices,
 * liquidations, sales notes and debit notes fill the debit-side fields and tabFacturaDebito. Each
 * view also binds a grid of related payments or documents. The loaded record in _CuentaPorPagar
 * and the bound lists are the state every action reads, and grdDetallePagos.Tag holds a bool that
 * keeps SelectionChanged idle while that grid rebinds. When opened from
 * frmConsultaComprobantesCuentasPorPagar, the arrow buttons step through that form's grid rows and
 * reload this view for each row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Clases;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Reportes;
using LibroDiario = Ixmezo.Entidades.LibroDiario;
using Tercero = Ixmezo.Entidades.Tercero;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;


namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// Modal viewer with two entry points: one opens a single document, and the other also takes
    /// the list form so the arrow buttons can walk its rows.
    /// </summary>
    public class frmConsultaDocumentoCuentaPorPagar : Modal
    {
        /// <summary>
        /// Null when the single-argument constructor is used. The arrow handlers dereference it, so
        /// that constructor hides btnUp and btnDown. btnUp2 and btnDown2 start disabled in the
        /// designer and stay disabled, because ValidarBotones never runs in that path.
        /// </summary>
        private frmConsultaComprobantesCuentasPorPagar _frmComprobantes;
        private Ixmezo.Winforms.Controles.TextBox txtNombreTercero_Credito;
        private Ixmezo.Winforms.Controles.TextBox txtNombreTercero_Debito;
        private Label label23;
        private DataGridView grdDetallePagos;
        private Label label57;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion_Debito;
        private Label label59;
        private Label label58;
        private Label label9;
        private DataGridView grdDetalleFacturasDebitos;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion_Credito;
        private Label label28;
        private Label label27;
        private Button btnDown2;
        private Button btnUp2;
        private TabControl tabControl;
        private Button btnUp;
        private Button btnDown;
        private Label label21;
        private Label label20;
        private Ixmezo.Winforms.Controles.TextBox txtReferencia_Debito;
        private Ixmezo.Winforms.Controles.TextBox txtFechaEmision_Debito;
        private Label label19;
        private Ixmezo.Winforms.Controles.TextBox txtFechaVencimiento_Debito;
        private Label label18;
        private Ixmezo.Winforms.Controles.TextBox txtTipoDocumento_Debito;
        private GroupBox groupBox2;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Ixmezo.Winforms.Controles.TextBox txtMonto_Debito;
        private Ixmezo.Winforms.Controles.TextBox txtSaldo_Debito;
        private Ixmezo.Winforms.Controles.TextBox txtNumeroPagos_Debito;
        private Ixmezo.Winforms.Controles.TextBox txtUltimoPago_Debito;
        private Label label13;
        private Ixmezo.Winforms.Controles.TextBox txtPagosAcumulados_Debito;
        private Label label11;
        private Ixmezo.Winforms.Controles.TextBox txtFechaUltimoPago_Debito;
        private Label label12;
        private Ixmezo.Winforms.Controles.TextBox txtNumeroUltimoPago_Debito;
        private Ixmezo.Winforms.Controles.TextBox txtNotas_Debito;
        private Ixmezo.Winforms.Controles.TextBox txtFechaEmision_Credito;
        private Ixmezo.Winforms.Controles.TextBox txtMonto_Credito;
        private Ixmezo.Winforms.Controles.TextBox txtSaldo_Credito;
        private Ixmezo.Winforms.Controles.TextBox txtNumeroPagos_Credito;
        private Ixmezo.Winforms.Controles.TextBox txtUltimoPago_Credito;
        private Ixmezo.Winforms.Controles.TextBox txtReferencia_Credito;
        private Ixmezo.Winforms.Controles.TextBox txtTipoDocumento_Credito;
        private Ixmezo.Winforms.Controles.TextBox txtNotas_Credito;
        private TabPage tabFacturaDebito;
        private TabPage tabPagoCredito;
        /// <summary>
        /// Replaced on every MostrarDatos call. Its CuentaPorPagarId and DocumentoId feed every
        /// later action: print, audit, void, restore, payments and retentions.
        /// </summary>
        private CuentaPorPagar _CuentaPorPagar = new CuentaPorPagar();
        /// <summary>
        /// Bound to grdDetallePagos. Handlers read it by the grid's CurrentRow.Index, which only
        /// works because every column is NotSortable, so row order always matches list order.
        /// </summary>
        private List<PagosCuentaPorPagar> _PagosCuentasPorPagar = new List<PagosCuentaPorPagar>();
        /// <summary>
        /// Bound to grdDetalleMetodosPago by ConsultarPagos. That grid is created with Visible set
        /// to false.
        /// </summary>
        private List<Ixmezo.Clases.DetalleMetodoPagoCuentaPorPagar> _DetalleCuentaPorPagar = new List<Ixmezo.Clases.DetalleMetodoPagoCuentaPorPagar>();
        /// <summary>
        /// Bound to grdDetalleFacturasDebitos for credit-side documents. Each row points at a debit
        /// document through CuentaPorPagarDebitoId.
        /// </summary>
        private List<DetallePagosCuentaPorPagar> _DetallePagosCuentasPorPagar = new List<DetallePagosCuentaPorPagar>();
        private Button btnCerrar;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label2;
        private Label label3;
        private Label label4;
        private GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto_Credito;
        private Label label10;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto_Debito;
        private Label label24;
        private Ixmezo.Winforms.Controles.TextBox txtSerie_Credito;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero_Credito;
        private Label lblNumero;
        private Ixmezo.Winforms.Controles.TextBox txtSerie_Debito;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero_Debito;
        private Label label1;
        private Button btnOpciones;
        private ContextMenuStrip mnuOpciones;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuAuditoria;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalleMetodosPago;
        private DataGridViewTextBoxColumn grcTipoPago;




        private DataGridViewTextBoxColumn grcFechaEmisionPago;
        private DataGridViewTextBoxColumn grcFechaVencimientoPago;
        private DataGridViewTextBoxColumn grcCuentaCorrientePago;
        private DataGridViewTextBoxColumn grcNumeroDocumentoPago;
        private DataGridViewTextBoxColumn grcCuentaContablePago;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ToolStripMenuItem mnuCompra;
        private DataGridViewTextBoxColumn grcNombre;
        private DataGridViewTextBoxColumn grcNumero;
        private DataGridViewTextBoxColumn grcFechaEmision;
        private DataGridViewTextBoxColumn grcNombreTercero;
        private DataGridViewTextBoxColumn grcReferencia;
        private DataGridViewTextBoxColumn grcMontoPago;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem mnuEliminarPago;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private ToolStripMenuItem mnuAgregarPago;
        private ToolStripMenuItem mnuComprobanteDiario;
        private ToolStripMenuItem mnuCorregirSaldo;
        private ToolStripMenuItem mnuAnular;
        private ToolStripMenuItem mnuRestaurar;
        private Button btnAgregarRetención;
        private Button btnRelacionarRetencion;
        /// <summary>
        /// Id of the first journal entry linked to the current document, set in MostrarDatos and
        /// used by ComprobanteDiario. It is not reset when no entry exists, but
        /// mnuComprobanteDiario is hidden in that case.
        /// </summary>
        private int LibroDiarioId = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Opens one document with no list navigation. Removing all tab pages first means
        /// MostrarDatos adds back only the one page that fits the document type.
        /// </summary>
        public frmConsultaDocumentoCuentaPorPagar(int cuentaPorPagarId)
        {
            try
            {
                InitializeComponent();
                tabControl.Controls.Clear();
                btnUp.Visible = false;
                btnDown.Visible = false;
                // Any error while loading is shown in a message box, and the form is still
                // constructed.
                MostrarDatos(cuentaPorPagarId);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// List-navigation entry point. The parent grid must have a current row, because its index
        /// and the row count set the arrow buttons before the first load.
        /// </summary>
        public frmConsultaDocumentoCuentaPorPagar(int cuentaPorPagarId, frmConsultaComprobantesCuentasPorPagar frmComprobantes)
        {
            try
            {
                // Stored before InitializeComponent because the arrow handlers and ValidarBotones
                // read the parent's grid through this field.
                _frmComprobantes = frmComprobantes;
                InitializeComponent();
                tabControl.Controls.Clear();
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
                btnUp.Visible = true;
                btnDown.Visible = true;   
                MostrarDatos(cuentaPorPagarId);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the retention editor in new mode for the first purchase linked to this account.
        /// Afterwards it rebinds the payments grid whatever the dialog returned, so a saved
        /// retention shows up as a payment row.
        /// </summary>
        private void AgregarRetencion()
        {
            try
            {
                List<Entidades.Compra> Compra = CuentasPorPagarPorCompra.Get().ConsultarPorCuentasPorPagar(_CuentaPorPagar.CuentaPorPagarId);
                // With no linked purchase the user is warned and no editor opens.
                if (Compra.Count <= 0)
                {
                    MessageBox.Show("No existe compra relacionada.", Variables.TituloAplicacion,
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                frmEdicionRetencionImpuesto frmAgregarRetencion = new frmEdicionRetencionImpuesto(Compra[0].CompraId,Negocio.Sistema.Modo.Nuevo);
                frmAgregarRetencion.ShowDialog();
                ConsultarDetalleDocumentos(1, _CuentaPorPagar.CuentaPorPagarId);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user attach an existing retention to this account, then rebinds the payments
        /// grid with Orden 1 so the new relation appears.
        /// </summary>
        private void RelacionarRetencion()
        {
            try
            {
                frmRelacionarRetencionImpuesto RelacionarRetencion = new frmRelacionarRetencionImpuesto(_CuentaPorPagar.CuentaPorPagarId);
                RelacionarRetencion.ShowDialog();
                ConsultarDetalleDocumentos(1, _CuentaPorPagar.CuentaPorPagarId);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the payment on the current grdDetallePagos row after a Yes/No prompt, with No as
        /// the default button. The route depends on the row's DocumentoId.
        /// </summary>
        private void EliminarPago()
        {
            try
            {
                if (_PagosCuentasPorPagar.Count > 0)
                {
                    string Respuesta;
                    // DialogResult is turned into a string, so the check below compares against
                    // the enum name "No".
                    Respuesta = MessageBox.Show("¿Desea eliminar este pago?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2).ToString();

                    if (Respuesta == "No")
                    { return; }

                    // DocumentoId 48 goes to PagosRetencionImpuestoCuentasPorPagar and 35 to
                    // PagosLibroCajaCuentasPorPagar. Any other id deletes nothing and reloads
                    // nothing. A successful delete reloads the whole view through MostrarDatos.
                    switch (_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].DocumentoId)
                    { 
                        case 48:
                            PagosRetencionImpuestoCuentasPorPagar.Get().EliminarPago(_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].Id);
                            MostrarDatos(_CuentaPorPagar.CuentaPorPagarId);
                            break;
                        case 35:
                            PagosLibroCajaCuentasPorPagar.Get().EliminarPago(_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].Id);
                            MostrarDatos(_CuentaPorPagar.CuentaPorPagarId);
                            break;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Central load step, also called after navigation, delete, void and restore. It replaces
        /// _CuentaPorPagar, fills the matching side's fields, shows the matching tab page, and sets
        /// the journal-entry menu.
        /// </summary>
        private void MostrarDatos(int cuentaPorPagarId)
        {
            try
            {
                // Takes the first result. An empty result throws an index error, which the catch
                // below reports, and the previous record and fields are left as they were.
                _CuentaPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuentaPorPagarId)[0];

                // This check and the one after cover disjoint sets of document types, so at most
                // one of them runs. A DocumentoId in neither set adds no page and changes no
                // field.
                if (_CuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_PAGO || _CuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_CREDITO)
                {
                    SettingCamposPagoCredito(_CuentaPorPagar);
                    // When navigating, the page of the previously shown document is still
                    // attached. Clearing it first leaves only the new page.
                    if (tabControl.Controls.Count > 0)
                    {
                        tabControl.Controls.Clear();
                    }
                    // Runs after SettingCamposPagoCredito so _CuentaPorPagar already holds the new
                    // record whose payment methods it reads.
                    ConsultarPagos();
                    tabControl.Controls.Add(tabPagoCredito);
                }
                if (( _CuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_FACTURA || _CuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_LIQUIDACION || _CuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_VENTA) || _CuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_DEBITO)
                {
                    SettingCamposFacturaDebito(_CuentaPorPagar);
                    if (tabControl.Controls.Count > 0)
                    {
                        tabControl.Controls.Clear();
                    }
                    tabControl.Controls.Add(tabFacturaDebito);
                }
                // Hidden first so a document with no journal entry never keeps the menu from the
                // previous record.
                mnuComprobanteDiario.Visible = false;

                List<LibroDiario> ComprobanteDiario = LibroDiarioPorCuentaPorPagar.Get().ConsultarPorCuentaPorPagar(cuentaPorPagarId);
                if (ComprobanteDiario.Count > 0)
                {
                    LibroDiarioId = ComprobanteDiario[0].LibroDiarioId;
                    mnuComprobanteDiario.Visible = true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the credit-side fields and the form title from the record, then binds the debit
        /// documents it was applied to (Orden 2). The document, state and third-party lookups are
        /// each indexed at [0], so an empty lookup throws and is reported by the catch.
        /// </summary>
        private void SettingCamposPagoCredito(CuentaPorPagar cuentaPorPagar)
        {
            try
            {
                List<Documento> documento = Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(cuentaPorPagar.DocumentoId);
                Tercero tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(cuentaPorPagar.TerceroId)[0];
                List<EstadoDocumento> estadoDocumento = Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(cuentaPorPagar.EstadoDocumentoId);

                // Title example: Nombre "Pago", Serie "001-001", Numero 45, state "activo" and id
                // 12 give "Pago No. 001-001-45 [ACTIVO][12]".
                Text = documento[0].Nombre + " No. " + cuentaPorPagar.Serie + "-" + cuentaPorPagar.Numero;
                Text = Text + " [" + estadoDocumento[0].Nombre.ToUpper() + "]" + "[" + cuentaPorPagar.CuentaPorPagarId + "]";

                // A voided document turns the whole form LightCoral. Any other state resets the
                // color, which matters when the arrow buttons move from a voided record to a live
                // one.
                if (estadoDocumento[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    BackColor = System.Drawing.Color.LightCoral;
                }
                else
                {
                    BackColor = System.Drawing.SystemColors.Control;
                }

                txtSerie_Credito.Text = cuentaPorPagar.Serie.ToString();
                txtNumero_Credito.Text = cuentaPorPagar.Numero.ToString();
                txtReferencia_Credito.Text = cuentaPorPagar.Referencia.ToString();
                txtConcepto_Credito.Text = cuentaPorPagar.Concepto;
                txtFechaEmision_Credito.Text = cuentaPorPagar.FechaEmision.ToShortDateString();
                txtTipoDocumento_Credito.Text = documento[0].Nombre;
                txtMonto_Credito.Text = cuentaPorPagar.Monto.ToString();
                txtSaldo_Credito.Text = cuentaPorPagar.Saldo.ToString();
                txtNumeroPagos_Credito.Text = cuentaPorPagar.NumeroPagos.ToString();
                txtUltimoPago_Credito.Text = cuentaPorPagar.MontoUltimoPago.ToString();
                txtNotas_Credito.Text = cuentaPorPagar.Notas;
                txtIdentificacion_Credito.Text = tercero.Identificacion;
                txtNombreTercero_Credito.Text = tercero.Nombre;

                ConsultarDetalleDocumentos(2, cuentaPorPagar.CuentaPorPagarId);
                // The purchase link is only for the debit side, so it is hidden here.
                mnuCompra.Visible = false;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Debit-side twin of SettingCamposPagoCredito. It also fills due date, accumulated
        /// payments and last-payment fields, decides whether the purchase menu and the retention
        /// buttons appear, and binds the payments grid (Orden 1).
        /// </summary>
        private void SettingCamposFacturaDebito(CuentaPorPagar cuentaPorPagar)
        {
            try
            {
                List<Documento> documento = Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(cuentaPorPagar.DocumentoId);
                Tercero tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(cuentaPorPagar.TerceroId)[0];
                List<EstadoDocumento> estadoDocumento = Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(cuentaPorPagar.EstadoDocumentoId);

                Text = documento[0].Nombre + " No. " + cuentaPorPagar.Serie + "-" + cuentaPorPagar.Numero;
                Text = Text + " [" + estadoDocumento[0].Nombre.ToUpper() + "]" + "[" + cuentaPorPagar.CuentaPorPagarId + "]";

                if (estadoDocumento[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    BackColor = System.Drawing.Color.LightCoral;
                }
                else
                {
                    BackColor = System.Drawing.SystemColors.Control;
                }

                txtSerie_Debito.Text = cuentaPorPagar.Serie.ToString();
                txtNumero_Debito.Text = cuentaPorPagar.Numero.ToString();
                txtReferencia_Debito.Text = cuentaPorPagar.Referencia;
                txtConcepto_Debito.Text = cuentaPorPagar.Concepto;
                txtFechaEmision_Debito.Text = cuentaPorPagar.FechaEmision.ToShortDateString();
                txtTipoDocumento_Debito.Text = documento[0].Nombre;
                txtFechaVencimiento_Debito.Text = cuentaPorPagar.FechaVencimiento.ToShortDateString();
                txtMonto_Debito.Text = cuentaPorPagar.Monto.ToString();
                txtUltimoPago_Debito.Text = cuentaPorPagar.MontoUltimoPago.ToString();
                txtPagosAcumulados_Debito.Text = cuentaPorPagar.PagosAcumulados.ToString();
                txtSaldo_Debito.Text = cuentaPorPagar.Saldo.ToString();
                txtNumeroPagos_Debito.Text = cuentaPorPagar.NumeroPagos.ToString();
                txtFechaUltimoPago_Debito.Text = cuentaPorPagar.FechaUltimoPago.ToShortDateString();
                txtNumeroUltimoPago_Debito.Text = cuentaPorPagar.NumeroUltimoPago.ToString();
                txtNotas_Debito.Text = cuentaPorPagar.Notas;
                txtIdentificacion_Debito.Text = tercero.Identificacion;
                txtNombreTercero_Debito.Text = tercero.Nombre;
                mnuCompra.Visible = false;

                // Only invoices, liquidations and sales notes can have a linked purchase. Debit
                // notes skip this block and keep mnuCompra hidden.
                if (cuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_FACTURA || cuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_LIQUIDACION || cuentaPorPagar.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_VENTA)
                {
                    List<DetallePagosRetencionImpuestoCuentaPorPagar> relacionarRetencionPago = PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagar.CuentaPorPagarId);

                    // The retention buttons appear only while no retention payment is linked to
                    // the account. This block never hides them again.
                    if (relacionarRetencionPago.Count <= 0)
                    { 
                        btnAgregarRetención.Visible = true;
                        btnRelacionarRetencion.Visible = true;
                    }
                    mnuCompra.Visible = true;
                }

                    // Binding the payments grid last means its SelectionChanged sees the record
                    // and menu state already set above.
                    ConsultarDetalleDocumentos(1, cuentaPorPagar.CuentaPorPagarId);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 1 binds the payments made against this account to grdDetallePagos. Orden 2 binds
        /// the debit documents a credit was applied to into grdDetalleFacturasDebitos. Any other
        /// value binds nothing but still resets the Tag guard.
        /// </summary>
        private void ConsultarDetalleDocumentos(int Orden, int cuentaPorPagarId)
        {
            try
            {
                // Setting DataSource raises SelectionChanged. With Tag false, that handler skips
                // its lookup against a list that is being swapped.
                grdDetallePagos.Tag = false;
                if (Orden.Equals(1))
                {
                    _PagosCuentasPorPagar = PagosCuentasPorPagar.Get().ConsultarPorDebito(cuentaPorPagarId);
                    grdDetallePagos.DataSource = _PagosCuentasPorPagar;
                    grdDetallePagos.Refresh();
                }
                if (Orden.Equals(2))
                {
                    _DetallePagosCuentasPorPagar = PagosCuentasPorPagar.Get().ConsultarPorCredito(cuentaPorPagarId);
                    grdDetalleFacturasDebitos.DataSource = _DetallePagosCuentasPorPagar;
                    grdDetalleFacturasDebitos.Refresh();
                }
                // Until the window is shown its grids bind again as they are made, with no current row.
                grdDetallePagos.Tag = Visible;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the payment methods of the current credit document into the methods grid. It reads
        /// _CuentaPorPagar, so it must run after that field holds the new record.
        /// </summary>
        private void ConsultarPagos()
        {
            try
            {
                _DetalleCuentaPorPagar = Ixmezo.Negocio.CuentasPorPagar.DetalleMetodoPagoCuentaPorPagar.Get().Consultar(_CuentaPorPagar.CuentaPorPagarId);
                grdDetalleMetodosPago.DataSource = _DetalleCuentaPorPagar;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any failure while opening the print dialog is replaced by one fixed message, and the
        /// exception text is not shown.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                frmImpresionComprobante frmImpresion = new frmImpresionComprobante(_CuentaPorPagar.DocumentoId, _CuentaPorPagar.CuentaPorPagarId);
                frmImpresion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enables up and down on both tab pages from the row position. Example with Count 5: index
        /// 0 disables up and enables down, index 4 enables up and disables down, and index 2
        /// enables both. With Count 1, index 0 meets both equality checks and disables all four.
        /// </summary>
        private void ValidarBotones(int CurrentIndex, int Count)
        {
            try
            {
                if (CurrentIndex > 0)
                {
                    btnUp.Enabled = true;
                    btnUp2.Enabled = true;
                }
                if (CurrentIndex == 0)
                {
                    btnUp.Enabled = false;
                    btnUp2.Enabled = false;
                }
                if (CurrentIndex < (Count - 1))
                {
                    btnDown.Enabled = true;
                    btnDown2.Enabled = true;
                }
                if (CurrentIndex == (Count - 1))
                {
                    btnDown.Enabled = false;
                    btnDown2.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void ComprobanteEgreso()
        {
            try
            {

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On right-click over a data row, moves the current cell to that row's column 1.
        /// EliminarPago and SelectionChanged then act on the row the menu was opened on, not on the
        /// previous selection. Header rows have a negative index and are ignored.
        /// </summary>
        private void grdDetallePagos_CellContextMenuStripNeeded(object sender, System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            { return; }
            grdDetallePagos.CurrentCell = grdDetallePagos.Rows[e.RowIndex].Cells[1];
            grdDetallePagos.Select();
        }

        /// <summary>
        /// Opens the debit document on the current row in a new viewer built with the
        /// single-argument constructor, so the nested viewer has no list navigation.
        /// </summary>
        private void grdDetalleFacturasDebitos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_DetallePagosCuentasPorPagar.Count > 0)
                {
                    frmConsultaDocumentoCuentaPorPagar frmConsulta = new frmConsultaDocumentoCuentaPorPagar(_DetallePagosCuentasPorPagar[grdDetalleFacturasDebitos.CurrentRow.Index].CuentaPorPagarDebitoId);
                    frmConsulta.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the audit trail for this document. No error handler here, so an exception goes to
        /// the caller of the menu click.
        /// </summary>
        private void Auditoria()
        {
            frmConsultaAuditoriaDocumento frmAuditoria = new frmConsultaAuditoriaDocumento(_CuentaPorPagar.DocumentoId, _CuentaPorPagar.CuentaPorPagarId);
            frmAuditoria.ShowDialog();
        }

        /// <summary>
        /// Opens the first purchase linked to this account in read-only view, or warns when none
        /// exists.
        /// </summary>
        private void Compra()
        {
            try
            {
                List<Entidades.Compra> Compra = CuentasPorPagarPorCompra.Get().ConsultarPorCuentasPorPagar(_CuentaPorPagar.CuentaPorPagarId);
                if (Compra.Count <= 0)
                {
                    MessageBox.Show("No existe compra relacionada.", Variables.TituloAplicacion,
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                frmConsultaCompra frmCompra = new frmConsultaCompra(Compra[0].CompraId);
                frmCompra.ShowDialog();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region .  Eventos  .

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        /// <summary>
        /// Moves the parent grid's current cell one row up and loads the record at that index of
        /// the parent's _CuentasPorPagar. Example: from row 3 it selects row 2 and loads
        /// _CuentasPorPagar[2]. The parent list must match its grid row order. btnUp2 uses this
        /// same handler.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index-1].Cells[1];
            MostrarDatos(_frmComprobantes._CuentasPorPagar[_frmComprobantes.grdDetalle.CurrentRow.Index].CuentaPorPagarId);
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }

        /// <summary>
        /// Mirror of btnUp_Click one row down; btnDown2 uses this same handler. ValidarBotones
        /// disables it on the last row, so Index + 1 stays in range.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index + 1].Cells[1];
            MostrarDatos(_frmComprobantes._CuentasPorPagar[_frmComprobantes.grdDetalle.CurrentRow.Index].CuentaPorPagarId);
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }

        /// <summary>
        /// Opens whatever the current payment row links to. Each link id above zero opens its own
        /// viewer in turn, so one row can open up to three dialogs in a row.
        /// </summary>
        private void grdDetallePagos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_PagosCuentasPorPagar.Count > 0)
                {
                    // A linked accounts-payable document opens in a nested viewer of this same
                    // form.
                    if (_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].CuentaPorPagarId >0)
                    {
                        frmConsultaDocumentoCuentaPorPagar frmConsulta = new frmConsultaDocumentoCuentaPorPagar(_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].CuentaPorPagarId);
                        frmConsulta.ShowDialog();
                    }


                    if (_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].LibroCajaId > 0)
                    {
                        frmConsultaDocumentoCaja frmConsultaDocumentoCaja = new frmConsultaDocumentoCaja(_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].LibroCajaId);
                        frmConsultaDocumentoCaja.ShowDialog();
                        // The payments grid is reloaded only when the viewer reports a change.
                        // A failed reload is reported and leaves the old list bound with Tag set
                        // back to true.
                        if (frmConsultaDocumentoCaja.OkReturn)
                        {
                            try
                            {
                                grdDetallePagos.Tag = false;
                                _PagosCuentasPorPagar = PagosCuentasPorPagar.Get().ConsultarPorDebito(_CuentaPorPagar.CuentaPorPagarId);
                                grdDetallePagos.DataSource = _PagosCuentasPorPagar;
                                grdDetallePagos.Refresh();
                                grdDetallePagos.Tag = true;
                            }
                            catch (Exception ex)
                            {
                                grdDetallePagos.Tag = true;
                                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }

                    }

                    // Handled like the cash-book link: the payments grid is rebound only when the
                    // retention viewer reports OkReturn, and a failed reload leaves the old list
                    // bound with Tag back at true.
                    if (_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].RetencionImpuestoId > 0)
                    {
                        frmConsultaRetencionImpuesto frmRetencionImpuesto = new frmConsultaRetencionImpuesto(_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].RetencionImpuestoId);
                        frmRetencionImpuesto.ShowDialog();
                        if (frmRetencionImpuesto.OkReturn)
                        {
                            try
                            {
                                grdDetallePagos.Tag = false;
                                _PagosCuentasPorPagar = PagosCuentasPorPagar.Get().ConsultarPorDebito(_CuentaPorPagar.CuentaPorPagarId);
                                grdDetallePagos.DataSource = _PagosCuentasPorPagar;
                                grdDetallePagos.Refresh();
                                grdDetallePagos.Tag = true;
                            }
                            catch (Exception ex)
                            {
                                grdDetallePagos.Tag = true;
                                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          
        }

        /// <summary>
        /// Shows the options menu at the cursor, converted into the button's coordinates.
        /// </summary>
        private void btnOpciones_Click(object sender, EventArgs e)
        {
            mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            Auditoria();
        }

        private void mnuComprobanteEgreso_Click(object sender, EventArgs e)
        {
            ComprobanteEgreso();
        }

        private void mnuCompra_Click(object sender, EventArgs e)
        {
            Compra();
        }

        /// <summary>
        /// Wired to the payment-methods grid's CellDoubleClick, yet it reads _PagosCuentasPorPagar
        /// at grdDetallePagos' current row, not the clicked methods row. Unlike the payments-grid
        /// handler, it never rebinds after the viewers close.
        /// </summary>
        private void grdDetalleMetodosPago_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            { 
                if (_PagosCuentasPorPagar.Count >0 )
                {
                    if (_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].CuentaPorPagarId > 0)
                    {
                        frmConsultaDocumentoCuentaPorPagar frmConsulta = new frmConsultaDocumentoCuentaPorPagar(_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].CuentaPorPagarId);
                        frmConsulta.ShowDialog();
                    }
                
                        if (_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].LibroCajaId > 0)
                        {
                            frmConsultaDocumentoCaja frmConsultaDocumentoCaja = new frmConsultaDocumentoCaja(_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].LibroCajaId);
                            frmConsultaDocumentoCaja.ShowDialog();
                        }

                        if (_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].RetencionImpuestoId  > 0)
                        {
                            frmConsultaRetencionImpuesto frmConsultaRetencionImpuesto = new frmConsultaRetencionImpuesto(_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].RetencionImpuestoId);
                            frmConsultaRetencionImpuesto.ShowDialog();
                        }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }  
        }


        /// <summary>
        /// Enables Eliminar Pago only for rows whose document is a purchase retention voucher or an
        /// accounting disbursement voucher. It does nothing while Tag is false during rebinding.
        /// </summary>
        private void grdDetallePagos_SelectionChanged(object sender, EventArgs e)
        {
            if ((bool)grdDetallePagos.Tag)
            {
                // Disabled first so an empty list leaves the delete option off.
                mnuEliminarPago.Enabled = false;
                if (_PagosCuentasPorPagar.Count > 0)
                {

                    // The single | evaluates both comparisons, and the result matches ||.
                    if (_PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].DocumentoId == (int)Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION | _PagosCuentasPorPagar[grdDetallePagos.CurrentRow.Index].DocumentoId == (int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO)
                    {
                        mnuEliminarPago.Enabled = true;
                    }
                    else
                    {
                        mnuEliminarPago.Enabled = false;
                    }

                }
            }
        }

        private void mnuEliminarPago_Click(object sender, EventArgs e)
        {
            EliminarPago();
        }

        private void mnuAgregarPago_Click(object sender, EventArgs e)
        {
            AgregarEgreso();
        }

        /// <summary>
        /// Builds a new disbursement voucher prefilled from this account and opens its editor. The
        /// three setup calls run before ShowDialog so the dialog opens already limited to paying
        /// debits. Afterwards the payments grid is rebound whatever the dialog returned.
        /// </summary>
        private void AgregarEgreso()
        {
            try
            {
                ComprobanteEgreso comprobanteEgreso = new ComprobanteEgreso(false);

                frmEdicionComprobanteEgresoCaja frmComprobanteEgresoCaja = new frmEdicionComprobanteEgresoCaja(Negocio.Sistema.Modo.Nuevo,
                                                                            comprobanteEgreso.GenerarDesdeCuentaPorPagar(_CuentaPorPagar.CuentaPorPagarId),true);


                frmComprobanteEgresoCaja.ActivarBotonGuardar();
                frmComprobanteEgresoCaja.DesactivarOtroModulos();
                frmComprobanteEgresoCaja.ActivarPagarDebitos();
                frmComprobanteEgresoCaja.ShowDialog();

                ConsultarDetalleDocumentos(1, _CuentaPorPagar.CuentaPorPagarId);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the journal entry found in MostrarDatos. The menu that calls this is visible only
        /// when that lookup found an entry, which is also when LibroDiarioId was set.
        /// </summary>
        private void ComprobanteDiario()
        {
            try
            { 
                MostrarComprobanteDiario.Mostrar(36, LibroDiarioId);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {
            ComprobanteDiario();
        }

        private void btnRelacionarCE_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Asks the business layer to recompute this account's balance and reports success. The
        /// fields on screen are not reloaded here, so the shown Saldo changes only after a later
        /// MostrarDatos.
        /// </summary>
        private void mnuCorregirSaldo_Click(object sender, EventArgs e)
        {
            try
            {
               Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().CorregirSaldo(_CuentaPorPagar.CuentaPorPagarId);
               MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the void dialog and reloads the view only when it reports OkReturn, which also
        /// turns the form LightCoral if the new state is voided. There is no error handler around
        /// this handler.
        /// </summary>
        private void mnuAnular_Click(object sender, EventArgs e)
        {
            frmAnulacionCuentaPorPagar frmAnularCuentaPorPagar = new frmAnulacionCuentaPorPagar(_CuentaPorPagar.DocumentoId, _CuentaPorPagar.CuentaPorPagarId);
            frmAnularCuentaPorPagar.ShowDialog();
            if (frmAnularCuentaPorPagar.OkReturn)
            {
                MostrarDatos(_CuentaPorPagar.CuentaPorPagarId);
            }
        }

        /// <summary>
        /// Counterpart of mnuAnular_Click: reloads only on OkReturn, so a restored document gets
        /// its normal background back.
        /// </summary>
        private void mnuRestaurar_Click(object sender, EventArgs e)
        {
            frmRestauracionCuentaPorPagar frmRestauracionCuentaPorPagar = new frmRestauracionCuentaPorPagar(_CuentaPorPagar.DocumentoId, _CuentaPorPagar.CuentaPorPagarId);
            frmRestauracionCuentaPorPagar.ShowDialog();
            if (frmRestauracionCuentaPorPagar.OkReturn)
            {
                MostrarDatos(_CuentaPorPagar.CuentaPorPagarId);
            }
        }

        private void btnAgregarRetención_Click(object sender, EventArgs e)
        {
            AgregarRetencion();
        }

        private void btnRelacionarRetencion_Click(object sender, EventArgs e)
        {
            RelacionarRetencion();
        }
        #endregion
        #region .  InitializeComponent  .
        /// <summary>
        /// Disposes the designer component container, which owns the NumericBox controls created
        /// with it, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab control sits at (-5, -25), so its tab strip falls outside the
        /// client area and only the page contents show. btnUp2 and btnDown2 reuse the btnUp and
        /// btnDown handlers, btnCerrar is the CancelButton so Escape closes the form, and the Shown
        /// handler sets grdDetallePagos.Tag to true, which turns on the SelectionChanged logic once
        /// the window is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaDocumentoCuentaPorPagar));
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtSerie_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero_Credito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtConcepto_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label27 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreTercero_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.btnDown = new Ixmezo.Winforms.Controles.Button();
            this.txtTipoDocumento_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.btnUp = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaEmision_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtReferencia_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtUltimoPago_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumeroPagos_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtSaldo_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtMonto_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.txtNotas_Credito = new Ixmezo.Winforms.Controles.TextBox();
            this.tabControl = new Ixmezo.Winforms.Controles.TabControl();
            this.tabPagoCredito = new Ixmezo.Winforms.Controles.TabPage();
            this.grdDetalleFacturasDebitos = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMontoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalleMetodosPago = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcTipoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmisionPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaVencimientoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaCorrientePago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroDocumentoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaContablePago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabFacturaDebito = new Ixmezo.Winforms.Controles.TabPage();
            this.grdDetallePagos = new Ixmezo.Winforms.Controles.DataGridView();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuAgregarPago = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarPago = new System.Windows.Forms.ToolStripMenuItem();
            this.txtNotas_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroUltimoPago_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaUltimoPago_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtPagosAcumulados_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtUltimoPago_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumeroPagos_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtSaldo_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtMonto_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtSerie_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero_Debito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtConcepto_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this.label58 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreTercero_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label59 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.btnDown2 = new Ixmezo.Winforms.Controles.Button();
            this.txtTipoDocumento_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.btnUp2 = new Ixmezo.Winforms.Controles.Button();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaVencimiento_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEmision_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.txtReferencia_Debito = new Ixmezo.Winforms.Controles.TextBox();
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.label57 = new Ixmezo.Winforms.Controles.Label();
            this.btnOpciones = new Ixmezo.Winforms.Controles.Button();
            this.mnuOpciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteDiario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCorregirSaldo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAgregarRetención = new Ixmezo.Winforms.Controles.Button();
            this.btnRelacionarRetencion = new Ixmezo.Winforms.Controles.Button();
            this.groupBox1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPagoCredito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleFacturasDebitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleMetodosPago)).BeginInit();
            this.tabFacturaDebito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePagos)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.mnuOpciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtSerie_Credito);
            this.groupBox1.Controls.Add(this.txtNumero_Credito);
            this.groupBox1.Controls.Add(this.lblNumero);
            this.groupBox1.Controls.Add(this.txtConcepto_Credito);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtNombreTercero_Credito);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtIdentificacion_Credito);
            this.groupBox1.Controls.Add(this.btnDown);
            this.groupBox1.Controls.Add(this.txtTipoDocumento_Credito);
            this.groupBox1.Controls.Add(this.btnUp);
            this.groupBox1.Controls.Add(this.txtFechaEmision_Credito);
            this.groupBox1.Controls.Add(this.txtReferencia_Credito);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(5, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(775, 91);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtSerie_Credito
            // 
            this.txtSerie_Credito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie_Credito.AutoTab = true;
            this.txtSerie_Credito.BackColor = System.Drawing.Color.White;
            this.txtSerie_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie_Credito.Location = new System.Drawing.Point(111, 16);
            this.txtSerie_Credito.Name = "txtSerie_Credito";
            this.txtSerie_Credito.ReadOnly = true;
            this.txtSerie_Credito.Size = new System.Drawing.Size(48, 20);
            this.txtSerie_Credito.TabIndex = 290;
            this.txtSerie_Credito.Text = "001-001";
            // 
            // txtNumero_Credito
            // 
            this.txtNumero_Credito.AcceptsReturn = true;
            this.txtNumero_Credito.AllowNegative = true;
            this.txtNumero_Credito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero_Credito.AutoSelectText = true;
            this.txtNumero_Credito.AutoTab = false;
            this.txtNumero_Credito.BackColor = System.Drawing.Color.White;
            this.txtNumero_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero_Credito.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero_Credito.ForeColor = System.Drawing.Color.Black;
            this.txtNumero_Credito.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero_Credito.Location = new System.Drawing.Point(164, 16);
            this.txtNumero_Credito.MaxLength = 9;
            this.txtNumero_Credito.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero_Credito.Name = "txtNumero_Credito";
            this.txtNumero_Credito.NumericPrecision = 50;
            this.txtNumero_Credito.NumericScaleOnFocus = 0;
            this.txtNumero_Credito.NumericScaleOnLostFocus = 0;
            this.txtNumero_Credito.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumero_Credito.ReadOnly = true;
            this.txtNumero_Credito.Size = new System.Drawing.Size(81, 20);
            this.txtNumero_Credito.TabIndex = 288;
            this.txtNumero_Credito.Text = "0";
            this.txtNumero_Credito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero_Credito.ZeroIsValid = true;
            // 
            // lblNumero
            // 
            this.lblNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(52, 19);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 289;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcepto_Credito
            // 
            this.txtConcepto_Credito.AutoTab = true;
            this.txtConcepto_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto_Credito.Location = new System.Drawing.Point(111, 64);
            this.txtConcepto_Credito.Name = "txtConcepto_Credito";
            this.txtConcepto_Credito.Size = new System.Drawing.Size(346, 20);
            this.txtConcepto_Credito.TabIndex = 132;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(46, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 131;
            this.label10.Text = "Concepto:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(212, 43);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(87, 13);
            this.label27.TabIndex = 130;
            this.label27.Text = "Nombre Tercero:";
            // 
            // txtNombreTercero_Credito
            // 
            this.txtNombreTercero_Credito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero_Credito.AutoTab = false;
            this.txtNombreTercero_Credito.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreTercero_Credito.Location = new System.Drawing.Point(300, 40);
            this.txtNombreTercero_Credito.Name = "txtNombreTercero_Credito";
            this.txtNombreTercero_Credito.ReadOnly = true;
            this.txtNombreTercero_Credito.Size = new System.Drawing.Size(437, 20);
            this.txtNombreTercero_Credito.TabIndex = 128;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(10, 43);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(96, 13);
            this.label28.TabIndex = 129;
            this.label28.Text = "Registro Tributario:";
            // 
            // txtIdentificacion_Credito
            // 
            this.txtIdentificacion_Credito.AutoTab = false;
            this.txtIdentificacion_Credito.BackColor = System.Drawing.Color.White;
            this.txtIdentificacion_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion_Credito.Location = new System.Drawing.Point(111, 40);
            this.txtIdentificacion_Credito.Name = "txtIdentificacion_Credito";
            this.txtIdentificacion_Credito.ReadOnly = true;
            this.txtIdentificacion_Credito.Size = new System.Drawing.Size(95, 20);
            this.txtIdentificacion_Credito.TabIndex = 127;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnDown.Enabled = false;
            this.btnDown.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Abajo;
            this.btnDown.Location = new System.Drawing.Point(744, 45);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(25, 25);
            this.btnDown.TabIndex = 34;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // txtTipoDocumento_Credito
            // 
            this.txtTipoDocumento_Credito.AutoTab = true;
            this.txtTipoDocumento_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTipoDocumento_Credito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDocumento_Credito.Location = new System.Drawing.Point(452, 16);
            this.txtTipoDocumento_Credito.Name = "txtTipoDocumento_Credito";
            this.txtTipoDocumento_Credito.Size = new System.Drawing.Size(100, 20);
            this.txtTipoDocumento_Credito.TabIndex = 7;
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.BackColor = System.Drawing.SystemColors.Control;
            this.btnUp.Enabled = false;
            this.btnUp.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Arriba;
            this.btnUp.Location = new System.Drawing.Point(744, 18);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(25, 25);
            this.btnUp.TabIndex = 35;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // txtFechaEmision_Credito
            // 
            this.txtFechaEmision_Credito.AutoTab = true;
            this.txtFechaEmision_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision_Credito.Location = new System.Drawing.Point(666, 16);
            this.txtFechaEmision_Credito.Name = "txtFechaEmision_Credito";
            this.txtFechaEmision_Credito.Size = new System.Drawing.Size(70, 20);
            this.txtFechaEmision_Credito.TabIndex = 6;
            this.txtFechaEmision_Credito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReferencia_Credito
            // 
            this.txtReferencia_Credito.AutoTab = true;
            this.txtReferencia_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtReferencia_Credito.Location = new System.Drawing.Point(531, 64);
            this.txtReferencia_Credito.Name = "txtReferencia_Credito";
            this.txtReferencia_Credito.Size = new System.Drawing.Size(205, 20);
            this.txtReferencia_Credito.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(357, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Tipo Documento:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(584, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Fecha Emisión:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(463, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Referencia:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(63, 330);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Monto:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(204, 330);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Saldo por aplicar:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(394, 330);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Nº de pagos usados:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(601, 329);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Monto ult. pago:";
            // 
            // txtUltimoPago_Credito
            // 
            this.txtUltimoPago_Credito.AutoTab = true;
            this.txtUltimoPago_Credito.BackColor = System.Drawing.Color.White;
            this.txtUltimoPago_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtUltimoPago_Credito.Location = new System.Drawing.Point(691, 326);
            this.txtUltimoPago_Credito.Name = "txtUltimoPago_Credito";
            this.txtUltimoPago_Credito.Size = new System.Drawing.Size(89, 20);
            this.txtUltimoPago_Credito.TabIndex = 11;
            this.txtUltimoPago_Credito.Text = " ";
            this.txtUltimoPago_Credito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumeroPagos_Credito
            // 
            this.txtNumeroPagos_Credito.AutoTab = true;
            this.txtNumeroPagos_Credito.BackColor = System.Drawing.Color.White;
            this.txtNumeroPagos_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroPagos_Credito.Location = new System.Drawing.Point(506, 326);
            this.txtNumeroPagos_Credito.Name = "txtNumeroPagos_Credito";
            this.txtNumeroPagos_Credito.Size = new System.Drawing.Size(89, 20);
            this.txtNumeroPagos_Credito.TabIndex = 10;
            this.txtNumeroPagos_Credito.Text = " ";
            this.txtNumeroPagos_Credito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSaldo_Credito
            // 
            this.txtSaldo_Credito.AutoTab = true;
            this.txtSaldo_Credito.BackColor = System.Drawing.Color.White;
            this.txtSaldo_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSaldo_Credito.Location = new System.Drawing.Point(299, 327);
            this.txtSaldo_Credito.Name = "txtSaldo_Credito";
            this.txtSaldo_Credito.Size = new System.Drawing.Size(89, 20);
            this.txtSaldo_Credito.TabIndex = 9;
            this.txtSaldo_Credito.Text = " ";
            this.txtSaldo_Credito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMonto_Credito
            // 
            this.txtMonto_Credito.AutoTab = true;
            this.txtMonto_Credito.BackColor = System.Drawing.Color.White;
            this.txtMonto_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto_Credito.Location = new System.Drawing.Point(114, 327);
            this.txtMonto_Credito.Name = "txtMonto_Credito";
            this.txtMonto_Credito.Size = new System.Drawing.Size(84, 20);
            this.txtMonto_Credito.TabIndex = 8;
            this.txtMonto_Credito.Text = " ";
            this.txtMonto_Credito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Location = new System.Drawing.Point(699, 401);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 0;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // txtNotas_Credito
            // 
            this.txtNotas_Credito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas_Credito.AutoTab = true;
            this.txtNotas_Credito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas_Credito.Location = new System.Drawing.Point(9, 364);
            this.txtNotas_Credito.Multiline = true;
            this.txtNotas_Credito.Name = "txtNotas_Credito";
            this.txtNotas_Credito.Size = new System.Drawing.Size(771, 24);
            this.txtNotas_Credito.TabIndex = 27;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPagoCredito);
            this.tabControl.Controls.Add(this.tabFacturaDebito);
            this.tabControl.Location = new System.Drawing.Point(-5, -25);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(794, 420);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tabPagoCredito
            // 
            this.tabPagoCredito.Controls.Add(this.grdDetalleFacturasDebitos);
            this.tabPagoCredito.Controls.Add(this.label6);
            this.tabPagoCredito.Controls.Add(this.txtNumeroPagos_Credito);
            this.tabPagoCredito.Controls.Add(this.label9);
            this.tabPagoCredito.Controls.Add(this.label5);
            this.tabPagoCredito.Controls.Add(this.groupBox1);
            this.tabPagoCredito.Controls.Add(this.txtUltimoPago_Credito);
            this.tabPagoCredito.Controls.Add(this.txtSaldo_Credito);
            this.tabPagoCredito.Controls.Add(this.txtNotas_Credito);
            this.tabPagoCredito.Controls.Add(this.label7);
            this.tabPagoCredito.Controls.Add(this.label8);
            this.tabPagoCredito.Controls.Add(this.txtMonto_Credito);
            this.tabPagoCredito.Controls.Add(this.grdDetalleMetodosPago);
            this.tabPagoCredito.Location = new System.Drawing.Point(4, 22);
            this.tabPagoCredito.Name = "tabPagoCredito";
            this.tabPagoCredito.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagoCredito.Size = new System.Drawing.Size(786, 394);
            this.tabPagoCredito.TabIndex = 0;
            // 
            // grdDetalleFacturasDebitos
            // 
            this.grdDetalleFacturasDebitos.AllowUserToAddRows = false;
            this.grdDetalleFacturasDebitos.AllowUserToDeleteRows = false;
            this.grdDetalleFacturasDebitos.AllowUserToResizeColumns = false;
            this.grdDetalleFacturasDebitos.AllowUserToResizeRows = false;
            this.grdDetalleFacturasDebitos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalleFacturasDebitos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleFacturasDebitos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleFacturasDebitos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalleFacturasDebitos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalleFacturasDebitos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcNombre,
            this.grcNumero,
            this.grcFechaEmision,
            this.grcNombreTercero,
            this.grcReferencia,
            this.grcMontoPago});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetalleFacturasDebitos.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetalleFacturasDebitos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleFacturasDebitos.Location = new System.Drawing.Point(-1, 96);
            this.grdDetalleFacturasDebitos.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetalleFacturasDebitos.MultiSelect = false;
            this.grdDetalleFacturasDebitos.Name = "grdDetalleFacturasDebitos";
            this.grdDetalleFacturasDebitos.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleFacturasDebitos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDetalleFacturasDebitos.RowHeadersVisible = false;
            this.grdDetalleFacturasDebitos.RowHeadersWidth = 30;
            this.grdDetalleFacturasDebitos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleFacturasDebitos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleFacturasDebitos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleFacturasDebitos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetalleFacturasDebitos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalleFacturasDebitos.ShowCellToolTips = false;
            this.grdDetalleFacturasDebitos.Size = new System.Drawing.Size(787, 223);
            this.grdDetalleFacturasDebitos.TabIndex = 44;
            this.grdDetalleFacturasDebitos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleFacturasDebitos_CellDoubleClick);
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "NombreDocumento";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcNombre.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcNombre.FillWeight = 75F;
            this.grcNombre.HeaderText = "Doc. (CXP)";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.ReadOnly = true;
            this.grcNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcNumero.FillWeight = 74.23858F;
            this.grcNumero.HeaderText = "Número (CXP)";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            this.grcFechaEmision.FillWeight = 70F;
            this.grcFechaEmision.HeaderText = "Fecha";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "NombreTercero";
            this.grcNombreTercero.FillWeight = 150F;
            this.grcNombreTercero.HeaderText = "Tercero";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.ReadOnly = true;
            this.grcNombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "Referencia";
            this.grcReferencia.FillWeight = 125F;
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcMontoPago
            // 
            this.grcMontoPago.DataPropertyName = "Monto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.grcMontoPago.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcMontoPago.FillWeight = 70F;
            this.grcMontoPago.HeaderText = "Pago";
            this.grcMontoPago.Name = "grcMontoPago";
            this.grcMontoPago.ReadOnly = true;
            this.grcMontoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 348);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 46;
            this.label9.Text = "Notas:";
            // 
            // grdDetalleMetodosPago
            // 
            this.grdDetalleMetodosPago.AllowUserToAddRows = false;
            this.grdDetalleMetodosPago.AllowUserToDeleteRows = false;
            this.grdDetalleMetodosPago.AllowUserToResizeColumns = false;
            this.grdDetalleMetodosPago.AllowUserToResizeRows = false;
            this.grdDetalleMetodosPago.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleMetodosPago.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalleMetodosPago.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleMetodosPago.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleMetodosPago.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdDetalleMetodosPago.ColumnHeadersHeight = 22;
            this.grdDetalleMetodosPago.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleMetodosPago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcTipoPago,
            this.grcFechaEmisionPago,
            this.grcFechaVencimientoPago,
            this.grcCuentaCorrientePago,
            this.grcNumeroDocumentoPago,
            this.grcCuentaContablePago,
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetalleMetodosPago.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdDetalleMetodosPago.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalleMetodosPago.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleMetodosPago.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleMetodosPago.Location = new System.Drawing.Point(43, 118);
            this.grdDetalleMetodosPago.MultiSelect = false;
            this.grdDetalleMetodosPago.Name = "grdDetalleMetodosPago";
            this.grdDetalleMetodosPago.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleMetodosPago.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdDetalleMetodosPago.RowHeadersVisible = false;
            this.grdDetalleMetodosPago.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleMetodosPago.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleMetodosPago.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleMetodosPago.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetalleMetodosPago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalleMetodosPago.ShowCellToolTips = false;
            this.grdDetalleMetodosPago.Size = new System.Drawing.Size(261, 51);
            this.grdDetalleMetodosPago.TabIndex = 297;
            this.grdDetalleMetodosPago.Visible = false;
            this.grdDetalleMetodosPago.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleMetodosPago_CellContentDoubleClick);
            // 
            // grcTipoPago
            // 
            this.grcTipoPago.DataPropertyName = "NombreMetodoPago";
            this.grcTipoPago.FillWeight = 70F;
            this.grcTipoPago.HeaderText = "Tipo";
            this.grcTipoPago.Name = "grcTipoPago";
            this.grcTipoPago.ReadOnly = true;
            this.grcTipoPago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcTipoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaEmisionPago
            // 
            this.grcFechaEmisionPago.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle10.Format = "d";
            this.grcFechaEmisionPago.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcFechaEmisionPago.FillWeight = 76F;
            this.grcFechaEmisionPago.HeaderText = "Fecha";
            this.grcFechaEmisionPago.Name = "grcFechaEmisionPago";
            this.grcFechaEmisionPago.ReadOnly = true;
            this.grcFechaEmisionPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcFechaVencimientoPago
            // 
            this.grcFechaVencimientoPago.DataPropertyName = "FechaVencimiento";
            dataGridViewCellStyle11.Format = "d";
            this.grcFechaVencimientoPago.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcFechaVencimientoPago.FillWeight = 76F;
            this.grcFechaVencimientoPago.HeaderText = "Vence";
            this.grcFechaVencimientoPago.Name = "grcFechaVencimientoPago";
            this.grcFechaVencimientoPago.ReadOnly = true;
            this.grcFechaVencimientoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcCuentaCorrientePago
            // 
            this.grcCuentaCorrientePago.DataPropertyName = "NumeroCuentaCorriente";
            this.grcCuentaCorrientePago.HeaderText = "Cta. Cte.";
            this.grcCuentaCorrientePago.Name = "grcCuentaCorrientePago";
            this.grcCuentaCorrientePago.ReadOnly = true;
            this.grcCuentaCorrientePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grcNumeroDocumentoPago
            // 
            this.grcNumeroDocumentoPago.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumentoPago.FillWeight = 70F;
            this.grcNumeroDocumentoPago.HeaderText = "No. Doc.";
            this.grcNumeroDocumentoPago.Name = "grcNumeroDocumentoPago";
            this.grcNumeroDocumentoPago.ReadOnly = true;
            // 
            // grcCuentaContablePago
            // 
            this.grcCuentaContablePago.DataPropertyName = "CodigoCuentaContable";
            this.grcCuentaContablePago.FillWeight = 80F;
            this.grcCuentaContablePago.HeaderText = "Cuenta Contable";
            this.grcCuentaContablePago.Name = "grcCuentaContablePago";
            this.grcCuentaContablePago.ReadOnly = true;
            this.grcCuentaContablePago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grcCuentaContablePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Monto";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn1.FillWeight = 70F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Monto";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabFacturaDebito
            // 
            this.tabFacturaDebito.Controls.Add(this.grdDetallePagos);
            this.tabFacturaDebito.Controls.Add(this.txtNotas_Debito);
            this.tabFacturaDebito.Controls.Add(this.label23);
            this.tabFacturaDebito.Controls.Add(this.txtNumeroUltimoPago_Debito);
            this.tabFacturaDebito.Controls.Add(this.label12);
            this.tabFacturaDebito.Controls.Add(this.txtFechaUltimoPago_Debito);
            this.tabFacturaDebito.Controls.Add(this.label11);
            this.tabFacturaDebito.Controls.Add(this.txtPagosAcumulados_Debito);
            this.tabFacturaDebito.Controls.Add(this.label13);
            this.tabFacturaDebito.Controls.Add(this.txtUltimoPago_Debito);
            this.tabFacturaDebito.Controls.Add(this.txtNumeroPagos_Debito);
            this.tabFacturaDebito.Controls.Add(this.txtSaldo_Debito);
            this.tabFacturaDebito.Controls.Add(this.txtMonto_Debito);
            this.tabFacturaDebito.Controls.Add(this.label14);
            this.tabFacturaDebito.Controls.Add(this.label15);
            this.tabFacturaDebito.Controls.Add(this.label16);
            this.tabFacturaDebito.Controls.Add(this.label17);
            this.tabFacturaDebito.Controls.Add(this.groupBox2);
            this.tabFacturaDebito.Controls.Add(this.label57);
            this.tabFacturaDebito.Location = new System.Drawing.Point(4, 22);
            this.tabFacturaDebito.Name = "tabFacturaDebito";
            this.tabFacturaDebito.Padding = new System.Windows.Forms.Padding(3);
            this.tabFacturaDebito.Size = new System.Drawing.Size(786, 394);
            this.tabFacturaDebito.TabIndex = 1;
            this.tabFacturaDebito.Text = "tabPage2";
            // 
            // grdDetallePagos
            // 
            this.grdDetallePagos.AllowUserToAddRows = false;
            this.grdDetallePagos.AllowUserToDeleteRows = false;
            this.grdDetallePagos.AllowUserToResizeColumns = false;
            this.grdDetallePagos.AllowUserToResizeRows = false;
            this.grdDetallePagos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetallePagos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetallePagos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetallePagos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.grdDetallePagos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetallePagos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.grdDetallePagos.ContextMenuStrip = this.contextMenuStrip;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetallePagos.DefaultCellStyle = dataGridViewCellStyle14;
            this.grdDetallePagos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetallePagos.Location = new System.Drawing.Point(0, 113);
            this.grdDetallePagos.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetallePagos.MultiSelect = false;
            this.grdDetallePagos.Name = "grdDetallePagos";
            this.grdDetallePagos.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetallePagos.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.grdDetallePagos.RowHeadersVisible = false;
            this.grdDetallePagos.RowHeadersWidth = 30;
            this.grdDetallePagos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetallePagos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetallePagos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetallePagos.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetallePagos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetallePagos.ShowCellToolTips = false;
            this.grdDetallePagos.Size = new System.Drawing.Size(786, 165);
            this.grdDetallePagos.TabIndex = 49;
            this.grdDetallePagos.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetallePagos_CellContextMenuStripNeeded);
            this.grdDetallePagos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetallePagos_CellDoubleClick);
            this.grdDetallePagos.SelectionChanged += new System.EventHandler(this.grdDetallePagos_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreDocumento";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn5.FillWeight = 70F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Documento";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 68;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "FechaEmision";
            this.dataGridViewTextBoxColumn3.FillWeight = 70F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 43;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn2.FillWeight = 74.23858F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Número";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 50;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn6.FillWeight = 150F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Tercero";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Referencia";
            this.dataGridViewTextBoxColumn7.FillWeight = 125F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 65;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Monto";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn8.FillWeight = 70F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Pago";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 38;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarPago,
            this.mnuEliminarPago});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(148, 48);
            // 
            // mnuAgregarPago
            // 
            this.mnuAgregarPago.Name = "mnuAgregarPago";
            this.mnuAgregarPago.Size = new System.Drawing.Size(147, 22);
            this.mnuAgregarPago.Text = "Agregar Pago";
            this.mnuAgregarPago.Visible = false;
            this.mnuAgregarPago.Click += new System.EventHandler(this.mnuAgregarPago_Click);
            // 
            // mnuEliminarPago
            // 
            this.mnuEliminarPago.Enabled = false;
            this.mnuEliminarPago.Name = "mnuEliminarPago";
            this.mnuEliminarPago.Size = new System.Drawing.Size(147, 22);
            this.mnuEliminarPago.Text = "Eliminar Pago";
            this.mnuEliminarPago.Click += new System.EventHandler(this.mnuEliminarPago_Click);
            // 
            // txtNotas_Debito
            // 
            this.txtNotas_Debito.AutoTab = true;
            this.txtNotas_Debito.BackColor = System.Drawing.Color.White;
            this.txtNotas_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas_Debito.ForeColor = System.Drawing.Color.Black;
            this.txtNotas_Debito.Location = new System.Drawing.Point(11, 353);
            this.txtNotas_Debito.Multiline = true;
            this.txtNotas_Debito.Name = "txtNotas_Debito";
            this.txtNotas_Debito.ReadOnly = true;
            this.txtNotas_Debito.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas_Debito.Size = new System.Drawing.Size(765, 35);
            this.txtNotas_Debito.TabIndex = 52;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 337);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 13);
            this.label23.TabIndex = 51;
            this.label23.Text = "Notas:";
            // 
            // txtNumeroUltimoPago_Debito
            // 
            this.txtNumeroUltimoPago_Debito.AutoTab = true;
            this.txtNumeroUltimoPago_Debito.BackColor = System.Drawing.Color.White;
            this.txtNumeroUltimoPago_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroUltimoPago_Debito.Location = new System.Drawing.Point(438, 329);
            this.txtNumeroUltimoPago_Debito.Name = "txtNumeroUltimoPago_Debito";
            this.txtNumeroUltimoPago_Debito.Size = new System.Drawing.Size(84, 20);
            this.txtNumeroUltimoPago_Debito.TabIndex = 44;
            this.txtNumeroUltimoPago_Debito.Text = " ";
            this.txtNumeroUltimoPago_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(355, 332);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 43;
            this.label12.Text = "Doc. ult. pago:";
            // 
            // txtFechaUltimoPago_Debito
            // 
            this.txtFechaUltimoPago_Debito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaUltimoPago_Debito.AutoTab = true;
            this.txtFechaUltimoPago_Debito.BackColor = System.Drawing.Color.White;
            this.txtFechaUltimoPago_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaUltimoPago_Debito.Location = new System.Drawing.Point(688, 306);
            this.txtFechaUltimoPago_Debito.Name = "txtFechaUltimoPago_Debito";
            this.txtFechaUltimoPago_Debito.Size = new System.Drawing.Size(89, 20);
            this.txtFechaUltimoPago_Debito.TabIndex = 42;
            this.txtFechaUltimoPago_Debito.Text = " ";
            this.txtFechaUltimoPago_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(597, 309);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "Fecha ult. pago:";
            // 
            // txtPagosAcumulados_Debito
            // 
            this.txtPagosAcumulados_Debito.AutoTab = true;
            this.txtPagosAcumulados_Debito.BackColor = System.Drawing.Color.White;
            this.txtPagosAcumulados_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPagosAcumulados_Debito.Location = new System.Drawing.Point(438, 306);
            this.txtPagosAcumulados_Debito.Name = "txtPagosAcumulados_Debito";
            this.txtPagosAcumulados_Debito.Size = new System.Drawing.Size(84, 20);
            this.txtPagosAcumulados_Debito.TabIndex = 40;
            this.txtPagosAcumulados_Debito.Text = " ";
            this.txtPagosAcumulados_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(351, 309);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 39;
            this.label13.Text = "Pagos Acumul.:";
            // 
            // txtUltimoPago_Debito
            // 
            this.txtUltimoPago_Debito.AutoTab = true;
            this.txtUltimoPago_Debito.BackColor = System.Drawing.Color.White;
            this.txtUltimoPago_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtUltimoPago_Debito.Location = new System.Drawing.Point(438, 283);
            this.txtUltimoPago_Debito.Name = "txtUltimoPago_Debito";
            this.txtUltimoPago_Debito.Size = new System.Drawing.Size(84, 20);
            this.txtUltimoPago_Debito.TabIndex = 38;
            this.txtUltimoPago_Debito.Text = " ";
            this.txtUltimoPago_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNumeroPagos_Debito
            // 
            this.txtNumeroPagos_Debito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroPagos_Debito.AutoTab = true;
            this.txtNumeroPagos_Debito.BackColor = System.Drawing.Color.White;
            this.txtNumeroPagos_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroPagos_Debito.Location = new System.Drawing.Point(688, 329);
            this.txtNumeroPagos_Debito.Name = "txtNumeroPagos_Debito";
            this.txtNumeroPagos_Debito.Size = new System.Drawing.Size(88, 20);
            this.txtNumeroPagos_Debito.TabIndex = 37;
            this.txtNumeroPagos_Debito.Text = " ";
            this.txtNumeroPagos_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSaldo_Debito
            // 
            this.txtSaldo_Debito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaldo_Debito.AutoTab = true;
            this.txtSaldo_Debito.BackColor = System.Drawing.Color.White;
            this.txtSaldo_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSaldo_Debito.Location = new System.Drawing.Point(688, 283);
            this.txtSaldo_Debito.Name = "txtSaldo_Debito";
            this.txtSaldo_Debito.Size = new System.Drawing.Size(89, 20);
            this.txtSaldo_Debito.TabIndex = 36;
            this.txtSaldo_Debito.Text = " ";
            this.txtSaldo_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMonto_Debito
            // 
            this.txtMonto_Debito.AutoTab = true;
            this.txtMonto_Debito.BackColor = System.Drawing.Color.White;
            this.txtMonto_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto_Debito.Location = new System.Drawing.Point(217, 284);
            this.txtMonto_Debito.Name = "txtMonto_Debito";
            this.txtMonto_Debito.Size = new System.Drawing.Size(84, 20);
            this.txtMonto_Debito.TabIndex = 35;
            this.txtMonto_Debito.Text = " ";
            this.txtMonto_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(348, 287);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "Monto ult. pago:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(613, 332);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 13);
            this.label15.TabIndex = 33;
            this.label15.Text = "Nº de pagos:";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(597, 286);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Saldo por pagar:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(171, 287);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 31;
            this.label17.Text = "Monto:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtSerie_Debito);
            this.groupBox2.Controls.Add(this.txtNumero_Debito);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtConcepto_Debito);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.txtNombreTercero_Debito);
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Controls.Add(this.txtIdentificacion_Debito);
            this.groupBox2.Controls.Add(this.btnDown2);
            this.groupBox2.Controls.Add(this.txtTipoDocumento_Debito);
            this.groupBox2.Controls.Add(this.btnUp2);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.txtFechaVencimiento_Debito);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.txtFechaEmision_Debito);
            this.groupBox2.Controls.Add(this.txtReferencia_Debito);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Location = new System.Drawing.Point(15, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(762, 91);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            // 
            // txtSerie_Debito
            // 
            this.txtSerie_Debito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie_Debito.AutoTab = true;
            this.txtSerie_Debito.BackColor = System.Drawing.Color.White;
            this.txtSerie_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie_Debito.Location = new System.Drawing.Point(112, 16);
            this.txtSerie_Debito.Name = "txtSerie_Debito";
            this.txtSerie_Debito.ReadOnly = true;
            this.txtSerie_Debito.Size = new System.Drawing.Size(48, 20);
            this.txtSerie_Debito.TabIndex = 293;
            this.txtSerie_Debito.Text = "001-001";
            // 
            // txtNumero_Debito
            // 
            this.txtNumero_Debito.AcceptsReturn = true;
            this.txtNumero_Debito.AllowNegative = true;
            this.txtNumero_Debito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero_Debito.AutoSelectText = true;
            this.txtNumero_Debito.AutoTab = false;
            this.txtNumero_Debito.BackColor = System.Drawing.Color.White;
            this.txtNumero_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero_Debito.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero_Debito.ForeColor = System.Drawing.Color.Black;
            this.txtNumero_Debito.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero_Debito.Location = new System.Drawing.Point(165, 16);
            this.txtNumero_Debito.MaxLength = 9;
            this.txtNumero_Debito.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero_Debito.Name = "txtNumero_Debito";
            this.txtNumero_Debito.NumericPrecision = 50;
            this.txtNumero_Debito.NumericScaleOnFocus = 0;
            this.txtNumero_Debito.NumericScaleOnLostFocus = 0;
            this.txtNumero_Debito.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumero_Debito.ReadOnly = true;
            this.txtNumero_Debito.Size = new System.Drawing.Size(81, 20);
            this.txtNumero_Debito.TabIndex = 291;
            this.txtNumero_Debito.Text = "0";
            this.txtNumero_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero_Debito.ZeroIsValid = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(51, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 292;
            this.label1.Text = "Número:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcepto_Debito
            // 
            this.txtConcepto_Debito.AutoTab = true;
            this.txtConcepto_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto_Debito.Location = new System.Drawing.Point(111, 64);
            this.txtConcepto_Debito.Name = "txtConcepto_Debito";
            this.txtConcepto_Debito.Size = new System.Drawing.Size(343, 20);
            this.txtConcepto_Debito.TabIndex = 140;
            this.txtConcepto_Debito.Text = " ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(49, 67);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 139;
            this.label24.Text = "Concepto:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(212, 43);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(87, 13);
            this.label58.TabIndex = 138;
            this.label58.Text = "Nombre Tercero:";
            // 
            // txtNombreTercero_Debito
            // 
            this.txtNombreTercero_Debito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTercero_Debito.AutoTab = false;
            this.txtNombreTercero_Debito.BackColor = System.Drawing.Color.White;
            this.txtNombreTercero_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreTercero_Debito.Location = new System.Drawing.Point(300, 40);
            this.txtNombreTercero_Debito.Name = "txtNombreTercero_Debito";
            this.txtNombreTercero_Debito.ReadOnly = true;
            this.txtNombreTercero_Debito.Size = new System.Drawing.Size(273, 20);
            this.txtNombreTercero_Debito.TabIndex = 136;
            this.txtNombreTercero_Debito.Text = " ";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(9, 43);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(96, 13);
            this.label59.TabIndex = 137;
            this.label59.Text = "Registro Tributario:";
            // 
            // txtIdentificacion_Debito
            // 
            this.txtIdentificacion_Debito.AutoTab = false;
            this.txtIdentificacion_Debito.BackColor = System.Drawing.Color.White;
            this.txtIdentificacion_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion_Debito.Location = new System.Drawing.Point(111, 40);
            this.txtIdentificacion_Debito.Name = "txtIdentificacion_Debito";
            this.txtIdentificacion_Debito.ReadOnly = true;
            this.txtIdentificacion_Debito.Size = new System.Drawing.Size(95, 20);
            this.txtIdentificacion_Debito.TabIndex = 135;
            this.txtIdentificacion_Debito.Text = " ";
            // 
            // btnDown2
            // 
            this.btnDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown2.BackColor = System.Drawing.SystemColors.Control;
            this.btnDown2.Enabled = false;
            this.btnDown2.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Abajo;
            this.btnDown2.Location = new System.Drawing.Point(727, 45);
            this.btnDown2.Name = "btnDown2";
            this.btnDown2.Size = new System.Drawing.Size(25, 25);
            this.btnDown2.TabIndex = 48;
            this.btnDown2.UseVisualStyleBackColor = false;
            this.btnDown2.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // txtTipoDocumento_Debito
            // 
            this.txtTipoDocumento_Debito.AutoTab = true;
            this.txtTipoDocumento_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTipoDocumento_Debito.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoDocumento_Debito.Location = new System.Drawing.Point(452, 16);
            this.txtTipoDocumento_Debito.Name = "txtTipoDocumento_Debito";
            this.txtTipoDocumento_Debito.Size = new System.Drawing.Size(100, 20);
            this.txtTipoDocumento_Debito.TabIndex = 7;
            this.txtTipoDocumento_Debito.Text = " ";
            // 
            // btnUp2
            // 
            this.btnUp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp2.BackColor = System.Drawing.SystemColors.Control;
            this.btnUp2.Enabled = false;
            this.btnUp2.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Arriba;
            this.btnUp2.Location = new System.Drawing.Point(727, 18);
            this.btnUp2.Name = "btnUp2";
            this.btnUp2.Size = new System.Drawing.Size(25, 25);
            this.btnUp2.TabIndex = 49;
            this.btnUp2.UseVisualStyleBackColor = false;
            this.btnUp2.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(357, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Tipo Documento:";
            // 
            // txtFechaVencimiento_Debito
            // 
            this.txtFechaVencimiento_Debito.AutoTab = true;
            this.txtFechaVencimiento_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaVencimiento_Debito.Location = new System.Drawing.Point(649, 40);
            this.txtFechaVencimiento_Debito.Name = "txtFechaVencimiento_Debito";
            this.txtFechaVencimiento_Debito.Size = new System.Drawing.Size(70, 20);
            this.txtFechaVencimiento_Debito.TabIndex = 9;
            this.txtFechaVencimiento_Debito.Text = " ";
            this.txtFechaVencimiento_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(605, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Vence:";
            // 
            // txtFechaEmision_Debito
            // 
            this.txtFechaEmision_Debito.AutoTab = true;
            this.txtFechaEmision_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision_Debito.Location = new System.Drawing.Point(649, 16);
            this.txtFechaEmision_Debito.Name = "txtFechaEmision_Debito";
            this.txtFechaEmision_Debito.Size = new System.Drawing.Size(70, 20);
            this.txtFechaEmision_Debito.TabIndex = 6;
            this.txtFechaEmision_Debito.Text = " ";
            this.txtFechaEmision_Debito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReferencia_Debito
            // 
            this.txtReferencia_Debito.AutoTab = true;
            this.txtReferencia_Debito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtReferencia_Debito.Location = new System.Drawing.Point(528, 64);
            this.txtReferencia_Debito.Name = "txtReferencia_Debito";
            this.txtReferencia_Debito.Size = new System.Drawing.Size(191, 20);
            this.txtReferencia_Debito.TabIndex = 5;
            this.txtReferencia_Debito.Text = " ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(567, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Fecha Emisión:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(460, 67);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Referencia:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(11, 96);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(90, 13);
            this.label57.TabIndex = 50;
            this.label57.Text = "Detalle de pagos:";
            // 
            // btnOpciones
            // 
            this.btnOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnOpciones.Image")));
            this.btnOpciones.Location = new System.Drawing.Point(9, 401);
            this.btnOpciones.Name = "btnOpciones";
            this.btnOpciones.Size = new System.Drawing.Size(25, 25);
            this.btnOpciones.TabIndex = 251;
            this.btnOpciones.UseVisualStyleBackColor = true;
            this.btnOpciones.Click += new System.EventHandler(this.btnOpciones_Click);
            // 
            // mnuOpciones
            // 
            this.mnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuAuditoria,
            this.mnuComprobanteDiario,
            this.mnuCorregirSaldo,
            this.mnuCompra,
            this.mnuAnular,
            this.mnuRestaurar});
            this.mnuOpciones.Name = "mnuOpciones";
            this.mnuOpciones.Size = new System.Drawing.Size(183, 158);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new System.Drawing.Size(182, 22);
            this.mnuImprimir.Text = "&Imprimir";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuAuditoria
            // 
            this.mnuAuditoria.Name = "mnuAuditoria";
            this.mnuAuditoria.Size = new System.Drawing.Size(182, 22);
            this.mnuAuditoria.Text = "&Auditoria";
            this.mnuAuditoria.Click += new System.EventHandler(this.mnuAuditoria_Click);
            // 
            // mnuComprobanteDiario
            // 
            this.mnuComprobanteDiario.Name = "mnuComprobanteDiario";
            this.mnuComprobanteDiario.Size = new System.Drawing.Size(182, 22);
            this.mnuComprobanteDiario.Text = "Comprobante Diario";
            this.mnuComprobanteDiario.Click += new System.EventHandler(this.mnuComprobanteDiario_Click);
            // 
            // mnuCorregirSaldo
            // 
            this.mnuCorregirSaldo.Name = "mnuCorregirSaldo";
            this.mnuCorregirSaldo.Size = new System.Drawing.Size(182, 22);
            this.mnuCorregirSaldo.Text = "Corregir Saldo";
            this.mnuCorregirSaldo.Click += new System.EventHandler(this.mnuCorregirSaldo_Click);
            // 
            // mnuCompra
            // 
            this.mnuCompra.Name = "mnuCompra";
            this.mnuCompra.Size = new System.Drawing.Size(182, 22);
            this.mnuCompra.Text = "&Compra";
            this.mnuCompra.Visible = false;
            this.mnuCompra.Click += new System.EventHandler(this.mnuCompra_Click);
            // 
            // mnuAnular
            // 
            this.mnuAnular.Name = "mnuAnular";
            this.mnuAnular.Size = new System.Drawing.Size(182, 22);
            this.mnuAnular.Text = "Anular";
            this.mnuAnular.Click += new System.EventHandler(this.mnuAnular_Click);
            // 
            // mnuRestaurar
            // 
            this.mnuRestaurar.Name = "mnuRestaurar";
            this.mnuRestaurar.Size = new System.Drawing.Size(182, 22);
            this.mnuRestaurar.Text = "Restaurar";
            this.mnuRestaurar.Click += new System.EventHandler(this.mnuRestaurar_Click);
            // 
            // btnAgregarRetención
            // 
            this.btnAgregarRetención.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarRetención.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnAgregarRetención.Location = new System.Drawing.Point(40, 401);
            this.btnAgregarRetención.Name = "btnAgregarRetención";
            this.btnAgregarRetención.Size = new System.Drawing.Size(150, 25);
            this.btnAgregarRetención.TabIndex = 252;
            this.btnAgregarRetención.Text = "&Agregar Retención";
            this.btnAgregarRetención.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregarRetención.UseVisualStyleBackColor = true;
            this.btnAgregarRetención.Visible = false;
            this.btnAgregarRetención.Click += new System.EventHandler(this.btnAgregarRetención_Click);
            // 
            // btnRelacionarRetencion
            // 
            this.btnRelacionarRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelacionarRetencion.Image = ((System.Drawing.Image)(resources.GetObject("btnRelacionarRetencion.Image")));
            this.btnRelacionarRetencion.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRelacionarRetencion.Location = new System.Drawing.Point(196, 401);
            this.btnRelacionarRetencion.Name = "btnRelacionarRetencion";
            this.btnRelacionarRetencion.Size = new System.Drawing.Size(150, 25);
            this.btnRelacionarRetencion.TabIndex = 253;
            this.btnRelacionarRetencion.Text = "&Relacionar Retención";
            this.btnRelacionarRetencion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelacionarRetencion.UseVisualStyleBackColor = true;
            this.btnRelacionarRetencion.Visible = false;
            this.btnRelacionarRetencion.Click += new System.EventHandler(this.btnRelacionarRetencion_Click);
            // 
            // frmConsultaDocumentoCuentaPorPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(784, 432);
            this.Controls.Add(this.btnRelacionarRetencion);
            this.Controls.Add(this.btnAgregarRetención);
            this.Controls.Add(this.btnOpciones);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnCerrar);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCp;
            this.Name = "frmConsultaDocumentoCuentaPorPagar";
            this.Shown += (s, e) => this.grdDetallePagos.Tag = true;
            this.Text = "Ver Documento";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPagoCredito.ResumeLayout(false);
            this.tabPagoCredito.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleFacturasDebitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleMetodosPago)).EndInit();
            this.tabFacturaDebito.ResumeLayout(false);
            this.tabFacturaDebito.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePagos)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.mnuOpciones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
