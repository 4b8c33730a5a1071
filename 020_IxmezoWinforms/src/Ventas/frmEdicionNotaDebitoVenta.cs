/*
 * Runs a WinForms screen for adding or modifying a sales debit note, and keeps all of its data in
 * one NotaDebitoVenta business object that the handlers read and write. The constructor checks the
 * sales validation, builds the controls, loads parameters, documents and emission points, and
 * shows the serie and number for the session's emission point. Pressing Enter in the note number
 * box finds an existing note, and pressing Enter in the sale number box finds the related sale
 * invoice. Both searches go through ConfigurarCampos(2), which copies the loaded data into the
 * controls. Edits to the Gravados, NoGravados, NoObjeto and Excentos boxes push their amounts into
 * the note and refresh the totals. Guardar validates the input, copies the controls back into the
 * note, saves it through NotasDebitoVenta, prints it, and resets the form with ConfigurarCampos(0)
 * for the next note.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Negocio.Ventas;
using System.Data;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Mensajes;
using WinFormsUI.Docking;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;

using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Negocio.Contabilidad;
using DateTime = Ixmezo.Negocio.Sistema.DateTime;
using NotaDebitoVenta = Ixmezo.Negocio.Ventas.NotaDebitoVenta;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Productos = Ixmezo.Clases.Productos;
using Tercero = Ixmezo.Entidades.Tercero;
using LibroDiario = Ixmezo.Entidades.LibroDiario;



namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionNotaDebitoVenta : Edicion
    {
        #region Declaraciones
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
        private List<FormaPago> _FormasPago;
        /// <summary>
        /// This is the same list that ConsultarPuntosEmision sets as the emission point combo's
        /// DataSource. Because of that, cboPuntosEmision.SelectedIndex can index it directly to
        /// read BodegaId and PuntoEmisionId.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision;
        private bool esPuntoDeVenta = false;
        /// <summary>
        /// Guardar clears this flag on entry. It is set to true only when the user answers No to
        /// the save confirmation, so a validation failure leaves it false.
        /// </summary>
        private bool Cancel = false;
        private decimal MaximoDebito = 0.00M;
        private int NumeroCopias = 0;

        /// <summary>
        /// This is the mode passed to the constructor. Guardar copies it back into the note before
        /// validating, so the mode that is saved is always the one the form was opened with.
        /// </summary>
        private Modo _Modo = Modo.Agregar;
        /// <summary>
        /// The constructor replaces this instance with a new one. From then on, every method reads
        /// and writes this single note, and ConfigurarCampos(0) clears it after a save.
        /// </summary>
        private NotaDebitoVenta _NotaDebitoVenta = new NotaDebitoVenta((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, 0);
        private List<Productos> _Productos = new List<Productos>();
        /// <summary>
        /// ConsultarDetalle points this source at the note's DetalleLibroDiario list.
        /// ResetBindings(false) then asks bound consumers to re-read the current values without
        /// reloading the list's shape.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        #endregion

        /// <summary>
        /// The modo argument decides the tab title and whether the number box starts enabled. It
        /// also decides whether ConsultarNumeracion shows the next free number or the loaded note's
        /// own number.
        /// </summary>
        public frmEdicionNotaDebitoVenta(Modo modo)
        { 
            try
            {
                // This debit note document id is used both to build the business object and,
                // later, to look up the numbering.
                int _DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO;

                _Modo = modo;
                this._NotaDebitoVenta = new NotaDebitoVenta(_DocumentoId, 0);
                this._NotaDebitoVenta.DocumentoId = _DocumentoId;
                this._NotaDebitoVenta.Modo = modo;

                // When the sales validation fails, the constructor returns before
                // InitializeComponent, so no controls are created. Callers are expected to read
                // Valid before showing the form, as mnuAgregarTercero_Click does for
                // frmEdicionTercero.
                Valid = Negocio.Winforms.Validaciones.Get().Venta();
                if (!Valid)
                    return;

                // Controls exist only after this call, so no control access may come before it.
                // The parameters are loaded right after because SettingPieFactura and SettingFocus
                // read Variables.Parametros.
                InitializeComponent();
                #region Configuración de formato de la factura
                // Carga los Parametros 
                Variables.Parametros = Parametros.Get().Consultar();
                #endregion

                // Muestra la fecha del sistema y carga la lista de documentos
                txtFechaEmision.Text = DateTime.Get().FechaHora().ToShortDateString();
                // The documents and emission points are bound before any SelectedValue is assigned
                // below, so those assignments find data. While each list is being bound, its Tag
                // guard keeps the selection handlers from running.
                ConsultarDocumentos();
                ConsultarPuntosEmision();
                ConsultarDetalle();

                #region Configurar Pie de la factura
                // This must run after Variables.Parametros has been loaded, because it reads a
                // parameter to decide the footer layout.
                SettingPieFactura();
                #endregion
                if (modo.Equals(Modo.Agregar))
                {
                    // Asignando el título del formulario
                    base.TabText = "Agregar Nota/Débito";
                }
                else
                {
                    // Asignando el título del formulario
                    base.TabText = "Modificar Nota/Débito";
                }
                // Se asigna el título del formulario al texto del formulario.
                this.Text = base.TabText;
                #region Configurar inicio en modo Modificar
                // In Modificar mode the emission point combo and number box are enabled, and the
                // sale serie and number are locked. Focus moves to the number box so the user can
                // type a number and press Enter to load that note.
                if (_NotaDebitoVenta.Modo == Modo.Modificar)
                {
                    cboPuntosEmision.Enabled = true;
                    txtSerieVenta.Enabled = false;
                    txtNumeroVenta.Enabled = false;
                    chkCambiarDocumentoVenta.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }
                #endregion

                // The grid receives a reference to the same note object, so the detail it edits
                // belongs to the note that Guardar saves.
                this.grdDetalle.NotaDebitoVenta = _NotaDebitoVenta;
                this.grdDetalle.ConfigurarControles(false, true);
                ConsultarDetalle();
                // This selects the session's emission point. Assigning a value that is already
                // selected raises no SelectedIndexChanged, so the handler is called directly
                // afterwards to make sure the serie and number are refreshed.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                this.cboPuntosEmision_SelectionChange(this, null);
                // This loads the numbering for the session's point directly, independent of what
                // the combo ended up selecting.
                ConsultarNumeracion(Variables.PuntoEmision.PuntoEmisionId);
                // If the documents combo has no selection, Convert.ToInt32 of a null object gives
                // 0, so DocumentoId becomes 0 instead of throwing.
                this._NotaDebitoVenta.DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
            }
            catch (Exception ex)
            {
                // A failure anywhere in the setup is only shown to the user. The form keeps
                // whatever had been loaded up to that point.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca los campos consecutivos y los muestra
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // This reads the debit note serie and next number for the given emission point. In
                // Agregar mode it shows that next number, and otherwise it keeps the loaded note's
                // own number. For example, if the numbering returns 58 and the loaded note is
                // number 41, Agregar shows 58 and Modificar keeps 41.
                NumeracionDocumento numeracion = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, puntoEmisionId);
                txtSerie.Text = numeracion.Serie;
                if (this._NotaDebitoVenta.Modo.Equals(Modo.Agregar))
                    txtNumero.Text = numeracion.Numero.ToString();
                else
                    txtNumero.Text = this._NotaDebitoVenta.Numero.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region BuscarVentaDevolucion
        /// <summary>
        /// Busca una venta con el numero de documento.
        /// </summary>
        private void BuscarNotaDebitoVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    // Buscar returns true when a note matches and loads it into _NotaDebitoVenta,
                    // and only then are the controls filled. When nothing matches, the form is
                    // left unchanged and no message is shown.
                    if (_NotaDebitoVenta.Buscar(documentoId, serie, numero))
                        ConfigurarCampos(2);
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
        #endregion

        #region BuscarVenta
        /// <summary>
        /// Busca una venta con el número.
        /// </summary>
        private void BuscarVenta(string serie, int numero)
        {
            try
            {
                try
                {
                    // The sale is always searched under the VENTAS_FACTURA document id, whatever
                    // cboDocumentos shows. A found sale is loaded into the note and then copied to
                    // the controls by ConfigurarCampos(2).
                    if (_NotaDebitoVenta.BuscarPorVenta((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, serie, numero))
                        ConfigurarCampos(2);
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
        #endregion

        /// <summary>
        /// Configurar el Pie de la factura
        /// en caso de que se configure dos tarifas con iva
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                #region
                // The parameter is upper-cased before it is compared with "N", so "n" also
                // matches; a null parameter throws and the catch shows the error. "N" makes the
                // Gravados and NoGravados boxes and labels visible. Any other value shifts five
                // controls 50 pixels to the right.
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.lblGravados.Visible = true;
                    this.lblNoGravados.Visible = true;
                    this.txtGravados.Visible = true;
                    this.txtNoGravados.Visible = true;
                }
                else
                {
                    // For example, lblGravados moves from X 324 to 374, txtGravados from 384 to
                    // 434, and txtExcentos from 554 to 604.
                    this.lblGravados.Left += 50;
                    this.lblNoGravados.Left += 50;
                    this.txtGravados.Left += 50;
                    this.txtNoGravados.Left += 50;
                    this.txtExcentos.Left += 50;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta el detalle.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                // The source is pointed at the note's list each time it is called, because Buscar,
                // BuscarPorVenta or Limpiar may have changed that list.
                _BindingSource.DataSource = this._NotaDebitoVenta.DetalleLibroDiario;
                this.grdDetalle.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar con el método del negocio Documento y muestra los documentos en el combo Documentos
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                cboDocumentos.Tag = false;
                // The Tag stays false while DataSource, DisplayMember and ValueMember are set,
                // because these assignments can raise selection events before ValueMember is in
                // place. Once Tag is true, SelectedValue yields DocumentoId.
                this.cboDocumentos.DataSource = Ixmezo.Negocio.Sistema.Documentos.Get().ConsultarPorModulo(2);
                this.cboDocumentos.DisplayMember = "Nombre";
                this.cboDocumentos.ValueMember = "DocumentoId";
                cboDocumentos.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This repaints the grid and then shows the totals. The totals come from the note object,
        /// not from the grid's rows.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                this.grdDetalle.Refresh();

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refresca el detalle y muestra los totales.
        /// </summary>
        /// <param name="impuesto"></param>
        private void AsignarImpuesto(char impuesto)
        {
            // This repaints the grid and then refreshes the footer totals from the note.
            try
            {
                this.grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }

        private void AsignarProducto(Productos producto)
        {            
            try
            {
                // The warehouse comes from the selected emission point. If no warehouse is found,
                // the user is told and the method stops before the date check.
                int bodegaId = 0;
                int empaqueId = 0;

                #region BodegaId
                // SelectedIndex is -1 when nothing is selected. In that case bodegaId stays 0 and
                // the user sees the "Seleccione una bodega." message.
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                #endregion

                #region Control Fecha
                // Convert.ToDateTime throws a FormatException when the masked text is not a valid
                // date. That exception, like any raised by Validar, is caught and shown below.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                #endregion

                LimpiarDetalle();

                // ResetBindings(false) runs before and after the totals are refreshed, so bound
                // consumers re-read the note's detail. The grid then gets the focus.
                _BindingSource.ResetBindings(false);

                MostrarTotal();

                _BindingSource.ResetBindings(false);
                this.grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The result tells only whether the warehouse and date checks passed: false for a missing
        /// warehouse or any exception, true otherwise.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool paso = true;
                int bodegaId = 0;
                int empaqueId = 0;

                #region BodegaId
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                #endregion
                #region Control Fecha
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                #endregion

                MostrarTotal();

                return paso;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// This only refreshes the footer totals from the note.
        /// </summary>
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
        /// Muestra los montos del total, subtotal e IVA
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                // Each total uses the decimal's own ToString, so it keeps the value's scale and
                // the current culture's separator. For example, a value held as 12.50M shows
                // "12.50", while 12.5M shows "12.5".
                this.txtSubtotal.Text = this._NotaDebitoVenta.Subtotal.ToString();
                this.txtIVA.Text = this._NotaDebitoVenta.IVA.ToString();
                this.txtTotal.Text = this._NotaDebitoVenta.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar con el método del negocio PuntosEmision y muestra los puntos de emisión en el combo PuntosEmision
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // The Tag guard is false during binding, so cboPuntosEmision_SelectionChange does
                // not call ConsultarNumeracion while the list is attached.
                cboPuntosEmision.Tag = false;
                // Obtiene los puntos de Emisión asignados por Establecimiento
                _PuntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

                // Asignación de los puntos de emisión al combo
                this.cboPuntosEmision.DataSource = _PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura las acciones de las teclas presionadas en productos.
        /// </summary>
        /// <param name="e"></param>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                Keys key = e.KeyData;

                // Only the Return key is matched. Every other key leaves the switch without any
                // action.
                switch (key)
                {
                    case Keys.Return:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///  Valida la bodega y la fecha y muestra los totales.
        /// </summary>
        private void EditarSeriesProducto()
        {
            // This runs the same warehouse and date checks as AsignarCantidad, but on failure it
            // returns without a result. When the checks pass, it refreshes the totals.
            try
            {
                bool paso = true;
                int bodegaId = 0;
                int empaqueId = 0;

                #region BodegaId
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                #endregion
                #region Control Fecha
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                #endregion

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura el foco de acuerdo al orden y a los parámetros del sistema.
        /// </summary>
        /// <param name="orden"></param>
        private void SettingFocus(int orden)
        {
            try
            {
                // This block applies only when the note's DocumentoId equals VENTAS_FACTURA. For
                // orden 1, parameter value 1 focuses the identification box, 2 focuses the name
                // box, and any other value leaves the focus where it is.
                if (this._NotaDebitoVenta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    #region Configura el foco de cliente
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 0)
                        {

                        }
                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                            this.txtIdentificacion.Focus();
                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                            txtNombreProveedor.Focus();

                    }
                    #endregion

                    #region Configura el foco hacia Vendedor
                    // For orden 2, which BuscarTercero passes, none of the branches here moves the
                    // focus.
                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                        {

                        }
                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                        {

                        }
                    }
                    #endregion
                }
                // This block tests the same document id as the block above, so both run in turn.
                // When both client parameters set a focus, the Focus call made here is the last
                // one and takes effect.
                if (this._NotaDebitoVenta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    #region Configura el foco de cliente
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {

                        }
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                            this.txtIdentificacion.Focus();
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                            this.txtNombreProveedor.Focus();

                    }
                    #endregion

                    #region Configura el foco hacia Vendedor
                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                        {

                        }
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                        {

                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
              
        /// <summary>
        /// Busca el Vendedor de acuerdo al campo Id, Código, Nombre
        /// </summary>
        /// <param name="cadbus"></param>
        /// <param name="orden"></param>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Tercero tercero = new Tercero();

                #region Busca Vendedor
                // orden 0 looks up the vendor by numeric id, and Convert.ToInt32 throws a
                // FormatException on non-numeric text. orden 1 looks up by vendor code and orden 2
                // by name among vendors. Any other value keeps the new empty Tercero.
                switch (orden)
                {
                    case 0:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Vendedores, cadbus);
                        break;
                }
                #endregion

                // The vendor records are read by the found tercero's id, and the first one is
                // taken. When tab is true, as btnBuscarVendedor_Click passes, focus then moves to
                // the grid.
                List<Ixmezo.Entidades.TerceroVendedor> vendedores = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);
                if (vendedores.Count > 0)
                {
                    Ixmezo.Entidades.TerceroVendedor vendedor = vendedores[0];

                    if (tab)
                        this.grdDetalle.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura los campos de acuerdo al orden asignado.
        /// </summary>
        /// <param name="orden"></param>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                // orden 0 resets the form, as Guardar does after a save. Limpiar runs first, so
                // ConsultarNumeracion reads the cleared note when it chooses between the next
                // number and the note's number.
                if (orden.Equals(0))
                {
                    this._NotaDebitoVenta.Limpiar();
                    this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    // "001001" matches the designer default for the six-digit serie mask.
                    txtSerieVenta.Text = "001001";
                    txtNumeroVenta.Text = "0";
                    txtNotas.Text = null;
                    txtGravados.Text = "0.00";
                    txtNoGravados.Text = "0.00";
                    txtNoObjeto.Text = "0.00";
                    txtExcentos.Text = "0.00";
                    // Both the note's date and the sale's date go back to the current system date,
                    // formatted without time.
                    txtFechaEmision.Text = DateTime.Get().Fecha().ToShortDateString();
                    txtFechaEmisionVenta.Text = DateTime.Get().Fecha().ToShortDateString();
                    // The grid's voucher and detail are cleared before ConsultarDetalle rebinds to
                    // the note's cleared list. MostrarTotal then shows the cleared note's totals.
                    this.grdDetalle.ComprobanteDiario.Limpiar();
                    this.grdDetalle.LimpiarDetalle();
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    txtNumero.Focus();
                }
                if (orden.Equals(1))
                {
                    // orden 1 drops only the customer id, so a later Guardar stops at the "Ingrese
                    // un cliente..." check.
                    this._NotaDebitoVenta.TerceroId = 0;
                    this.ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // orden 2 runs after a successful search. In Agregar mode the sale fields are
                    // read straight from Venta. In Modificar mode they are read only when
                    // ExisteVenta is true; otherwise a warning is shown and the fields keep their
                    // values.
                    if (this._NotaDebitoVenta.Modo == Modo.Agregar)
                    {
                        txtFechaEmisionVenta.Text = this._NotaDebitoVenta.Venta.FechaEmision.ToShortDateString();
                        txtIdentificacion.Text = this._NotaDebitoVenta.Venta.Tercero.Identificacion;
                        txtNombreProveedor.Text = this._NotaDebitoVenta.Venta.Tercero.Nombre;
                    }
                    else
                    {
                        if (_NotaDebitoVenta.ExisteVenta)
                        {
                            txtFechaEmisionVenta.Text = this._NotaDebitoVenta.Venta.FechaEmision.ToShortDateString();
                            txtIdentificacion.Text = this._NotaDebitoVenta.Venta.Tercero.Identificacion;
                            txtNombreProveedor.Text = this._NotaDebitoVenta.Venta.Tercero.Nombre;
                        }
                        else
                        {
                            MessageBox.Show("No existe venta relacionada a esta Nota de Débito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    #region Configura la fecha de la Nota de Débito
                    // When adding a note whose sale is dated before today, the user chooses which
                    // date the note takes. Button2 (No) is the default, so pressing Enter keeps
                    // today's date. DialogResult.No.ToString() yields "No", which the comparison
                    // below relies on. For example, with a sale dated yesterday, Yes gives the
                    // note the sale's date and No gives it today's date.
                    if (this._NotaDebitoVenta.Modo == Modo.Agregar && _NotaDebitoVenta.Venta.FechaEmision < DateTime.Get().Fecha())
                    {
                        string msj = MessageBox.Show("La fecha de la Venta es menor a la fecha actual. ¿Desea asignar la misma fecha de la Venta a la Nota de Débito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                        if (msj == "No")
                        {
                            txtFechaEmision.Text = DateTime.Get().Fecha().ToShortDateString();
                            MessageBox.Show("Se asignó la fecha actual a la Nota de Débito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            txtFechaEmision.Text = _NotaDebitoVenta.Venta.FechaEmision.ToShortDateString();
                        }
                    }
                    else
                    {
                        // In Modificar mode, or when the sale is not dated before today, the
                        // note's own stored FechaEmision is shown.
                        txtFechaEmision.Text = this._NotaDebitoVenta.FechaEmision.ToShortDateString();
                    }
                    #endregion

                    #region Configura Serie y Número
                    // A modified note shows its stored serie and number instead of what
                    // ConsultarNumeracion put there.
                    if (this._NotaDebitoVenta.Modo == Modo.Modificar)
                    {
                        txtSerie.Text = this._NotaDebitoVenta.Serie;
                        txtNumero.Text = this._NotaDebitoVenta.Numero.ToString();
                    }
                    #endregion

                    // The sale serie and number are taken from the loaded note and replace
                    // whatever the user had typed.
                    txtSerieVenta.Text = this._NotaDebitoVenta.SerieVenta;
                    txtNumeroVenta.Text = this._NotaDebitoVenta.NumeroVenta.ToString();

                    this.txtNotas.Text = this._NotaDebitoVenta.Notas;

                    // Actualiza la información del Cliente o del Proveedor
                    this.BuscarTercero(this._NotaDebitoVenta.TerceroId.ToString(), 0);

                    // The BuscarTercero call above writes "Nota/Débito a " plus the customer name
                    // into the concept box. The Modificar block below then puts back the saved
                    // concept, so only Agregar keeps the generated text.
                    this._BindingSource.ResetBindings(false);

                    this.grdDetalle.Refresh();

                    #region Configura el concepto
                    if (this._NotaDebitoVenta.Modo == Modo.Modificar)
                    {
                        this.txtConcepto.Text = this._NotaDebitoVenta.Concepto;

                        // This finds the journal entries linked to this note's id. The grid loads
                        // the first one and then runs LimpiarCuentasDebe on it. When none exist,
                        // only a warning is sent.
                        List<LibroDiario> librosDiario = LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorNotaDebitoVenta(this._NotaDebitoVenta.NotaDebitoVentaId);
                        if (librosDiario.Count <= 0)
                            Mensajes.Mensaje.EnviarAdvertencia("Libro diario por nota de débito no existe.");
                        else
                        {
                            this.grdDetalle.Consultar(librosDiario[0].LibroDiarioId);
                            this.grdDetalle.LimpiarCuentasDebe();
                        }                        
                    }
                    if (this._NotaDebitoVenta.Modo == Modo.Modificar)
                    {
                        this.txtConcepto.Text = this._NotaDebitoVenta.Concepto;
                    }
                    #endregion
                    
                    // Setting these texts fires their TextChanged handlers, which parse each text,
                    // call AsignarX on the note and refresh the totals. The stored amounts
                    // therefore go back into the note through the same path the user's edits take.
                    // For example, Gravados 100 is written as "100" and then passed to
                    // AsignarGravados(100).
                    this.txtGravados.Text = this._NotaDebitoVenta.Gravados.ToString();
                    this.txtNoGravados.Text = this._NotaDebitoVenta.NoGravados.ToString();
                    this.txtNoObjeto.Text = this._NotaDebitoVenta.NoObjeto.ToString();
                    this.txtExcentos.Text = this._NotaDebitoVenta.Excentos.ToString();
                    // Configura valores del pie
                    this.MostrarTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       /// <summary>
        /// Buscar tercero por su cédula o código de cliente o por el nombre.
       /// </summary>
       /// <param name="cadbus">Código de cliente a buscar.</param>
       /// <param name="orden">Criterio de búsqueda</param>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // This lets the note find the customer. When the result is not null, the boxes are
                // filled from the note's Tercero property, not from the returned value. The
                // concept is set to "Nota/Débito a " plus the name, for example "Nota/Débito a
                // Norte" for a customer named Norte. A null result leaves every control unchanged.
                Tercero tercero = this._NotaDebitoVenta.BuscarTercero(cadbus, orden);
                if (tercero != null)
                {
                    txtNombreProveedor.Text = this._NotaDebitoVenta.Tercero.Nombre;
                    txtIdentificacion.Text = this._NotaDebitoVenta.Tercero.Identificacion;
                    this.txtConcepto.Text = "Nota/Débito a " + this._NotaDebitoVenta.Tercero.Nombre;
                    this.SettingFocus(2);
                    
                }                    
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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

        #region Guardar
        private void Guardar()
        {
            try
            {
                string resp = null;                
                // Cancel is reset first, so only this run's answer to the confirmation decides its
                // value.
                this.Cancel = false;

                // The mode is restored and the totals are refreshed before any check, so the
                // checks and the confirmation see current values.
                this._NotaDebitoVenta.Modo = this._Modo;
                this.MostrarTotal();

                #region Control de errores
                // Control de errores
                if (_NotaDebitoVenta.Modo == Modo.Modificar && !(this._NotaDebitoVenta.NotaDebitoVentaId > 0))
                {
                    // A modification needs a loaded note, which means its id must be greater than
                    // 0.
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The point id set here from the list is assigned again further down from
                // SelectedValue. Both come from the same selection because ValueMember is
                // PuntoEmisionId.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                    this._NotaDebitoVenta.PuntoEmisionId = _PuntosEmision[this.cboPuntosEmision.SelectedIndex].PuntoEmisionId;

                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus(); 
                    return;
                }

                // The customer id comes from a loaded note or sale, so a form where nothing has
                // been searched stops here.
                if (this._NotaDebitoVenta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus(); 
                    return;
                }
                if (String.IsNullOrEmpty(this.txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus(); 
                    return;
                }
                if (String.IsNullOrEmpty(this.txtSerieVenta.Text))
                {
                    MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSerieVenta.Focus(); 
                    return;
                }
                if (String.IsNullOrEmpty(this.txtNumeroVenta.Text))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroVenta.Focus(); 
                    return;
                }
                // The designer sets MaxLength to 9, so the text holds at most 999999999, which
                // fits in an Int32. Zero and negative numbers are rejected here, even though the
                // box allows negatives.
                if (!(Convert.ToInt32(this.txtNumeroVenta.Text) > 0))
                {
                    MessageBox.Show("Ingrese el número de la factura de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroVenta.Focus(); 
                    return;
                }
                #endregion

                string msj = null;
                // Yes is the default button. Only an explicit No marks the save as cancelled.
                resp = MessageBox.Show("¿Desea guardar esta nota de débito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (resp == "No")
                {
                    this.Cancel = true;
                    return;
                }
                

                #region Antes de Guardar

                // This is where the values on screen move into the note. Nothing before this point
                // changes these fields of the note.
                this._NotaDebitoVenta.NumeracionManual = this.chkNumeracionManual.Checked;
                this._NotaDebitoVenta.Serie = this.txtSerie.Text;
                // Text that is not an integer makes Convert.ToInt32 throw. The catch below shows
                // the error, and nothing is saved.
                this._NotaDebitoVenta.Numero = Convert.ToInt32(this.txtNumero.Text);
                this._NotaDebitoVenta.DocumentoId = Convert.ToInt32(this.cboDocumentos.SelectedValue);
                // If nothing is selected, SelectedValue is null and calling ToString on it throws.
                // That exception also ends in the catch.
                this._NotaDebitoVenta.PuntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString());

                this._NotaDebitoVenta.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                this._NotaDebitoVenta.Concepto = this.txtConcepto.Text;
                // The reference is always saved as an empty string.
                this._NotaDebitoVenta.Referencia = "";
                this._NotaDebitoVenta.Notas = this.txtNotas.Text;
                this._NotaDebitoVenta.SerieVenta = this.txtSerieVenta.Text;
                this._NotaDebitoVenta.NumeroVenta = Convert.ToInt32(this.txtNumeroVenta.Text);

                // The grid's voucher detail becomes the note's detail list, so the journal lines
                // edited in the grid are saved with the note.
                this._NotaDebitoVenta.DetalleLibroDiario = this.grdDetalle.ComprobanteDiario.Detalle;
                #endregion

                // If the save throws, the catch shows the message. There is then no print and no
                // reset, and the entries stay on screen for another try.
                NotasDebitoVenta.Get().Guardar(this._NotaDebitoVenta);

                // OkReturn tells the caller that a note was saved. The print uses the note's id as
                // it stands after the save, and ConfigurarCampos(0) then clears the form for the
                // next note while it stays open.
                this.OkReturn = true;
                Imprimir(this._NotaDebitoVenta.NotaDebitoVentaId);
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void Imprimir(int NotaDebitoVentaId)
        {
            try
            {
                // The using block disposes the print form once its modal dialog closes. Any
                // failure only shows a generic message without details and does not undo the save.
                using (Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, NotaDebitoVentaId))
                    frm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }

        /// <summary>
        /// Deshabilitar o Habilitar el cuadro de texto para permitir el número para la numeración en Modo Agregar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual numbering applies only in Agregar mode, where it enables or disables the
            // number, serie and point combo together. Guardar passes the checkbox state to the
            // note as NumeracionManual.
            if (this._NotaDebitoVenta.Modo == Modo.Agregar)
            {
                txtNumero.Enabled = this.chkNumeracionManual.Checked;
                txtSerie.Enabled = this.chkNumeracionManual.Checked;
                cboPuntosEmision.Enabled = this.chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// An empty or non-numeric sale number is ignored and no search is made.
        /// </summary>
        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            int numeroVenta;
            // Only Enter with integer text searches. The serie box text is passed as it stands,
            // together with the parsed number.
            if (e.KeyData.Equals(Keys.Return) && int.TryParse(this.txtNumeroVenta.Text, out numeroVenta))
                this.BuscarVenta(this.txtSerieVenta.Text, numeroVenta);
        }

        /// <summary>
        /// Busca una nota de débito específica por serie y número.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            int numero;
            if (e.KeyData.Equals(Keys.Return) && int.TryParse(this.txtNumero.Text, out numero))
            {
                // The search uses the note's current DocumentoId, which follows the documents
                // combo through cboDocumentos_SelectedIndexChanged.
                this.BuscarNotaDebitoVenta(this._NotaDebitoVenta.DocumentoId, this.txtSerie.Text, numero);
            }
        }

        /// <summary>
        /// Abre el formulario de búsqueda del cliente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // This opens the client lookup as a modal dialog.
                Negocio.Winforms.frmConsultaTercero frm = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Clientes);
                frm.ShowDialog();
                if (frm.OkReturn)
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // The flag is cleared whenever a grid cell finishes editing.
            Editando = false;
        }

        /// <summary>
        /// Configura las acciones de las teclas presionadas en productos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        /// <summary>
        /// Menú Opción guardar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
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

        #region grdBodega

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

        #endregion

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {


        }

        /// <summary>
        /// Abandona la cuadrícula productos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                this.grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Controla las filas visibles de la cuadrícula.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // This records the scroll position the grid reports after each scroll.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {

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

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
            this.grdDetalle.Focus();
        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
            }
        }

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Busca el vendedor con la opción general
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen vendor's value is searched as an id (orden 0). Passing tab as true
                // sends the focus to the grid when a vendor record exists.
                Negocio.Winforms.frmConsultaTercero frm = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Vendedores);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarVendedor(frm.ValReturn.ToString(), 0, true);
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
            // Handling this event shows the grid's data error with the application title instead
            // of the grid's own error dialog, and marks the event as cancelled.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Permite agregar un cliente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The customer form's constructor sets Valid, and it is shown only when Valid is
                // true. This matches the check this form's own constructor makes.
                Ixmezo.Winforms.Sistema.frmEdicionTercero frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Agregar, 0, TipoTercero.Clientes);
                if (frm.Valid)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {

                    }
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

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Before binding the Tag is null and during binding it is false, and both convert
                // to false, so binding never loads numbering. After binding, a user's choice
                // reloads the serie and number for the chosen point. A null SelectedValue throws
                // here and the catch shows it.
                if (Convert.ToBoolean(cboPuntosEmision.Tag))
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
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
                this.grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region PieFactura

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change in this box only refreshes the totals shown from the note.
                this.MostrarTotal();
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
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Foco hacia la lista de precios
        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves the focus as SettingFocus does for orden 2.
                if (e.KeyData.Equals(Keys.Return))
                    SettingFocus(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Text that does not parse as a decimal yet (an emptied box) is passed over. The designer
        /// starts it at "0.00", and ConfigurarCampos resets it to that value.
        /// </summary>
        private void txtGravados_TextChanged(object sender, EventArgs e)
        {
            decimal gravados;
            // Parsing uses the current culture. When it fails, the note keeps its previous amount.
            // For example, clearing the box after "25.00" leaves 25.00 in the note until new
            // numeric text arrives.
            if (!decimal.TryParse(this.txtGravados.Text, out gravados))
                return;
            // The note takes the new amount, and MostrarTotal then shows the note's Subtotal, IVA
            // and Total.
            this._NotaDebitoVenta.AsignarGravados(gravados);
            this.MostrarTotal();
        }

        private void txtNoGravados_TextChanged(object sender, EventArgs e)
        {
            decimal noGravados;
            // The same parse-then-assign rule applies here: text that does not parse leaves the
            // note's previous amount untouched.
            if (!decimal.TryParse(this.txtNoGravados.Text, out noGravados))
                return;
            this._NotaDebitoVenta.AsignarNoGravados(noGravados);
            this.MostrarTotal();
        }

        private void txtExcentos_TextChanged(object sender, EventArgs e)
        {
            decimal excentos;
            // The parsed amount is given to the note through AsignarExcentos before the totals are
            // shown again.
            if (!decimal.TryParse(this.txtExcentos.Text, out excentos))
                return;
            this._NotaDebitoVenta.AsignarExcentos(excentos);
            this.MostrarTotal();
        }
        #endregion

        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke copies the concept to the grid, both through AsignarConcepto and
            // through the Concepto property.
            grdDetalle.AsignarConcepto(this.txtConcepto.Text);
            grdDetalle.Concepto = this.txtConcepto.Text;
        }

        private void cboDocumentos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Tag guard skips this while ConsultarDocumentos binds. After that, DocumentoId
            // follows the selection, which txtNumero_KeyDown uses for its searches and Guardar
            // reads again before saving.
            if (Convert.ToBoolean(cboDocumentos.Tag))
                this._NotaDebitoVenta.DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
        }

        private void chkCambiarDocumentoVenta_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts this box checked and disabled, and the constructor enables it in
            // Modificar mode after disabling the sale boxes. So the first click unchecks it and
            // the boxes stay disabled; a second click enables them.
            txtSerieVenta.Enabled = chkCambiarDocumentoVenta.Checked;
            txtNumeroVenta.Enabled = chkCambiarDocumentoVenta.Checked;
        }

        private void txtNoObjeto_TextChanged(object sender, EventArgs e)
        {
            decimal noObjeto;
            // Text that does not parse leaves the note's previous amount in place. Otherwise the
            // note gets the new amount and the footer totals refresh.
            if (!decimal.TryParse(this.txtNoObjeto.Text, out noObjeto))
                return;
            this._NotaDebitoVenta.AsignarNoObjeto(noObjeto);
            this.MostrarTotal();
        }
    }
}
