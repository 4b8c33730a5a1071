/*
 * Edits one product transformation. Products taken out of an origin warehouse are listed in
 * grdDetalle, which is bound through _BindingSource to _TransformacionProducto.OtroEgreso.Detalle.
 * A single incoming product gets its unit cost from the outgoing total divided by the incoming
 * quantity. A second tab lists purchase lines fetched by number range or by date range. All
 * document state lives in _TransformacionProducto: handlers push control values into it, and
 * MostrarTotal and Calcular read the derived totals back. Grid entry depends on a flag:
 * CellBeginEdit sets Editando, and CellValidating (through ValidarEntradaCelda) looks up products
 * or assigns quantity and cost only while it is set. Guardar checks the header, copies it into the
 * business object, calls Procesar, saves, prints three documents and resets the form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Ixmezo.Entorno;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionTransformacionPorDetalleCompra : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Atributos

        /// <summary>
        /// Set by the constructor. It decides the tab title, whether txtNumero can be edited,
        /// whether Guardar calls Agregar or Modificar, and whether changing the date rebinds the
        /// detail.
        /// </summary>
        public Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
       
        /// <summary>
        /// Holds the NewValue of the last grid scroll event.
        /// </summary>
        public int RowsScrolling = 0;
        /// <summary>
        /// True from CellBeginEdit until CellEndEdit or until ValidarEntradaCelda clears it.
        /// Validation only searches products or assigns quantity and cost while it is true, so
        /// moving through cells without typing changes nothing beyond the zero-filling of empty
        /// values.
        /// </summary>
        public bool Editando = false;
        /// <summary>
        /// Set by the grid's Click and cleared by its MouseUp. If it is still set when an edit
        /// starts, CellBeginEdit cancels that one edit and clears the flag.
        /// </summary>
        public bool IsDoubleClick = false;
        /// <summary>
        /// The single business object behind the whole form: the outgoing document (OtroEgreso),
        /// the incoming product and quantities, and the purchase lines in DetalleCompras. Both
        /// grids and every total are read from it.
        /// </summary>
        private Ixmezo.Negocio.Inventario.TransformacionProducto _TransformacionProducto = new Ixmezo.Negocio.Inventario.TransformacionProducto();
        /// <summary>
        /// Sits between grdDetalle and the detail list. ResetBindings(false) is called after the
        /// business object changes rows, so the grid re-reads the values without rebuilding its
        /// columns.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        #endregion

        #region Variables Locales
        public int LineasDetalle = 0;
        decimal TotalCantidad = 0.00M;

        #endregion

        #region Constructor       
        /// <summary>
        /// The mode arrives from the caller and is stored both on the form and on the business
        /// object before any control exists.
        /// </summary>
        public frmEdicionTransformacionPorDetalleCompra(Ixmezo.Negocio.Sistema.Modo modo)
        {
             try
             {
                 Modo = modo;
                 // Called before any line below reads Variables.Parametros.
                 Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                 // Runs before InitializeComponent, so the business object already knows its mode
                 // when the designer code wires event handlers and bindings start raising events.
                 _TransformacionProducto.AsignarModo(modo);
                 // Every control field is null until this runs; all control access must come after
                 // it.
                 InitializeComponent();

                 // The cost precision comes from a parameter and replaces the designer values.
                 // With Numero_Decimales_Costos = 4, the grid cost column uses format "N4" and the
                 // incoming cost box shows 4 decimals instead of the 8 set in the designer.
                 grcCostoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
                 txtCostoUnitarioIngreso.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Costos;
                 txtCostoUnitarioIngreso.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Costos;
                 
                 // Binds the grid to the detail list the business object holds right now, before
                 // the lookup combos are filled.
                 ConsultarDetalle();
                 ConsultarBodegas();
                 ConsultarBodegasIngreso();
                 ConsultarMotivosMovimientoInventario();
                 ConsultarPuntosEmision();
                 ConsultarPuntosEmisionCompra();
                 ConsultarDocumentosCompra();

                 // Selecting the first motive raises cmbNovedades_SelectedIndexChanged when the
                 // index actually changes, and that handler copies the motive name into
                 // txtConcepto. With an empty motive list this line throws, and the catch below
                 // shows the message.
                 cboMotivosMovimientoInventario.SelectedIndex = 0;
                 // The emission date comes from FechaHora and the purchase range from Fecha.
                 // ToShortDateString keeps only the date part in all three boxes, in the masked
                 // dd/mm/yyyy style the DateBoxes expect.
                 txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                 txtFechaDesdeCompra.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                 txtFechaHastaCompra.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                 
                 // In both modes the number is shown. Only Modificar lets the user type it:
                 // pressing Enter there loads an existing transformation through
                 // txtNumero_KeyDown.
                 if (Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                 {
                     this.TabText="Agregar Transformación";
                     lblNumero.Visible = true;
                     txtNumero.Visible = true;
                     txtNumero.Enabled = false;
                    
                 }
                 else
                 {
                     this.TabText="Modificar Transformación";
                     lblNumero.Visible = true;
                     txtNumero.Visible = true;
                     txtNumero.Enabled = true;
                     txtNumero.Focus();
                 }
             }
             catch (Exception ex)
             {
                 // A failure here is only reported. The form is still built, with whatever lists
                 // were loaded before the exception.
                 MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }

        }
        #endregion

        #region Metodos
        
        /// <summary>
        /// Tag is false while DataSource, DisplayMember and ValueMember are being set and true
        /// afterwards. This is the same guard that cboPuntosEmision_SelectedIndexChanged checks on
        /// the other emission point combo.
        /// </summary>
        private void ConsultarPuntosEmisionCompra()
        {
            try
            {
                cboPuntosEmisionCompra.Tag = false;
                cboPuntosEmisionCompra.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmisionCompra.DisplayMember = "Nombre";
                cboPuntosEmisionCompra.ValueMember = "PuntoEmisionId";
                cboPuntosEmisionCompra.Tag = true;



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Builds a three-item list, one purchase document per constant, in this order; the first
        /// one is selected at the end. Each query's first element is taken, so an empty result
        /// throws at [0], and the combo stays unbound with the message shown. Both add-purchase
        /// buttons read this combo's SelectedValue.
        /// </summary>
        private void ConsultarDocumentosCompra()
        {
            try
            {
                List<Documento> items = new List<Documento>();
                items.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_FACTURA)[0]);
                items.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)[0]);
                items.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)[0]);
                cboDocumentosCompras.DataSource = items;
                cboDocumentosCompras.DisplayMember = "Nombre";
                cboDocumentosCompras.ValueMember = "DocumentoId";

                cboDocumentosCompras.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// While DataSource is assigned and ValueMember is not yet set, SelectedValue can be the
        /// whole list item rather than its id. Keeping Tag false until all three properties are set
        /// stops the SelectedIndexChanged handler from converting such a value into a number.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;

                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows in txtNumero the Numero returned for the transformation document at the given
        /// emission point. Guardar does not read txtNumero; the number is only displayed here.
        /// </summary>
        private void ConsultarNumeracion(Int32 puntoEmisionId)
        {
            try
            {
                NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_TRANSFORMACION_PRODUCTO, puntoEmisionId);
                txtNumero.Text = numeracion.Numero.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Sets up the open-file dialog to accept only existing files and paths, with .xml as the
        /// default extension, and shows it.
        /// </summary>
        private void Cargar()
        {
            try
            {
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

                // These four steps run after the dialog closes, whichever button was pressed. They
                // rebind the detail, repaint the grid, refresh bound values and recompute the
                // totals.
                ConsultarDetalle();
                grdDetalle.Refresh();
                _BindingSource.ResetBindings(false);
                MostrarTotal();

            }
            catch (Exception ex)
            {
                // This handler uses the form caption as the message title instead of the
                // application title.
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Opens the third-party search dialog. When it returns OK, ValReturn is treated as the
        /// party id and passed on with orden 0. The dialog is disposed in either case.
        /// </summary>
        private void BuscarTercero()
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero _frmBuscar = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null);
                _frmBuscar.ShowDialog();
                if (_frmBuscar.OkReturn)
                {

                    BuscarTercero(_frmBuscar.ValReturn.ToString(),0);
                }
                _frmBuscar.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// orden selects the lookup. 0 looks up by id, and Convert.ToInt32 throws a caught
        /// FormatException on non-numeric text. 1 is a code match, 2 an identification match and 3
        /// a name match. Callers use 0 from the dialogs, 2 from Enter in txtIdentificacion and 3
        /// from Enter in txtNombreTercero.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero _Tercero = new Tercero();
                if (orden == 0)
                {
                    _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                }
                if (orden == 1)
                {
                    _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                }
                if (orden == 2)
                {
                    _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                }
                if (orden == 3)
                {
                    _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                }
                // A null result leaves the boxes and the assigned party unchanged. Any other orden
                // value keeps the freshly built Tercero, which is not null, so this block runs
                // with its default values.
                if (_Tercero != null)
                {
                    // The id goes into the business object; Guardar later refuses to save while
                    // OtroEgreso.TerceroId is not positive. Focus then moves on to the concept
                    // box.
                    _TransformacionProducto.AsignarTercero(_Tercero.TerceroId);
                    txtIdentificacion.Text = _Tercero.Identificacion;
                    txtNombreTercero.Text = _Tercero.Nombre;
                    txtConcepto.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The Detalle property is read on every call, so the grid follows whichever list the
        /// business object holds at that moment, for example after Limpiar or Buscar.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _TransformacionProducto.OtroEgreso.Detalle;
                grdDetalle.DataSource = _BindingSource;
                // With TabStop off, Tab skips the grid. The keyboard route into it is Enter in
                // txtConcepto.
                grdDetalle.TabStop = false;
             
              
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// The origin warehouse list. Product searches, cost assignment and Guardar read its
        /// SelectedValue as a BodegaId.
        /// </summary>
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

        /// <summary>
        /// The destination warehouse list for the incoming product. It is filled by its own query,
        /// separately from cboBodegas.
        /// </summary>
        private void ConsultarBodegasIngreso()
        {
            try
            {

                cboBodegaIngreso.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegaIngreso.DisplayMember = "Nombre";
                cboBodegaIngreso.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only motives of the outgoing type are offered. After binding, the concept box takes the
        /// selected motive's name. If the list is empty, SelectedIndex is -1, items[-1] throws, and
        /// the catch shows the message.
        /// </summary>
        private void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                List<MotivoMovimientoInventario> items = Ixmezo.Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoEgreso();
                cboMotivosMovimientoInventario.DataSource = items;
                cboMotivosMovimientoInventario.DisplayMember = "Nombre";
                cboMotivosMovimientoInventario.ValueMember = "MotivoMovimientoInventarioId";
                txtConcepto.Text = items[cboMotivosMovimientoInventario.SelectedIndex].Nombre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// orden 0 resets the form for a new document; orden 1 copies a loaded transformation into
        /// the controls. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
             
                if (orden == 0)
                {
                    // Limpiar runs first. The rebind and the total refresh that follow then show
                    // the cleared state rather than the old rows.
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
                    txtCantidadIngreso.Text = "0.00";
                    // The incoming boxes are reset as text. The txtCantidadIngreso change has
                    // already run Calcular, and these later lines overwrite its results.
                    txtCostoUnitarioIngreso.Text = "0.00";
                    txtTotalIngreso.Text = "0.00";
                    txtNotas.Text = null;
                    
                    // A new document starts at the party identification. An edited one returns to
                    // the number box so the next document can be looked up.
                    if (_TransformacionProducto.Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                    {
                        txtIdentificacion.Focus();
                        
                    }
                    else
                    {
                        txtNumero.Focus();
                      
                    }
                
                }
                if (orden == 1)
                {
                    // Setting the motive raises cmbNovedades_SelectedIndexChanged, which writes
                    // the motive name into txtConcepto. The stored concept is assigned a few lines
                    // later, so the saved text is the one that stays.
                    cboBodegas.SelectedValue = _TransformacionProducto.OtroEgreso.BodegaId;
                    cboMotivosMovimientoInventario.SelectedValue = _TransformacionProducto.OtroEgreso.MotivoMovimientoInventarioId;
                    txtFechaEmision.Text = _TransformacionProducto.OtroEgreso.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text = _TransformacionProducto.OtroEgreso.Tercero.Identificacion;
                    txtNombreTercero.Text = _TransformacionProducto.OtroEgreso.Tercero.Nombre;
                    txtConcepto.Text = _TransformacionProducto.OtroEgreso.Concepto;
                    txtNotas.Text = _TransformacionProducto.OtroEgreso.Notas;
                    txtTotal.Text = _TransformacionProducto.OtroEgreso.Total.ToString();
                    txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();
                    txtCodigoProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Codigo;
                    txtNombreProductoIngreso.Text = _TransformacionProducto.ProductoIngreso.Nombre;
                    // Changing this text runs Calcular, which rewrites both incoming cost and
                    // total from the outgoing total. The next line then sets the incoming total to
                    // the stored OtroIngreso.Total, so the stored total is what shows.
                    txtCantidadIngreso.Text = _TransformacionProducto.CantidadIngreso.ToString();
                    txtTotalIngreso.Text = _TransformacionProducto.OtroIngreso.Total.ToString();

                    // Both grids are rebound because a loaded document brings its own detail and
                    // purchase lists.
                    ConsultarDetalle();
                    ConsultarCompras();

                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Buscar reports whether a transformation with that emission point and number exists. The
        /// controls are filled only in Modificar mode; in Agregar mode a match leaves them as they
        /// are.
        /// </summary>
        private void BuscarTransformacion(Int32 puntoEmisionId,Int32 numero)
        {
            try
            {
                if (_TransformacionProducto.Buscar(puntoEmisionId, numero))
                { 
                    if (_TransformacionProducto.Modo == Ixmezo.Negocio.Sistema.Modo.Modificar)
                    {
                        ConfigurarCampos(1);            
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Stores the selected origin warehouse on OtroEgreso and requires it to be positive. It
        /// then queries "FISICO" products in that warehouse by code (orden 1) or by name (orden 2).
        /// It returns null when no warehouse is chosen or the query throws. Any other orden returns
        /// whatever _Productos held from the last search.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.OtroEgreso.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                }
                if (_TransformacionProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
                    return null;
                }

                if (orden == 1)
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "FISICO", _TransformacionProducto.OtroEgreso.BodegaId);
                }
                if (orden == 2)
                {
                    _Productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "FISICO", _TransformacionProducto.OtroEgreso.BodegaId);
                }
                return _Productos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Looks up the incoming product by id (orden 0, first element of the result), by code (1)
        /// or by name (2), records its id on the business object and fills its code and name. A
        /// failed lookup throws at _Producto.ProductoId or at [0], so nothing is assigned.
        /// </summary>
        public void BuscarProductoIngreso(string cadbus, int orden)
        {
            try
            {
                Producto _Producto = new Producto();
                if (orden == 0)
                {
                    _Producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                }
                if (orden == 1)
                {
                    _Producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                }
                if (orden == 2)
                {
                    _Producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                }
                _TransformacionProducto.AsignarProductoIngreso(_Producto.ProductoId);
                txtCodigoProductoIngreso.Text = _Producto.Codigo;
                txtNombreProductoIngreso.Text = _Producto.Nombre;
                // Moves focus to the incoming quantity, whose TextChanged recomputes the incoming
                // cost.
                txtCantidadIngreso.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Multiplies the incoming quantity by the unit cost and rounds to 2 decimals, halves away
        /// from zero. For example, 3 × 1.255 = 3.765 shows as 3.77. Both texts are parsed with the
        /// current culture, so non-numeric text throws and is reported.
        /// </summary>
        private void CalcularTotalIngreso()
        {
            try
            {
                txtTotalIngreso.Text = Math.Round(Convert.ToDecimal(txtCantidadIngreso.Text) * Convert.ToDecimal(txtCostoUnitarioIngreso.Text), 2, MidpointRounding.AwayFromZero).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Clears the detail line at the grid's current row index, repaints and recomputes totals.
        /// It is used by F2, by starting an edit in the code or name column, and by a failed
        /// product search. Without a current row the exception is caught and shown.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _TransformacionProducto.OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// The origin warehouse must be known before a product is placed on a row, since it is
        /// passed along with the emission date to AsignarProductoEgreso. The message shown when it
        /// is missing refers to the average cost lookup.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _TransformacionProducto.AsignarBodegaOrigen(Convert.ToInt32(cboBodegas.SelectedValue));
                }
                if (_TransformacionProducto.OtroEgreso.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
                    return;
                }

                // The row index, emission date, warehouse and chosen product go to the business
                // object, which fills the line. Convert.ToDateTime fails on a date box that does
                // not hold a valid date.
                _TransformacionProducto.AsignarProductoEgreso(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), _TransformacionProducto.OtroEgreso.BodegaId, producto);
                MostrarTotal();

                // The grid is bound to the list, not to single cells, so the new row values appear
                // only after this reset.
                _BindingSource.ResetBindings(false);

                grdDetalle.Select();
                // The quantity column is locked for products whose GestionarSeries is "S"; F5
                // calls EditarSeriesProducto for the current row. ReadOnly applies to the whole
                // column, so it is set again each time the selection or product changes.
                if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }

                // After a product is assigned, the cursor goes to the quantity cell of the same
                // row.
                SettingCursorDetalle(1);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the row index, emission date and selected origin warehouse along with the
        /// quantity, then refreshes totals. With no warehouse selected, SelectedValue.ToString()
        /// throws and the message is shown.
        /// </summary>
        private void AsignarCantidad(decimal cantidad)
        {
            try
            {
                _TransformacionProducto.AsignarCantidadEgreso(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cboBodegas.SelectedValue.ToString()), cantidad);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the typed unit cost for the current row to the business object and refreshes the
        /// totals.
        /// </summary>
        private void AsignarCostoUnitario(decimal costoUnitario)
        {
            try
            {
                _TransformacionProducto.AsignarCostoUnitarioEgreso(grdDetalle.CurrentRow.Index, costoUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// F5 on the grid lands here. Series editing for the current row is delegated to the
        /// outgoing document, and totals are refreshed because the quantity can change.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                _TransformacionProducto.OtroEgreso.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
     
        /// <summary>
        /// Shows the outgoing quantity and total, then calls Calcular so the incoming unit cost and
        /// total follow the new outgoing total.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                txtTotalCantidad.Text = _TransformacionProducto.CantidadEgreso.ToString();
                txtTotal.Text = _TransformacionProducto.Total.ToString();
                Calcular();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 1 jumps to the quantity cell of the current row and Orden 3 to the code cell.
        /// Orden 2 goes from quantity to unit cost, and from any other column to the code cell of
        /// the next row, so it needs a row below the current one. Cells are addressed by column
        /// Name.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                if (Orden == 1)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }
                if (Orden == 2)
                {
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
                    }
                    else
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                    }
                }
                if (Orden == 3)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Guards run in order, each returning on the first failure: a loaded document in Modificar
        /// mode, the user's confirmation, then the party, origin warehouse, destination warehouse,
        /// motive, date and concept. Only after all pass does the object get its header values and
        /// get saved.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int bodegaOrigenId = 0;
                int bodegaDestinoId = 0;
                int motivoMovimientoInventarioId = 0;
                int puntoEmision = 0;
                                    
                // In Modificar mode a document must have been loaded with txtNumero first, which
                // gives OtroEgreso a positive id.
                if (Modo == Ixmezo.Negocio.Sistema.Modo.Modificar && _TransformacionProducto.OtroEgreso.OtrosEgresosId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The DialogResult is compared by its name; only an explicit No stops the save.
                string mensaje = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (mensaje.Equals("No"))
                {
                    return;
                }

                // When no emission point is selected, the value stays 0.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmision = Convert.ToInt32( cboPuntosEmision.SelectedValue);
                }
                if (string.IsNullOrEmpty(puntoEmision.ToString()))
                {
                    MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (_TransformacionProducto.OtroEgreso.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreTercero.Focus();
                    return;
                }
               
                // Each combo value falls back to 0 when nothing is selected. The check that
                // follows therefore rejects both an empty selection and a non-positive id.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaOrigenId = Convert.ToInt32( cboBodegas.SelectedValue);
                }
                if (bodegaOrigenId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
                    return;
                }

                if (cboBodegaIngreso.SelectedIndex >= 0)
                {
                    bodegaDestinoId = Convert.ToInt32( cboBodegaIngreso.SelectedValue);
                }
                if (bodegaDestinoId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega de ingreso...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegaIngreso.Focus();
                    return;
                }

                if (cboMotivosMovimientoInventario.SelectedIndex >= 0)
                {
                    motivoMovimientoInventarioId = Convert.ToInt32( cboMotivosMovimientoInventario.SelectedValue);
                }
                if (motivoMovimientoInventarioId <= 0)
                {
                    MessageBox.Show("Seleccione un Motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboMotivosMovimientoInventario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }
                
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }

                // Every header value is assigned before Procesar. The incoming quantity text must
                // parse as a decimal; otherwise the outer catch reports it and nothing is saved.
                _TransformacionProducto.AsignarPuntoEmision(puntoEmision);
                _TransformacionProducto.AsignarMotiovMovimientoInventario(motivoMovimientoInventarioId);
                _TransformacionProducto.AsignarBodegaOrigen(bodegaOrigenId);
                _TransformacionProducto.AsignarBodegaDestino(bodegaDestinoId);
                _TransformacionProducto.AsignarCantidadIngreso(Convert.ToDecimal(txtCantidadIngreso.Text));
                
                _TransformacionProducto.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _TransformacionProducto.AsignarConcepto(txtConcepto.Text);
                _TransformacionProducto.AsignarContabilizar(chkContabilizar.Checked);
                _TransformacionProducto.AsignarNotas(txtNotas.Text);
               
                _TransformacionProducto.Procesar();
              
                // The save returns at least three operation ids. Each is printed with its own
                // fixed document number in its own try, so a failed print does not block the next
                // print or the reset. operacionId[n] is read inside Guardar's own try, so a
                // shorter array lands in the outer catch.
                int[] operacionId;
                if (Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                {
                    operacionId = Ixmezo.Negocio.Inventario.TransformacionesProductos.Get().Agregar(_TransformacionProducto, true);
                }
                else
                {
                    operacionId = Ixmezo.Negocio.Inventario.TransformacionesProductos.Get().Modificar(_TransformacionProducto, true);
                }
                
                try
                {
                    Imprimir(63, operacionId[0]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                };
                try
                {
                    Imprimir(3, operacionId[1]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de egreso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                };
           
                try
                {
                    Imprimir(2, operacionId[2]);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error en la impresión del documento de inrgeso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                };


                // The form is cleared only after a successful save; any earlier exception skips
                // this and keeps what the user entered.
                ConfigurarCampos(0);
             
                
             }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Opens the report window modally for the given document and operation id. Exceptions
        /// raised inside are caught here, so callers rarely see them.
        /// </summary>
        private void Imprimir(int documentoId, int comprobanteId)
        {
            try
            {
                Ixmezo.Reportes.frmImpresionComprobante _frmImpresion = new Ixmezo.Reportes.frmImpresionComprobante(documentoId, comprobanteId);
                _frmImpresion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        
        #region Eventos

        /// <summary>
        /// Attached to the cell editing control. It filters keys only in the quantity and unit cost
        /// columns, allowing digits, punctuation such as '.', ',' or '-', and backspace (char 8).
        /// For example, "12.5" types through but "a" is swallowed. In the code and name columns
        /// every key passes.
        /// </summary>
        private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
                {
                    if (Char.IsDigit(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || e.KeyChar == (char)8)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the current row's product name in the status label when that row is marked
        /// Seleccionado, and clears the label otherwise. It does nothing while the detail list or
        /// the grid has no rows.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if ((_TransformacionProducto.OtroEgreso.Detalle.Count > 0) && (grdDetalle.Rows.Count > 0))
                {
                    if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado == true)
                    {


                        lblStatusGrid.Text = _TransformacionProducto.OtroEgreso._Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                 
                }
           
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
                
        /// <summary>
        /// Applies the percentage returned by the F9 dialog to the current row's quantity. Like
        /// AsignarCantidad, it passes the emission date and the origin warehouse, then refreshes
        /// totals.
        /// </summary>
        private void IncrementarPorcentajeCantidad(decimal porcentaje)
        {
            try
            {
                _TransformacionProducto.OtroEgreso.InrementarPorcentajeCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), Convert.ToInt32(cboBodegas.SelectedValue.ToString()), porcentaje);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keyboard shortcuts inside the grid. Return and F2 are tested by KeyCode, so they also
        /// fire with modifier keys; F5 and F9 are tested by KeyData, so they need the bare key.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops the grid's own Enter move to the row below;
                    // SettingCursorDetalle(2) decides the next cell instead.
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);                  
                }
                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    EditarSeriesProducto();
                }
                if (e.KeyData.Equals(Keys.F9))
                {
                    Ixmezo.Winforms.frmEdicionIncrementoPorcentajeCantidad _frm = new frmEdicionIncrementoPorcentajeCantidad();
                    _frm.ShowDialog();
                    if (_frm.OkReturn)
                    {
                        IncrementarPorcentajeCantidad(Convert.ToDecimal(_frm.ValReturn));
                        // The percentage changes rows inside the business object, so the binding
                        // is reset for the grid to show the new quantities.
                        _BindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs for every cell the user leaves. Empty quantity or cost on a selected row becomes
        /// zero. Then, only during an edit with a value, code and name trigger a product search,
        /// while quantity and cost are written to the row. Each accepted edit is closed with
        /// e.Cancel, Editando = false and EndEdit before the cursor moves.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                
                object valor = e.FormattedValue;
                // An empty quantity on a row whose Seleccionado is set is stored as zero, so the
                // row never keeps a null quantity.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && string.IsNullOrEmpty(valor.ToString()) && _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                  _TransformacionProducto.OtroEgreso._Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0;
                  valor = 0;
                }
                // The same zero-filling applies to an empty unit cost on a selected row.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && string.IsNullOrEmpty(valor.ToString()) && _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = 0;
                    valor = 0;
                }
                // Validation caused by plain navigation, or an empty value, ends here after the
                // zero-filling above.
                if (Editando.Equals(false) || string.IsNullOrEmpty(valor.ToString()))
                {
                    return;
                }

                string cadbus = null;
                int Orden = 0;
                // Orden 1 and 2 match BuscarProducto's code and name searches. Orden 3 marks a
                // quantity or cost entry that only needs the cursor moved afterwards.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    Orden = 1;
                    cadbus = valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    Orden = 2;
                    cadbus = valor.ToString();
                }
                // The text is parsed with the current culture, written to the row, and then sent
                // again through AsignarCantidad so the business object recalculates that line and
                // the totals.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(valor.ToString()))
                {
                    Orden = 3;
                    _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valor.ToString());
                    AsignarCantidad(_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && !string.IsNullOrEmpty(valor.ToString()))
                {
                    Orden = 3;
                    _TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = Convert.ToDecimal(valor.ToString());
                    AsignarCostoUnitario(_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.Value);
                }
             
                // The search result decides what happens. No product clears the row and shows a
                // message; exactly one is placed on the row and the cursor moves to quantity. More
                // than one only ends the edit, leaving the row as it was.
                if ((Editando.Equals(true)) && ((Orden.Equals(1)) || (Orden.Equals(2))))
                {                  
                    List<Ixmezo.Clases.Productos> _Productos = BuscarProducto(Orden, cadbus);
                    if (_Productos.Count <= 0)
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        // Editando is cleared here so a later validation of the same cell does
                        // nothing more than the zero-filling above.
                        Editando = false;
                        grdDetalle.EndEdit();                     
                        MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (_Productos.Count.Equals(1))
                        {

                            AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();
                            SettingCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;
                            if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }
                        }
                        if (_Productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                        }
                    }
                }
                // After a quantity or cost entry the edit is closed and the cursor advances: from
                // quantity to unit cost, and from unit cost to the code cell of the next row.
                if (Editando.Equals(true) && (Orden.Equals(3)))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                   
                    SettingCursorDetalle(2);
                }
        
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// The calendar opens on the current text, and the chosen date is written back in short
        /// date form.
        /// </summary>
        private void AsignarFechaEmision()
        {
            try
            {
                txtFechaEmision.Text = txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos_Generados

        /// <summary>
        /// Enter in the incoming code box searches by code (orden 1).
        /// </summary>
        private void txtCodigoProductoIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarProductoIngreso(txtCodigoProductoIngreso.Text, 1);
            }
        }
        
        /// <summary>
        /// Enter in the incoming name box searches by name (orden 2).
        /// </summary>
        private void txtNombreProductoIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarProductoIngreso(txtNombreProductoIngreso.Text, 2);
            }
        }

        /// <summary>
        /// Recalculates on every text change. Typing "10" recalculates after "1" and again after
        /// "10".
        /// </summary>
        private void txtCantidadIngreso_TextChanged(object sender, EventArgs e)
        {
            Calcular();
          
        }

        private void txtCostoUnitarioIngreso_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The new-party form opens only when it reports itself Valid. When it returns OK,
        /// ValReturn is used as the new party's id in an orden 0 lookup.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero _frmTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, 0);
            if (_frmTercero.Valid)
            {
                _frmTercero.ShowDialog();
                if (_frmTercero.OkReturn)
                {
                    BuscarTercero(_frmTercero.ValReturn.ToString(),0);
                }
            }

        }

        /// <summary>
        /// Enter searches parties by identification (orden 2).
        /// </summary>
        private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter searches parties by name (orden 3).
        /// </summary>
        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreTercero.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter loads the transformation with this number at the selected emission point.
        /// Non-numeric text throws in Convert.ToInt32, and the message is shown.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    BuscarTransformacion(Convert.ToInt32(cboPuntosEmision.SelectedValue),Convert.ToInt32(txtNumero.Text));

                }      
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Updates the status label and re-applies the quantity column lock for the newly current
        /// row. Rows with an empty GestionarSeries keep whatever lock the previous row left.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
                if (_TransformacionProducto.OtroEgreso.Detalle.Count > 0)
                {
                    if (string.IsNullOrEmpty(_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries) == false)
                    {
                        if (_TransformacionProducto.OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Handling this event replaces the grid's default data-error dialog with the application's
        /// message box.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        
        /// <summary>
        /// Enter in the concept box takes the user into the grid at the code cell of the current
        /// row; this is the keyboard path into the grid, since its TabStop is off.
        /// </summary>
        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {                    
                    grdDetalle.Focus();
                    SettingCursorDetalle(3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the flag that CellBeginEdit checks; MouseUp clears it again.
        /// </summary>
        private void grdDetalle_Click(object sender, EventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        /// <summary>
        /// Every motive change overwrites the concept box with the motive's text, including
        /// anything typed there before.
        /// </summary>
        private void cmbNovedades_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtConcepto.Text = cboMotivosMovimientoInventario.Text;
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// In Modificar mode, changing the emission date rebinds the detail grid to the business
        /// object's current list.
        /// </summary>
        private void txtCalendario_Validated(object sender, EventArgs e)
        {
            try
            {
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                {
                    ConsultarDetalle();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends focus back to the detail grid.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Also reached through Ctrl+G. The menu strip itself is hidden; its items carry
        /// MergeAction.Insert so a parent menu can merge them.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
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
        /// Keeps the grid's new scroll value in RowsScrolling.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// The grid reuses one editing control across cells. Removing the handler before adding it
        /// keeps exactly one subscription however many times editing starts.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitosCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitosCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Opens the calendar and writes the chosen date into the emission date box.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                AsignarFechaEmision();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// All grid shortcuts are handled by SettingKeyDownDetalle.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownDetalle(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cell validation is handled by ValidarEntradaCelda; any exception that escapes it is
        /// shown here.
        /// </summary>
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                ValidarEntradaCelda(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The headers turn darker with white text while the grid has focus, and grdDetalle_Leave
        /// restores lighter colours.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // The header colours return to the lighter, unfocused style when focus leaves the
                // grid.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After a click the first edit attempt is refused. Otherwise Editando is set so validation
        /// will act on the entry.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (IsDoubleClick == true)
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                Editando = true;
                // Starting to type a new code or name first clears the row, so the product search
                // fills a blank line.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any finished edit clears the flag, so later validation of the same cell does not repeat
        /// the search or assignment.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        /// <summary>
        /// Opens the party search dialog.
        /// </summary>
        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarTercero();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Menu entry for Cargar.
        /// </summary>
        private void mnuCargarXML_Click(object sender, EventArgs e)
        {
            Cargar();
        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            
        }
        private void Calcular()
        {
            // Text that is not a number, such as an emptied box, counts as a quantity of zero.
            decimal cantidadIngreso;
            decimal.TryParse(txtCantidadIngreso.Text, out cantidadIngreso);
            // For example, an outgoing total of 150.00 and an incoming quantity of 4 give a unit
            // cost of 37.5 (rounded to 8 decimals, halves away from zero) and an incoming total of
            // 150.00. A zero or negative quantity puts "0.00" in both boxes.
            if (cantidadIngreso > 0)
            {
                txtCostoUnitarioIngreso.Text = Math.Round(_TransformacionProducto.OtroEgreso.Total / cantidadIngreso, 8, MidpointRounding.AwayFromZero).ToString();
                txtTotalIngreso.Text = _TransformacionProducto.OtroEgreso.Total.ToString();
            }
            else
            {
                txtCostoUnitarioIngreso.Text = "0.00";
                txtTotalIngreso.Text = "0.00";
            }
        }

        /// <summary>
        /// Opens the product search dialog. When it returns OK, ValReturn is treated as the product
        /// id and looked up with orden 0 as the incoming product.
        /// </summary>
        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            Ixmezo.Negocio.Winforms.frmConsultaProducto _frm = new Ixmezo.Negocio.Winforms.frmConsultaProducto(0, null);
            _frm.ShowDialog();
            if (_frm.OkReturn)
            {

                BuscarProductoIngreso(_frm.ValReturn.ToString(), 0);
            }
        }

        /// <summary>
        /// ConsultarPuntosEmision sets Tag to false before binding and true after, so the numbering
        /// is only fetched for a selection made once binding is complete.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }
        #endregion

        /// <summary>
        /// Adds purchases of the chosen document type with the given six-digit series and number
        /// range, then rebinds the purchase grid. This handler has no try block, so a conversion
        /// error is not caught here.
        /// </summary>
        private void btnAgregarCompraPorNumero_Click(object sender, EventArgs e)
        {

            _TransformacionProducto.AgregarCompra(Convert.ToInt32(cboDocumentosCompras.SelectedValue), txtSerieCompra.Text, Convert.ToInt32(txtNumeroDesdeCompra.Text), Convert.ToInt32(txtNumeroHastaCompra.Text));
            ConsultarCompras();
        }

        /// <summary>
        /// Adds purchases for the chosen purchase emission point and document type between the two
        /// dates, then rebinds the purchase grid. Both dates must convert with Convert.ToDateTime.
        /// </summary>
        private void btnAgregarCompraPorFecha_Click(object sender, EventArgs e)
        {
            _TransformacionProducto.AgregarCompra(Convert.ToInt32(cboPuntosEmisionCompra.SelectedValue), Convert.ToInt32(cboDocumentosCompras.SelectedValue), Convert.ToDateTime(txtFechaDesdeCompra.Text), Convert.ToDateTime(txtFechaHastaCompra.Text));
            ConsultarCompras();
        }

        /// <summary>
        /// Points the purchase grid straight at the business object's DetalleCompras list, without
        /// a BindingSource. Reassigning it after each change makes the grid pick up the current
        /// list.
        /// </summary>
        private void ConsultarCompras()
        {
            grdDetalleCompras.DataSource = _TransformacionProducto.DetalleCompras;

        }

        /// <summary>
        /// Sets Seleccionado on every purchase line, then repaints the grid so the checkboxes show
        /// the new values.
        /// </summary>
        private void btnSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleCompraPorTransformacionProducto item in _TransformacionProducto.DetalleCompras)
                {
                    item.Seleccionado = true;
                }
                grdDetalleCompras.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears Seleccionado on every purchase line and repaints the grid.
        /// </summary>
        private void btnDesSeleccionarTodo_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleCompraPorTransformacionProducto item in _TransformacionProducto.DetalleCompras)
                {
                    item.Seleccionado = false;
                }
                grdDetalleCompras.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Hands the whole DetalleCompras list to EliminarCompras and then rebinds the purchase
        /// grid to whatever list remains.
        /// </summary>
        private void btnEliminarVentas_Click(object sender, EventArgs e)
        {
            try
            {
                _TransformacionProducto.EliminarCompras(_TransformacionProducto.DetalleCompras);
                ConsultarCompras();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
