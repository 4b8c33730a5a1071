/*
 * Edits an export dispatch guide that is tied to an existing sale, keeping all guide data in one
 * Remision business object (_Remision) and mirroring it into the form's controls. The constructor
 * builds that object, loads movement reasons, the sale document type and the establishment's
 * emission points, and fetches the next guide number. A sale lookup fills the client, recipient,
 * dispatch and export fields through ConfigurarCampos(1) and binds the sale lines to the grid.
 * Quantities go back to the model through AsignarCantidad, either typed in the Cantidad column or
 * returned by the F7 package dialog. Guardar validates the form, copies it into _Remision, adds or
 * modifies the guide, prints it and resets the form with ConfigurarCampos(2); in modify mode,
 * typing a guide number and pressing Enter reloads that guide instead. Grid row indexes are used
 * directly as indexes into _Remision.Detalle, which holds because the grid is bound to that list
 * and none of its columns can be sorted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using System.Collections.Generic;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Ventas;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;
using TerceroTransportista = Ixmezo.Entidades.TerceroTransportista;


namespace Ixmezo.Winforms.Remisiones
{
    public partial class frmEdicionRemisionVentaExportacion : Edicion
    {
        /// <summary>
        /// Business object for the guide being edited; every lookup, grid edit and save reads or
        /// writes it, and its Limpiar method resets it whenever ConfigurarCampos(2) clears the
        /// form.
        /// </summary>
        Negocio.Remisiones.Remision _Remision = null;
        bool RegistroListo = false;
        int idxColumn = 0;
        bool KeyEnter = false;
        bool HayDespacho = false;
        /// <summary>
        /// Mode passed to the constructor. The manual-numbering handler reads this field, while the
        /// other mode checks in the form go through _Remision.Modo.
        /// </summary>
        Negocio.Sistema.Modo Modo = Negocio.Sistema.Modo.Agregar;
        /// <summary>
        /// Lives as long as the form and is rebound by ConsultarDetalle each time the detail list
        /// is reloaded, so the grid always shows _Remision.Detalle.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        public frmEdicionRemisionVentaExportacion(Negocio.Sistema.Modo modo)
        {

            try
            {
                // Builds the guide model for the given mode and the dispatch-guide document type
                // before any control is set up, because the numbering and detail binding later in
                // this constructor read it.
                _Remision = new Negocio.Remisiones.Remision(modo, (int)Entidades.TipoDocumento.GuiaRemision, true);
                Modo = modo;
                InitializeComponent();
                // Cantidad precision comes from a system parameter: with 3 decimals the format
                // becomes "N3", so 12.5 displays as 12.500; the designer's "N2" is only the
                // starting value.
                grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion.ToString();
                grcNumeroBultos.HeaderText = Variables.Parametros.Alias_Bulto;
                // Reasons are bound before cboNovedades.SelectedIndex is set below, so index 0
                // then points at the first loaded reason and not at the designer's placeholder
                // strings.
                ConsultarMotivosMovimientoInventario();
                // The emission date starts from the local clock, while the shipment date at the
                // end of the constructor comes from the system date service.
                txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                txtFechaInicioTraslado.Text = Convert.ToString(System.DateTime.Now);
                txtFechaFinTraslado.Text = Convert.ToString(System.DateTime.Now);
                // At this point the combo still holds the designer's two strings;
                // ConsultarDocumentos then replaces them with a one-item data source.
                cboDocumento.SelectedIndex = 0;
                // OkReturn is inherited from Edicion; the reason combo is preselected only when it
                // is set.
                if (OkReturn)
                {
                    cboNovedades.SelectedIndex = 0;
                }

                ConsultarDocumentos();
                ConsultarPuntosEmision();
                // Runs the emission-point handler by hand, so the numbering of the first listed
                // point is fetched now that Tag is true, even if binding raised the event while
                // Tag was still false.
                cboPuntosEmision_SelectedIndexChanged(this, null);

                if (modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    TabText = "Agregar Remisión";
                }
                else
                {
                    TabText = "Modificar Remisión";
                    // In modify mode the number box is enabled, so the user can type an existing
                    // guide number and press Enter to load it through txtNumero_KeyDown.
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }
                // Selects the session's emission point, then calls the handler again because
                // setting SelectedValue raises no event when that point is already selected; the
                // numbering may therefore be fetched twice.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectedIndexChanged(this, null);

                txtFechaEmbarque.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the third-party editor modally for the given id. Nothing on this form is refreshed
        /// afterwards, so edited client data only shows after the sale or guide is looked up again.
        /// </summary>
        void ModificarTercero(int terceroId)
        {

            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Modificar, terceroId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        /// <summary>
        /// Returns false when the guide refuses the quantity. If it throws, the grid is redrawn,
        /// the message is shown and false is returned.
        /// </summary>
        bool AsignarCantidad(decimal cantidad)
        {
            bool control, retorno;
            try
            {
                control = false;
                // The current grid row index doubles as the index into _Remision.Detalle; the
                // guide object decides whether that line accepts the quantity.
                control = _Remision.AsignarCantidad(grdDetalle.CurrentRow.Index, cantidad);
                retorno = control;


            }
            catch (Exception ex)
            {
                // Redraws the grid so its cells show the values now held in the model after the
                // failed assignment.
                grdDetalle.Refresh();
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                retorno = false;
            }
            return retorno;
        }

        

        /// <summary>
        /// CellValidating worker. For the Cantidad column it turns the typed text into a decimal,
        /// stores it on the detail line and hands it to AsignarCantidad; other columns fall through
        /// both checks. e.Cancel is never set, so the grid always leaves the cell.
        /// </summary>
        void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {

                object valor = e.FormattedValue;

                // An emptied Cantidad cell on a selected line becomes zero: the model is set to 0
                // and the text to "0.00", so the block below also runs and reports 0 to the guide.
                // On an unselected line the empty text is left as it is and nothing is assigned.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals(grcCantidad.Name.ToLower()))
                    if (string.IsNullOrEmpty(valor.ToString()))
                        if (_Remision.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Decimal.Zero;
                            valor = "0.00";
                        }
                string direccionCampo = null;
                int index = grdDetalle.CurrentCell.ColumnIndex;
                int code = 0;

                //Cantidad.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals(grcCantidad.Name.ToLower()) && !string.IsNullOrEmpty(valor.ToString()))
                {
                    code = 3;
                    // Convert.ToDecimal parses with the current culture; text such as "1.2.3",
                    // which the key filter lets through, throws here and ends in the catch's
                    // message. The detail line is written before AsignarCantidad runs, so the
                    // guide gets the new value both as the argument and on the line.
                    _Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valor.ToString());
                    if (!AsignarCantidad(_Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad))
                    {
                        code = 0;
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the dispatch-guide numbering for an emission point and copies its authorization,
        /// series and number into _Remision and into the series and number boxes.
        /// </summary>
        void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // A guide already loaded in modify mode keeps its stored series and number, so
                // switching the emission point then changes nothing.
                if (_Remision.Modo.Equals(Negocio.Sistema.Modo.Modificar) && _Remision.RemisionId > 0)
                    return;
                NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Entidades.TipoDocumento.GuiaRemision, puntoEmisionId);

                _Remision.Autorizacion = numeracion.Autorizacion;
                _Remision.Serie = numeracion.Serie;
                _Remision.Numero = numeracion.Numero;

                txtSerie.Text = numeracion.Serie;
                // Both branches show the same value, because _Remision.Numero was set from this
                // numbering two lines above.
                if (_Remision.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = (_Remision.Numero).ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the emission points of the current establishment, ordered by code, showing Nombre
        /// and yielding PuntoEmisionId.
        /// </summary>
        private void ConsultarPuntosEmision()
        {

            try
            {
                // Tag guards cboPuntosEmision_SelectedIndexChanged. Assigning DataSource raises
                // that event, and while Tag is false the handler skips the numbering query; the
                // designer leaves Tag null, which the handler's bool cast cannot unbox. If the
                // query throws, Tag stays false and later selection changes fetch no numbering.
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyPress filter attached to the grid's editing controls; it filters only the Cantidad
        /// column. Digits, punctuation and Backspace pass, so '5', '.', ',' and '-' are accepted,
        /// while 'a' or a space is dropped by setting Handled.
        /// </summary>
        void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().Equals(grcCantidad.Name.ToString()))
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) ||
                        e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                        e.Handled = false;
                    else
                        e.Handled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Offers only the first document of type Venta, wrapped in a list so DisplayMember and
        /// ValueMember apply and SelectedValue yields the DocumentoId that BuscarVenta uses. If no
        /// such document exists, the [0] index throws, the message is shown and the combo keeps its
        /// designer strings.
        /// </summary>
        void ConsultarDocumentos()
        {
            try
            {
                List<Documento> lstDocumento = new List<Documento>();
                lstDocumento.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)TipoDocumento.Venta)[0]);
                cboDocumento.DataSource = lstDocumento;
                cboDocumento.DisplayMember = "Nombre";
                cboDocumento.ValueMember = "DocumentoId";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when the business object finds the sale by document, series and number,
        /// after filling the form from it. The string overload below runs ConfigurarCampos(1) again
        /// on success, so the fill happens twice for each successful lookup.
        /// </summary>
        bool BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                if (_Remision.BuscarVenta(documentoId, serie, numero))
                {
                    ConfigurarCampos(1);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        void ConsultarDetalle()
        {
            try
            {

                // ResetBindings(false) reports changed list content with an unchanged schema, so
                // the grid rereads its rows even when the bound list object is the same as before.
                _BindingSource.DataSource = _Remision.Detalle;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                // Reasons of the dispatch type replace the designer's placeholder items; Guardar
                // later reads the chosen MotivoMovimientoInventarioId from SelectedValue.
                cboNovedades.DataSource = Ixmezo.Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoRemision();
                cboNovedades.DisplayMember = "Nombre";
                cboNovedades.ValueMember = "MotivoMovimientoInventarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the form up for one of five cases chosen by orden: 1 fills it from the sale just
        /// found, 2 clears everything, 3 and 4 lock or unlock the sale search for chkVenta, and 5
        /// fills it from a loaded guide. Any other value changes nothing.
        /// </summary>
        void ConfigurarCampos(int orden)
        {
            try
            {
                string direccion;
                if (orden.Equals(1)) //Configurar cuando se busca la venta.
                {
                    // Locks and clears the recipient boxes before they are refilled from the
                    // sale's client.
                    SettingCamposDestinatarios(2);
                    direccion = " ";
                    // Client of the sale; an empty result throws on [0], and the catch then skips
                    // all remaining fills.
                    List<Tercero> lstTercero = Negocio.Sistema.Terceros.Get().Consultar(_Remision.Venta.TerceroId);
                    // Setting these two boxes also copies their text into the recipient boxes
                    // through their TextChanged handlers; the next two lines assign the same
                    // values explicitly.
                    txtNombreTercero.Text = lstTercero[0].Nombre;
                    txtIdentificacion.Text = lstTercero[0].Identificacion;
                    txtNombreDestinatario.Text = lstTercero[0].Nombre;
                    txtIdentificacionDestinatario.Text = lstTercero[0].Identificacion;
                    direccion = " ";
                    // The separator becomes "-" only when both address and city exist: "Calle 1"
                    // and "Quito" give "Calle 1-Quito", while a missing city gives "Calle 1 " with
                    // a trailing space.
                    if (!string.IsNullOrEmpty(lstTercero[0].Direccion) && !string.IsNullOrEmpty(lstTercero[0].Ciudad))
                        direccion = "-";
                    txtDireccionDestinatario.Text = lstTercero[0].Direccion + direccion + lstTercero[0].Ciudad;
                    direccion = " ";
                    if (!string.IsNullOrEmpty(Variables.Empresa.Direccion) &&
                        !string.IsNullOrEmpty(Variables.Empresa.Ciudad))
                        direccion = "-";
                    // The departure point is the company city, " - ", then the address, for
                    // example "Quito - Calle 1".
                    txtPuntoPartida.Text = Variables.Empresa.Ciudad.ToString() + " - " + Variables.Empresa.Direccion.ToString();

                    // The arrival point is the port of embarkation from the sale's export data,
                    // prefixed with "PUERTO: ".
                    txtPuntoLlegada.Text = "PUERTO: " + _Remision.DatoExportacionVenta.PuertoEmbarque.Nombre.ToString();

                    txtFechaInicioTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                    // The warehouse shown is the sale's warehouse, looked up through the id the
                    // sales module returns for that sale.
                    List<Bodega> lstBodega = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(Negocio.Ventas.Ventas.Get().ObtenerBodegaId(_Remision.Venta.VentaId));
                    txtBodega.Text = lstBodega[0].Nombre;

                    // Country, shipping line, vessel and lot boxes are read-only in the designer,
                    // so these values come only from the sale; seal and container stay editable.
                    txtPaisDestino.Text = _Remision.DatoExportacionVenta.PaisDestino.Nombre;
                    txtNombreNaviera.Text = _Remision.DatoExportacionVenta.NombreNaviera;
                    txtNombreVapor.Text = _Remision.DatoExportacionVenta.NombreVapor;
                    txtFechaEmbarque.Text = _Remision.DatoExportacionVenta.FechaEmbarque.ToShortDateString();
                    txtNumeroLote.Text = _Remision.DatoExportacionVenta.NumeroLote;
                }

                if (orden.Equals(2)) //Limpiar datos.
                {
                    // Resets the model first, so the rebinding below shows its emptied detail.
                    // Notes and the sale series and number boxes are not cleared here.
                    _Remision.Limpiar();
                    txtNombreTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtIdentificacionDestinatario.Text = null;
                    txtNombreDestinatario.Text = null;
                    txtDireccionDestinatario.Text = null;
                    txtPuntoPartida.Text = null;
                    txtPuntoLlegada.Text = null;
                    txtIdentificacionTransportista.Text = null;
                    txtNombreTransportista.Text = null;
                    txtDireccionTransportista.Text = null;
                    txtPlacaTransportista.Text = null;
                    // Unlike the transfer dates, which use the system date service, the emission
                    // date takes the local clock.
                    txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                    txtFechaInicioTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                    txtSerie.Text = "001001";
                    txtNumero.Text = null;
                    txtPaisDestino.Text = "";
                    txtNombreNaviera.Text = "";
                    txtNombreVapor.Text = "";
                    txtFechaEmbarque.Text = System.DateTime.Now.ToShortDateString();
                    txtNumeroLote.Text = "";
                    txtSello.Text = "";
                    txtContenedor.Text = "";
                    SettingCamposDestinatarios(2);
                    ConsultarDetalle();
                    // Requests a fresh number for the selected point; with no selection,
                    // SelectedValue is null and the catch shows the resulting error.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                }

                if (orden.Equals(3)) //Configurar cuando se agrega una remisión.
                {
                    // Locks the number, client and sale-search controls, then rebinds the detail.
                    txtSerie.Text = "001001";
                    txtNombreTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNumero.Enabled = false;
                    txtNombreTercero.Enabled = false;
                    txtIdentificacion.Enabled = false;
                    cboDocumento.Enabled = false;
                    btnBuscarDocumento.Enabled = false;
                    ConsultarDetalle();
                }

                if (orden.Equals(4)) //Configurar cuando se agrega una remisión.
                {
                    // Clears the number and client, unlocks the same controls and rebinds the
                    // detail.
                    txtSerie.Text = "001001";
                    txtNumero.Text = null;
                    txtNombreTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNumero.Enabled = true;
                    txtNombreTercero.Enabled = true;
                    txtIdentificacion.Enabled = true;
                    cboDocumento.Enabled = true;
                    btnBuscarDocumento.Enabled = true;
                    ConsultarDetalle();
                }

                if (orden.Equals(5)) //Buscar Remisión.
                {
                    // Same client and recipient fill as case 1, but driven by the guide's stored
                    // TerceroId instead of the sale's.
                    SettingCamposDestinatarios(2);
                    direccion = " ";
                    List<Tercero> lstTercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Remision.TerceroId);
                    txtNombreTercero.Text = lstTercero[0].Nombre;
                    txtIdentificacion.Text = lstTercero[0].Identificacion;
                    txtNombreDestinatario.Text = lstTercero[0].Nombre;
                    txtIdentificacionDestinatario.Text = lstTercero[0].Identificacion;
                    direccion = " ";
                    if (!string.IsNullOrEmpty(lstTercero[0].Direccion) && !string.IsNullOrEmpty(lstTercero[0].Ciudad))
                        direccion = "-";
                    txtDireccionDestinatario.Text = lstTercero[0].Direccion + direccion + lstTercero[0].Ciudad;
                    direccion = " ";
                    if (!string.IsNullOrEmpty(Variables.Empresa.Direccion) &&
                        !string.IsNullOrEmpty(Variables.Empresa.Ciudad))
                        direccion = "-";
                    // Reloads the carrier by id (orden 0), which fills the carrier boxes and
                    // _Remision.TransportistaId.
                    BuscarTransportista(_Remision.TransportistaId.ToString(), 0);
                    // Here the departure point is address, separator, city, for example "Calle
                    // 1-Quito", and the arrival point is the client's city rather than the port
                    // that case 1 uses.
                    txtPuntoPartida.Text = Variables.Empresa.Direccion + direccion + Variables.Empresa.Ciudad;
                    txtPuntoLlegada.Text = lstTercero[0].Ciudad;

                    // Transfer dates are reset to today and are not read from the loaded guide.
                    txtFechaInicioTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                    // Restores the sale document, series and number, so the sale-search fields
                    // describe the guide's sale.
                    cboDocumento.SelectedValue = _Remision.DocumentoId;
                    txtSerieVenta.Text = _Remision.Venta.Serie;
                    txtNumeroVenta.Text = _Remision.Venta.Numero.ToString();
                    txtFechaEmision.Text = _Remision.FechaEmision.ToShortDateString();
                    List<Bodega> lstBodega = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(Negocio.Ventas.Ventas.Get().ObtenerBodegaId(_Remision.Venta.VentaId));
                    txtBodega.Text = lstBodega[0].Nombre;
                    txtPaisDestino.Text = _Remision.DatoExportacionVenta.PaisDestino.Nombre;
                    txtNombreNaviera.Text = _Remision.DatoExportacionVenta.NombreNaviera;
                    txtNombreVapor.Text = _Remision.DatoExportacionVenta.NombreVapor;
                    txtFechaEmbarque.Text = _Remision.DatoExportacionVenta.FechaEmbarque.ToShortDateString();
                    txtNumeroLote.Text = _Remision.DatoExportacionVenta.NumeroLote;
                    txtSello.Text = _Remision.Sello;
                    txtContenedor.Text = _Remision.Contenedor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks run in a fixed order; the first failing one shows its message, focuses its field
        /// and returns without saving.
        /// </summary>
        void Guardar()
        {
            try
            {
                int motivoMovimientoInventarioId = 0;

                // With no reason selected the id stays 0, which the next check rejects.
                if (cboNovedades.SelectedIndex >= 0)
                    motivoMovimientoInventarioId = Convert.ToInt32(cboNovedades.SelectedValue);

                if (motivoMovimientoInventarioId <= 0)
                {
                    MessageBox.Show("Seleccione un motivo...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboNovedades.Focus();
                    return;
                }

                // A sale must be loaded, since the save goes through AgregarPorVenta or
                // ModificarPorVenta.
                if (_Remision.Venta.VentaId <= 0)
                {
                    MessageBox.Show("Ocurriò un error con el Id de la factura. No se guardará esta guía de remisión.",
                                    Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The date checks only test for empty text; an unparsable date surfaces after the
                // confirmation, when Convert.ToDateTime throws into the catch.
                if (string.IsNullOrEmpty(txtFechaInicioTraslado.Text))
                {
                    MessageBox.Show("Fecha inicio de traslado no válida.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaInicioTraslado.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaFinTraslado.Text))
                {
                    MessageBox.Show("Fecha fin de traslado no válida.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaFinTraslado.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtPuntoPartida.Text))
                {
                    MessageBox.Show("Ingrese un punto de partida.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPuntoPartida.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtPuntoLlegada.Text))
                {
                    MessageBox.Show("Ingrese un punto de llegada.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPuntoLlegada.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtIdentificacionDestinatario.Text))
                {
                    MessageBox.Show("Ingrese el RUC/CI del destinatario.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtIdentificacionDestinatario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNombreDestinatario.Text))
                {
                    MessageBox.Show("Ingrese el nombre del destinatario.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreDestinatario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtDireccionDestinatario.Text))
                {
                    MessageBox.Show("Ingrese la dirección del destinatario.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDireccionDestinatario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtIdentificacionTransportista.Text))
                {
                    MessageBox.Show("Ingrese el RUC/CI del transportista.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtIdentificacionTransportista.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNombreTransportista.Text))
                {
                    MessageBox.Show("Ingrese el nombre del transportistas.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreTransportista.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtDireccionTransportista.Text))
                {
                    MessageBox.Show("Ingrese la dirección del transportistas.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDireccionTransportista.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtPlacaTransportista.Text))
                {
                    MessageBox.Show("Ingrese la placa del transportistas.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPlacaTransportista.Focus();
                    return;
                }

                // The DialogResult is compared as text, and only "No" cancels.
                string dialogo =
                MessageBox.Show("¿Desea guardar esta guía de remisión?", Ixmezo.Entorno.Variables.TituloAplicacion,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1).ToString();
                if (dialogo == "No")
                    return;

                // Copies the form into the model. Convert.ToInt32 on an empty or non-numeric
                // number throws, so nothing is saved and the catch shows the message.
                _Remision.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                _Remision.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Remision.Serie = txtSerie.Text;
                _Remision.Numero = Convert.ToInt32(txtNumero.Text);
                // Passes whether series and number were entered by hand through
                // chkNumeracionManual.
                _Remision.NumeracionManual = chkNumeracionManual.Checked;
                _Remision.MotivoMovimientoInventarioId = motivoMovimientoInventarioId;
                _Remision.FechaInicioTraslado = Convert.ToDateTime(txtFechaInicioTraslado.Text);
                _Remision.FechaFinTraslado = Convert.ToDateTime(txtFechaFinTraslado.Text);
                _Remision.PuntoPartidaTraslado = txtPuntoPartida.Text;
                _Remision.PuntoLlegadaTraslado = txtPuntoLlegada.Text;
                _Remision.DireccionDestinatario = txtDireccionDestinatario.Text;
                _Remision.PlacaTransportista = txtPlacaTransportista.Text;
                _Remision.Notas = txtNotas.Text;
                // Seal and container go through setter methods on the model instead of direct
                // assignment.
                _Remision.AsignarSello(txtSello.Text);
                _Remision.AsignarContenedor(txtContenedor.Text);
                _Remision.Exportacion = "S";


                // A new guide takes the id returned by AgregarPorVenta, so Imprimir can fetch it;
                // a modified guide keeps the id it was loaded with.
                if (_Remision.Modo == Negocio.Sistema.Modo.Agregar)
                    _Remision.RemisionId = _Remision.RemisionId = Ixmezo.Negocio.Remisiones.Remisiones.Get().AgregarPorVenta(_Remision);
                else
                    Negocio.Remisiones.Remisiones.Get().ModificarPorVenta(_Remision);
                // Printing follows the save; a printing failure is reported inside Imprimir and
                // does not undo the save.
                Imprimir(_Remision.RemisionId);
               
                

                // Clears the form and fetches the next number for another guide;
                // ConfigurarCampos(2) already rebinds, so the following call binds a second time.
                ConfigurarCampos(2);
                ConsultarDetalle();
                txtNumero.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the print dialog for a dispatch guide id. Any exception is replaced by a fixed
        /// message, so its details are not shown.
        /// </summary>
        void Imprimir(int remisionId)
        {
            try
            {
                frmImpresionComprobante frm = new frmImpresionComprobante((int)Entidades.TipoDocumento.GuiaRemision, remisionId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a guide by series and number. Fields and grid are filled only in modify mode, so a
        /// successful lookup in add mode shows nothing.
        /// </summary>
        void Buscar(string serie, int numero)
        {
            try
            {
                if (_Remision.Buscar(serie, numero))
                    if (_Remision.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                    {
                        ConfigurarCampos(5);
                        ConsultarDetalle();
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void BuscarVenta(string serie, int numero)
        {
            try
            {
                // The document id comes from cboDocumento's ValueMember, set by
                // ConsultarDocumentos.
                int documentoId = Convert.ToInt32(cboDocumento.SelectedValue);
                if (BuscarVenta(documentoId, serie, numero))
                {
                    ConfigurarCampos(1);
                    ConsultarDetalle();
                    string mensaje = null;
                    // Lists the guides already issued for this sale, one line each, for example
                    // "Guía de remisión No.: 001001-15"; mensaje starts null, and += treats it as
                    // empty.
                    if (_Remision.Remisiones.Count > 0)
                    {
                        foreach (var item in _Remision.Remisiones)
                            mensaje += "Guía de remisión No.: " + item.Serie + "-" + item.Numero + Environment.NewLine;

                        string dialogo =
                        MessageBox.Show("Esta venta ya tiene la(s) siguiente(s) " + Environment.NewLine + "Remisiones " + Environment.NewLine + Environment.NewLine + mensaje
                                        + Environment.NewLine + Environment.NewLine + "¿Desea continuar?", Ixmezo.Entorno.Variables.TituloAplicacion,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1).ToString();


                        // Declining clears the form and model; accepting keeps the sale loaded so
                        // another guide can be issued for it.
                        if (dialogo == "No")
                        {
                            ConfigurarCampos(2);
                            txtNumero.Focus();
                        }
                    }
                }
                else
                {
                    // When the sale is not found, the form is cleared first so nothing from a
                    // previous sale remains, and then the user is told.
                    ConfigurarCampos(2);
                    ConsultarDetalle();
                    MessageBox.Show("No existe documento con este número.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Función para buscar un destinatario mediante: Identificación, nombre o código.
        /// </summary>
        /// <param name="cadbus">Parámatero de búsqueda.</param>
        /// <param name="orden">0=Id, 1=código, 2=Identificación, 3=Nombre.</param>
        public void BuscarDestinatario(string cadbus, int orden)
        {
            // Lookups search client-type third parties, except orden 0, which uses the id alone;
            // an orden outside 0–3 keeps the empty Tercero created below.
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(TipoTercero.Cliente, cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(TipoTercero.Cliente, cadbus);
                        break;
                    case 3:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Cliente, cadbus);
                        break;
                }
                // The chosen client becomes the guide's TerceroId, which btnModificarTercero uses
                // to open its editor.
                _Remision.TerceroId = tercero.TerceroId;

                txtIdentificacionDestinatario.Text = tercero.Identificacion;
                txtNombreDestinatario.Text = tercero.Nombre;
                txtDireccionDestinatario.Text = tercero.Direccion;
                // The arrival point is overwritten with the client's city, replacing any port text
                // set by a sale search.
                txtPuntoLlegada.Text = tercero.Ciudad;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Función para buscar un Transportista mediante: Identificación, nombre o código.
        /// </summary>
        /// <param name="cadbus">Parámatero de búsqueda.</param>
        /// <param name="orden">0=Id, 1=código, 2=Identificación, 3=Nombre.</param>
        void BuscarTransportista(string cadbus, int orden)
        {
            // A third party counts as a carrier only if it has at least one carrier record; the
            // plate is taken from the first record.
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(TipoTercero.Transportista, cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(TipoTercero.Transportista, cadbus);
                        break;
                    case 3:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Transportista, cadbus);
                        break;
                }

                List<TerceroTransportista> lstTerceroTranspostista = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(tercero.TerceroId);
                if (lstTerceroTranspostista.Count > 0)
                {
                    _Remision.TransportistaId = tercero.TerceroId;
                    txtIdentificacionTransportista.Text = tercero.Identificacion;
                    txtNombreTransportista.Text = tercero.Nombre;
                    txtDireccionTransportista.Text = tercero.Direccion;
                    txtPlacaTransportista.Text = lstTerceroTranspostista[0].Placa;
                }
                else
                {
                    // Otherwise the editor opens in carrier mode. If the user saves, the lookup
                    // repeats by id, dialog included, for as long as no carrier record exists and
                    // the user keeps saving.
                    MessageBox.Show("El tercero seleccionado no es [Transpostista]. Se cargarán los datos del mismo para que pueda modificarlo.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Ixmezo.Winforms.Sistema.frmEdicionTercero frmt = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Modificar, tercero.TerceroId);
                    frmt.ConfigurarTransportista();
                    frmt.ShowDialog();
                    if (frmt.OkReturn)
                        BuscarTransportista(tercero.TerceroId.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles only 1 and 2, and both clear the three recipient boxes: 1 makes them editable on
        /// white, and 2 makes them read-only with the Info color the designer uses.
        /// </summary>
        void SettingCamposDestinatarios(int orden)
        {
            switch (orden)
            {
                case 1: //Habilitar campos destinatario para edición.
                    txtIdentificacionDestinatario.ReadOnly = false;
                    txtNombreDestinatario.ReadOnly = false;
                    txtDireccionDestinatario.ReadOnly = false;

                    txtIdentificacionDestinatario.BackColor = Color.White;
                    txtNombreDestinatario.BackColor = Color.White;
                    txtDireccionDestinatario.BackColor = Color.White;
                    txtIdentificacionDestinatario.Text = null;
                    txtNombreDestinatario.Text = null;
                    txtDireccionDestinatario.Text = null;
                    break;
                case 2: //Deshabilitar campos destinatario para edición.
                    txtIdentificacionDestinatario.ReadOnly = true;
                    txtNombreDestinatario.ReadOnly = true;
                    txtDireccionDestinatario.ReadOnly = true;

                    txtIdentificacionDestinatario.BackColor = SystemColors.Info;
                    txtNombreDestinatario.BackColor = SystemColors.Info;
                    txtDireccionDestinatario.BackColor = SystemColors.Info;
                    txtIdentificacionDestinatario.Text = null;
                    txtNombreDestinatario.Text = null;
                    txtDireccionDestinatario.Text = null;
                    break;
            }
        }
      

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both Guardar menu items, each with Ctrl+G, are wired to this handler.
        /// </summary>
        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Enter with a number loads an existing guide, only in modify mode, using the series
        /// currently in txtSerie.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Enter))
                if (!string.IsNullOrEmpty(txtNumero.Text))
                {
                    if (_Remision.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                        Buscar(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
        }

        

        /// <summary>
        /// The carrier id accepts digits and Backspace only. The designer makes this box read-only,
        /// so the filter matters only if it becomes editable.
        /// </summary>
        private void txtRegistroTributarioTransportista_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsDigit(e.KeyChar) || e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                    e.Handled = false;
                else
                    e.Handled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same digit filter for the recipient id, which becomes editable through
        /// SettingCamposDestinatarios(1).
        /// </summary>
        private void txtRegistroTributarioDestinatario_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsDigit(e.KeyChar) || e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
                    e.Handled = false;
                else
                    e.Handled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// chkVenta is hidden and starts checked; toggling it switches between unlocked (4) and
        /// locked (3) sale search.
        /// </summary>
        private void chkVenta_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVenta.Checked)
                ConfigurarCampos(4);
            else
                ConfigurarCampos(3);
        }

        /// <summary>
        /// Mirrors the client id into the recipient id, so every fill or clear of the client box
        /// reaches the recipient box too.
        /// </summary>
        private void txtRegistroTributario_TextChanged(object sender, EventArgs e)
        {
            txtIdentificacionDestinatario.Text = txtIdentificacion.Text;
        }

        private void txtNombreCliente_TextChanged(object sender, EventArgs e)
        {
            txtNombreDestinatario.Text = txtNombreTercero.Text;
        }

        /// <summary>
        /// Requires text in the sale number box before searching.
        /// </summary>
        private void btnBuscarDocumento_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNumeroVenta.Text))
            {
                BuscarVenta(txtSerieVenta.Text, Convert.ToInt32(txtNumeroVenta.Text));
            }
        }

        /// <summary>
        /// The lookup dialog returns the chosen third party's id in ValReturn, which is then loaded
        /// by id (orden 0).
        /// </summary>
        private void btnBuscarDestinatario_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frm = new frmConsultaTercero(0, null);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarDestinatario(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscaTransportista_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frm = new frmConsultaTercero(0, null);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarTransportista(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The editor is shown only if it reports Valid after construction; a saved new carrier is
        /// then loaded by the id it returns.
        /// </summary>
        private void btnAgregarTranportista_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionTercero frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Agregar, 0, TipoTercero.Transportista);
                if (frm.Valid)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                        BuscarTransportista(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter in the sale number box searches with the text of the masked series box.
        /// </summary>
        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Enter))
            {
                BuscarVenta(txtSerieVenta.Text, Convert.ToInt32(txtNumeroVenta.Text));
            }
        }

        /// <summary>
        /// In add mode the checkbox makes series and number editable. In modify mode the
        /// constructor has already enabled the number box, and the checkbox changes nothing.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (this.Modo.Equals(Negocio.Sistema.Modo.Agregar))
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// Tag is false while ConsultarPuntosEmision binds the combo, so numbering is fetched only
        /// for selections made after binding.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.F7))
                {
                    // The emission date is validated first; a rejection throws into the catch,
                    // which shows the full exception text.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                    // Only lines that carry a product open the package dialog.
                    if (_Remision.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                            _Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1;

                        // A zero quantity is raised to 1 before the dialog opens, so the dialog
                        // starts from one unit.
                        if (Convert.ToDecimal(_Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                            _Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1;

                        // The dialog gets the detail line and the decimal count; the quantity it
                        // returns in ValReturn goes through AsignarCantidad, whose result is
                        // ignored here, and the grid is redrawn.
                        frmConsultaBultos frm = new frmConsultaBultos(_Remision.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            AsignarCantidad(Convert.ToDecimal(frm.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Unlike most handlers in this form, this catch shows ex.ToString, including the
                // stack trace.
                ValidarEntradaCelda(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid can reuse its editing control, so removing the handler before adding it
                // keeps a single subscription; removing a handler that was never added has no
                // effect.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the export sale view only when a sale with a positive id is loaded.
                if (_Remision.Venta != null)
                {
                    if (_Remision.Venta.VentaId > 0)
                    {
                        frmConsultaVentasExportacion frm = new frmConsultaVentasExportacion(_Remision.Venta.VentaId);
                        frm.ShowDialog();
                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError replaces the grid's default error dialog with this message box.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            // Acts only once a client has been set on the guide.
            if (_Remision.TerceroId > 0)
            {
                ModificarTercero(_Remision.TerceroId);
            }
        }

        private void btnCalendario_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The calendar starts at the current text, and the chosen date is written back as
                // a short date.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
