/*
 * A Windows form for entering or editing a purchase credit note that moves inventory. A
 * NotaCreditoCompra business object holds the note's header, its detail lines and its totals. The
 * form reads the warehouse from the selected emission point and the date from the date box, then
 * passes them to that object with each product, quantity, bundle or price change. After each
 * change it repaints the totals through MostrarTotal. The detail grid is bound through a
 * BindingSource to the object's Detalle list, so the bindings must be reset when the object
 * changes its lines. Each operation catches its own exceptions and shows them in a message box
 * instead of passing them on.
 */
namespace Ixmezo.Winforms.Compras
{
    using Ixmezo.Clases;
    using Ixmezo.Configuracion;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Mensajes;
    using Ixmezo.Negocio.Contabilidad;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Negocio.Winforms;
    using Ixmezo.Utilitarios;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Winforms.Formularios;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Label = Ixmezo.Winforms.Controles.Label;
    using TextBox = Ixmezo.Winforms.Controles.TextBox;
    using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
    using Panel = Ixmezo.Winforms.Controles.Panel;
    using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
    using ToolStripMenuItem = Ixmezo.Winforms.Controles.ToolStripMenuItem;
    using DataGridViewTextBoxColumn = Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn;
    using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
    using Button = Ixmezo.Winforms.Controles.Button;
    using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
    using GroupBox = Ixmezo.Winforms.Controles.GroupBox;
    using Productos = Ixmezo.Clases.Productos;
    using Modo = Ixmezo.Negocio.Sistema.Modo;
    using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
    using DataGridViewDetalle = Ixmezo.Winforms.Controles.DataGridViewDetalle;

    public partial class frmEdicionNotaCreditoCompraInventario : Edicion
    {
        /// <summary>
        /// Payment forms bound to cboFormasPago; kept so the list stays in the same order as the
        /// combo items.
        /// </summary>
        private List<FormaPago> _FormasPago;
        /// <summary>
        /// Emission points in the same order as the items in cboPuntosEmision; the warehouse
        /// lookups index this list with the combo's SelectedIndex, so the two must come from the
        /// same query.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision;
        public ToolStripMenuItem mnuGuardar;
        public NumericBox txtNumero;
        private Label txtNoGravados;
        private Label txtGravados;
        public TextBox txtNotas;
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
        private string TipoDescuentoCliente = "C";
        private bool esPuntoDeVenta = false;
        private bool Cancel = false;
        private decimal MaximoCredito = new decimal();
        private int NumeroCopias = 0;
        private Label lblDescuento;
        private Label lblSubtotal;
        private Label lblGravados;
        private Label lblNoGravados;
        private NumericBox txtPorcentajeDescuento;
        private OpenFileDialog odlgXMLFile;
        private Label label23;
        public Label txtTotal;
        private Label txtImpuesto;
        private Label txtDescuentos;
        private Label label15;
        public TextBox txtNumeroGuiaRemision;
        private Label txtSubtotal;
        public DateBox txtFechaEmision;
        private ComboBox cboPuntosEmision;
        public TextBox txtNombreProveedor;
        public ComboBox cboFormasPago;
        public TextBox txtIdentificacion;
        private Label label12;
        private Label lblStatusGrid;
        private NumericBox txtMiscelaneos;
        private Label label1;
        private Label label13;
        private Label label9;
        private ComboBox CboDocumento;
        private Panel pnlproductos;
        public MenuStrip mnuVenta;
        public DataGridViewEdicion grdDetalle;
        private Label label2;
        private DataGridViewDetalle grdProductos;
        private Label label6;
        private Label label5;
        private ToolStripMenuItem menuItemFile;
        private Label label3;
        public TextBox txtConcepto;
        private Label label7;
        private Label txtExcentos;
        private Label lblExcentos;
        public ToolStripMenuItem mnuAgregarTercero;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn stockactual;
        private DataGridViewTextBoxColumn grcPrecio;
        private NumericBox txtICE;
        private Label label10;
        private MaskedTextBox txtSerieCompra;
        public NumericBox txtNumeroCompra;
        private Label label11;
        private Label label8;
        private Button btnCalendario;
        private CheckBox chkNumeracionManual;
        private Label lblNumero;
        private MaskedTextBox txtSerie;
        private ComboBox cboDocumentos;
        private TextBox txtAutorizacionReferencia;
        private MaskedTextBox txtSerieReferencia;
        private NumericBox txtNumeroReferencia;
        private Label label20;
        private Label label28;
        private Label label29;
        private DataGridViewTextBoxColumn grcCodigo;
        private DataGridViewTextBoxColumn grcNombre;
        private DataGridViewTextBoxColumn grcUnidadMedida;
        private DataGridViewTextBoxColumn grcCantidad;
        private DataGridViewTextBoxColumn grcPrecioUnitario;
        private DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private DataGridViewTextBoxColumn grcTotal;
        private CheckBox chkPagarDebito;
        private GroupBox groupBox1;
        public DateBox txtFechaEmisionCompra;
        private Label label14;
        private GroupBox groupBox2;
        private CheckBox chkEgresarProductos;
        private CheckBox chkCambiarDocumentoVenta;
        private Label label16;
        private CheckBox chkAgregarDocumentoCuentasPorPagar;
        private CheckBox cbkDocumento;
        private IContainer components = null;
        /// <summary>
        /// Defaults to adding; the constructor overwrites it with the mode it receives.
        /// </summary>
        private Modo _Modo = Modo.Agregar;
        /// <summary>
        /// Replaced in the constructor by a new instance before any other member reads it.
        /// </summary>
        private Ixmezo.Negocio.Compras.NotaCreditoCompra _NotaCreditoCompra = new Ixmezo.Negocio.Compras.NotaCreditoCompra(4, 0);
        private List<Productos> _Productos = new List<Productos>();
        /// <summary>
        /// Sits between grdDetalle and the note's Detalle list; ResetBindings(false) on it tells
        /// the grid that values changed while the columns stay the same.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        public frmEdicionNotaCreditoCompraInventario(Modo modo)
        {
            try
            {
                // The same value feeds both the note's constructor and its DocumentoId, until the
                // DocumentoId is overwritten at the end of this block.
                int notaCreditoId = 1;
                this._Modo = modo;
                this._NotaCreditoCompra = new Ixmezo.Negocio.Compras.NotaCreditoCompra(notaCreditoId, 0);
                this._NotaCreditoCompra.DocumentoId = notaCreditoId;
                this._NotaCreditoCompra.Modo = modo;
                this._NotaCreditoCompra.Inventario = true;
                // When this returns false, InitializeComponent never runs, so every control field
                // stays null and the rest of the setup is skipped.
                this.Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();
                if (this.Valid)
                {
                    this.InitializeComponent();
                    // Parameters must be loaded before the column formats below read
                    // Numero_Decimales_Precios; with 4 decimals the format is "N4", so 12.5 shows
                    // as 12.5000.
                    Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                    this.txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                    this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                    this.grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                    this.grcPrecio.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                    // Order matters: the combos and the grid binding must exist before
                    // ConfigurarCampos and the footer layout work on them.
                    this.ConsultarDocumentos();
                    this.ConsultarPuntosEmision();
                    this.ConsultarDetalle();
                    this.ConsultarFormasPago();
                    this.ConfigurarCampos(0);
                    this.txtPorcentajeDescuento.Text = "0.00";
                    this.SettingPieFactura();
                    this.SettingFocus(1);
                    if (modo.Equals(Modo.Agregar))
                    {
                        base.TabText = "Agregar Nota/Crédito";
                    }
                    else
                    {
                        base.TabText = "Modificar Nota/Crédito";
                    }
                    this.Text = base.TabText;
                    // When modifying, the note's own point and number stay editable and the
                    // purchase serie and number are locked.
                    if (this._NotaCreditoCompra.Modo.Equals(Modo.Modificar))
                    {
                        this.cboPuntosEmision.Enabled = true;
                        this.txtNumero.Enabled = true;
                        this.txtNumero.Focus();

                        this.txtSerieCompra.Enabled = false;
                        this.txtNumeroCompra.Enabled = false;
                        this.chkCambiarDocumentoVenta.Enabled = true;
                    }
                    // Rebinds the grid to the note's current Detalle list after the setup above.
                    this.ConsultarDetalle();
                    // Selects the main emission point, then calls the selection handler directly
                    // with a null event argument, so that handler must not read its EventArgs.
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;
                    this.cboPuntosEmision_SelectionChange(this, null);
                    // The note is filed under the purchase credit note's document; the combo
                    // holds the kind of the purchase it returns.
                    this._NotaCreditoCompra.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO;
                }
            }
            catch (Exception exception)
            {
                // Any failure during setup is only reported, which can leave the form partly
                // filled.
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Looks up the purchase being returned, using the document kind selected in cboDocumentos
        /// together with the typed serie and number. The fields are reconfigured only when the
        /// lookup succeeds. Convert.ToInt32 turns a null SelectedValue into 0.
        /// </summary>
        private void BuscarCompra(string serie, int numero)
        {
            try
            {
                // The inner catch handles failures from the search; the outer one only sees errors
                // raised while the inner message is being shown.
                try
                {
                    if (this._NotaCreditoCompra.BuscarCompra(Convert.ToInt32(this.cboDocumentos.SelectedValue), serie, numero))
                    {
                        this.ConfigurarCampos(2);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception exception2)
            {
                MessageBox.Show(exception2.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads an existing credit note by document, serie and number into the business object,
        /// and switches the fields to mode 2 on success; a failed search leaves the form unchanged.
        /// </summary>
        private void BuscarNotaCreditoCompra(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if (this._NotaCreditoCompra.Buscar(documentoId, serie, numero))
                    {
                        this.ConfigurarCampos(2);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception exception2)
            {
                MessageBox.Show(exception2.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fills serie and number for the chosen emission point from the document numbering, using
        /// document id 4 as it stands.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento documento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(4, puntoEmisionId);
                this.txtSerie.Text = documento.Serie;
                // Only a new note takes the next number; a modified note keeps its stored number,
                // so a note numbered 125 still shows 125 whatever the sequence holds.
                if (this._NotaCreditoCompra.Modo.Equals(Modo.Agregar))
                {
                    this.txtNumero.Text = documento.Numero.ToString();
                }
                else
                {
                    this.txtNumero.Text = this._NotaCreditoCompra.Numero.ToString();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Lays out the footer according to the Calcular_Descuento_Por_Producto_Venta parameter,
        /// which is compared case-insensitively with "N".
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.grcIVA.Visible = true;
                    this.lblGravados.Visible = true;
                    this.lblNoGravados.Visible = true;
                    this.txtGravados.Visible = true;
                    this.txtNoGravados.Visible = true;
                    this.txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    // Per-product discount: the footer fields move right by 50 pixels and the
                    // global discount box is hidden. Each call shifts them again, so this runs
                    // once, from the constructor.
                    this.grcIVA.Visible = true;
                    this.lblGravados.Left += 50;
                    this.lblNoGravados.Left += 50;
                    this.lblExcentos.Left += 50;
                    this.txtGravados.Left += 50;
                    this.txtNoGravados.Left += 50;
                    this.txtExcentos.Left += 50;
                    this.txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Points the BindingSource at the note's Detalle list and the grid at the BindingSource.
        /// If the note ever exposes a different list object, this must run again for the grid to
        /// show it.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                this._BindingSource.DataSource = this._NotaCreditoCompra.Detalle;
                this.grdDetalle.DataSource = this._BindingSource;
                this.grdDetalle.Refresh();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Binds payment forms ordered by code; with ValueMember set, SelectedValue yields the
        /// FormaPagoId.
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                this._FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                this.cboFormasPago.DataSource = this._FormasPago;
                this.cboFormasPago.DisplayMember = "Nombre";
                this.cboFormasPago.ValueMember = "FormaPagoId";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds the purchase-kind combo from the first record returned for each of three document
        /// ids, passed as they stand. If a query returns an empty list, indexing [0] throws, the
        /// error is shown, and the combo stays unbound.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                List<Documento> tipos = new List<Documento>();
                tipos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
                tipos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
                tipos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(59)[0]);
                this.cboDocumentos.DataSource = tipos;
                this.cboDocumentos.DisplayMember = "Nombre";
                this.cboDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Searches products in the warehouse of the selected emission point. orden 1 searches by
        /// code, 2 by name, and any other value returns an empty list. It returns null when no
        /// warehouse is set or an error occurs, so callers must handle both null and empty.
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Productos> productos = new List<Productos>();
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    // Writes the warehouse into the note itself as a side effect of searching;
                    // with no point selected, the note keeps whatever BodegaId it already had.
                    this._NotaCreditoCompra.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (this._NotaCreditoCompra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboPuntosEmision.Focus();
                    return null;
                }
                if (orden.Equals(1))
                {
                    productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, this._NotaCreditoCompra.BodegaId);
                }
                if (orden.Equals(2))
                {
                    productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, this._NotaCreditoCompra.BodegaId);
                }
                return productos;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }

        /// <summary>
        /// Clears the grid's current line in the note and repaints; with no current row, CurrentRow
        /// is null and the resulting exception is only shown.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                this._NotaCreditoCompra.LimpiarDetalle(this.grdDetalle.CurrentRow.Index);
                this.grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Repaints the grid and totals from the note's current values.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                this.grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Puts a product on the current detail line. The warehouse is taken from the selected
        /// emission point, not from the note's BodegaId, and vendedorId is always 0.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                int bodegaId = 0;
                int vendedorId = 0;
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                }
                else
                {
                    // The date is checked first; text that is not a date makes Convert.ToDateTime
                    // throw, and that error is reported with nothing assigned.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                    // The line is cleared before the new product is assigned, so values from the
                    // previous product do not carry over.
                    this.LimpiarDetalle();
                    this._NotaCreditoCompra.AsignarProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, vendedorId, producto);
                    // The grid must learn that the note changed its line values before totals are
                    // shown and the cursor is repositioned.
                    this._BindingSource.ResetBindings(false);
                    this.MostrarTotal();
                    this._BindingSource.ResetBindings(false);
                    this.grdDetalle.Select();
                    this.ConfigurarCursorDetalle(1);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sets the quantity on the current line and returns the business object's verdict, which
        /// the caller can use to keep or reject the cell edit.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            // On an exception this returns false, the same result as a rejected assignment, as
            // does a missing warehouse.
            bool resultado;
            try
            {
                bool asignada = true;
                int bodegaId = 0;
                int vendedorId = 0;
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
                // Stops before the date check and before any call on the note when no warehouse is
                // known.
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                // Totals are repainted right after this call, even when the note rejects the
                // quantity.
                asignada = this._NotaCreditoCompra.AsignarCantidad(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, cantidad);
                this.MostrarTotal();
                return asignada;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                resultado = false;
            }
            return resultado;
        }

        /// <summary>
        /// 'Asigna la cantidad de bultos de un producto seleccionado desde el control grdDetalle y calcula los valores a cobrar.
        /// </summary>
        /// <param name="cantidadCajas"></param>
        private bool AsignarCantidadCajas(decimal cantidadCajas)
        {
            try
            {
                // Unlike AsignarCantidad, this makes no warehouse or date check before handing the
                // bundle count to the note.
                bool Result = true;
                Result = _NotaCreditoCompra.AsignarCantidadBultos(grdDetalle.CurrentRow.Index, cantidadCajas);
                MostrarTotal();
                return Result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;

        }

        /// <summary>
        /// 'Asigna las unidades adicionales por bulto de un producto seleccionado desde el control grdDetalle y calcula los valores a cobrar.
        /// </summary>
        /// <param name="unidadesAdicionalesCaja"></param>
        private bool AsignarUnidadesAdicionalesCaja(decimal unidadesAdicionalesCaja)
        {
            try
            {
                // Like the bundle count, the extra units go straight to the note, and the totals
                // are repainted whatever the note answers.
                bool Result = true;
                Result = _NotaCreditoCompra.AsignarUnidadesAdicionalesBulto(grdDetalle.CurrentRow.Index, unidadesAdicionalesCaja);
                MostrarTotal();
                return Result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;

        }

        /// <summary>
        /// Sets the current line's unit price in the note and repaints the totals; the price format
        /// shown in the grid comes from the decimals parameter set in the constructor.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                this._NotaCreditoCompra.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, precioUnitario);
                this.MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Applies a percentage to the whole note, with no row index involved; the totals are not
        /// repainted here, so the caller must call MostrarTotal afterwards.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                this._NotaCreditoCompra.AsignarPorcentajeDescuento(porcentajeDescuento);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies the note's totals into the footer labels; public so that other code holding this
        /// form can refresh them.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                // These three are rounded to 2 decimals with midpoint away from zero, so 10.125
                // shows as 10.13 where banker's rounding would give 10.12; the remaining totals
                // are printed as the note holds them, in the current culture.
                this.txtGravados.Text = Math.Round(this._NotaCreditoCompra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtNoGravados.Text = Math.Round(this._NotaCreditoCompra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtExcentos.Text = Math.Round(this._NotaCreditoCompra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtDescuentos.Text = this._NotaCreditoCompra.Descuento.ToString();
                this.txtSubtotal.Text = this._NotaCreditoCompra.Subtotal.ToString();
                this.txtImpuesto.Text = this._NotaCreditoCompra.IVA.ToString();
                this.txtTotal.Text = this._NotaCreditoCompra.Total.ToString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads the emission points of the current establishment into the combo.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the data source is set and true afterwards, a flag that lets
                // code reading it tell selection changes during binding from later ones.
                this.cboPuntosEmision.Tag = false;
                // This list and the combo items share one order, which the SelectedIndex lookups
                // in BuscarProducto, AsignarProducto and AsignarCantidad depend on.
                this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DataSource = this._PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

    }
}
