/*
 * Edits a reimbursement sales invoice, holding the sale in one `Negocio.Ventas.Venta` object
 * (`_Venta`) that every method reads and writes. The constructor loads parameters, builds the sale
 * and checks `Valid`. Only then does it create the controls, fill the combos, bind the journal
 * grid to the sale and select the session's emission point. Pressing Enter in a number field loads
 * a stored document into `_Venta`, and `ConfigurarCampos(2)` or `ConfigurarCamposFacturaReembolso`
 * copies it into the controls. `Guardar` checks the controls one by one, copies them into
 * `_Venta`, adds or modifies the reimbursement, prints it and resets the screen with
 * `ConfigurarCampos(0)`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Clases;
using Ixmezo.Reportes;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Entorno;
using System.Xml.Serialization;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Mensajes;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaReembolso : Edicion
    {
        int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;

        public bool CerrarWindows = false;

        int RowsScrolling = 0;
        int LineasDetalle = 0;
        bool Editando = false;
        int idxRowgrdUnidades = 0;


        bool IsDoubleClick = false;
        bool InputDescuento = false;
        /// <summary>
        /// Customer discount type, starting as "C". `BuscarTercero` overwrites it with the found
        /// customer's `TipoDescuento`.
        /// </summary>
        string TipoDescuentoCliente = "C";
        /// <summary>
        /// Payment forms list used as the `DataSource` of `cboFormasPago`, so combo values are
        /// `FormaPagoId` entries of this list.
        /// </summary>
        private List<FormaPago> _FormasPago;
        /// <summary>
        /// Emission points bound to `cboPuntosEmision`. Several methods index this list with the
        /// combo's `SelectedIndex` to read `BodegaId`, which only works because the combo's items
        /// are this same list in the same order.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision;

        /// <summary>
        /// Mode given to the constructor. `Guardar` applies it to `_Venta` again before each save,
        /// so the save path follows this value.
        /// </summary>
        Modo _Modo = Modo.Agregar;
        bool esPuntoDeVenta = false;

        /// <summary>
        /// Set to false at the start of every `Guardar` and to true only when the user answers No
        /// to the save confirmation.
        /// </summary>
        bool Cancel = false;
        /// <summary>
        /// Credit limit copied from the customer found in `BuscarTercero`.
        /// </summary>
        private decimal MaximoCredito = 0;

        int NumeroCopias = 0;

        /// <summary>
        /// Variable que contiene las propiedades de la venta.
        /// </summary>
        private Negocio.Ventas.Venta _Venta = new Negocio.Ventas.Venta(6);
        private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        /// <summary>
        /// Its `DataSource` is pointed at `_Venta.DetalleLibroDiario` by `ConsultarDetalle`.
        /// `ResetBindings(false)` is called after the list content changes so that bound consumers
        /// re-read the items.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        /// <summary>
        /// Instancia de la clase EdicionVenta.
        /// </summary>
        /// <param name="documentoId">Identificador del documento.</param>
        /// <param name="modo">Modo de edición.</param>
        public frmEdicionVentaReembolso(int documentoId, Modo modo)
        {
            // Any exception during loading is shown in a message box, and the form object still
            // exists with whatever was loaded up to that point.
            try
            {
                

                // Parameters are queried before the sale object and the controls are built.
                Parametros.Get().Consultar();
                _Modo = modo;
                // Loads the sale for the given document id. The boolean arguments are passed
                // through unchanged to the business class.
                _Venta = new Negocio.Ventas.Venta(documentoId, false, false, false,true,false);
                // The mode must be on the sale before `ConfigurarModos`, `ConsultarNumeracion` and
                // `Guardar` read `_Venta.Modo`.
                _Venta.AsignarModo(modo);

                // If validation fails, the constructor returns before `InitializeComponent`, so no
                // controls exist. Callers should check `Valid` before showing the form, as
                // `mnuAgregarTercero_Click` does with `frmEdicionTercero`.
                this.Valid = Validaciones.Get().Venta();

                if (!this.Valid)
                {
                    return;
                }


                this.InitializeComponent();

                // The issue date starts from the system date-time helper rather than the local
                // clock.
                txtFechaEmision.Text = (Negocio.Sistema.DateTime.Get().FechaHora()).ToShortDateString();
                // The combos are filled before the mode is configured and before the emission
                // point is selected. The selection handler reads `_PuntosEmision`, which must
                // already be loaded.
                ConsultarFormasPago();
                ConsultarDocumentos();
                ConsultarPuntosEmision();
                ConsultarDetalle();
                ConsultarTiposMetodosPago();
                

                // Shows or leaves the taxed and untaxed amount fields according to the discount
                // calculation parameter.
                this.SettingPieFactura();
               
                

                this.ConfigurarModos();


                // The grid gets the same sale instance, so journal lines it edits and the sale
                // fields this form sets refer to one object.
                grdDetalle.Venta = _Venta;
                grdDetalle.ConfigurarControles(false, true);
                // Rebinds the detail after the grid has received the sale, so the binding source
                // points at the sale's current `DetalleLibroDiario` list.
                ConsultarDetalle();
                // Selects the session's emission point.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                // The handler is called explicitly because `SelectedIndexChanged` fires only when
                // the index actually changes. If the session point is already selected, this call
                // still loads numbering and `BodegaId`.
                cboPuntosEmision_SelectionChange(this, null);
                ConsultarNumeracion(Variables.PuntoEmision.PuntoEmisionId);
                // Selects the blank entry with id 0 that `ConsultarTiposMetodosPago` appends. The
                // user must pick a real type, because `Guardar` rejects 0.
                this.cboTiposMetodoPago.SelectedValue = 0;

                this.txtIdentificacionCliente.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Método para configurar las pantalla de acuerdo al modo establecido.
        /// </summary>
        private void ConfigurarModos()
        {
            // In Agregar mode only the caption changes, and the designer's enabled states remain.
            if (this._Venta.Modo.Equals(Modo.Agregar))
            {
                this.TabText = "Agregar F/Reembolso";
                

            }
            else
            {
                // In modify mode, `txtNumero` is enabled so the user can type a number and press
                // Enter to load the document through `txtNumero_KeyDown`. The reimbursement serie
                // and number are locked until `chkCambiarDocumentoReembolso` is checked.
                this.TabText = "Modificar F/Reembolso";
                this.cboPuntosEmision.Enabled = true;
                this.txtSerieReembolso.Enabled = false;
                this.txtNumeroReembolso.Enabled = false;
                this.chkCambiarDocumentoReembolso.Enabled = true;
                this.txtNumero.Enabled = true;
                this.txtNumero.Focus();

            }
            // The window caption mirrors the tab caption chosen above.
            this.Text = TabText;

        }

        

        /// <summary>
        /// Método para consultar el tipo de método de pago.
        /// </summary>
        private void ConsultarTiposMetodosPago()
        {
            try
            {
                // Loads payment method types ordered by code, then appends an empty entry with id
                // 0 at the end of the list so the combo can show "no selection".
                List<TipoMetodoPago> _TiposMetodosPago = TiposMetodosPago.Get().ConsultarOrdenCodigo();

                TipoMetodoPago TipoMetodoPago = new TipoMetodoPago();
                TipoMetodoPago.TipoMetodoPagoId = 0;
                TipoMetodoPago.Codigo = "";
                TipoMetodoPago.Nombre = "";

                _TiposMetodosPago.Add(TipoMetodoPago);

                // `Tag` is held false while the data source is bound and set to true afterward.
                // This is the same guard convention used on `cboPuntosEmision`, whose handler
                // checks `Tag`.
                this.cboTiposMetodoPago.Tag = false;
                this.cboTiposMetodoPago.DataSource = _TiposMetodosPago;
                this.cboTiposMetodoPago.DisplayMember = "Nombre";
                this.cboTiposMetodoPago.ValueMember = "TipoMetodoPagoId";
                this.cboTiposMetodoPago.Tag = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para consultar las formas de pago.
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                // Payment forms are bound once. `BuscarTercero` later selects the customer's
                // default form by `FormaPagoId`.
                _FormasPago = FormasPago.Get().ConsultarOrdenCodigo();

                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "Nombre";
                cboFormasPago.ValueMember = "FormaPagoId";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Método para consultar la numeración de acuerdo al punto de emisión. 
        /// </summary>
        /// <param name="puntoEmisionId">Identificador del punto de emisión.</param>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Reads the serie and next number of the sales invoice document for the given
                // emission point.
                NumeracionDocumento Numeracion = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, puntoEmisionId);
                txtSerie.Text = Numeracion.Serie;
                // A new document shows the number just read. A modified document keeps its stored
                // number, while the serie still comes from the emission point.
                if (this._Venta.Modo.Equals(Modo.Agregar))
                {
                    txtNumero.Text = Numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Venta.Numero.ToString();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para asignar un tercero a la venta.
        /// </summary>
        /// <param name="cadbus">Cadena de búsqueda.</param>
        /// <param name="orden">Orden de búsqueda.</param>

        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // The business object performs the search and stores the customer. The fields
                // below read `_Venta.Tercero` and `_Venta.TerceroCliente`, not the returned
                // object. Callers pass `orden` 0 with an id, 2 with an identification, or 3 with a
                // name.
                Tercero _Tercero = _Venta.BuscarTercero(cadbus, orden);

                if (_Tercero != null)
                {

                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacionCliente.Text = _Venta.Tercero.Identificacion;
                    // Sets the default concept. `txtConcepto_TextChanged` pushes the text into the
                    // journal grid.
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    this.TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    this.MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    // Preselects the customer's default payment form by id.
                    this.cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;
                    // When the parameter is "S" (compared after `ToUpper`), the customer's
                    // salesperson is loaded by id, using `orden` 0.
                    if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                        this.BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(), 0, true);

                    // Moves focus to the salesperson field configured by the parameters.
                    this.SettingFocus(2);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called from `txtNumero_KeyDown` with the sale's current document id, the displayed serie
        /// and the typed number.
        /// </summary>
        private void BuscarNotaCreditoVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    // When the sale finds the document, `ConfigurarCampos(2)` copies it into the
                    // controls. When it doesn't, the screen is left unchanged.
                    if (_Venta.Buscar(documentoId, serie, numero))
                    {
                        this.ConfigurarCampos(2);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if (_Venta.Buscar(documentoId, serie, numero))
                    {
                        if (_Venta.Modo.Equals(Modo.Modificar))
                        {
                            this.ConfigurarCampos(2);
                        }

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called when Enter is pressed in the reimbursement number field.
        /// </summary>
        private void BuscarFacturaReembolso(string serie, int numero)
        {
            try
            {
                try
                {
                    // Searches with the sales invoice document id and the reimbursement serie and
                    // number. On success, the found purchase data is shown and focus moves to the
                    // journal grid.
                    if (_Venta.BuscarFacturaReembolso((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, serie, numero))
                    {
                        this.ConfigurarCamposFacturaReembolso();
                        this.grdDetalle.Focus();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para cargar los datos en el pie de la factura.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                // Asignar el tipo de calculo por producto o pie de factura
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.lblGravados.Visible = true;
                    this.lblNoGravados.Visible = true;
                    this.txtGravados.Visible = true;
                    this.txtNoGravados.Visible = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


       

        /// <summary>
        /// Método para consultar el detalle del libro diario.
        /// </summary>


        private void ConsultarDetalle()
        {
            try
            {

                // Points the binding source at the sale's current journal detail list, then
                // repaints the grid. This must be called again whenever
                // `_Venta.DetalleLibroDiario` is replaced.
                _BindingSource.DataSource = _Venta.DetalleLibroDiario;
                this.grdDetalle.Refresh();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para consultar los documentos de venta.
        /// </summary>
        private void ConsultarDocumentos()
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
        /// Método para buscar un producto por código o nombre.
        /// </summary>
        /// <param name="orden">Orden de búsqueda..</param>
        /// <param name="cadbus">Cadena de búsqueda.</param>
        /// <returns></returns>
        

        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();

                if (cboPuntosEmision.SelectedIndex >= 0)
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return null;
                }

                if (orden.Equals(1))
                {
                    _Productos = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Venta.BodegaId);
                }

                if (orden.Equals(2))
                {
                    _Productos = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Venta.BodegaId);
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
        /// Método para limpiar el detalle de productos.
        /// </summary>
        
        private void LimpiarDetalle()
        {
            try
            {
                this.grdDetalle.Refresh();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Método para asignar el impuesto.
        /// </summary>
        /// <param name="impuesto">Impuesto a asignar.</param>
        
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                grdDetalle.Refresh();
                MostrarTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Método para asignar un producto a la venta.
        /// </summary>
        /// <param name="producto">Producto a asignar.</param>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                int bodegaid = 0;

                // Validacion de seleccion de bodega
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                LimpiarDetalle();

                _BindingSource.ResetBindings(false);

                MostrarTotal();

                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para asignar la cantidad del producto.
        /// </summary>
        /// <param name="cantidad">Cantidad a asignar.</param>
        /// <returns></returns>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool error = true;
                // Validacion de seleccion de bodega
                int bodegaid = 0;
                
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }

                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                MostrarTotal();

                return error;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
        }

        /// <summary>
        /// Método para asignar el precio unitario del producto.
        /// </summary>
        /// <param name="precioUnitario">Precio unitario.</param>
        
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                MostrarTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para asignar el porcentaje de descuento.
        /// </summary>
        /// <param name="porcentajeDescuento">Porcentaje de descuento.</param>
        
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _Venta.AsignarPorcentajeDescuento(porcentajeDescuento);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para mostrar los totales de la factura.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                // Shows the sale's own subtotal, VAT and total, formatted with `ToString` under
                // the current culture. It is called after each amount change so the labels follow
                // `_Venta`.
                txtSubtotal.Text = _Venta.Subtotal.ToString();
                txtIVA.Text = _Venta.IVA.ToString();
                txtTotal.Text = _Venta.Total.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para consultar los puntos de emisión.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // `Tag` is false while the data source is bound. Binding fires
                // `SelectedIndexChanged`, and the handler must not query numbering or index
                // `_PuntosEmision` until binding finishes. The handler casts `Tag` to bool, so
                // `Tag` must hold a bool before any selection change.
                cboPuntosEmision.Tag = false;
                // Only the emission points of the session's establishment are listed.
                _PuntosEmision = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

                cboPuntosEmision.DataSource = _PuntosEmision;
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
        /// Método para controlar el evento keydown de la tabla de productos.
        /// </summary>
        /// <param name="e">Información sobre el evento.</param>
        
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:

                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void EditarSeriesProducto()
        {
            try
            {
                // Validacion de seleccion de bodega
                int bodegaid = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaid = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaid <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                

                MostrarTotal();

                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para determinar el foco para buscar un cliente.
        /// </summary>
        /// <param name="orden">Orden del foco.</param>

        private void SettingFocus(int orden)
        {
            try
            {
                // Focus rules apply only to the sales invoice and sales note documents; for any
                // other `DocumentoId` the focus doesn't move. `orden` 1 targets the customer
                // fields and 2 targets the salesperson fields.
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    if (orden.Equals(1))
                    {
                        // Value 1 focuses the identification field and 2 focuses the name field.
                        // Any other value leaves focus where it is.
                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                        {
                            this.txtIdentificacionCliente.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                        {
                            this.txtNombreCliente.Focus();
                        }
                    }


                    if (orden.Equals(2))
                    {
                        // Value 0 focuses the salesperson code and 1 focuses the salesperson name.
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                        {
                            this.txtCodigoVendedor.Focus();
                        }

                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                        {
                            this.txtNombreVendedor.Focus();
                        }
                    }
                }

                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    if (orden.Equals(1))
                    {
                        // For sales notes the customer step accepts 0, 1 or 2. With 0, focus goes
                        // to the salesperson code instead of a customer field.
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {
                            this.txtCodigoVendedor.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            this.txtIdentificacionCliente.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            this.txtNombreCliente.Focus();
                        }
                    }

                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                        {
                            this.txtCodigoVendedor.Focus();
                        }

                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                        {
                            this.txtNombreVendedor.Focus();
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
        /// Método para buscar un vendedor.
        /// </summary>
        /// <param name="cadbus">Cadena de búsqueda.</param>
        /// <param name="orden">Orden de búsqueda.</param>
        /// <param name="tab">Aplicar las teclas Tab/Shift.</param>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {

            try
            {
                // A blank `Tercero` is created first. An `orden` outside 0–2 keeps this blank
                // object for the lookup below.
                Tercero _Tercero = new Tercero();

                switch (orden)
                {
                    // `orden` 0 converts the text to an id with `Convert.ToInt32`, so non-numeric
                    // text throws and the catch shows the message. `orden` 1 matches by
                    // salesperson code and `orden` 2 matches employees by name.
                    case 0:

                        // Buscar por id
                        _Tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                        // Buscar por código
                        _Tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;

                    case 2:
                        // Buscar por nombre
                        _Tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Empleado, cadbus);
                        break;

                }

                // The third party must also have a salesperson record. If a lookup above returns
                // null, reading `TerceroId` throws and the catch reports it. If no salesperson
                // record exists, nothing is changed.
                List<Entidades.TerceroVendedor> Vendedor = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(_Tercero.TerceroId);
                if (Vendedor.Count > 0)
                {

                    // Only the first salesperson record is used. Its `TerceroId` becomes the
                    // sale's `VendedorId`, and its code and the third party's name fill the
                    // fields.
                    Entidades.TerceroVendedor vendedor = Vendedor[0];
                    _Venta.VendedorId = vendedor.TerceroId;
                    this.txtCodigoVendedor.Text = vendedor.Codigo;
                    this.txtNombreVendedor.Text = _Tercero.Nombre;
                    // After a salesperson is chosen, focus moves to the reimbursement number.
                    this.txtNumeroReembolso.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para configura los campos en la pantalla principal.
        /// </summary>
        /// <param name="orden">Orden de búsqueda.</param>

        private void ConfigurarCampos(int orden)
        {
            try
            {
                // `orden` 0 resets the whole screen for a new entry and runs after a successful
                // save. `orden` 1 clears only the customer id. `orden` 2 fills the screen from a
                // document loaded into `_Venta`.
                if (orden.Equals(0))
                {
                    // Limpiar toda la pantalla
                    _Venta.Limpiar();
                    // Re-reads numbering for the selected point, so in Agregar mode the next free
                    // number appears after a save.
                    this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    this.txtIdentificacionProveedor.Text = null;
                    this.txtNombreProveedor.Text = null;
                    this.txtConcepto.Text = null;
                    // The reimbursement serie and number go back to their starting values, the
                    // same ones `InitializeComponent` sets.
                    this.txtSerieReembolso.Text = "001001";
                    this.txtNumeroReembolso.Text = "0";
                    this.txtNotas.Text = null;
                    // Setting these texts fires their `TextChanged` handlers, which push 0 into
                    // the sale's amounts and refresh the totals.
                    this.txtGravados.Text = "0.00";
                    this.txtNoGravados.Text = "0.00";
                    this.txtExcentos.Text = "0.00";
                    
                    this.txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    this.txtFechaEmisionReembolso.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    // The grid's voucher and its detail are cleared before rebinding, so no
                    // journal lines from the saved document carry over.
                    grdDetalle.ComprobanteDiario.Limpiar();
                    grdDetalle.LimpiarDetalle();
                    ConsultarDetalle();

                    MostrarTotal();
                    this.txtNumero.Focus();
                }

                if (orden.Equals(1))
                {
                    _Venta.TerceroId = 0;                    
                    ConsultarDetalle();

                }

                if (orden.Equals(2))
                {
                    this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    // The sale's customer must still exist. Otherwise a message is shown and the
                    // rest of the screen is not filled.
                    List<Tercero> Tercero = Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId);
                    if (Tercero.Count <= 0)
                    {
                        // Si tercero no existe no se puede mostrar.
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Reloads the customer by id (`orden` 0). This also sets concept, payment
                    // form, salesperson and focus, and some of these are overwritten further down.
                    this.BuscarTercero(_Venta.TerceroId.ToString(), 0);

                    
                    // Both dates start from the sale's issue date.
                    // `ConfigurarCamposFacturaReembolso` below then replaces the reimbursement
                    // date with the purchase's date.
                    txtFechaEmisionReembolso.Text = _Venta.FechaEmision.ToShortDateString();
                    this.txtFechaEmision.Text = _Venta.FechaEmision.ToShortDateString();

                    // In modify mode, the stored serie and number replace what
                    // `ConsultarNumeracion` just showed.
                    if (_Venta.Modo == Modo.Modificar)
                    {
                        this.txtSerie.Text = _Venta.Serie;
                        this.txtNumero.Text = _Venta.Numero.ToString();
                    }

                    this.txtNotas.Text = _Venta.Notas;
                    this.ConsultarDetalle();
                    // Rebinding after the sale was loaded makes the bound list reflect the
                    // document's journal detail.
                    this._BindingSource.ResetBindings(false);
                    this.grdDetalle.Refresh();

                    if (_Venta.Modo == Modo.Modificar)
                    {
                        // The stored concept replaces the default set by `BuscarTercero`.
                        this.txtConcepto.Text = _Venta.Concepto;

                        // Finds the journal entries linked to this sale. When there are none, a
                        // warning is sent and the grid keeps its current content.
                        List<LibroDiario> LibroDiarioPorVenta = Negocio.Contabilidad.LibroDiarioPorVenta.Get().ConsultarPorVenta(_Venta.VentaId);
                        if (LibroDiarioPorVenta.Count <= 0)
                        {
                            Mensaje.EnviarAdvertencia("Libro diario por venta de reembolso no existe.");
                        }
                        else
                        {
                            // Only the first linked journal entry is loaded into the grid. Its
                            // debit accounts are cleared right after loading.
                            grdDetalle.Consultar(LibroDiarioPorVenta[0].LibroDiarioId);
                            grdDetalle.LimpiarCuentasDebe();
                        }


                       
                    }
                    // Fills the reimbursement group from the sale's purchase data. This also
                    // overwrites the concept with the provider-based text.
                    this.ConfigurarCamposFacturaReembolso();
                    // Assigning these texts fires their `TextChanged` handlers. Each handler
                    // writes the value back into `_Venta` and refreshes the totals.
                    this.txtGravados.Text = _Venta.Gravados.ToString();
                    this.txtNoGravados.Text = _Venta.NoGravados.ToString();
                    this.txtNoObjeto.Text = _Venta.NoObjeto.ToString();
                    this.txtExcentos.Text = _Venta.Excentos.ToString();
                    // Selects the stored payment method type by id. An id missing from the list
                    // leaves the combo's selection as it was.
                    this.cboTiposMetodoPago.SelectedValue = _Venta.TipoMetodoPago.TipoMetodoPagoId;

                    MostrarTotal();
                }

               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfigurarCamposFacturaReembolso()
        {
            try
            {
                // All values come from `_Venta.Compra`, so a search that fills it must run first,
                // such as `BuscarFacturaReembolso` or `Buscar`.
                txtFechaEmisionReembolso.Text = _Venta.Compra.FechaEmision.ToShortDateString();
                txtSerieReembolso.Text = _Venta.Compra.Serie;
                txtNumeroReembolso.Text = _Venta.Compra.Numero.ToString();
                // The provider is looked up by the purchase's third-party id, filling the provider
                // fields and the concept.
                this.BuscarProveedorFacturaReembolso(_Venta.Compra.TerceroId, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para buscar un proveedor.
        /// </summary>
        /// <param name="terceroId">Identificador único del tercero.</param>
        /// <param name="orden">Orden de búsqueda.</param>
        public void BuscarProveedorFacturaReembolso(int terceroId, int orden)
        {
            try
            {
                // Only the first matching third party is used. With an empty result, the provider
                // fields and concept keep their previous text.
                List<Tercero> tercero = Negocio.Sistema.Terceros.Get().Consultar(terceroId);
                if (tercero.Count > 0)
                {
                    this.txtNombreProveedor.Text = tercero[0].Nombre;
                    this.txtIdentificacionProveedor.Text = tercero[0].Identificacion;
                    // Replaces the concept. `txtConcepto_TextChanged` forwards the new text to the
                    // journal grid.
                    this.txtConcepto.Text = "Factura de reembolso a " + tercero[0].Nombre;
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para mostrar la información del producto en el libro diario.
        /// </summary>
        
        private void MostrarInformacionProducto()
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
        /// Método para guardar el documento.
        /// </summary>
        private void Guardar()
        {
            try
            {

                string resultado = null;
                // Reset on every attempt, so the flag reflects only this run.
                Cancel = false;

                // Restores the mode given to the constructor before the checks below read
                // `_Venta.Modo`.
                _Venta.AsignarModo(_Modo);
                // Refreshes the total labels from the sale before any check returns.
                MostrarTotal();

                // Validar que el id del libro diario sea mayor a cero.
                if (_Venta.Modo == Modo.Modificar)
                    if (!(_Venta.VentaId > 0))
                    {
                        // Modifying requires a loaded document with a positive sale id. A modify
                        // attempt without a loaded document stops here.
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                // Copies the selected point and its warehouse into the sale. When nothing is
                // selected, the warehouse check below uses whatever `BodegaId` the sale already
                // has.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                // Each check below shows a message, focuses the offending control and returns
                // without saving. The order determines which missing value the user sees first.
                if (txtFechaEmision.Text == "")
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }


                // The customer id lives in `_Venta` and is set by the customer search. Typing in
                // the customer fields without pressing Enter leaves it unset.
                if (!(_Venta.TerceroId > 0))
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus();
                    return;
                }

                if (txtConcepto.Text == "")
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtSerieReembolso.Text))
                {
                    MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtSerieReembolso.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtNumeroReembolso.Text))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroReembolso.Focus();
                    return;
                }

                // `Convert.ToInt32` throws on text that isn't an integer, and the outer catch
                // shows that message. A value of 0 or less is rejected here.
                if (Convert.ToInt32(this.txtNumeroReembolso.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número de la factura de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroReembolso.Focus();
                    return;
                }

                // The blank placeholder entry has id 0. Its value passes this branch but fails the
                // positive-id check that follows.
                if (!String.IsNullOrEmpty(this.cboTiposMetodoPago.SelectedValue.ToString()))
                {
                    this._Venta.TipoMetodoPagoId = Convert.ToInt32(cboTiposMetodoPago.SelectedValue);
                }
                else
                {
                    this._Venta.TipoMetodoPagoId = 0;
                }

                if (!(this._Venta.TipoMetodoPagoId > 0))
                {
                    MessageBox.Show("Seleccione un tipo de método de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.cboTiposMetodoPago.Focus();
                    return;
                }

                // The dialog result is compared as text. `DialogResult.No` becomes "No", which
                // stops the save and marks `Cancel`.
                resultado = (MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)).ToString();
                if (resultado == "No")
                {
                    Cancel = true;
                    return;
                }

                _Venta.NumeracionManual = this.chkNumeracionManual.Checked;
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);
                // The document type is always set to sales invoice on save, whatever document id
                // the sale was built or searched with.
                _Venta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_FACTURA;
                
                // Stores the point id again, read from the combo's value this time.
                // `SelectedValue` must be non-null at this point.
                _Venta.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue.ToString());
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = "";
                _Venta.Notas = txtNotas.Text;
                _Venta.SerieFacturaReembolso = txtSerieReembolso.Text;
                // The reimbursement number is parsed again. It was already validated as a positive
                // integer above.
                _Venta.NumeroFacturaReembolso = Convert.ToInt32(txtNumeroReembolso.Text);

                // The journal lines come from the grid's voucher and replace the sale's own list
                // before it is saved.
                _Venta.DetalleLibroDiario = grdDetalle.ComprobanteDiario.Detalle;

                // Agregar adds a new reimbursement and any other mode modifies one. Both calls
                // return the sale id that is used for printing.
                if (_Venta.Modo == Modo.Agregar)
                {

                    _Venta.VentaId = Negocio.Ventas.Ventas.Get().AgregarReembolso(_Venta);
                }
                else
                {
                    _Venta.VentaId = Negocio.Ventas.Ventas.Get().ModificarReembolso(_Venta);
                }

                // Tells the caller, through the inherited flag, that at least one document was
                // saved.
                OkReturn = true;

                // Printing happens after the save has completed. A print error shows its own
                // message and does not undo the save.
                Imprimir(_Venta.VentaId);

                Variables.ValidarIdentificacion = true;
                // Clears the screen for the next document. The mode stays the same, so a modify
                // session stays in modify mode.
                this.ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para imprimir el documento.
        /// </summary>
        /// <param name="ventaId">Identificador único de la venta.</param>
        private void Imprimir(int ventaId)
        {
            try
            {
                // Opens the print preview modally for the sale's document type and the saved id.
                // Any exception is replaced with a generic printing message.
                frmImpresionComprobante Impresion = new frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                Impresion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual numbering can be switched only for new documents. The check unlocks serie,
            // number and emission point together, and `Guardar` stores its state in
            // `NumeracionManual`.
            if (_Venta.Modo == Modo.Agregar)
            {
                

                this.txtNumero.Enabled = this.chkNumeracionManual.Checked;
                this.txtSerie.Enabled = this.chkNumeracionManual.Checked;
                this.cboPuntosEmision.Enabled = this.chkNumeracionManual.Checked;
            }
        }

        private void txtNumeroReembolso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Searches with the masked serie text and the typed number as soon as Enter is
                // pressed.
                this.BuscarFacturaReembolso(this.txtSerieReembolso.Text, Convert.ToInt32(this.txtNumeroReembolso.Text));
            }
        }


        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            int numero;
            // `TryParse` makes non-numeric text do nothing instead of throwing.
            if (e.KeyData == Keys.Enter && int.TryParse(this.txtNumero.Text, out numero))
            {
                this.BuscarNotaCreditoVenta(_Venta.DocumentoId, this.txtSerie.Text, numero);
            }

        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {

        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {


            // Runs the full save flow, reached from the Archivo menu or the Ctrl+G shortcut set up
            // in `InitializeComponent`.
            Guardar();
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

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {

            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {

        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {

        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }


        private void grdProductos_Leave(object sender, EventArgs e)
        {
            grdDetalle.Focus();
        }

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

		private void btnBuscarVendedor_Click(object sender, EventArgs e)
		{
			try
			{
				
				// Opens the third-party search limited to employees. When the user confirms, the
				// returned value is treated as an id and loaded with `orden` 0.
				frmConsultaTercero Consulta = new frmConsultaTercero(0, null, TipoTercero.Empleado);
				Consulta.ShowDialog();
				if (Consulta.OkReturn)
				{
					this.BuscarVendedor(Consulta.ValReturn.ToString(), 0, true);
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event suppresses the grid's default error dialog, and the exception
            // message appears in the application's own message box instead.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

       
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                
                // The new-customer form is shown only when its own validation passes, the same
                // guard this form's constructor sets.
                frmEdicionTercero Tercero = new frmEdicionTercero(Modo.Agregar, 0, TipoTercero.Cliente);
                if (Tercero.Valid)
                {
                    Tercero.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Does nothing until `ConsultarPuntosEmision` has finished binding and set `Tag`
                // to true.
                if ((bool)cboPuntosEmision.Tag)
                {
                    // Reloads serie and number for the new point, then takes the warehouse from
                    // the list item at the same index as the combo selection.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    this._Venta.BodegaId = this._PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    this.SettingFocus(2);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
            	MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtGravados_TextChanged(object sender, EventArgs e)
        {
            // Each text change parses the amount with `Convert.ToDecimal` under the current
            // culture, stores it in the sale and refreshes the totals. This also runs when code
            // assigns the text, such as in `ConfigurarCampos`.
            _Venta.AsignarGravados(Convert.ToDecimal(this.txtGravados.Text));
            this.MostrarTotal();
        }

        private void txtNoGravados_TextChanged(object sender, EventArgs e)
        {
            // Same flow as the taxed amount, for the untaxed amount.
            _Venta.AsignarNoGravados(Convert.ToDecimal(this.txtNoGravados.Text));
            this.MostrarTotal();
        }

        private void txtExcentos_TextChanged(object sender, EventArgs e)
        {
            // Same flow, for the exempt amount.
            _Venta.AsignarExcentos(Convert.ToDecimal(this.txtExcentos.Text));
            this.MostrarTotal();
        }

        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            // The concept is given to the grid both through `AsignarConcepto` and through its
            // `Concept` property. Programmatic changes from the customer and provider lookups
            // reach the grid too.
            grdDetalle.AsignarConcepto(this.txtConcepto.Text);
            grdDetalle.Concepto = this.txtConcepto.Text;
        }

        private void chkCambiarDocumentoVenta_CheckedChanged(object sender, EventArgs e)
        {
            // Attached to `chkCambiarDocumentoReembolso` in `InitializeComponent`. It unlocks or
            // locks the reimbursement serie and number together.
            this.txtSerieReembolso.Enabled = this.chkCambiarDocumentoReembolso.Checked;
            this.txtNumeroReembolso.Enabled = this.chkCambiarDocumentoReembolso.Checked;
        }

        private void txtNoObjeto_TextChanged(object sender, EventArgs e)
        {
            // Same flow as the other amounts, for the amount not subject to VAT.
            _Venta.AsignarNoObjeto(Convert.ToDecimal(this.txtNoObjeto.Text));
            this.MostrarTotal();
        }

        private void btnBuscarCliente_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The search is limited to customers. The chosen id fills the provider fields and
                // concept of the reimbursement group through `BuscarProveedorFacturaReembolso`,
                // and the sale's customer is not changed here.
                frmConsultaTercero Consulta = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                Consulta.ShowDialog();
                if (Consulta.OkReturn)
                {
                    this.BuscarProveedorFacturaReembolso(Convert.ToInt32(Consulta.ValReturn.ToString()),0);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter in the name field searches customers with `orden` 3 and the typed
                    // name.
                    this.BuscarTercero(this.txtNombreCliente.Text, 3);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtIdentificacionCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter in the identification field searches customers with `orden` 2.
                    this.BuscarTercero(this.txtIdentificacionCliente.Text, 2);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                // Enter in the salesperson name field searches employees by name, using `orden` 2.
                this.BuscarVendedor(this.txtNombreVendedor.Text, 2, true);
            }

        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                // Enter in the salesperson code field searches by code, using `orden` 1.
                this.BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
            }

        }
    }
}
