/*
 * Shows one purchase document read-only: its header and totals, its item lines, and the weighing
 * records of the selected item line. Follow-up actions are offered from an options menu and a grid
 * context menu. Each constructor calls MostrarDatos, which fills _Compra through
 * ConsultarCabecera, binds _Detalle to grdDetalle through ConsultarDetalle, and loads the
 * weighings of the first line into grdDetallePeso; selecting another line reloads that second
 * grid. When the form is opened from the owning list form, the up and down buttons move that
 * form's grid selection and reload this form for the neighbouring purchase. Most menu handlers
 * read ids from _Compra, so they depend on ConsultarCabecera having loaded it, and a failure there
 * disables the options button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Properties;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.CuentasPorPagar;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Compras
{

    public class frmConsultaCompraPesoProducto : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Id of the purchase on display. Both constructors and MostrarDatos set it, and the cost
        /// and quantity edits pass it back to MostrarDatos to reload the same purchase.
        /// </summary>
        private int _CompraId = 0;
        /// <summary>
        /// Header loaded by ConsultarCabecera. Nearly every menu handler reads its CompraId,
        /// DocumentoId, TerceroId or ClaveAcceso, so it must be loaded before any menu action runs.
        /// </summary>
        Ixmezo.Entidades.Compra _Compra;
        /// <summary>
        /// Item lines bound as grdDetalle's data source. Handlers use grdDetalle.CurrentRow.Index
        /// directly as an index into this list to find the DetalleCompraId of the selected line.
        /// </summary>
        List<Clases.DetalleCompra> _Detalle;
        /// <summary>
        /// Weighing records of the item line currently selected, bound to grdDetallePeso and
        /// replaced each time ConsultarDetallePesoProducto runs.
        /// </summary>
        List<Entidades.DetallePesoCompra> _DetallePesoProducto;
        /// <summary>
        /// System parameters read once when the form is created. They supply the decimal count for
        /// cost columns and the tax percentage shown in the footer label.
        /// </summary>
        Entidades.Parametro _Parametros = Negocio.Sistema.Parametros.Get().Consultar();
        ToolStripMenuItem tsiMostrarSeriesDeEsteProducto;
        Controles.ContextMenuStrip contextMenuStrip;
        ToolStripMenuItem imprimirCódigoDeBarraDirectamente;
        ToolStripMenuItem imprimirCódigoDeBarrasConVentanaDeConfiguración;
        Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        Ixmezo.Winforms.Controles.Label label8;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Button btnUp;
        private Ixmezo.Winforms.Controles.Button btnDown;
        private Ixmezo.Winforms.Controles.TextBox txtBodega;
        private Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        private Ixmezo.Winforms.Controles.TextBox txtFecha;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.TextBox txtFactura;
        private Ixmezo.Winforms.Controles.TextBox txtPago;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.TextBox txtNombre;
        public Ixmezo.Winforms.Controles.TextBox txtCodigo;
        private Ixmezo.Winforms.Controles.TextBox txtInfo;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.Label txtDescuento;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label Exentos;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.Label txtDescuentoExcentos;
        private Ixmezo.Winforms.Controles.Label txtDescuentoNoGravados;
        private Ixmezo.Winforms.Controles.Label txtDescuentoGravados;
        private Ixmezo.Winforms.Controles.Label txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Button btnOpciones;
        private Ixmezo.Winforms.Controles.ContextMenuStrip mnuOpciones;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuAuditoria;
        private ToolStripMenuItem mnuCuentasPorPagar;
        private ToolStripMenuItem mnuComprobanteDiario;
        public Controles.DataGridViewEdicion grdDetallePeso;
        private ToolStripMenuItem mnuComprobanteRetencion;
        private Ixmezo.Winforms.Controles.TextBox txtTipoCompra;
        private Ixmezo.Winforms.Controles.Label label11;
        private DataGridViewTextBoxColumn grcReferencia;
        private Controles.DataGridViewTextBoxColumn grcCantidadPeso;
        private DataGridViewTextBoxColumn grcTara;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn grcPorcentajeFermentacion;
        private DataGridViewTextBoxColumn grcPorcentajeVarios;
        private DataGridViewTextBoxColumn grcCantidadNeta;
        private Controles.DataGridViewTextBoxColumn grcPrecioPeso;
        private DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private DataGridViewTextBoxColumn grcDescuentoUnitarioPeso;
        private DataGridViewTextBoxColumn grcPrecioNetoPeso;
        private DataGridViewTextBoxColumn grcSubtotalPeso;
        private DataGridViewTextBoxColumn grcSubtotalDescuentoPeso;
        private DataGridViewTextBoxColumn grcSubtotalNetoPeso;
        private DataGridViewTextBoxColumn grcRecargo;
        private Clases.ColumnaLock grcTotalPeso;
        private Ixmezo.Winforms.Controles.TextBox txtCertificacion;
        private Ixmezo.Winforms.Controles.Label lblCertificacion;
        private ToolStripMenuItem mnuProveedor;
        private Ixmezo.Winforms.Controles.TextBox txtLote;
        private Ixmezo.Winforms.Controles.Label label14;
        public Ixmezo.Winforms.Controles.TextBox txtAutorizacion;
        private Ixmezo.Winforms.Controles.Label label19;
        public Ixmezo.Winforms.Controles.TextBox txtClaveAcceso;
        private Ixmezo.Winforms.Controles.Label label22;
        private Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Controles.DataGridViewTextBoxColumn grcCantidad;
        private DataGridViewTextBoxColumn grcCantidadOptima;
        private Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private DataGridViewTextBoxColumn grcSubtotal;
        private DataGridViewTextBoxColumn PorcentajeDescuento;
        private DataGridViewTextBoxColumn grcDescuentoUnitario;
        private DataGridViewTextBoxColumn grcSubtotalDescuento;
        private DataGridViewTextBoxColumn grcCostoUnitario;
        private DataGridViewTextBoxColumn grcSubtotalNeto;
        private Controles.DataGridViewTextBoxColumn grcImpuesto;
        private DataGridViewTextBoxColumn grcSubtotalIVA;
        private Controles.DataGridViewTextBoxColumn grcTotal;
        private DataGridViewTextBoxColumn grcId;
        private Controles.TextBox txtIdentificación;
        private Controles.Label label15;
        private ToolStripMenuItem mnuContabilizar;
        private ToolStripMenuItem mnuModificarConcepto;
        private ToolStripMenuItem notificarAProveedorToolStripMenuItem;
        private ToolStripMenuItem mnuDescargarPDF;
        private ToolStripMenuItem mnuDescargarXML;
        private ToolStripMenuItem mnuAnular;
        private ToolStripMenuItem mnuAsignarRetencion;
        private ToolStripMenuItem mnuModificarEstado;
        private ToolStripMenuItem mnuCorregirNumeraciónReferencia;
        private ToolStripMenuItem mnuModificarCostoUnitario;
        private ToolStripMenuItem mnuDocumentoKardex;
        private Controles.DateBox txtFechaKardex;
        private Controles.Label lblFechaKardex;
        private Controles.TextBox txtDiario;
        private Controles.Label label27;
        private ToolStripMenuItem mnuModificarCantidad;
        /// <summary>
        /// Owning list form, set only by the second constructor. Up/down navigation reads its grid
        /// and its _Compras list; with the first constructor it stays null and the navigation
        /// buttons keep their designer state of disabled.
        /// </summary>
        private frmConsultaComprobantesCompras _frmComprobantes;
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Opens a single purchase without a parent list, so no navigation is possible and only the
        /// unit price column gets the parameter-driven decimal format.
        /// </summary>
        public frmConsultaCompraPesoProducto(int compraId)
        {
            _CompraId = compraId;
            InitializeComponent();
            MostrarDatos(compraId);
            // Builds a numeric format string from the parameter, e.g. Numero_Decimales_Costos 4
            // gives "N4", so a price of 12.5 shows as 12.5000.
            grcPrecioUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
            SettingPieCompra();
            // Hides the unit-cost edit item unless the login, lower-cased first, equals one of
            // three fixed names; lower-casing makes a login typed in any case match.
            if (!Ixmezo.Entorno.Variables.Login.ToLower().Equals("root") &&
                !Ixmezo.Entorno.Variables.Login.ToLower().Equals("admin") &&
                !Ixmezo.Entorno.Variables.Login.ToLower().Equals("cajero02"))
            {
                mnuModificarCostoUnitario.Enabled = false;
                mnuModificarCostoUnitario.Visible = false;
            }
        }

        /// <summary>
        /// Opens a purchase chosen in the list form, keeping a reference to it so the up/down
        /// buttons can step through that form's rows.
        /// </summary>
        public frmConsultaCompraPesoProducto(int compraId, frmConsultaComprobantesCompras frmComprobantes)
        {
            _CompraId = compraId;
            _frmComprobantes = frmComprobantes;
            InitializeComponent();
            // Sets up/down state from the parent grid's current row before any data loads; this
            // requires the parent grid to have a current row when the form is built.
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
            MostrarDatos(compraId);
            grcPrecioUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
            // Unlike the first constructor, this one also applies the parameter decimal format to
            // the unit discount and net cost columns.
            grcDescuentoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
            grcCostoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();
            SettingPieCompra();
            if (!Ixmezo.Entorno.Variables.Login.ToLower().Equals("root") &&
                !Ixmezo.Entorno.Variables.Login.ToLower().Equals("admin") &&
                !Ixmezo.Entorno.Variables.Login.ToLower().Equals("cajero02"))
            {
                mnuModificarCostoUnitario.Enabled = false;
                mnuModificarCostoUnitario.Visible = false;
            }

        }
        /// <summary>
        /// Asks for confirmation, re-reads the purchase and, if its state allows, moves it to a new
        /// state so a separate process sends the notification.
        /// </summary>
        void Notificar()
        {
            // The dialog's default is the second button (No), so pressing Enter declines; the
            // result is compared through its string form.
            if (MessageBox.Show("¿Desea enviar un correo para notificar al proveedor?",
                                     Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button2).ToString() == DialogResult.No.ToString())
            {
                return;
            }

            // Reads the purchase again instead of trusting _Compra, so the state check below sees
            // the current stored state; an empty result ends quietly.
            List<Entidades.Compra> compra = Ixmezo.Negocio.Compras.Compras.Get().Consultar(_Compra.CompraId);
            if (compra.Count <= 0) { return; }

            // Only three document states allow notification; any other state shows an information
            // message and stops.
            if (compra[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.PUBLICADO && compra[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOTIFICADO && compra[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.NONOTIFICADO)
            {
                MessageBox.Show("Para notificar este documento debe estar en Estado PUBLICADO o NOTIFICADO.", 
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information); return;
            }
            // Writes a fixed state id with a fixed note; the message that follows tells the user
            // the document now waits for automatic notification.
            Ixmezo.Negocio.Compras.Compras.Get().ModificarEstado(_Compra.CompraId, 13, "Notificación manual.");
            MessageBox.Show("El documento se cambió al estado [PUBLICADO] para su notificación automática.", 
                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Reloads everything for one purchase in a fixed order: header first, then item lines,
        /// then weighings of the first line. Constructors, navigation and the line edits all call
        /// it.
        /// </summary>
        private void MostrarDatos(int compraId)
        {
            _CompraId = compraId;
            ConsultarCabecera(compraId);
            ConsultarDetalle(compraId);
            // Only the first item line's weighings load here, and only when the detail list has
            // lines. Later item lines load their weighings through grdDetalle_SelectionChanged.
            if (_Detalle != null && _Detalle.Count > 0)
                ConsultarDetallePesoProducto(_Detalle[0].DetalleCompraId);
        }

        /// <summary>
        /// Opens the serial numbers recorded for the selected item line; any failure, including a
        /// missing current row, ends in an error message.
        /// </summary>
        private void MostarSeries()
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaSeriesProducto f = 
                    new Negocio.Winforms.frmConsultaSeriesProducto(Ixmezo.Negocio.Compras.DetalleSerieProductoCompra.Get().Consultar(_Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId));
                f.ShowDialog();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the header boxes, title, totals and menu visibility from the purchase and its
        /// related records. Any exception, such as an empty lookup result, is shown and disables
        /// the options button.
        /// </summary>
        private void ConsultarCabecera(int compraId)
        {
            try
            {
                // Re-enabled at the start, so a successful reload after an earlier failure
                // restores the options menu; the catch block is what disables it.
                btnOpciones.Enabled = true;
                // Each lookup takes element [0], so an empty result throws and lands in the catch
                // block.
                _Compra = Ixmezo.Negocio.Compras.Compras.Get().Consultar(compraId)[0];
                Ixmezo.Entidades.Tercero tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Compra.TerceroId)[0];
                Ixmezo.Entidades.FormaPago formaPago = Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(_Compra.FormaPagoId)[0];
                Ixmezo.Entidades.TipoCompra tipoCompra = Ixmezo.Negocio.Sistema.TiposCompra.Get().Consultar(_Compra.TipoCompraId)[0];
                List<Ixmezo.Entidades.AutorizacionCompra> autorizacion =
                        Ixmezo.Negocio.Sistema.AutorizacionCompra.Get().ConsultarAutorizado(compraId);
                List<Ixmezo.Entidades.EstadoDocumento> estadoDocumento = 
                    Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(_Compra.EstadoDocumentoId);

                // Title example: a purchase invoice with Serie "A1", Numero 45 and CompraId 987
                // reads "Consulta de compra Nº: A1-45 [STATE NAME][987]"; any other document type
                // gets the liquidation prefix.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    Text = "Consulta de compra Nº: ";
                }
                else
                {
                    Text = "Consulta de liquidación de compra Nº: ";
                }

                Text = Text + _Compra.Serie + "-" + _Compra.Numero.ToString();
                Text = Text + " [" + estadoDocumento[0].Nombre.ToUpper() + "]" + "[" + _Compra.CompraId + "]";
                txtClaveAcceso.Text = _Compra.ClaveAcceso;
                txtAutorizacion.Text = _Compra.Autorizacion;
                // In any of these seven states, and only when an authorization record exists, the
                // authorization box shows that record's date in brackets before the authorization
                // number.
                if (_Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.AUTORIZADO || _Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOEXPORTADO || _Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.EXPORTADO || 
                    _Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOPUBLICADO || _Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.PUBLICADO || _Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOTIFICADO ||
                    _Compra.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NONOTIFICADO)
                {
                    if (autorizacion.Count > 0)
                    {
                        txtAutorizacion.Text = "[" + autorizacion[0].FechaAutorizacion.ToString() + "] " + _Compra.Autorizacion;
                    }   
                }
                txtFecha.Text = _Compra.FechaEmision.ToShortDateString();
                txtFactura.Text = _Compra.SerieReferencia + "-" + _Compra.NumeroReferencia;
                txtPago.Text = formaPago.Nombre;
                txtTipoCompra.Text = tipoCompra.Nombre;
                txtIdentificación.Text = tercero.Identificacion;
                txtNombreProveedor.Text = tercero.Nombre;
                txtConcepto.Text = _Compra.Concepto;
                txtGravados.Text = _Compra.Gravados.ToString();
                txtNoGravados.Text = _Compra.NoGravados.ToString();
                txtExcentos.Text = _Compra.Excentos.ToString();
                txtDescuentoGravados.Text = _Compra.DescuentoGravados.ToString();
                txtDescuentoNoGravados.Text = _Compra.DescuentoNoGravados.ToString();
                txtDescuentoExcentos.Text = _Compra.DescuentoExcentos.ToString();
                txtDescuento.Text = _Compra.Descuento.ToString();
                txtSubtotal.Text = _Compra.Subtotal.ToString();
                txtImpuesto.Text = _Compra.IVA.ToString();
                txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                txtTotal.Text = _Compra.Total.ToString();
                txtNotas.Text = _Compra.Notas;

                // The warehouse box starts hidden in the designer and is made visible here only
                // when a warehouse is linked; the first one found is shown.
                List<Entidades.Bodega> bodegas = Ixmezo.Negocio.Compras.BodegaPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                if (bodegas.Count > 0)
                {
                    txtBodega.Visible = true;
                    txtBodega.Text = bodegas[0].Nombre;
                }

                //Verificar si tiene retenciones.
                mnuComprobanteRetencion.Visible = false;
                // The related-document menu items are hidden first and shown only when their
                // lookups return records, so each reload for another purchase recomputes them.
                mnuComprobanteDiario.Visible = false;
                mnuCuentasPorPagar.Visible = false;
                List<Entidades.RetencionImpuesto> retenciones =
                    Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                if (retenciones.Count > 0)
                {
                    mnuComprobanteRetencion.Visible = true;
                }

                //Verificar si tiene registro en cuentas por pagar
                List<Entidades.CuentaPorPagar> cuentasPorPagar =
                    Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                if (cuentasPorPagar.Count > 0)
                {
                    mnuCuentasPorPagar.Visible = true;
                }


                //Verificar si tiene registro en el libro diario
                List<LibroDiario> libroDiarios = Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                if (libroDiarios.Count > 0)
                {
                    mnuComprobanteDiario.Visible = true;
                }

                //Verificar si tiene orden de producción
                List<Entidades.OrdenProduccion> op =
                    Negocio.Compras.Compras.Get().ConsultarOrdenProduccion(_Compra.CompraId);
                // The lot box is filled from the first production order found; with none, the box
                // keeps its previous text.
                if (op.Count > 0)
                {
                    txtLote.Text = op[0].Lote;
                }

                //Muestro el número del comprobante de diario
                if (libroDiarios.Count > 0)
                {
                    mnuComprobanteDiario.Visible = true;
                    // Shows the first journal entry as serie-number, the same entry the diary menu
                    // item opens.
                    txtDiario.Text = libroDiarios[0].Serie + "-" + libroDiarios[0].Numero;
                }

                //Muestro fecha kardex

                if (_Compra.Gasto.ToUpper().Equals("N"))
                {
                    // For a purchase whose Gasto flag is "N" (any case), the kardex date is the
                    // first inventory record's emission date, or a placeholder that fits the box's
                    // 00/00/0000 mask when there is none; otherwise label and box are hidden.
                    List<Entidades.Inventario> inventarios = Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                    if (inventarios.Count > 0)
                    {
                        txtFechaKardex.Text = inventarios[0].FechaEmision.ToShortDateString();
                    }
                    else
                    {
                        txtFechaKardex.Text = "00/00/0000";
                    }
                }
                else
                {
                    lblFechaKardex.Visible = false;
                    txtFechaKardex.Visible = false;
                }

                // The supplier's email is appended to the notes text on every load.
                txtNotas.Text = txtNotas.Text + " Emails: " + tercero.Email;
            }
            catch (Exception Excepcion)
            {
                btnOpciones.Enabled = false;
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the item lines and binds them to grdDetalle; errors are shown and leave the
        /// previous list in place.
        /// </summary>
        void ConsultarDetalle(int compraId)
        {
            try
            {
                // The list is assigned before binding, so if binding raises SelectionChanged, the
                // handler already reads the new lines.
                _Detalle = Ixmezo.Negocio.Compras.DetalleCompra.Get().Consultar(compraId);
                grdDetalle.DataSource = _Detalle;
                grdDetalle.TabStop = false;
                // Status text such as "3 registro(s) consultados" for three lines.
                txtInfo.Text = _Detalle.Count + " registro(s) consultados";
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the weighing records of one item line into the lower grid; errors are shown and
        /// the grid keeps its previous data.
        /// </summary>
        void ConsultarDetallePesoProducto(int detalleCompraId)
        {
            try
            {
                _DetallePesoProducto = Ixmezo.Negocio.Compras.DetallePesoCompra.Get().Consultar(detalleCompraId);
                grdDetallePeso.DataSource = _DetallePesoProducto;
                grdDetallePeso.TabStop = false;
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Enables the up button only above the first row and the down button only before the last.
        /// Example with Count 5: index 0 disables up and enables down, index 4 enables up and
        /// disables down; with Count 1 both end disabled.
        /// </summary>
        void ValidarBotones(int CurrentIndex, int Count)
        {
            if (CurrentIndex > 0)
            {
                btnUp.Enabled = true;
            }
            if (CurrentIndex == 0)
                btnUp.Enabled = false;
            if (CurrentIndex < Count - 1)
            {
                btnDown.Enabled = true;
            }
            if (CurrentIndex == Count - 1)
                btnDown.Enabled = false;
        }
        /// <summary>
        /// Shows the tax percentage parameter in the footer label, e.g. 12 gives "Gravados: 12 %".
        /// </summary>
        private void SettingPieCompra()
        {
            lblGravados.Text = "Gravados: " + _Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";
        }
        /// <summary>
        /// Picks a print form by document type. Liquidations print themselves, with a surcharge
        /// group when configured; other documents print their journal entry instead.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    // The surcharge variant is used only when the system parameter is "S" and the
                    // supplier's first group has RecargoCompra "S"; every other path prints the
                    // plain liquidation.
                    if (Entorno.Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        List<Entidades.GrupoTercero> grupos =  Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorTercero(_Compra.TerceroId);
                        if (grupos.Count > 0)
                        {
                            if (grupos[0].RecargoCompra.ToUpper().Equals("S"))
                            {
                                frmImpresionComprobante f = new frmImpresionComprobante(_Compra.DocumentoId, _Compra.CompraId,true,grupos[0].GrupoTerceroId);
                                f.ShowDialog();
                            }
                            else
                            {
                                frmImpresionComprobante f = new frmImpresionComprobante(_Compra.DocumentoId, _Compra.CompraId);
                                f.ShowDialog();
                            }
                        }
                        else
                        {
                            frmImpresionComprobante f = new frmImpresionComprobante(_Compra.DocumentoId, _Compra.CompraId);
                            f.ShowDialog();
                        }
                    }
                    else
                    {
                        frmImpresionComprobante f = new frmImpresionComprobante(_Compra.DocumentoId, _Compra.CompraId);
                        f.ShowDialog();
                    }
                   
                }
                else
                {
                    // Non-liquidation documents print the first linked journal entry using a fixed
                    // document id; with no entry nothing prints and no message appears.
                    List<LibroDiario> libroDiarios = Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                    if (libroDiarios.Count > 0)
                    {
                        frmImpresionComprobante f = new frmImpresionComprobante(36, libroDiarios[0].LibroDiarioId);
                        f.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                // The exception detail is dropped; the user only sees a generic printing error.
                MessageBox.Show("Existe un error en la impresión del documento.",
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the first payable linked to this purchase. ConsultarCabecera makes the menu item
        /// visible only when such a record exists; if the list is empty here, the index throws and
        /// the catch shows the message.
        /// </summary>
        private void CuentasPorPagar()
        {
            try
            {
                //Consultando en la cuenta por pagar desde mi compra... si existe entonces mostramos el comprobante.
                List<Entidades.CuentaPorPagar> cuentasPorPagar = Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                frmConsultaDocumentoCuentaPorPagar f = new frmConsultaDocumentoCuentaPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                f.ShowDialog();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the audit trail for this document type and purchase id.
        /// </summary>
        private void Auditoria()
        {
            Ixmezo.Winforms.Sistema.frmConsultaAuditoriaDocumento f = new frmConsultaAuditoriaDocumento(_Compra.DocumentoId, _Compra.CompraId);
            f.ShowDialog();
        }

        private void mnuComprobanteEgreso_Click(object sender, EventArgs e)
        {
            List<Entidades.LibroCaja> Listado = Negocio.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
            if (Listado.Count <= 0)
            {
                MessageBox.Show("Este documento no tiene comprobantes de egresos relacionados.",
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmConsultaDocumentoCaja f = new frmConsultaDocumentoCaja(Listado[0].LibroCajaId);
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the first linked tax retention, or explains that none exists.
        /// </summary>
        private void mnuRetencionImpuesto_Click(object sender, EventArgs e)
        {

            List<Entidades.RetencionImpuesto> Listado = 
                Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
            if (Listado.Count <= 0)
            {
                MessageBox.Show("Este documento no tiene retenciones relacionadas.",
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmConsultaRetencionImpuesto f = new frmConsultaRetencionImpuesto(Listado[0].RetencionImpuestoId);
            f.ShowDialog();
        }

        /// <summary>
        /// Delegates to a shared helper keyed by document type and purchase id.
        /// </summary>
        private void mnuComprobanteDiario_Click_1(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Contabilidad.MostrarComprobanteDiario.Mostrar(_Compra.DocumentoId, _Compra.CompraId);
        }

        /// <summary>
        /// Opens serial numbers of the selected line in the inventory viewer, passing a fixed mode
        /// value of 1 with the line id; does nothing when there are no lines.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_Detalle.Count <= 0)
                return;
            Ixmezo.Negocio.Inventario.Winforms.frmConsultaSeriesProducto f = 
                new Negocio.Inventario.Winforms.frmConsultaSeriesProducto(1, _Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);
            f.ShowDialog();
        }
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ImprimirCódigoDeBarrasConVentanaDeConfiguraciónToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImprimirCódigoDeBarraDirectamenteClick(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On right-click over a data row, moves the current cell to that row so context menu
        /// actions target it; header cells give a negative row index and are ignored.
        /// </summary>
        private void grdDetalleCellContextMenuStrip_Needed(object sender,
            DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[0];
            grdDetalle.Select();
        }

        private void tsiMostrarSeriesDeProducto_Click(object sender, EventArgs e)
        {
            MostarSeries();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Moves the parent grid's current cell to the row above (column 1), then loads the
        /// purchase at that row's index from the parent's _Compras list; e.g. from row 3 it loads
        /// _Compras[2]. Parent rows and list entries must line up by index.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {

            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index - 1].Cells[1];
            MostrarDatos(_frmComprobantes._Compras[_frmComprobantes.grdDetalle.CurrentRow.Index].CompraId);
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }

        /// <summary>
        /// Mirror of btnUp_Click: steps to the next parent row, loads that purchase and recomputes
        /// the button states.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index + 1].Cells[1];
            MostrarDatos(_frmComprobantes._Compras[_frmComprobantes.grdDetalle.CurrentRow.Index].CompraId);
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            Auditoria();
        }

        private void mnuCuentasPorPagar_Click(object sender, EventArgs e)
        {
            CuentasPorPagar();
        }

        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the options menu at the cursor position, converted to the button's coordinates.
        /// </summary>
        private void btnOpciones_Click(object sender, EventArgs e)
        {
            mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Opens the supplier record in read-only query mode.
        /// </summary>
        private void mnuProveedor_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero f = new frmEdicionTercero(Negocio.Sistema.Modo.Consulta, _Compra.TerceroId);
            f.ShowDialog();
        }

        /// <summary>
        /// Keeps the weighing grid in step with the selected item line; any failure, such as no
        /// current row, is shown as a message.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (_Detalle.Count > 0)
                {
                    ConsultarDetallePesoProducto(_Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Regenerates the accounting for this purchase, but only when the posting mode parameter
        /// is "INDIVIDUAL" (any case); in any other mode nothing runs and no message appears.
        /// </summary>
        private void mnuContabilizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    //Generación del kardex
                    int docId = 0;
                    // This comparison is case-sensitive: only "S" takes the expense branch, and
                    // anything else, including "s", goes to the journal branch.
                    if (_Compra.Gasto.Equals("S"))
                    {
                        //Genero la Kardex (Registro Contable Servicio)
                        docId = 58;
                        Ixmezo.Negocio.Compras.Compras.Get().ContabilizarCostoGasto(_Compra.CompraId);
                    }
                    else
                    {
                        docId = 59;
                        // An existing journal entry is reprocessed in place; without one, a new
                        // entry is created, so repeating the action does not add a second entry.
                        List<Entidades.LibroDiario> libroDiarios= Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                        if (libroDiarios.Count > 0)
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(docId, _Compra.CompraId, 
                                libroDiarios[0].LibroDiarioId,null);
                        }
                        else
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(docId, _Compra.CompraId, null);
                        }
                    }
                    MessageBox.Show("Proceso realizado satisfactoriamente...", Variables.TituloAplicacion,
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the concept text, then repeats the same posting steps as mnuContabilizar_Click so
        /// the accounting reflects it. The success message appears in every posting mode.
        /// </summary>
        private void mnuModificarConcepto_Click(object sender, EventArgs e)
        {
            try
            {
                // txtConcepto is the only header box the designer leaves editable, so whatever the
                // user typed there is saved.
                Ixmezo.Negocio.Compras.Compras.Get().ModificarConcepto(_Compra.CompraId, txtConcepto.Text);
                //Actualizo la Contabilidad.
                if (Ixmezo.Entorno.Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    //Generación del kardex
                    int docId = 0;
                    if (_Compra.Gasto.Equals("S"))
                    {
                        //Genero la Kardex (Registro Contable Servicio)
                        docId = 58;
                        Ixmezo.Negocio.Compras.Compras.Get().ContabilizarCostoGasto(_Compra.CompraId);
                    }
                    else
                    {
                        docId = 59;
                        List<Entidades.LibroDiario> libroDiarios = Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);
                        if (libroDiarios.Count > 0)
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(docId, _Compra.CompraId,
                                libroDiarios[0].LibroDiarioId, null);
                        }
                        else
                        {
                            Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(docId, _Compra.CompraId, null);
                        }
                    }
                }

                MessageBox.Show("Proceso realizado satisfactoriamente...", Variables.TituloAplicacion,
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Menu entry for the confirm-and-notify flow in Notificar.
        /// </summary>
        private void notificarAProveedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Notificar();
        }
        /// <summary>
        /// Opens the download form for the PDF file identified by the purchase's access key.
        /// </summary>
        private void mnuDescargarPDF_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Sistema.frmDescargaArchivo f = new Ixmezo.Sistema.frmDescargaArchivo(
                   null, _Compra.ClaveAcceso, "pdf");
                f.ShowDialog();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same as the PDF download, but asks for the XML file.
        /// </summary>
        private void mnuDescargarXML_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Sistema.frmDescargaArchivo f = new Ixmezo.Sistema.frmDescargaArchivo(
                   null, _Compra.ClaveAcceso, "xml");
                f.ShowDialog();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the void form; this form does not reload afterwards, so the title state stays as
        /// loaded.
        /// </summary>
        private void mnuAnular_Click(object sender, EventArgs e)
        {
            try
            {
                frmAnulacionCompras f = new frmAnulacionCompras(_Compra.DocumentoId, _Compra.CompraId);
                f.ShowDialog();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the form for assigning a retention to this purchase.
        /// </summary>
        private void mnuAsignarRetencion_Click(object sender, EventArgs e)
        {
            try
            {
                frmAsignarRetencionImpuestoCompraNoSujetaRetencion f = new frmAsignarRetencionImpuestoCompraNoSujetaRetencion(_Compra.CompraId);

                f.ShowDialog();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the state editor with an empty third argument.
        /// </summary>
        private void mnuModificarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                frmEdicionEstadoDocumentoCompras f = new frmEdicionEstadoDocumentoCompras(_Compra.DocumentoId, _Compra.CompraId, "");

                f.ShowDialog();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the reference numbering correction in the business layer and reports success;
        /// errors are shown.
        /// </summary>
        private void mnuCorregirNumeraciónReferencia_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Compras.Compras.Get().CorregirNumeroReferencia(_Compra.CompraId);
                MessageBox.Show("Proceso realizado satisfactoriamente...", Variables.TituloAplicacion,
                 MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edits the unit cost of the selected line and reloads the whole purchase only when the
        /// edit form reports OkReturn, so totals and both grids refresh together.
        /// </summary>
        private void mnuModificarCostoUnitario_Click(object sender, EventArgs e)
        {
            try
            {
                if (_Detalle.Count > 0)
                {
                    frmEdicionCostoUnitarioDetalleCompra f = new frmEdicionCostoUnitarioDetalleCompra(
                        _Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);
                    f.ShowDialog();
                    if (f.OkReturn)
                    {
                        MostrarDatos(_CompraId);
                    }
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the kardex document for this purchase through a shared helper.
        /// </summary>
        private void mnuDocumentoKardex_Click(object sender, EventArgs e)
        {
            try
            {
                Comprobantes.Kardex(_Compra.DocumentoId, _Compra.CompraId);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the unit-cost edit, but for the quantity of the selected line.
        /// </summary>
        private void mnuModificarCantidad_Click(object sender, EventArgs e)
        {
            try
            {
                if (_Detalle.Count > 0)
                {
                    frmEdicionCantidadDetalleCompra f = new frmEdicionCantidadDetalleCompra(
                        _Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);
                    f.ShowDialog();
                    if (f.OkReturn)
                    {
                        MostrarDatos(_CompraId);
                    }
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes designer components when disposing explicitly, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Both grids are read-only and share contextMenuStrip; grdDetalle selects
        /// full rows while grdDetallePeso selects single cells, and CancelButton is btnCerrar, so
        /// Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaCompraPesoProducto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtInfo = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidadOptima = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentajeDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDescuentoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcImpuesto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.imprimirCódigoDeBarraDirectamente = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiMostrarSeriesDeEsteProducto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarCostoUnitario = new System.Windows.Forms.ToolStripMenuItem();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFecha = new Ixmezo.Winforms.Controles.TextBox();
            this.txtBodega = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFactura = new Ixmezo.Winforms.Controles.TextBox();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtPago = new Ixmezo.Winforms.Controles.TextBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.btnDown = new Ixmezo.Winforms.Controles.Button();
            this.btnUp = new Ixmezo.Winforms.Controles.Button();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.txtDescuento = new Ixmezo.Winforms.Controles.Label();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.txtExcentos = new Ixmezo.Winforms.Controles.Label();
            this.Exentos = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtImpuesto = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentoExcentos = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentoNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtDescuentoGravados = new Ixmezo.Winforms.Controles.Label();
            this.txtMiscelaneos = new Ixmezo.Winforms.Controles.Label();
            this.btnOpciones = new Ixmezo.Winforms.Controles.Button();
            this.mnuOpciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteRetencion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteDiario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProveedor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCuentasPorPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContabilizar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarConcepto = new System.Windows.Forms.ToolStripMenuItem();
            this.notificarAProveedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescargarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescargarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModificarEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDocumentoKardex = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAsignarRetencion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCorregirNumeraciónReferencia = new System.Windows.Forms.ToolStripMenuItem();
            this.grdDetallePeso = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidadPeso = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPorcentajeFermentacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPorcentajeVarios = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCantidadNeta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPrecioPeso = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPorcentajeDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcDescuentoUnitarioPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcPrecioNetoPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalDescuentoPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalNetoPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcRecargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotalPeso = new Ixmezo.Clases.ColumnaLock();
            this.txtTipoCompra = new Ixmezo.Winforms.Controles.TextBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtCertificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.lblCertificacion = new Ixmezo.Winforms.Controles.Label();
            this.txtLote = new Ixmezo.Winforms.Controles.TextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtAutorizacion = new Ixmezo.Winforms.Controles.TextBox();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.txtClaveAcceso = new Ixmezo.Winforms.Controles.TextBox();
            this.label22 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificación = new Ixmezo.Winforms.Controles.TextBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaKardex = new Ixmezo.Winforms.Controles.DateBox();
            this.lblFechaKardex = new Ixmezo.Winforms.Controles.Label();
            this.txtDiario = new Ixmezo.Winforms.Controles.TextBox();
            this.label27 = new Ixmezo.Winforms.Controles.Label();
            this.mnuModificarCantidad = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.mnuOpciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePeso)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(620, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "Referencia:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(366, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Proveedor:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(479, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Concepto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.AutoTab = true;
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtInfo.Enabled = false;
            this.txtInfo.Location = new System.Drawing.Point(-3, 221);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(794, 20);
            this.txtInfo.TabIndex = 66;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcNombreUnidad,
            this.grcCantidad,
            this.grcCantidadOptima,
            this.grcPrecioUnitario,
            this.grcSubtotal,
            this.PorcentajeDescuento,
            this.grcDescuentoUnitario,
            this.grcSubtotalDescuento,
            this.grcCostoUnitario,
            this.grcSubtotalNeto,
            this.grcImpuesto,
            this.grcSubtotalIVA,
            this.grcTotal,
            this.grcId});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 110);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(788, 110);
            this.grdDetalle.TabIndex = 5;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleCellContextMenuStrip_Needed);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.FillWeight = 80F;
            this.grcCodigoProducto.HeaderText = "Código";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.ReadOnly = true;
            this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoProducto.Width = 46;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.HeaderText = "Descripción";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 69;
            // 
            // grcNombreUnidad
            // 
            this.grcNombreUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNombreUnidad.FillWeight = 60F;
            this.grcNombreUnidad.HeaderText = "Unidad";
            this.grcNombreUnidad.Name = "grcNombreUnidad";
            this.grcNombreUnidad.ReadOnly = true;
            this.grcNombreUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUnidad.Width = 47;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCantidad.FillWeight = 60F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcCantidadOptima
            // 
            this.grcCantidadOptima.DataPropertyName = "CantidadOptima";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.grcCantidadOptima.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcCantidadOptima.HeaderText = "Cantdad Optima";
            this.grcCantidadOptima.Name = "grcCantidadOptima";
            this.grcCantidadOptima.ReadOnly = true;
            this.grcCantidadOptima.Width = 99;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcPrecioUnitario.FillWeight = 60F;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.ReadOnly = true;
            this.grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPrecioUnitario.Width = 74;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcSubtotal.FillWeight = 60F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.ReadOnly = true;
            this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotal.Width = 52;
            // 
            // PorcentajeDescuento
            // 
            this.PorcentajeDescuento.DataPropertyName = "PorcentajeDescuento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle7;
            this.PorcentajeDescuento.HeaderText = " % Descuento";
            this.PorcentajeDescuento.Name = "PorcentajeDescuento";
            this.PorcentajeDescuento.ReadOnly = true;
            this.PorcentajeDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PorcentajeDescuento.Width = 71;
            // 
            // grcDescuentoUnitario
            // 
            this.grcDescuentoUnitario.DataPropertyName = "DescuentoUnitario";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcDescuentoUnitario.FillWeight = 60F;
            this.grcDescuentoUnitario.HeaderText = "Descuento Unitario";
            this.grcDescuentoUnitario.Name = "grcDescuentoUnitario";
            this.grcDescuentoUnitario.ReadOnly = true;
            this.grcDescuentoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDescuentoUnitario.Width = 94;
            // 
            // grcSubtotalDescuento
            // 
            this.grcSubtotalDescuento.DataPropertyName = "SubtotalDescuento";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcSubtotalDescuento.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcSubtotalDescuento.FillWeight = 60F;
            this.grcSubtotalDescuento.HeaderText = "Subtotal Descuento";
            this.grcSubtotalDescuento.Name = "grcSubtotalDescuento";
            this.grcSubtotalDescuento.ReadOnly = true;
            this.grcSubtotalDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalDescuento.Width = 96;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C4";
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcCostoUnitario.FillWeight = 60F;
            this.grcCostoUnitario.HeaderText = "Precio Neto";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.ReadOnly = true;
            this.grcCostoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCostoUnitario.Width = 62;
            // 
            // grcSubtotalNeto
            // 
            this.grcSubtotalNeto.DataPropertyName = "SubtotalNeto";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcSubtotalNeto.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcSubtotalNeto.FillWeight = 60F;
            this.grcSubtotalNeto.HeaderText = "Subtotal Neto";
            this.grcSubtotalNeto.Name = "grcSubtotalNeto";
            this.grcSubtotalNeto.ReadOnly = true;
            this.grcSubtotalNeto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalNeto.Width = 70;
            // 
            // grcImpuesto
            // 
            this.grcImpuesto.DataPropertyName = "NombreImpuestoValorAgregado";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcImpuesto.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcImpuesto.FillWeight = 40F;
            this.grcImpuesto.HeaderText = "IVA";
            this.grcImpuesto.Name = "grcImpuesto";
            this.grcImpuesto.ReadOnly = true;
            this.grcImpuesto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcImpuesto.Width = 30;
            // 
            // grcSubtotalIVA
            // 
            this.grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.grcSubtotalIVA.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcSubtotalIVA.FillWeight = 60F;
            this.grcSubtotalIVA.HeaderText = "Subtotal IVA";
            this.grcSubtotalIVA.Name = "grcSubtotalIVA";
            this.grcSubtotalIVA.ReadOnly = true;
            this.grcSubtotalIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalIVA.Width = 65;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.grcTotal.FillWeight = 60F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // grcId
            // 
            this.grcId.DataPropertyName = "DetalleCompraId";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcId.DefaultCellStyle = dataGridViewCellStyle15;
            this.grcId.HeaderText = "Id";
            this.grcId.Name = "grcId";
            this.grcId.ReadOnly = true;
            this.grcId.Width = 41;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprimirCódigoDeBarraDirectamente,
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración,
            this.tsiMostrarSeriesDeEsteProducto,
            this.mnuModificarCantidad,
            this.mnuModificarCostoUnitario});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(373, 136);
            // 
            // imprimirCódigoDeBarraDirectamente
            // 
            this.imprimirCódigoDeBarraDirectamente.Name = "imprimirCódigoDeBarraDirectamente";
            this.imprimirCódigoDeBarraDirectamente.Size = new System.Drawing.Size(372, 22);
            this.imprimirCódigoDeBarraDirectamente.Text = "Imprimir código de barras directamente";
            this.imprimirCódigoDeBarraDirectamente.Click += new System.EventHandler(this.ImprimirCódigoDeBarraDirectamenteClick);
            // 
            // imprimirCódigoDeBarrasConVentanaDeConfiguración
            // 
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración.Name = "imprimirCódigoDeBarrasConVentanaDeConfiguración";
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración.Size = new System.Drawing.Size(372, 22);
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración.Text = "Imprimir código de barras con ventana de configuración";
            this.imprimirCódigoDeBarrasConVentanaDeConfiguración.Click += new System.EventHandler(this.ImprimirCódigoDeBarrasConVentanaDeConfiguraciónToolStripMenuItemClick);
            // 
            // tsiMostrarSeriesDeEsteProducto
            // 
            this.tsiMostrarSeriesDeEsteProducto.Name = "tsiMostrarSeriesDeEsteProducto";
            this.tsiMostrarSeriesDeEsteProducto.Size = new System.Drawing.Size(372, 22);
            this.tsiMostrarSeriesDeEsteProducto.Text = "&Mostrar series producto";
            this.tsiMostrarSeriesDeEsteProducto.Click += new System.EventHandler(this.tsiMostrarSeriesDeProducto_Click);
            // 
            // mnuModificarCostoUnitario
            // 
            this.mnuModificarCostoUnitario.Name = "mnuModificarCostoUnitario";
            this.mnuModificarCostoUnitario.Size = new System.Drawing.Size(372, 22);
            this.mnuModificarCostoUnitario.Text = "Modificar Costo Unitario";
            this.mnuModificarCostoUnitario.Click += new System.EventHandler(this.mnuModificarCostoUnitario_Click);
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = true;
            this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.ForeColor = System.Drawing.Color.Black;
            this.txtNombreProveedor.Location = new System.Drawing.Point(429, 60);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(325, 20);
            this.txtNombreProveedor.TabIndex = 72;
            // 
            // txtFecha
            // 
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFecha.ForeColor = System.Drawing.Color.Black;
            this.txtFecha.Location = new System.Drawing.Point(665, 12);
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new System.Drawing.Size(89, 20);
            this.txtFecha.TabIndex = 73;
            // 
            // txtBodega
            // 
            this.txtBodega.AutoTab = true;
            this.txtBodega.BackColor = System.Drawing.Color.White;
            this.txtBodega.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtBodega.ForeColor = System.Drawing.Color.Black;
            this.txtBodega.Location = new System.Drawing.Point(60, 60);
            this.txtBodega.Name = "txtBodega";
            this.txtBodega.ReadOnly = true;
            this.txtBodega.Size = new System.Drawing.Size(97, 20);
            this.txtBodega.TabIndex = 74;
            this.txtBodega.Visible = false;
            // 
            // txtFactura
            // 
            this.txtFactura.AutoTab = true;
            this.txtFactura.BackColor = System.Drawing.Color.White;
            this.txtFactura.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFactura.ForeColor = System.Drawing.Color.Black;
            this.txtFactura.Location = new System.Drawing.Point(74, 84);
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.ReadOnly = true;
            this.txtFactura.Size = new System.Drawing.Size(113, 20);
            this.txtFactura.TabIndex = 75;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = System.Drawing.Color.White;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.ForeColor = System.Drawing.Color.Black;
            this.txtConcepto.Location = new System.Drawing.Point(539, 84);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(215, 20);
            this.txtConcepto.TabIndex = 76;
            // 
            // txtPago
            // 
            this.txtPago.AutoTab = true;
            this.txtPago.BackColor = System.Drawing.Color.White;
            this.txtPago.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtPago.ForeColor = System.Drawing.Color.Black;
            this.txtPago.Location = new System.Drawing.Point(230, 84);
            this.txtPago.Name = "txtPago";
            this.txtPago.ReadOnly = true;
            this.txtPago.Size = new System.Drawing.Size(89, 20);
            this.txtPago.TabIndex = 84;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(193, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 83;
            this.label12.Text = "Pago:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.Enabled = false;
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.ImagePadding = 2;
            this.btnDown.Location = new System.Drawing.Point(760, 48);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(25, 25);
            this.btnDown.TabIndex = 89;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.Enabled = false;
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.ImagePadding = 2;
            this.btnUp.Location = new System.Drawing.Point(760, 21);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(25, 25);
            this.btnUp.TabIndex = 88;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = true;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(47, 338);
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ReadOnly = true;
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(733, 20);
            this.txtNotas.TabIndex = 203;
            this.txtNotas.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(7, 342);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 204;
            this.label8.Text = "Notas:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.ImagePadding = 2;
            this.btnCerrar.Location = new System.Drawing.Point(701, 406);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(81, 25);
            this.btnCerrar.TabIndex = 210;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // txtDescuento
            // 
            this.txtDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuento.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDescuento.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuento.ForeColor = System.Drawing.Color.Black;
            this.txtDescuento.Location = new System.Drawing.Point(429, 381);
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.Size = new System.Drawing.Size(70, 20);
            this.txtDescuento.TabIndex = 244;
            this.txtDescuento.Text = "0.00";
            this.txtDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(433, 364);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 243;
            this.label16.Text = "Descuento";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExcentos
            // 
            this.txtExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcentos.BackColor = System.Drawing.SystemColors.Info;
            this.txtExcentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtExcentos.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtExcentos.Location = new System.Drawing.Point(145, 381);
            this.txtExcentos.Name = "txtExcentos";
            this.txtExcentos.Size = new System.Drawing.Size(70, 20);
            this.txtExcentos.TabIndex = 242;
            this.txtExcentos.Text = "0.00";
            this.txtExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Exentos
            // 
            this.Exentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exentos.AutoSize = true;
            this.Exentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exentos.Location = new System.Drawing.Point(149, 364);
            this.Exentos.Name = "Exentos";
            this.Exentos.Size = new System.Drawing.Size(51, 13);
            this.Exentos.TabIndex = 241;
            this.Exentos.Text = "Excentos";
            this.Exentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(358, 364);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 239;
            this.label2.Text = "D/Excentos";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(286, 365);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 236;
            this.label9.Text = "D/No Grav.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(217, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 235;
            this.label13.Text = "D/Gravados";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNoGravados
            // 
            this.txtNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtNoGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNoGravados.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtNoGravados.Location = new System.Drawing.Point(74, 381);
            this.txtNoGravados.Name = "txtNoGravados";
            this.txtNoGravados.Size = new System.Drawing.Size(70, 20);
            this.txtNoGravados.TabIndex = 234;
            this.txtNoGravados.Text = "0.00";
            this.txtNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoGravados
            // 
            this.lblNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoGravados.AutoSize = true;
            this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGravados.Location = new System.Drawing.Point(76, 364);
            this.lblNoGravados.Name = "lblNoGravados";
            this.lblNoGravados.Size = new System.Drawing.Size(70, 13);
            this.lblNoGravados.TabIndex = 233;
            this.lblNoGravados.Text = "No Gravados";
            this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            this.txtGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtGravados.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGravados.ForeColor = System.Drawing.Color.Black;
            this.txtGravados.Location = new System.Drawing.Point(3, 381);
            this.txtGravados.Name = "txtGravados";
            this.txtGravados.Size = new System.Drawing.Size(70, 20);
            this.txtGravados.TabIndex = 232;
            this.txtGravados.Text = "0.00";
            this.txtGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGravados
            // 
            this.lblGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGravados.AutoSize = true;
            this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGravados.Location = new System.Drawing.Point(6, 364);
            this.lblGravados.Name = "lblGravados";
            this.lblGravados.Size = new System.Drawing.Size(53, 13);
            this.lblGravados.TabIndex = 231;
            this.lblGravados.Text = "Gravados";
            this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSubtotal.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(500, 381);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(70, 20);
            this.txtSubtotal.TabIndex = 230;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(502, 364);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(46, 13);
            this.lblSubtotal.TabIndex = 229;
            this.lblSubtotal.Text = "Subtotal";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImpuesto
            // 
            this.txtImpuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImpuesto.BackColor = System.Drawing.SystemColors.Info;
            this.txtImpuesto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtImpuesto.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImpuesto.ForeColor = System.Drawing.Color.Black;
            this.txtImpuesto.Location = new System.Drawing.Point(571, 381);
            this.txtImpuesto.Name = "txtImpuesto";
            this.txtImpuesto.Size = new System.Drawing.Size(70, 20);
            this.txtImpuesto.TabIndex = 227;
            this.txtImpuesto.Text = "0.00";
            this.txtImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(713, 381);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(70, 20);
            this.txtTotal.TabIndex = 225;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(714, 364);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 224;
            this.label7.Text = "Total";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(642, 365);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 226;
            this.label10.Text = "Miscelaneos";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(572, 366);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(24, 13);
            this.label23.TabIndex = 228;
            this.label23.Text = "IVA";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentoExcentos
            // 
            this.txtDescuentoExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoExcentos.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuentoExcentos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDescuentoExcentos.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuentoExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoExcentos.Location = new System.Drawing.Point(358, 381);
            this.txtDescuentoExcentos.Name = "txtDescuentoExcentos";
            this.txtDescuentoExcentos.Size = new System.Drawing.Size(70, 20);
            this.txtDescuentoExcentos.TabIndex = 247;
            this.txtDescuentoExcentos.Text = "0.00";
            this.txtDescuentoExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentoNoGravados
            // 
            this.txtDescuentoNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoNoGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuentoNoGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDescuentoNoGravados.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuentoNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoNoGravados.Location = new System.Drawing.Point(287, 381);
            this.txtDescuentoNoGravados.Name = "txtDescuentoNoGravados";
            this.txtDescuentoNoGravados.Size = new System.Drawing.Size(70, 20);
            this.txtDescuentoNoGravados.TabIndex = 246;
            this.txtDescuentoNoGravados.Text = "0.00";
            this.txtDescuentoNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescuentoGravados
            // 
            this.txtDescuentoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescuentoGravados.BackColor = System.Drawing.SystemColors.Info;
            this.txtDescuentoGravados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDescuentoGravados.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescuentoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtDescuentoGravados.Location = new System.Drawing.Point(216, 381);
            this.txtDescuentoGravados.Name = "txtDescuentoGravados";
            this.txtDescuentoGravados.Size = new System.Drawing.Size(70, 20);
            this.txtDescuentoGravados.TabIndex = 245;
            this.txtDescuentoGravados.Text = "0.00";
            this.txtDescuentoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMiscelaneos
            // 
            this.txtMiscelaneos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMiscelaneos.BackColor = System.Drawing.SystemColors.Info;
            this.txtMiscelaneos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMiscelaneos.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMiscelaneos.ForeColor = System.Drawing.Color.Black;
            this.txtMiscelaneos.Location = new System.Drawing.Point(642, 381);
            this.txtMiscelaneos.Name = "txtMiscelaneos";
            this.txtMiscelaneos.Size = new System.Drawing.Size(70, 20);
            this.txtMiscelaneos.TabIndex = 248;
            this.txtMiscelaneos.Text = "0.00";
            this.txtMiscelaneos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOpciones
            // 
            this.btnOpciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnOpciones.Image")));
            this.btnOpciones.ImagePadding = 2;
            this.btnOpciones.Location = new System.Drawing.Point(7, 406);
            this.btnOpciones.Name = "btnOpciones";
            this.btnOpciones.Size = new System.Drawing.Size(25, 25);
            this.btnOpciones.TabIndex = 249;
            this.btnOpciones.UseVisualStyleBackColor = true;
            this.btnOpciones.Click += new System.EventHandler(this.btnOpciones_Click);
            // 
            // mnuOpciones
            // 
            this.mnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuAuditoria,
            this.mnuComprobanteRetencion,
            this.mnuComprobanteDiario,
            this.mnuProveedor,
            this.mnuCuentasPorPagar,
            this.mnuContabilizar,
            this.mnuModificarConcepto,
            this.notificarAProveedorToolStripMenuItem,
            this.mnuDescargarPDF,
            this.mnuDescargarXML,
            this.mnuAnular,
            this.mnuModificarEstado,
            this.mnuDocumentoKardex,
            this.mnuAsignarRetencion,
            this.mnuCorregirNumeraciónReferencia});
            this.mnuOpciones.Name = "mnuOpciones";
            this.mnuOpciones.Size = new System.Drawing.Size(245, 356);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new System.Drawing.Size(244, 22);
            this.mnuImprimir.Text = "&Imprimir";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuAuditoria
            // 
            this.mnuAuditoria.Name = "mnuAuditoria";
            this.mnuAuditoria.Size = new System.Drawing.Size(244, 22);
            this.mnuAuditoria.Text = "&Auditoria";
            this.mnuAuditoria.Click += new System.EventHandler(this.mnuAuditoria_Click);
            // 
            // mnuComprobanteRetencion
            // 
            this.mnuComprobanteRetencion.Name = "mnuComprobanteRetencion";
            this.mnuComprobanteRetencion.Size = new System.Drawing.Size(244, 22);
            this.mnuComprobanteRetencion.Text = "Comprobante de Retención ";
            this.mnuComprobanteRetencion.Click += new System.EventHandler(this.mnuRetencionImpuesto_Click);
            // 
            // mnuComprobanteDiario
            // 
            this.mnuComprobanteDiario.Name = "mnuComprobanteDiario";
            this.mnuComprobanteDiario.Size = new System.Drawing.Size(244, 22);
            this.mnuComprobanteDiario.Text = "&Comprobante de Diario";
            this.mnuComprobanteDiario.Click += new System.EventHandler(this.mnuComprobanteDiario_Click_1);
            // 
            // mnuProveedor
            // 
            this.mnuProveedor.Name = "mnuProveedor";
            this.mnuProveedor.Size = new System.Drawing.Size(244, 22);
            this.mnuProveedor.Text = "Proveedor";
            this.mnuProveedor.Click += new System.EventHandler(this.mnuProveedor_Click);
            // 
            // mnuCuentasPorPagar
            // 
            this.mnuCuentasPorPagar.Name = "mnuCuentasPorPagar";
            this.mnuCuentasPorPagar.Size = new System.Drawing.Size(244, 22);
            this.mnuCuentasPorPagar.Text = "Cuentas Por &Pagar";
            this.mnuCuentasPorPagar.Click += new System.EventHandler(this.mnuCuentasPorPagar_Click);
            // 
            // mnuContabilizar
            // 
            this.mnuContabilizar.Name = "mnuContabilizar";
            this.mnuContabilizar.Size = new System.Drawing.Size(244, 22);
            this.mnuContabilizar.Text = "Contabilizar";
            this.mnuContabilizar.Click += new System.EventHandler(this.mnuContabilizar_Click);
            // 
            // mnuModificarConcepto
            // 
            this.mnuModificarConcepto.Name = "mnuModificarConcepto";
            this.mnuModificarConcepto.Size = new System.Drawing.Size(244, 22);
            this.mnuModificarConcepto.Text = "Modificar Concepto de Compra";
            this.mnuModificarConcepto.Click += new System.EventHandler(this.mnuModificarConcepto_Click);
            // 
            // notificarAProveedorToolStripMenuItem
            // 
            this.notificarAProveedorToolStripMenuItem.Name = "notificarAProveedorToolStripMenuItem";
            this.notificarAProveedorToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.notificarAProveedorToolStripMenuItem.Text = "Notificar a Proveedor";
            this.notificarAProveedorToolStripMenuItem.Click += new System.EventHandler(this.notificarAProveedorToolStripMenuItem_Click);
            // 
            // mnuDescargarPDF
            // 
            this.mnuDescargarPDF.Name = "mnuDescargarPDF";
            this.mnuDescargarPDF.Size = new System.Drawing.Size(244, 22);
            this.mnuDescargarPDF.Text = "Descargar PDF";
            this.mnuDescargarPDF.Click += new System.EventHandler(this.mnuDescargarPDF_Click);
            // 
            // mnuDescargarXML
            // 
            this.mnuDescargarXML.Name = "mnuDescargarXML";
            this.mnuDescargarXML.Size = new System.Drawing.Size(244, 22);
            this.mnuDescargarXML.Text = "Descargar XML";
            this.mnuDescargarXML.Click += new System.EventHandler(this.mnuDescargarXML_Click);
            // 
            // mnuAnular
            // 
            this.mnuAnular.Name = "mnuAnular";
            this.mnuAnular.Size = new System.Drawing.Size(244, 22);
            this.mnuAnular.Text = "Anular";
            this.mnuAnular.Click += new System.EventHandler(this.mnuAnular_Click);
            // 
            // mnuModificarEstado
            // 
            this.mnuModificarEstado.Name = "mnuModificarEstado";
            this.mnuModificarEstado.Size = new System.Drawing.Size(244, 22);
            this.mnuModificarEstado.Text = "Modificar Estado";
            this.mnuModificarEstado.Click += new System.EventHandler(this.mnuModificarEstado_Click);
            // 
            // mnuDocumentoKardex
            // 
            this.mnuDocumentoKardex.Name = "mnuDocumentoKardex";
            this.mnuDocumentoKardex.Size = new System.Drawing.Size(244, 22);
            this.mnuDocumentoKardex.Text = "Documento Kardex";
            this.mnuDocumentoKardex.Click += new System.EventHandler(this.mnuDocumentoKardex_Click);
            // 
            // mnuAsignarRetencion
            // 
            this.mnuAsignarRetencion.Name = "mnuAsignarRetencion";
            this.mnuAsignarRetencion.Size = new System.Drawing.Size(244, 22);
            this.mnuAsignarRetencion.Text = "Asignar Retención";
            this.mnuAsignarRetencion.Click += new System.EventHandler(this.mnuAsignarRetencion_Click);
            // 
            // mnuCorregirNumeraciónReferencia
            // 
            this.mnuCorregirNumeraciónReferencia.Name = "mnuCorregirNumeraciónReferencia";
            this.mnuCorregirNumeraciónReferencia.Size = new System.Drawing.Size(244, 22);
            this.mnuCorregirNumeraciónReferencia.Text = "Corregir Numeración Referencia";
            this.mnuCorregirNumeraciónReferencia.Click += new System.EventHandler(this.mnuCorregirNumeraciónReferencia_Click);
            // 
            // grdDetallePeso
            // 
            this.grdDetallePeso.AllowUserToAddRows = false;
            this.grdDetallePeso.AllowUserToDeleteRows = false;
            this.grdDetallePeso.AllowUserToResizeRows = false;
            this.grdDetallePeso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetallePeso.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetallePeso.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetallePeso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetallePeso.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grdDetallePeso.ColumnHeadersHeight = 22;
            this.grdDetallePeso.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetallePeso.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcReferencia,
            this.grcCantidadPeso,
            this.grcTara,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn6,
            this.grcPorcentajeFermentacion,
            this.grcPorcentajeVarios,
            this.grcCantidadNeta,
            this.grcPrecioPeso,
            this.grcPorcentajeDescuento,
            this.grcDescuentoUnitarioPeso,
            this.grcPrecioNetoPeso,
            this.grcSubtotalPeso,
            this.grcSubtotalDescuentoPeso,
            this.grcSubtotalNetoPeso,
            this.grcRecargo,
            this.grcTotalPeso});
            this.grdDetallePeso.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetallePeso.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetallePeso.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetallePeso.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetallePeso.Location = new System.Drawing.Point(1, 247);
            this.grdDetallePeso.MultiSelect = false;
            this.grdDetallePeso.Name = "grdDetallePeso";
            this.grdDetallePeso.ReadOnly = true;
            this.grdDetallePeso.RowHeadersVisible = false;
            this.grdDetallePeso.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetallePeso.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetallePeso.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetallePeso.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetallePeso.ShowCellToolTips = false;
            this.grdDetallePeso.Size = new System.Drawing.Size(787, 85);
            this.grdDetallePeso.TabIndex = 250;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "Referencia";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcReferencia.DefaultCellStyle = dataGridViewCellStyle17;
            this.grcReferencia.FillWeight = 80F;
            this.grcReferencia.HeaderText = "Nota/Peso";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcReferencia.Width = 65;
            // 
            // grcCantidadPeso
            // 
            this.grcCantidadPeso.DataPropertyName = "cantidad";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.grcCantidadPeso.DefaultCellStyle = dataGridViewCellStyle18;
            this.grcCantidadPeso.FillWeight = 70F;
            this.grcCantidadPeso.HeaderText = "Peso Bruto";
            this.grcCantidadPeso.Name = "grcCantidadPeso";
            this.grcCantidadPeso.ReadOnly = true;
            this.grcCantidadPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidadPeso.Width = 65;
            // 
            // grcTara
            // 
            this.grcTara.DataPropertyName = "Tara";
            this.grcTara.HeaderText = "Tara";
            this.grcTara.Name = "grcTara";
            this.grcTara.ReadOnly = true;
            this.grcTara.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTara.Width = 35;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "PorcentajeHumedad";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn7.FillWeight = 80F;
            this.dataGridViewTextBoxColumn7.HeaderText = "% Humedad";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PorcentajeImpurezas";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn6.FillWeight = 80F;
            this.dataGridViewTextBoxColumn6.HeaderText = "% Impurezas";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 72;
            // 
            // grcPorcentajeFermentacion
            // 
            this.grcPorcentajeFermentacion.DataPropertyName = "PorcentajeFermentacion";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.grcPorcentajeFermentacion.DefaultCellStyle = dataGridViewCellStyle21;
            this.grcPorcentajeFermentacion.FillWeight = 80F;
            this.grcPorcentajeFermentacion.HeaderText = "% Fermentación";
            this.grcPorcentajeFermentacion.Name = "grcPorcentajeFermentacion";
            this.grcPorcentajeFermentacion.ReadOnly = true;
            this.grcPorcentajeFermentacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPorcentajeFermentacion.Width = 88;
            // 
            // grcPorcentajeVarios
            // 
            this.grcPorcentajeVarios.DataPropertyName = "PorcentajeVarios";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.grcPorcentajeVarios.DefaultCellStyle = dataGridViewCellStyle22;
            this.grcPorcentajeVarios.FillWeight = 80F;
            this.grcPorcentajeVarios.HeaderText = "% Otro Valor";
            this.grcPorcentajeVarios.Name = "grcPorcentajeVarios";
            this.grcPorcentajeVarios.ReadOnly = true;
            this.grcPorcentajeVarios.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPorcentajeVarios.Width = 71;
            // 
            // grcCantidadNeta
            // 
            this.grcCantidadNeta.DataPropertyName = "CantidadNeta";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle23.Format = "N2";
            this.grcCantidadNeta.DefaultCellStyle = dataGridViewCellStyle23;
            this.grcCantidadNeta.FillWeight = 70F;
            this.grcCantidadNeta.HeaderText = "Peso Neto";
            this.grcCantidadNeta.Name = "grcCantidadNeta";
            this.grcCantidadNeta.ReadOnly = true;
            this.grcCantidadNeta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidadNeta.Width = 63;
            // 
            // grcPrecioPeso
            // 
            this.grcPrecioPeso.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N4";
            dataGridViewCellStyle24.NullValue = null;
            this.grcPrecioPeso.DefaultCellStyle = dataGridViewCellStyle24;
            this.grcPrecioPeso.FillWeight = 70F;
            this.grcPrecioPeso.HeaderText = "Precio Compra";
            this.grcPrecioPeso.Name = "grcPrecioPeso";
            this.grcPrecioPeso.ReadOnly = true;
            this.grcPrecioPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPrecioPeso.Width = 82;
            // 
            // grcPorcentajeDescuento
            // 
            this.grcPorcentajeDescuento.DataPropertyName = "PorcentajeDescuento";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcPorcentajeDescuento.DefaultCellStyle = dataGridViewCellStyle25;
            this.grcPorcentajeDescuento.HeaderText = "% Descuento";
            this.grcPorcentajeDescuento.Name = "grcPorcentajeDescuento";
            this.grcPorcentajeDescuento.ReadOnly = true;
            this.grcPorcentajeDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPorcentajeDescuento.Width = 76;
            // 
            // grcDescuentoUnitarioPeso
            // 
            this.grcDescuentoUnitarioPeso.DataPropertyName = "DescuentoUnitario";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcDescuentoUnitarioPeso.DefaultCellStyle = dataGridViewCellStyle26;
            this.grcDescuentoUnitarioPeso.HeaderText = "Descuento Unitario";
            this.grcDescuentoUnitarioPeso.Name = "grcDescuentoUnitarioPeso";
            this.grcDescuentoUnitarioPeso.ReadOnly = true;
            this.grcDescuentoUnitarioPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDescuentoUnitarioPeso.Width = 104;
            // 
            // grcPrecioNetoPeso
            // 
            this.grcPrecioNetoPeso.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcPrecioNetoPeso.DefaultCellStyle = dataGridViewCellStyle27;
            this.grcPrecioNetoPeso.HeaderText = "Precio Neto";
            this.grcPrecioNetoPeso.Name = "grcPrecioNetoPeso";
            this.grcPrecioNetoPeso.ReadOnly = true;
            this.grcPrecioNetoPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPrecioNetoPeso.Width = 69;
            // 
            // grcSubtotalPeso
            // 
            this.grcSubtotalPeso.DataPropertyName = "Subtotal";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSubtotalPeso.DefaultCellStyle = dataGridViewCellStyle28;
            this.grcSubtotalPeso.HeaderText = "Subtotal";
            this.grcSubtotalPeso.Name = "grcSubtotalPeso";
            this.grcSubtotalPeso.ReadOnly = true;
            this.grcSubtotalPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalPeso.Width = 52;
            // 
            // grcSubtotalDescuentoPeso
            // 
            this.grcSubtotalDescuentoPeso.DataPropertyName = "SubtotalDescuento";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSubtotalDescuentoPeso.DefaultCellStyle = dataGridViewCellStyle29;
            this.grcSubtotalDescuentoPeso.HeaderText = "Subtotal Descuento";
            this.grcSubtotalDescuentoPeso.Name = "grcSubtotalDescuentoPeso";
            this.grcSubtotalDescuentoPeso.ReadOnly = true;
            this.grcSubtotalDescuentoPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalDescuentoPeso.Width = 107;
            // 
            // grcSubtotalNetoPeso
            // 
            this.grcSubtotalNetoPeso.DataPropertyName = "SubtotalNeto";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcSubtotalNetoPeso.DefaultCellStyle = dataGridViewCellStyle30;
            this.grcSubtotalNetoPeso.HeaderText = "Subtotal Neto";
            this.grcSubtotalNetoPeso.Name = "grcSubtotalNetoPeso";
            this.grcSubtotalNetoPeso.ReadOnly = true;
            this.grcSubtotalNetoPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalNetoPeso.Width = 78;
            // 
            // grcRecargo
            // 
            this.grcRecargo.DataPropertyName = "Recargo";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcRecargo.DefaultCellStyle = dataGridViewCellStyle31;
            this.grcRecargo.HeaderText = "Recargo";
            this.grcRecargo.Name = "grcRecargo";
            this.grcRecargo.ReadOnly = true;
            this.grcRecargo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcRecargo.Width = 54;
            // 
            // grcTotalPeso
            // 
            this.grcTotalPeso.DataPropertyName = "Total";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.grcTotalPeso.DefaultCellStyle = dataGridViewCellStyle32;
            this.grcTotalPeso.FillWeight = 70F;
            this.grcTotalPeso.HeaderText = "Total";
            this.grcTotalPeso.Name = "grcTotalPeso";
            this.grcTotalPeso.ReadOnly = true;
            this.grcTotalPeso.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcTotalPeso.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotalPeso.Width = 37;
            // 
            // txtTipoCompra
            // 
            this.txtTipoCompra.AutoTab = true;
            this.txtTipoCompra.BackColor = System.Drawing.Color.White;
            this.txtTipoCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTipoCompra.ForeColor = System.Drawing.Color.Black;
            this.txtTipoCompra.Location = new System.Drawing.Point(364, 84);
            this.txtTipoCompra.Name = "txtTipoCompra";
            this.txtTipoCompra.ReadOnly = true;
            this.txtTipoCompra.Size = new System.Drawing.Size(107, 20);
            this.txtTipoCompra.TabIndex = 253;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(329, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 252;
            this.label11.Text = "Tipo:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCertificacion
            // 
            this.txtCertificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCertificacion.AutoTab = true;
            this.txtCertificacion.BackColor = System.Drawing.Color.White;
            this.txtCertificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCertificacion.ForeColor = System.Drawing.Color.Black;
            this.txtCertificacion.Location = new System.Drawing.Point(117, 410);
            this.txtCertificacion.Name = "txtCertificacion";
            this.txtCertificacion.ReadOnly = true;
            this.txtCertificacion.Size = new System.Drawing.Size(107, 20);
            this.txtCertificacion.TabIndex = 255;
            // 
            // lblCertificacion
            // 
            this.lblCertificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCertificacion.AutoSize = true;
            this.lblCertificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificacion.Location = new System.Drawing.Point(44, 413);
            this.lblCertificacion.Name = "lblCertificacion";
            this.lblCertificacion.Size = new System.Drawing.Size(68, 13);
            this.lblCertificacion.TabIndex = 254;
            this.lblCertificacion.Text = "Certificación:";
            this.lblCertificacion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLote
            // 
            this.txtLote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLote.AutoTab = true;
            this.txtLote.BackColor = System.Drawing.Color.White;
            this.txtLote.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtLote.ForeColor = System.Drawing.Color.Black;
            this.txtLote.Location = new System.Drawing.Point(289, 410);
            this.txtLote.Name = "txtLote";
            this.txtLote.ReadOnly = true;
            this.txtLote.Size = new System.Drawing.Size(107, 20);
            this.txtLote.TabIndex = 257;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(233, 414);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 13);
            this.label14.TabIndex = 256;
            this.label14.Text = "Lote OP:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAutorizacion
            // 
            this.txtAutorizacion.AcceptsReturn = true;
            this.txtAutorizacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutorizacion.AutoTab = false;
            this.txtAutorizacion.BackColor = System.Drawing.Color.White;
            this.txtAutorizacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtAutorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAutorizacion.ForeColor = System.Drawing.Color.Black;
            this.txtAutorizacion.Location = new System.Drawing.Point(145, 36);
            this.txtAutorizacion.Name = "txtAutorizacion";
            this.txtAutorizacion.ReadOnly = true;
            this.txtAutorizacion.Size = new System.Drawing.Size(609, 20);
            this.txtAutorizacion.TabIndex = 312;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(71, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 13);
            this.label19.TabIndex = 313;
            this.label19.Text = "Autorización:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtClaveAcceso
            // 
            this.txtClaveAcceso.AcceptsReturn = true;
            this.txtClaveAcceso.AutoTab = false;
            this.txtClaveAcceso.BackColor = System.Drawing.Color.White;
            this.txtClaveAcceso.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtClaveAcceso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClaveAcceso.ForeColor = System.Drawing.Color.Black;
            this.txtClaveAcceso.Location = new System.Drawing.Point(320, 12);
            this.txtClaveAcceso.Name = "txtClaveAcceso";
            this.txtClaveAcceso.ReadOnly = true;
            this.txtClaveAcceso.Size = new System.Drawing.Size(294, 20);
            this.txtClaveAcceso.TabIndex = 310;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(238, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 13);
            this.label22.TabIndex = 311;
            this.label22.Text = "Clave Acceso:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificación
            // 
            this.txtIdentificación.AutoTab = true;
            this.txtIdentificación.BackColor = System.Drawing.Color.White;
            this.txtIdentificación.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificación.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificación.Location = new System.Drawing.Point(240, 60);
            this.txtIdentificación.Name = "txtIdentificación";
            this.txtIdentificación.ReadOnly = true;
            this.txtIdentificación.Size = new System.Drawing.Size(120, 20);
            this.txtIdentificación.TabIndex = 363;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(163, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 362;
            this.label15.Text = "Identificación:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFechaKardex
            // 
            this.txtFechaKardex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaKardex.AutoSelectText = true;
            this.txtFechaKardex.AutoTab = true;
            this.txtFechaKardex.BackColor = System.Drawing.Color.White;
            this.txtFechaKardex.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaKardex.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaKardex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFechaKardex.ForeColor = System.Drawing.Color.Black;
            this.txtFechaKardex.Location = new System.Drawing.Point(623, 409);
            this.txtFechaKardex.Mask = "00/00/0000";
            this.txtFechaKardex.Name = "txtFechaKardex";
            this.txtFechaKardex.PromptChar = ' ';
            this.txtFechaKardex.ReadOnly = true;
            this.txtFechaKardex.Size = new System.Drawing.Size(70, 20);
            this.txtFechaKardex.TabIndex = 365;
            this.txtFechaKardex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFechaKardex
            // 
            this.lblFechaKardex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFechaKardex.AutoSize = true;
            this.lblFechaKardex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaKardex.Location = new System.Drawing.Point(543, 413);
            this.lblFechaKardex.Name = "lblFechaKardex";
            this.lblFechaKardex.Size = new System.Drawing.Size(76, 13);
            this.lblFechaKardex.TabIndex = 364;
            this.lblFechaKardex.Text = "Fecha Kardex:";
            this.lblFechaKardex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiario
            // 
            this.txtDiario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDiario.AutoTab = true;
            this.txtDiario.BackColor = System.Drawing.Color.White;
            this.txtDiario.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtDiario.ForeColor = System.Drawing.Color.Black;
            this.txtDiario.Location = new System.Drawing.Point(441, 411);
            this.txtDiario.Name = "txtDiario";
            this.txtDiario.ReadOnly = true;
            this.txtDiario.Size = new System.Drawing.Size(94, 20);
            this.txtDiario.TabIndex = 369;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(401, 414);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(37, 13);
            this.label27.TabIndex = 368;
            this.label27.Text = "Diario:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuModificarCantidad
            // 
            this.mnuModificarCantidad.Name = "mnuModificarCantidad";
            this.mnuModificarCantidad.Size = new System.Drawing.Size(372, 22);
            this.mnuModificarCantidad.Text = "Modificar Cantidad";
            this.mnuModificarCantidad.Click += new System.EventHandler(this.mnuModificarCantidad_Click);
            // 
            // frmConsultaCompraPesoProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.txtDiario);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtFechaKardex);
            this.Controls.Add(this.lblFechaKardex);
            this.Controls.Add(this.txtIdentificación);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtAutorizacion);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtClaveAcceso);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtLote);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtCertificacion);
            this.Controls.Add(this.lblCertificacion);
            this.Controls.Add(this.txtTipoCompra);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.grdDetallePeso);
            this.Controls.Add(this.btnOpciones);
            this.Controls.Add(this.txtMiscelaneos);
            this.Controls.Add(this.txtDescuentoExcentos);
            this.Controls.Add(this.txtDescuentoNoGravados);
            this.Controls.Add(this.txtDescuentoGravados);
            this.Controls.Add(this.txtDescuento);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtExcentos);
            this.Controls.Add(this.Exentos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtNoGravados);
            this.Controls.Add(this.lblNoGravados);
            this.Controls.Add(this.txtGravados);
            this.Controls.Add(this.lblGravados);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtImpuesto);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.txtPago);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtFactura);
            this.Controls.Add(this.txtBodega);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.txtNombreProveedor);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grdDetalle);
            this.Icon = Ixmezo.Winforms.Properties.Resources.iconoCo;
            this.MaximizeBox = true;
            this.Name = "frmConsultaCompraPesoProducto";
            this.Text = "Consulta de Compra Nº:";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.mnuOpciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePeso)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
