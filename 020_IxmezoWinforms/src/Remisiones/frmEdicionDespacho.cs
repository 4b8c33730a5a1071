/*
 * A WinForms editor for a dispatch that groups sales invoices, opened in add or edit mode. One
 * business object, _Despacho, is the shared state: the constructor loads the issuing points, and
 * the combo handler then fetches series and number into it. The transportista and vehicle lookups
 * fill the header, Agregar Factura appends the selected sales to its detail, and ConsultarDetalle
 * rebinds that detail to the grid. In edit mode the user types a number and presses Enter to load
 * an existing dispatch. Guardar validates, copies the fields into the object, adds or modifies it,
 * prints it and resets the form for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Remisiones;
using DateTime = Ixmezo.Negocio.Sistema.DateTime;
using Tercero = Ixmezo.Entidades.Tercero;
using DetalleDespacho = Ixmezo.Clases.DetalleDespacho;
using DetalleRemisionPorOrdenProduccion = Ixmezo.Clases.DetalleRemisionPorOrdenProduccion;

namespace Ixmezo.Winforms.Remisiones
{
    public partial class frmEdicionDespacho : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Holds the header and detail being edited. It is created with the form's mode, and every
        /// lookup, grid action and save reads or writes it.
        /// </summary>
        private Ixmezo.Negocio.Remisiones.Despacho _Despacho;
        int PuntoEmisionId = 0;
        Ixmezo.Negocio.Sistema.Modo Modo = Negocio.Sistema.Modo.Agregar;
        /// <summary>
        /// A single instance reused by every ConsultarDetalle call, so the grid always stays bound
        /// to the same source.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Id of the chosen vehicle. It is set only by BuscarVehiculo or by an exact code match in
        /// txtVehículo_KeyDown, and cleared on reset and on load. Guardar passes it on even when it
        /// is still 0, except in edit mode, where 0 keeps the stored vehicle.
        /// </summary>
        int VehiculoId = 0;

        /// <summary>
        /// Order matters. _Despacho must exist before the numbering lookup writes into it, and
        /// InitializeComponent must create the controls before they are filled.
        /// ConsultarPuntosEmision also puts a bool in the combo's Tag, which the
        /// SelectedIndexChanged handler casts, before that handler is ever called. Any exception
        /// during setup is shown in a message box instead of reaching the caller.
        /// </summary>
        public frmEdicionDespacho(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                _Despacho = new Ixmezo.Negocio.Remisiones.Despacho(modo);
                InitializeComponent();
                
                ConsultarPuntosEmision();
                // DateTime here is the project's Ixmezo.Negocio.Sistema.DateTime through the using
                // alias, so Get().Fecha() is its date source. The three date boxes all start with
                // that day's short date.
                txtFechaEmision.Text = DateTime.Get().Fecha().ToShortDateString();
                txtFechaEntrega.Text = DateTime.Get().Fecha().ToShortDateString();
                txtFechaSalida.Text = DateTime.Get().Fecha().ToShortDateString();
                // Loads series and number for whichever point the binding left selected.
                cboPuntosEmision_SelectedIndexChanged(this, null);                
                
                if (modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    TabText = "Agregar Despacho";
                    
                }
                else
                {
                    TabText = "Modificar Despacho";
                    // Only edit mode enables the number box, because typing a number and pressing
                    // Enter is how an existing dispatch is looked up.
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }
                
                // Selects the session's issuing point, then calls the handler explicitly so the
                // numbering is reloaded for it whether or not the assignment raised the event.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes the first vehicle returned for the id and fills VehiculoId and the plate fields.
        /// When nothing is found it only shows a message, so the previous VehiculoId stays in
        /// place.
        /// </summary>
        private void BuscarVehiculo(int vehiculoId)
        {
            try
            {
                List<Vehiculo> l = Vehiculos.Get().Consultar(vehiculoId);
                if (l.Count > 0)
                {
                    VehiculoId = l[0].VehiculoId;
                    txtVehículo.Text = l[0].Placa;

                    txtPlaca.Text = l[0].Placa;
                }
                else
                {
                    MessageBox.Show("No existe vehículo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                // While DataSource is assigned, the combo can raise SelectedIndexChanged before
                // ValueMember is set, when SelectedValue is not yet a PuntoEmisionId. The false
                // Tag makes the handler skip those calls, and true re-enables it once binding is
                // complete.
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // The numbering of the dispatch document, the one its save takes.
                NumeracionDocumento n = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.REMISIONES_DESPACHO, puntoEmisionId);
                // The series always follows the chosen point. The number is taken only in Agregar
                // mode, so a loaded dispatch keeps its own. For example, if the next number for a
                // point is 15, an add sets _Despacho.Numero to 15 and the box shows "15".
                _Despacho.Serie = n.Serie;
                if (_Despacho.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                    _Despacho.Numero = n.Numero;

                txtSerie.Text = n.Serie;

                if (_Despacho.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    txtNumero.Text = n.Numero.ToString();
                }
                else
                {
                    // _Despacho.Numero is not overwritten in this mode, so this shows the number it
                    // already holds.
                    txtNumero.Text = _Despacho.Numero.ToString();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // Rebinding and then calling ResetBindings(false) makes the grid re-read the list
                // after items are added or removed. The false means only values changed, not the
                // list's schema.
                _BindingSource.DataSource = _Despacho.Detalle;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies one of several field presets chosen by orden; values other than 1 to 5 do
        /// nothing. In this form it is called with 2 after a save and with 5 after a successful
        /// search. Exceptions, including one from reading l[0] on an empty tercero result, end in
        /// the message box.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                // Preset 1 refreshes the transportista from _Despacho.TerceroId, clears the plate
                // and resets the delivery and departure dates to today.
                if (orden.Equals(1))
                {
                    List<Tercero> l = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Despacho.TerceroId);
                    txtNombre.Text = l[0].Nombre;
                    txtIdentificacion.Text = l[0].Identificacion;

                    txtPlaca.Text = "";

                    txtFechaEntrega.Text = DateTime.Get().Fecha().ToShortDateString();
                    txtFechaSalida.Text = DateTime.Get().Fecha().ToShortDateString();
                }

                if (orden.Equals(2)) // Inicio
                {
                    // Limpiar resets the business object first, so the numbering query and the
                    // rebind below work on the emptied dispatch. In Agregar mode,
                    // ConsultarNumeracion then fetches the number for the next entry.
                    _Despacho.Limpiar();
                    txtNombre.Text = null;
                    txtIdentificacion.Text = null;

                    txtPlaca.Text = null;

                    // Like the other date fields, this uses the short date string.
                    txtFechaEmision.Text = DateTime.Get().Fecha().ToShortDateString();
                    txtFechaEntrega.Text = DateTime.Get().Fecha().ToShortDateString();
                    txtFechaSalida.Text = DateTime.Get().Fecha().ToShortDateString();

                    cboPuntosEmision_SelectedIndexChanged(this, null);

                    txtPlaca.Text = "";

                    txtVehículo.Text = "";
                    // Clearing VehiculoId here keeps a vehicle chosen for the saved dispatch from
                    // carrying over to the next one.
                    VehiculoId = 0;

                    ConsultarDetalle();
                }

                if (orden.Equals(3)) // Nuevo
                {
                    txtSerie.Text = "001001";
                    txtNombre.Text = null;
                    txtIdentificacion.Text = null;
                    txtNumero.Enabled = false;
                    txtNombre.Enabled = false;
                    txtIdentificacion.Enabled = false;
                    ConsultarDetalle();
                }

                if (orden.Equals(4)) // Editar
                {
                    txtSerie.Text = "001001";
                    txtNumero.Text = null;
                    txtNombre.Text = null;
                    txtIdentificacion.Text = null;
                    txtNumero.Enabled = true;
                    txtNombre.Enabled = true;
                    txtIdentificacion.Enabled = true;
                    ConsultarDetalle();
                }

                // Preset 5 copies a dispatch just loaded by Buscar into the form. VehiculoId is
                // zeroed so that, in edit mode, a save without picking a vehicle leaves the stored
                // vehicle untouched.
                if (orden.Equals(5))
                {
                    List<Tercero> l = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Despacho.TerceroId);
                    txtNombre.Text = l[0].Nombre;
                    txtIdentificacion.Text = l[0].Identificacion;

                    txtPlaca.Text = _Despacho.Placa;
                    txtNotas.Text = _Despacho.Notas;
                    VehiculoId = 0;

                    txtFechaEntrega.Text = _Despacho.FechaEntrega.ToShortDateString();
                    txtFechaSalida.Text = _Despacho.FechaSalida.ToShortDateString();
                    txtFechaEmision.Text = _Despacho.FechaEmision.ToShortDateString();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                // Each check stops at the first failure and focuses the offending field, so the
                // user fixes one problem at a time.
                if (string.IsNullOrEmpty(txtFechaEntrega.Text))
                {
                    MessageBox.Show("Fecha inicio de traslado no válida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEntrega.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaSalida.Text))
                {
                    MessageBox.Show("Fecha fin de traslado no válida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaSalida.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtPlaca.Text))
                {
                    MessageBox.Show("Ingrese un punto de partida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPlaca.Focus();
                    return;
                }
                // The DialogResult is compared through its name; only "No" cancels, and "Yes"
                // continues.
                string r = MessageBox.Show( "¿Desea guardar este despacho?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                if (r == "No")
                {
                    return;
                }
                
                // Walks every lot of every sale line in every detail row and warns for each lot
                // whose dispatch quantity exceeds its available quantity. The flag lets all
                // offending lots be reported before the save is abandoned. For example, a lot with
                // 10 available and 12 to dispatch gets a warning and nothing is saved; 10 of 10
                // passes.
                bool mensaje = false;

                foreach (DetalleDespacho dtdp in _Despacho.Detalle)
                {
                    foreach (DetalleVentaDespacho dtvdsp in dtdp.DetalleVentaDespacho)
                    {
                        foreach (DetalleRemisionPorOrdenProduccion dspop in dtvdsp.DetalleRemisionPorOrdenProduccion)
                        {
                            if (dspop.OrdenProduccionCantidadDespacho > dspop.OrdenProduccionCantidadDisponible)
                            {
                                MessageBox.Show("En el lote [" + dspop.OrdenProduccionLote + "] la cantidad de despacho debe ser menor o igual a las Cantidades Disponibles ["
                                    + dspop.OrdenProduccionCantidadDisponible.ToString() + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                mensaje = true;
                            }
                        }
                    }
                }

                if (mensaje)
                {
                    return;
                }
                
                // The issuing point comes from the combo's current value, so a point must be
                // selected at this stage.
                _Despacho.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                if (this.VehiculoId != 0 || _Despacho.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                    _Despacho.AsignarVehiculo(this.VehiculoId);

                // Convert.ToDateTime parses with the current culture, the same one
                // ToShortDateString used to write these boxes. A box changed to an unparseable
                // date throws and ends in the catch below.
                _Despacho.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Despacho.Serie = txtSerie.Text;
                _Despacho.Numero = Convert.ToInt32(txtNumero.Text);

                // The number comes from the automatic numbering, not from manual entry.
                _Despacho.NumeracionManual = false;

                _Despacho.FechaEntrega = Convert.ToDateTime(txtFechaEntrega.Text);
                _Despacho.FechaSalida = Convert.ToDateTime(txtFechaSalida.Text);

                _Despacho.AsignarGenerarGuias(chkGenerarGuias.Checked);
                
                _Despacho.Placa = txtPlaca.Text;
                _Despacho.Notas = txtNotas.Text;
                
                if (_Despacho.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    // Agregar returns the new id. It is stored on the object so the print step
                    // below receives it; in edit mode the id loaded by Buscar is already there.
                    _Despacho.DespachoId = _Despacho.DespachoId = Ixmezo.Negocio.Remisiones.Despachos.Get().Agregar(_Despacho);
                }
                else
                {
                    Despachos.Get().Modificar(_Despacho);
                }
                
                // Imprimir swallows its own errors, so a failed print still reaches the reset and
                // sets OkReturn. ConfigurarCampos(2) must run after Imprimir, because Limpiar
                // clears the object whose id is printed.
                Imprimir(_Despacho.DespachoId);
                ConfigurarCampos(2); // inicio
                OkReturn = true;
                
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EliminarDetalle()
        {
            try
            {
                // The grid's current row index is used as the list index. This holds because the
                // grid is bound straight to _Despacho.Detalle and no visible column is sortable.
                // An empty detail list is left alone.
                if (_Despacho.Detalle.Count > 0)
                {
                    _Despacho.EliminarDetalle(grdDetalle.CurrentRow.Index);
                    ConsultarDetalle();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir(int despachoId)
        {
            try
            {
                // Opens the dispatch's voucher modally for the dispatch document type. Any
                // exception becomes a fixed message instead of the original error.
                frmImpresionComprobante f = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.REMISIONES_DESPACHO, despachoId);
                f.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTercero()
        {
            try
            {
                // The lookup is limited to terceros of type Transportista. Its ValReturn is passed
                // as text with orden 0, which converts it back to an id.
                frmConsultaTercero f = new frmConsultaTercero(0, null, TipoTercero.Transportista);
                f.ShowDialog();
                if (f.OkReturn)
                {
                    BuscarTercero(f.ValReturn.ToString(), 0);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden picks the search: 0 by id, 1 by code, 2 by identification and 3 by name, the last
        /// three through the Like lookups. Only path 0 is used in this form.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero t = new Tercero();
                switch (orden)
                {
                    case 0:
                        t = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        t = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        t = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        t = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }
                if (t != null)
                {

                    // After the tercero is assigned, the plate of its first transportista record
                    // is matched against vehicles. The first matching vehicle is loaded through
                    // BuscarVehiculo, which also sets VehiculoId. When there is no record or no
                    // match, the vehicle fields keep what they had.
                    List<Ixmezo.Entidades.TerceroTransportista> lst = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(t.TerceroId);
                 
                    _Despacho.AsignarTercero(t.TerceroId);
                    txtIdentificacion.Text = t.Identificacion;
                    txtNombre.Text = t.Nombre;

                    if (lst != null && lst.Count > 0)
                    {
                        string p = lst[0].Placa;
                        List<Vehiculo> v = Vehiculos.Get().ConsultarPlacaLike(p);
                        if (v.Count > 0)
                        {
                            BuscarVehiculo(v[0].VehiculoId);
                        }
                    }
                  
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Buscar(string serie, int numero)
        {
            try
            {
                // _Despacho.Buscar loads the dispatch for the series and number and reports
                // whether it was found. The form's fields and grid are refreshed only in Editar
                // mode; otherwise a found dispatch stays in the object unseen.
                if (_Despacho.Buscar(serie, numero))
                {
                    if (_Despacho.Modo.Equals(Negocio.Sistema.Modo.Editar))
                    {
                        ConfigurarCampos(5);
                        ConsultarDetalle();
                    }                   
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region EVENTOS

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a non-empty box starts the lookup using the series shown and the typed
            // number.
            if (e.KeyData.Equals((Keys.Return)) && !string.IsNullOrEmpty(txtNumero.Text))
            {
                Buscar(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
        }

        private void txtRegistroTributarioTransportista_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace (char code 8) reach the box; marking any other key
                // Handled keeps it out.
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributarioDestinatario_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscaSujeto_Click(object sender, EventArgs e)
        {
            BuscarTercero();
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.F7))
                {

                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.ToString(), Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaEntrega_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the current text, and its result is written back as a
                // short date so Guardar can parse it in the same culture.
                txtFechaEntrega.Text = Calendario.Get().Show(txtFechaEntrega.Text).ToShortDateString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaSalida_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaSalida.Text = Calendario.Get().Show(txtFechaSalida.Text).ToShortDateString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarFactura_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection dialog returns its list of sales through ValReturn. Only the
                // entries marked Seleccionado become detail rows. For example, with three sales
                // returned and two ticked, two rows are passed to AgregarDetalle. With none ticked
                // an empty list is passed. The grid is rebound afterwards so the new rows appear.
                frmEdicionVentasDespacho f = new frmEdicionVentasDespacho();
                f.ShowDialog();
                if (f.OkReturn)
                {
                    List<DetalleDespacho> lst = new List<DetalleDespacho>();
                    List<ComprobantesVenta> lc = (List<ComprobantesVenta>)f.ValReturn;

                    foreach (ComprobantesVenta c in lc)
                    {
                        if (c.Seleccionado)
                        {
                            DetalleDespacho d = new DetalleDespacho();
                            d.VentaId = c.VentaId;
                            d.DocumentoNombre = c.DocumentoNombre;
                            d.VentaFechaEmision = c.FechaEmision;
                            d.VentaSerieNumero = c.SerieNumero;
                            d.TerceroIdentificacion = c.IdentificacionTercero;
                            d.TerceroNombre = c.NombreTercero;
                            d.Seleccionado = true;

                            lst.Add(d);
                        }
                    }
                    
                    _Despacho.AgregarDetalle(lst);
                    ConsultarDetalle();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtVehículo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter first tries an exact match on the vehicle code. A hit sets VehiculoId and
                // the plate directly. With no hit, the vehicle lookup opens pre-filtered with the
                // typed text, and a confirmed choice is loaded by id through BuscarVehiculo.
                if (e.KeyData.Equals(Keys.Enter))
                {
                    List<Vehiculo> l = Vehiculos.Get().ConsultarPorCodigoVehiculo(txtVehículo.Text);
                    if (l.Count > 0)
                    {                       
                        VehiculoId = l[0].VehiculoId;
                        txtPlaca.Text = l[0].Placa;
                    }
                    else
                    {
                        frmConsultaVehiculos f = new frmConsultaVehiculos(1, txtVehículo.Text);
                        f.ShowDialog();
                        if (f.OkReturn)
                        {
                            BuscarVehiculo((int)f.ValReturn);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnBuscarVehiculo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as the no-match path of txtVehículo_KeyDown, opened directly on the
                // typed text without trying an exact code first.
                frmConsultaVehiculos f = new frmConsultaVehiculos(1, txtVehículo.Text);
                f.ShowDialog();
                if (f.OkReturn)
                {
                    BuscarVehiculo((int)f.ValReturn);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdDetalle_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Returning on an empty detail list avoids reading CurrentRow when there are no
                // rows. Otherwise the dispatch's detail item at the current row is handed to the
                // sale-detail editor.
                if (_Despacho.Detalle.Count <= 0)
                {
                    return;
                }

                frmEdicionVentaDespacho f = new frmEdicionVentaDespacho(_Despacho.Detalle[grdDetalle.CurrentRow.Index]);
                f.ShowDialog();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag is false while ConsultarPuntosEmision rebinds the combo, and the numbering is
            // fetched only when it is true.
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
            
        }

        /// <summary>
        /// Both this item and tsiGuardar run Guardar with Ctrl+G. This one lives on the hidden
        /// MenuStrip, whose MergeAction settings take effect when that strip is merged into a host
        /// menu.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {

        }

        #endregion
        
    }
}
