/*
 * Shows an existing product transformation, looked up by the id given to the constructor, on an
 * edit form. The form lists the issue detail in a grid bound to `OtroEgreso.Detalle`, shows the
 * produced product with its quantity and total, and lists the linked purchases. The constructor
 * fills the lookup combos and sets default dates first, then calls `BuscarTransformacion`, which
 * copies the loaded values into the controls through `ConfigurarCampos(1)` only when the lookup
 * succeeds. Every screen value is read from the single shared `_TransformacionProducto` instance,
 * and the grid reaches it through `_BindingSource`. Nearly every method catches its own exceptions
 * and shows a message box, so one failed step does not stop the steps the caller runs after it.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Negocio.Inventario;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using TransformacionProducto = Ixmezo.Negocio.Inventario.TransformacionProducto;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// frmConsultaTransformacionPorDetalleCompra.
    /// </summary>
    public partial class frmConsultaTransformacionPorDetalleCompra : Formularios.Edicion
    {            
        /// <summary>
        /// Starts in `Agregar` mode; the shown code never reads this form-level field, while
        /// `ConfigurarCampos` checks the `Modo` of `_TransformacionProducto` instead.
        /// </summary>
        public Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
        public int RowsScrolling = 0;
        public bool Editando = false;
        public bool IsDoubleClick = false;

        /// <summary>
        /// Holds all transformation data on screen; every fill, clear and total method reads from
        /// or writes to this one instance.
        /// </summary>
        private TransformacionProducto _TransformacionProducto = new TransformacionProducto();
        /// <summary>
        /// Sits between `grdDetalle` and the instance's issue detail list, so
        /// `ResetBindings(false)` can make the grid redraw after the list's values change.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        public int LineasDetalle = 0;
        private decimal TotalCantidad = 0.00m;
        
        /// <summary>
        /// Filled by `BuscarProducto` and returned to its caller; it keeps the last result when a
        /// later call matches neither search mode.
        /// </summary>
        public  List<Productos> _Productos;

        /// <summary>
        /// Stores the id passed to the constructor.
        /// </summary>
        private int TransformacionProductoId = 0;

        private System.ComponentModel.IContainer components = null;

        public Controles.NumericBox txtNumero;
        private Controles.Label label7;
        public Controles.TextBox txtNotas;
        public Controles.Label txtTotal;
        public Controles.DateBox txtFechaEmision;
        public Controles.TextBox txtConcepto;
        private Controles.DataGridViewEdicion grdDetalle;
        private Controles.ComboBox cboBodegas;
        private Controles.ComboBox cboMotivosMovimientoInventario;
        private Controles.Label lblStatusGrid;
        private Controles.ToolStripMenuItem mnuDocumento;
        private Controles.Label label3;
        private Controles.Label label5;
        private Controles.ToolStripMenuItem mnuGuardar;
        private Controles.MenuStrip mnuOtrosEgresos;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.Label label6;
        private Controles.Label lblNumero;
        private Controles.Label label4;
        public Controles.TextBox txtIdentificacion;
        public Controles.TextBox txtNombreTercero;
        private Controles.Label label8;
        private Controles.DataGridViewTextBoxColumn grcCodigo;
        private Controles.DataGridViewTextBoxColumn grcNombre;
        private Controles.DataGridViewTextBoxColumn grcUnidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcGestionarSeries;
        private Controles.DataGridViewTextBoxColumn grcCantidad;
        private Controles.DataGridViewTextBoxColumn grcCostoUnitario;
        private ColumnaLock grcTotal;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        public Controles.TextBox txtCodigoProductoIngreso;
        private Controles.Label label9;
        public Controles.TextBox txtNombreProductoIngreso;
        private Controles.Label label10;
        public Controles.NumericBox txtTotalIngreso;
        public Controles.NumericBox txtCostoUnitarioIngreso;
        private Controles.Label label11;
        private Controles.Label label12;
        public Controles.NumericBox txtCantidadIngreso;
        private Controles.Label label13;
        private Controles.GroupBox groupBox1;
        private Controles.Label label14;
        private Controles.ComboBox cboBodegaIngreso;
        private System.Windows.Forms.ToolStripMenuItem mnuCargarXML;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Controles.Label label16;
        public Controles.NumericBox txtTotalCantidad;
        private Controles.TabControl tabControl1;
        private Controles.TabPage tabPage1;
        private Controles.TabPage tabPage2;
        private Controles.Label label23;
        private Controles.Label label24;
        private Controles.Button btnAgregarCompraPorFecha;
        private Controles.Label label34;
        private Controles.ComboBox cboPuntosEmisionCompra;
        public Controles.DateBox txtFechaHastaCompra;
        public Controles.DateBox txtFechaDesdeCompra;
        private Controles.Label label21;
        public Controles.NumericBox txtNumeroHastaCompra;
        private Controles.Label label20;
        private Controles.Label label19;
        private Controles.Label label18;
        public Controles.ComboBox cboDocumentosCompras;
        private Controles.Button btnAgregarCompraPorNumero;
        private Controles.MaskedTextBox txtSerieCompra;
        public Controles.NumericBox txtNumeroDesdeCompra;
        private Controles.DataGridViewEdicion grdDetalleCompras;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn57;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieNumeroReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacionTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTercero;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn58;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn59;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
        private Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private Controles.Button btnSeleccionarTodo;
        private Controles.Button btnDesSeleccionarTodo;
        private Controles.Button btnEliminarVentas;
        private Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private Controles.Label label22;
        private Controles.Label label17;
        public Controles.NumericBox txtTotalLiquidaciones;
        public Controles.NumericBox txtTotalFacturas;
        public Controles.NumericBox txtTotalNotasVenta;
        private Controles.Label label15;
        private Controles.Button btnImprimir;
        private Controles.TabPage tabPage3;
        private Controles.DataGridViewEdicion grdVentas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private Controles.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private Controles.Button button1;
        private Controles.Label label25;
        private Controles.Label label26;
        private Controles.Button btnAgregarVenta;
        private Controles.MaskedTextBox txtSerieVenta;
        public Controles.NumericBox txtNumeroVenta;
        private Controles.Button btnProcesar;
        private Controles.Label label27;
        public Controles.NumericBox txtTotalCompras;
        public Controles.NumericBox txtCantidadCompras;
        public Controles.NumericBox txtCantidadLiquidaciones;
        public Controles.NumericBox txtCantidadFacturas;
        public Controles.NumericBox txtCantidadNotasVenta;
        public Controles.NumericBox txtCostoUnitarioCompras;
        public Controles.NumericBox txtCostoUnitarioLiquidaciones;
        public Controles.NumericBox txtCostoUnitarioFacturas;
        public Controles.NumericBox txtCostoUnitarioNotasVenta;
        private Controles.Label label30;
        private Controles.Label label29;
        private Controles.Label label28;
        private Controles.Button button2;

        /// <summary>
        /// frmConsultaTransformacionPorDetalleCompra.
        /// </summary>
        public frmConsultaTransformacionPorDetalleCompra(int transformacionProductoId)
        {
            try
            {
                // The id is stored before `InitializeComponent` runs, so it is already set if that
                // call throws.
                TransformacionProductoId = transformacionProductoId;

                InitializeComponent();

                // Builds a currency format string from the cost-decimals parameter; for example, a
                // parameter of 4 gives "C4", which shows the unit cost column as currency with
                // four decimals.
                grcCostoUnitario.DefaultCellStyle.Format = "C" + Variables.Parametros.Numero_Decimales_Costos.ToString();

                // Uses the same cost-decimals parameter for the produced item's unit cost box,
                // both while it has focus and after it loses focus, so the box keeps one scale.
                txtCostoUnitarioIngreso.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Costos;
                txtCostoUnitarioIngreso.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Costos;

                // Binds the grid to the still-empty issue detail before the combos are filled;
                // `ConfigurarCampos(1)` binds it again once the search has loaded data.
                ConsultarDetalle();
                ConsultarBodegas();
                ConsultarBodegasIngreso();
                ConsultarMotivosMovimientoInventario();

                ConsultarPuntosEmisionCompra();
                ConsultarDocumentosCompra();

                // Chooses the first issue reason; if that list came back empty, setting index 0
                // throws, and the constructor's catch then skips the date defaults and the search.
                cboMotivosMovimientoInventario.SelectedIndex = 0;

                // The issue date comes from the system date-time helper's `FechaHora`, while both
                // purchase range dates below use `Fecha`; all three keep only the short date part.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                txtFechaDesdeCompra.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaHastaCompra.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                
                // Runs after the defaults are set, so a transformation that is found overwrites
                // the issue date and the header fields.
                BuscarTransformacion(transformacionProductoId);
            }
            catch (Exception ex)
            {
                // Reached only by exceptions the called methods do not catch themselves, such as
                // those from `InitializeComponent`, from reading the parameters, or from setting
                // `SelectedIndex`.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmisionCompra()
        {
            try
            {
                // `Tag` is false while the data source and members are being set and true
                // afterwards, so code that reads `Tag` can tell a rebinding from a user selection.
                cboPuntosEmisionCompra.Tag = false;
                // Lists only the emission points of the current establishment, ordered by code.
                cboPuntosEmisionCompra.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmisionCompra.DisplayMember = "Nombre";
                cboPuntosEmisionCompra.ValueMember = "PuntoEmisionId";
                cboPuntosEmisionCompra.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDocumentosCompra()
        {
            try
            {
                List<Ixmezo.Entidades.Documento> _Documentos = new List<Ixmezo.Entidades.Documento>();

                // Each lookup takes element `[0]` of its result; an empty result throws here, the
                // catch shows the message, and the combo stays unbound.
                _Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)[0]);
                _Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)[0]);
                _Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)[0]);

                // The list holds the purchase invoice, settlement and sales-note documents in that
                // order, so index 0 below selects the invoice.
                cboDocumentosCompras.DataSource = _Documentos;
                cboDocumentosCompras.DisplayMember = "Nombre";
                cboDocumentosCompras.ValueMember = "DocumentoId";
                cboDocumentosCompras.SelectedIndex = 0;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Gets the numbering of the product-transformation document for the given emission
                // point and shows only its `Numero` in the number box.
                var Numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO, puntoEmisionId);
                txtNumero.Text = Numeracion.Numero.ToString();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Metodos de Carga

        private void Cargar()
        {
            try
            {
                // Sets the dialog to one existing XML file, with an "all files" choice also
                // offered.
                odlgFile.CheckFileExists = true; 
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;
                odlgFile.ShowDialog();
                // After the dialog closes, binds the detail grid again, refreshes it, resets the
                // binding so it redraws, and recomputes the totals.
                ConsultarDetalle();
                grdDetalle.Refresh();
                _BindingSource.ResetBindings(false);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one uses the form's own title as the message box
                // caption.
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        private void BuscarTercero()
        {
            try
            {
                // Opens the third-party search dialog, passing 0 and null; the `using` block
                // disposes the dialog once it closes.
                using (Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null))
                {
                    frmConsultaTercero.ShowDialog();
                    // Only an accepted dialog leads to a lookup; its return value is treated as a
                    // third-party id (mode 0).
                    if (frmConsultaTercero.OkReturn) BuscarTercero(frmConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// `orden` picks the search: 0 by id, 1 by code, 2 by identification, 3 by name. Any other
        /// value keeps the freshly built `Tercero`, which is not null and so passes the check
        /// below.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero _Terceros = new Tercero();
                if (orden.Equals(0))
                {
                    // `cadbus` must be numeric here; any other text makes `Convert.ToInt32` throw
                    // `FormatException`, which the catch reports as a message.
                    _Terceros = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                }
                if (orden.Equals(1))
                {
                    _Terceros = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                }
                if (orden.Equals(2))
                {
                    _Terceros = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                }
                if (orden.Equals(3))
                {
                    _Terceros = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                }

                // A lookup that returns null leaves both the instance and the text boxes
                // unchanged.
                if (_Terceros != null)
                {
                    // Records the found third party's id in the transformation before showing its
                    // identification and name.
                    _TransformacionProducto.AsignarTercero(_Terceros.TerceroId);

                    txtIdentificacion.Text = _Terceros.Identificacion;
                    txtNombreTercero.Text = _Terceros.Nombre;

                    txtConcepto.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // The source is pointed at the instance's current detail list on every call, so a
                // list object that `Limpiar` or `Buscar` may have replaced is picked up.
                _BindingSource.DataSource = _TransformacionProducto.OtroEgreso.Detalle; 
                grdDetalle.DataSource = _BindingSource;
                // Turns off tab stopping for the grid, so Tab moves past it.
                grdDetalle.TabStop = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarBodegas()
        {
            try
            {
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarBodegasIngreso()
        {
            try
            {
                // Fills the produced-goods warehouse combo through its own call to the same
                // ordered warehouse query used for the issue warehouse combo.
                cboBodegaIngreso.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegaIngreso.DisplayMember = "Nombre";
                cboBodegaIngreso.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                // Loads only the issue-type movement reasons.
                List<MotivoMovimientoInventario> _MotivosMovimientoInventario = Ixmezo.Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoEgreso();

                cboMotivosMovimientoInventario.DataSource = _MotivosMovimientoInventario; 
                cboMotivosMovimientoInventario.DisplayMember = "Nombre";
                cboMotivosMovimientoInventario.ValueMember = "MotivoMovimientoInventarioId";

                // Sets the concept text to the name of the selected reason; with an empty list
                // `SelectedIndex` is -1, the indexer throws, and the catch reports it.
                txtConcepto.Text = _MotivosMovimientoInventario[cboMotivosMovimientoInventario.SelectedIndex].Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Metodos	

        /// <summary>
        /// `orden` selects the work: 0 clears the instance and the fields, 1 loads every field from
        /// the instance, 2 refreshes only the produced-item fields, the totals and the detail grid.
        /// Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Clears the instance first, so the grid binding and totals that follow show
                    // its cleared state.
                    _TransformacionProducto.Limpiar();
                    ConsultarDetalle();

                    MostrarTotal();

                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreTercero.Text = null;
                    txtConcepto.Text = null;
                    txtNombreTercero.Text = null;
                    txtCodigoProductoIngreso.Text = null;
                    txtNombreProductoIngreso.Text = null;
                    // Numeric boxes are reset to "0.00" text, and text boxes to null.
                    txtCantidadIngreso.Text = "0.00";
                    txtCostoUnitarioIngreso.Text = "0.00";
                    txtTotalIngreso.Text = "0.00";
                    txtNotas.Text = null;

                    // Focus depends on the mode of the transformation instance, not on the form's
                    // own `Modo` field: add mode goes to the identification box, and any other
                    // mode goes to the number box.
                    if (_TransformacionProducto.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }

                if (orden.Equals(1))
                {
                    // Selects the warehouse and reason by their stored ids through
                    // `SelectedValue`, which matches against the `ValueMember` set when each combo
                    // was filled.
                    cboBodegas.SelectedValue = _TransformacionProducto.OtroEgreso.BodegaId;
                    cboMotivosMovimientoInventario.SelectedValue = _TransformacionProducto.OtroEgreso.MotivoMovimientoInventarioId;

                    txtFechaEmision.Text = _TransformacionProducto.OtroEgreso.FechaEmision.ToShortDateString();
                    // Reads the third party through `OtroEgreso.Tercero`, so a loaded
                    // transformation whose issue has no third party throws here, and the catch
                    // skips every later step of this branch.
                    txtIdentificacion.Text = _TransformacionProducto.OtroEgreso.Tercero.Identificacion;
                    txtNombreTercero.Text = _TransformacionProducto.OtroEgreso.Tercero.Nombre;
                    txtConcepto.Text = _TransformacionProducto.OtroEgreso.Concepto;
                    txtNotas.Text = _TransformacionProducto.OtroEgreso.Notas;
                    // The total shown here is the issue's own total, while `MostrarTotal` shows
                    // the instance-level `Total`.
                    txtTotal.Text = _TransformacionProducto.OtroEgreso.Total.ToString();
                    txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();

                    txtCodigoProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Codigo;
                    txtNombreProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Nombre;
                    txtCantidadIngreso.Text = _TransformacionProducto.CantidadIngreso.ToString();
                    txtTotalIngreso.Text = _TransformacionProducto.OtroIngreso.Total.ToString();
                    
                    ConsultarDetalle();
                    // `ConsultarCompras` has no catch of its own, so its exceptions land in this
                    // method's catch.
                    ConsultarCompras();

                    // `false` signals that item values changed but the list's shape did not, so
                    // the grid redraws its rows without rebuilding its columns.
                    _BindingSource.ResetBindings(false);
                }

                if (orden.Equals(2))
                {
                    // Leaves the header fields and the purchases grid as they are and refreshes
                    // only values that depend on the detail lines.
                    txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();

                    txtCodigoProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Codigo;
                    txtNombreProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Nombre;
                    txtCantidadIngreso.Text = _TransformacionProducto.CantidadIngreso.ToString();
                    txtTotalIngreso.Text = _TransformacionProducto.OtroIngreso.Total.ToString();
                    
                    txtTotal.Text = _TransformacionProducto.OtroEgreso.Total.ToString();

                    ConsultarDetalle();

                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTransformacion(int id)
        {
            try
            {
                // `ConfigurarCampos(1)` runs only when `Buscar` returns true; otherwise the form
                // keeps the defaults set in the constructor.
                if (_TransformacionProducto.Buscar(id))
                {
                    ConfigurarCampos(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the physical products that match, searched in the selected issue warehouse;
        /// `orden` 1 searches by code and 2 by name. It returns null when no warehouse is set or
        /// when an error occurs.
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                // Copies the combo's selected warehouse into the issue before checking it, so the
                // check below also catches the case where nothing is selected and the stored id is
                // still 0 or less.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.OtroEgreso.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                }

                // With no valid warehouse the user is told to pick one, focus moves to the combo,
                // and the method returns null without running a query.
                if (_TransformacionProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    
                    return null;
                }

                if (orden.Equals(1))
                {
                    // "FISICO" limits the search to physical products in the chosen warehouse.
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "FISICO", _TransformacionProducto.OtroEgreso.BodegaId);
                }

                if (orden.Equals(2))
                {    
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "FISICO", _TransformacionProducto.OtroEgreso.BodegaId);
                }
                
                // Returns the shared `_Productos` field, so a value of `orden` other than 1 or 2
                // gives back whatever the previous search left there, or null if no search has
                // run.
                return _Productos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// `orden` picks the lookup: 0 by product id (first element of the result), 1 by code, 2 by
        /// name. For any other value the freshly built `Producto` is assigned as it is.
        /// </summary>
        public void BuscarProductoIngreso(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Producto _Producto = new Producto();

                if (orden.Equals(0))
                {
                    // `cadbus` must be numeric, and the query must return at least one product;
                    // otherwise a format or index exception is reported by the catch.
                    _Producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                }
                if (orden.Equals(1))
                {
                    _Producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                }
                if (orden.Equals(2))
                {
                    _Producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                }
                
                // A null lookup result throws `NullReferenceException` here, so the transformation
                // and the text boxes are left unchanged.
                _TransformacionProducto.AsignarProductoIngreso(_Producto.ProductoId);

                txtCodigoProductoIngreso.Text = _Producto.Codigo;
                txtNombreProductoIngreso.Text = _Producto.Nombre;
                
                // Moves focus to the quantity box.
                txtCantidadIngreso.Focus();

                _Producto = new Producto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CalcularTotalIngreso()
        {
            try
            {
                // Total equals quantity times unit cost, rounded to 2 decimals with midpoints away
                // from zero; for example, 3 × 1.235 = 3.705 gives 3.71. Text that cannot be
                // converted under the current culture throws, and the total keeps its old value.
                txtTotalIngreso.Text = Math.Round(Convert.ToDecimal(txtCantidadIngreso.Text) * Convert.ToDecimal(txtCostoUnitarioIngreso.Text), 2, MidpointRounding.AwayFromZero).ToString(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LimpiarDetalle()
        {
            try
            {    
                // Removes the grid's current row by its index; when the grid has no current row,
                // `CurrentRow` is null, the call throws, and the catch reports it.
                _TransformacionProducto.OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();

                // Totals are recomputed after the removal so the boxes match the remaining lines.
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarTotal()
        {
            try
            {
                // Both boxes read from the transformation instance: the issue quantity and the
                // instance-level `Total`.
                txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();
                txtTotal.Text = _TransformacionProducto.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarCompras()
        {
            // Binds the purchases grid straight to the instance's purchase list, with no binding
            // source and no catch, so any error goes up to the caller.
            grdDetalleCompras.DataSource = _TransformacionProducto.DetalleCompras;
        }
    
        #endregion
    }
}
