/*
 * Edits a sales credit note with inventory in a Windows Forms edit window, with one
 * NotaCreditoVenta object as the model behind the controls. The constructor loads system
 * parameters and fills the document, emission-point and price-list combos, then binds the detail
 * grid to the note's Detalle list through a BindingSource. AsignarProducto and AsignarCantidad
 * take the warehouse from the selected emission point and the price list from its combo. They and
 * AsignarPrecioUnitario pass the current grid row index to the note, which updates that line, and
 * then MostrarTotal copies the note's totals into the footer labels. Each method catches its own
 * exceptions and shows the message in a box instead of passing them on.
 */
namespace Ixmezo.Winforms.Ventas
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio;
    using Ixmezo.Negocio.CuentasPorPagar;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Negocio.Sistema.Validaciones;
    using Ixmezo.Negocio.Ventas;
    using Ixmezo.Negocio.Winforms;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class frmEdicionNotaCreditoVentaInventario : Ixmezo.Winforms.Formularios.Edicion
    {
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label lblDescuento;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeDescuento;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox CboDocumento;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.DataGridViewDetalle grdProductos;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label lblExcentos;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stockactual;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        private Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieVenta;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroVenta;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.CheckBox chkRecibirProductos;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.CheckBox chkPagarDebito;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmisionVenta;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.ComboBox cboDocumentos;
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label label17;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private IContainer components = null;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;
        private Ixmezo.Winforms.Controles.CheckBox chkCambiarDocumentoVenta;
        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;
        public bool CerrarWindows = false;
        private int RowsScrolling = 0;
        private int LineasDetalle = 0;
        private bool Editando = false;
        private int idxRowgrdUnidades = 0;
        private bool IsDoubleClick = false;
        private bool InputDescuento = false;
        decimal MaximoCredito = 0.00m;
        private string TipoDescuentoCliente = "C";
        private bool esPuntoDeVenta = false;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCostoUnitario;
        private bool Cancel = false;
        private int NumeroCopias = 0;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        /// <summary>
        /// The constructor replaces this instance with a new note, so the model the form works with
        /// is the one built there.
        /// </summary>
        private Ixmezo.Negocio.Ventas.NotaCreditoVenta _NotaCreditoVenta = new Ixmezo.Negocio.Ventas.NotaCreditoVenta((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO, 0);
        private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        private List<Ixmezo.Entidades.FormaPago> _FormasPago;
        /// <summary>
        /// The emission points are kept as a list because other methods index it with
        /// cboPuntosEmision.SelectedIndex to read the warehouse. That works because this same list
        /// is the combo's DataSource, so the combo positions and the list positions match.
        /// </summary>
        private List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision;
        /// <summary>
        /// Going through a BindingSource lets AsignarProducto call ResetBindings to redraw the grid
        /// after the note changes Detalle behind it.
        /// </summary>
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        private Ixmezo.Winforms.Controles.CheckBox chkAgregarDocumentoCuentasPorCobrar;
        private System.Windows.Forms.CheckBox chkValidarIdentificacion;

        public frmEdicionNotaCreditoVentaInventario(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                Int32 documentoId = 7;
                // This note replaces the one from the field initializer. Its DocumentoId is
                // overwritten at the end of the constructor with the document selected in
                // cboDocumentos.
                this._NotaCreditoVenta = new Ixmezo.Negocio.Ventas.NotaCreditoVenta(documentoId, 0);
                this._NotaCreditoVenta.DocumentoId = documentoId;
                this._NotaCreditoVenta.Modo = modo;
                this._NotaCreditoVenta.Inventario = true;
                // Validation runs before InitializeComponent. If it fails, the constructor returns
                // at once, so no control is created and none of the setup below runs.
                this.Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();
                if (this.Valid == false) return;
                InitializeComponent();
                // The shared parameters are reloaded into the global variable first, because the
                // column formats and SettingPieFactura below read them.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                this.txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                // The unit price always shows eight decimals. The other columns build their format
                // from parameters: for example, Numero_Decimales_Precios = 4 gives "N4", which
                // shows 1234.56789 as 1,234.5679 in the current culture.
                this.grcPrecioUnitario.DefaultCellStyle.Format = "N8";
                this.grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcPrecio.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcCantidad.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();
                // Documents and emission points are loaded before the detail is bound and before
                // the emission point is selected further down, since those steps read both combos.
                this.ConsultarDocumentos();
                this.ConsultarPuntosEmision();
                this.ConsultarDetalle();
                this.ConsultarListasVenta();
                this.ConfigurarCampos(0);
                this.txtPorcentajeDescuento.Text = "0.00";
                this.SettingPieFactura();
                this.SettingFocus(1);
                if (modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                    base.TabText = "Agregar Nota/Crédito";
                else
                    base.TabText = "Modificar Nota/Crédito";
                // When modifying, the sales-document series and number are locked. The emission
                // point, the note number and the option to change the sales document stay
                // editable, and the number gets the focus.
                if (_NotaCreditoVenta.Modo == Ixmezo.Negocio.Sistema.Modo.Modificar)
                {
                    this.cboPuntosEmision.Enabled = true;
                    this.txtSerieVenta.Enabled = false;
                    this.txtNumeroVenta.Enabled = false;
                    this.chkCambiarDocumentoVenta.Enabled = true;
                    this.txtNumero.Enabled = true;
                    this.txtNumero.Focus();
                }
                // The grid is bound again to the note's current Detalle after the mode-specific
                // setup.
                this.ConsultarDetalle();
                // The session's emission point is selected, and the selection handler is then
                // called directly with null event args, so that handler must not depend on its
                // EventArgs.
                this.cboPuntosEmision.SelectedValue = Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId;
                this.cboPuntosEmision_SelectionChange(this, null);
                // The note takes its DocumentoId from whichever source document is selected,
                // either the invoice or the sales note loaded by ConsultarDocumentos. With no
                // selection, Convert.ToInt32 of null gives 0.
                this._NotaCreditoVenta.DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
            }
            catch (Exception ex)
            {
                // If any step fails, the message is shown and the form stays only partly set up.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarNumeracion(Int32 puntoEmisionId)
        {
            try
            {
                // The series always comes from the stored numbering for credit notes at the given
                // emission point.
                Ixmezo.Entidades.NumeracionDocumento _NumeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO, puntoEmisionId);
                this.txtSerie.Text = _NumeracionDocumento.Serie;
                // A new note shows the next number from the numbering. An existing note keeps its
                // own stored number, so switching emission points while modifying changes only the
                // series.
                if (_NotaCreditoVenta.Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                    this.txtNumero.Text = _NumeracionDocumento.Numero.ToString();
                else
                    this.txtNumero.Text = _NotaCreditoVenta.Numero.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void BuscarNotaCreditoVenta(Int32 documentoId, String serie, Int32 numero)
        {
            try
            {
                try
                {
                    // Buscar returns false when nothing matches. In that case ConfigurarCampos is
                    // not called and the fields stay as they were; only a match switches the
                    // fields to state 2.
                    if (this._NotaCreditoVenta.Buscar(documentoId, serie, numero))
                        this.ConfigurarCampos(2);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarVenta(String serie, Int32 numero)
        {
            try
            {
                try
                {
                    // The sale is always searched as an invoice document, whatever is selected in
                    // cboDocumentos. The outer try only catches what the inner catch itself might
                    // throw.
                    if (this._NotaCreditoVenta.BuscarPorVenta((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA, serie, numero))
                        this.ConfigurarCampos(2);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        private void SettingPieFactura()
        {
            try
            {
                // The flag is upper-cased, so "n" and "N" both hide the per-product discount
                // columns. Any other value, including empty, takes the else branch, and a null
                // flag throws and is caught below.
                if (Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.grcValorDescuentoPrecioVenta.Visible = false;
                    this.grcPorcentajeDescuento.Visible = false;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = false;
                    this.grcIVA.Visible = true;
                    this.lblGravados.Visible = true;
                    this.lblNoGravados.Visible = true;
                    this.txtGravados.Visible = true;
                    this.txtNoGravados.Visible = true;
                    txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    this.grcValorDescuentoPrecioVenta.Visible = true;
                    this.grcPorcentajeDescuento.Visible = true;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = true;
                    this.grcIVA.Visible = true;
                    // Each call moves the footer labels and boxes 50 pixels further right. Calling
                    // this method twice would shift them 100 pixels, so it must run only once per
                    // form.
                    this.lblGravados.Left = this.lblGravados.Left + 50;
                    this.lblNoGravados.Left = this.lblNoGravados.Left + 50;
                    this.lblExcentos.Left = this.lblExcentos.Left + 50;
                    this.txtGravados.Left = this.txtGravados.Left + 50;
                    this.txtNoGravados.Left = this.txtNoGravados.Left + 50;
                    this.txtExcentos.Left = this.txtExcentos.Left + 50;

                    // With per-product discounts, the note-level discount box is hidden, so
                    // discounts are entered per line only.
                    this.txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void ConsultarDetalle()
        {
            try
            {
                // Binding the note's own Detalle list keeps grid row i on Detalle[i]. The Asignar
                // methods rely on this when they pass CurrentRow.Index as the line position.
                this._BindingSource.DataSource = this._NotaCreditoVenta.Detalle;
                this.grdDetalle.DataSource = this._BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarListasVenta()
        {
            try
            {
                // Lists display their Codigo and yield ListaVentaId. AsignarProducto and
                // AsignarCantidad refuse to work when this value is not positive.
                this.cboListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                this.cboListasVenta.DisplayMember = "Codigo";
                this.cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDocumentos()
        {
            try
            {
                List<Ixmezo.Entidades.Documento> Documentos = new List<Ixmezo.Entidades.Documento>();
                // Only the first result of each lookup is used, so the combo holds exactly two
                // entries: invoice first, then sales note. An empty lookup throws on [0], and the
                // exception is shown by the catch.
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA)[0]);
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)[0]);

                // Tag is set to false while the data source and members change and back to true
                // once the binding is done.
                this.cboDocumentos.Tag = false;
                this.cboDocumentos.DataSource = Documentos;
                this.cboDocumentos.DisplayMember = "Nombre";
                this.cboDocumentos.ValueMember = "DocumentoId";
                this.cboDocumentos.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private List<Ixmezo.Clases.Productos> BuscarProducto(Int32 orden, String cadbus)
        {
            try
            {

                List<Ixmezo.Clases.Productos> productos = new List<Ixmezo.Clases.Productos>();
                // The warehouse is written onto the note itself as a side effect of searching,
                // taken from the selected emission point. If no point is selected, the note keeps
                // whatever warehouse it already had.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                    this._NotaCreditoVenta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;

                if (this._NotaCreditoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboPuntosEmision.Focus();
                    // Returns null when no warehouse is set or when an exception is caught, but an
                    // empty list for an unknown orden. Callers must treat null and empty
                    // differently.
                    return null;
                }

                // orden 1 searches by code and orden 2 by name, both filtered by the warehouse and
                // the selected price list. If the price list has no selection, Convert.ToInt32 of
                // null sends 0.
                if (orden.Equals(1))
                    productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, this._NotaCreditoVenta.BodegaId, Convert.ToInt32(this.cboListasVenta.SelectedValue));
                if (orden.Equals(2))
                    productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, this._NotaCreditoVenta.BodegaId, Convert.ToInt32(this.cboListasVenta.SelectedValue));

                return productos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }        
        
        private void LimpiarDetalle()
        {
            try
            {
                // Clears the note's line at the current grid row. With no current row, CurrentRow
                // is null, the call throws, and the catch only shows the message.
                this._NotaCreditoVenta.LimpiarDetalle(this.grdDetalle.CurrentRow.Index);
                this.grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void AsignarImpuesto(Char impuesto)
        {
            try
            {
                // Only redraws the grid and recomputes the footer from the note's current totals.
                // The impuesto argument is not read by this body.
                this.grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                Int32 bodegaId = 0;
                Int32 listaVentaId = 0;

                // The warehouse is read again from the emission point rather than from the note's
                // BodegaId, so a point changed after a search is the one that applies.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);

                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }

                // The emission-date check runs before the row is touched. If it throws, the catch
                // leaves the line exactly as it was.
                Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                // The current line is cleared first, so the new product replaces whatever that row
                // held instead of being mixed with it.
                this.LimpiarDetalle();
                this._NotaCreditoVenta.AsignarProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId, producto);
                this._BindingSource.ResetBindings(false);                                
                this.MostrarTotal();
                this._BindingSource.ResetBindings(false);
                this.grdDetalle.Select();

                // ReadOnly is set on the whole quantity column, not on one cell. The last assigned
                // product decides it for every row: for example, a product with GestionarSeries
                // "S" locks quantity edits on all lines until a product without series is
                // assigned.
                if (this._NotaCreditoVenta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    this.grcCantidad.ReadOnly = true;
                else
                    this.grcCantidad.ReadOnly = false;

                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Returns the note's own verdict on the quantity. It returns false only when the warehouse
        /// or price list is missing, the note rejects the amount or an exception is thrown, whose
        /// message is shown.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                Boolean resultado = true;
                Int32 bodegaId = 0;
                Int32 listaVentaId = 0;

                if (this.cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                    listaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);

                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }

                Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                // The footer is refreshed even when the note rejects the quantity, so the totals
                // always reflect the note's state after the attempt.
                resultado = this._NotaCreditoVenta.AsignarCantidad(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId, cantidad);
                this.MostrarTotal();
                return resultado;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This line is reached only after a caught exception, and the edit is refused.
            return false;
        }
        
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                // Unlike the product and quantity setters, this one checks neither warehouse nor
                // price list nor date before passing the price to the note.
                this._NotaCreditoVenta.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, precioUnitario);
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                // The note-level discount is stored on the note without refreshing the footer, so
                // the caller has to call MostrarTotal afterwards to show the new totals.
                this._NotaCreditoVenta.AsignarPorcentajeDescuento(porcentajeDescuento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        public void MostrarTotal()
        {
            try
            {
                // Gravados, NoGravados and Excentos are rounded to two places away from zero:
                // 12.345 shows as 12.35 and -12.345 as -12.35, where the default banker's rounding
                // would give 12.34.
                this.txtGravados.Text = Math.Round(this._NotaCreditoVenta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtNoGravados.Text = Math.Round(this._NotaCreditoVenta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtExcentos.Text = Math.Round(this._NotaCreditoVenta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                
                // Discount, subtotal, VAT and total are shown exactly as the note holds them, with
                // no rounding and the default current-culture format.
                this.txtDescuentos.Text = this._NotaCreditoVenta.Descuento.ToString();
                this.txtSubtotal.Text = this._NotaCreditoVenta.Subtotal.ToString();
                this.txtImpuesto.Text = this._NotaCreditoVenta.IVA.ToString();
                this.txtTotal.Text = this._NotaCreditoVenta.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the list loads and binds and set back to true afterwards, the
                // same way as in ConsultarDocumentos.
                this.cboPuntosEmision.Tag = false;
                // Only the emission points of the session's establishment are loaded, so the
                // warehouses reachable from this form are limited to that establishment.
                this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DataSource = this._PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
