/*
 * Edits a remission guide for moving goods: the form gathers the issue point and numbering,
 * transfer dates and points, recipient, carrier and a product grid, and keeps them in one Remision
 * object held in _Remision. Lookups through modal pickers and the business layer fill both the
 * text boxes and that object. ConfigurarCampos fills or clears whole groups of fields at once, and
 * ConsultarDetalle rebinds the grid whenever the detail list changes. Guardar validates the form,
 * copies every field onto the object, adds or modifies it by mode, prints it and resets the form.
 * In Modificar mode, typing a number and pressing Enter loads an existing guide.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Remisiones;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Remisiones
{
    public partial class frmEdicionRemision : Edicion
    {

        #region Variables

        /// <summary>
        /// The document being edited; every lookup, grid edit and save reads or writes this object,
        /// and the grid is bound to its Detalle list.
        /// </summary>
        Ixmezo.Negocio.Remisiones.Remision _Remision = null;
        bool RegistroListo = false;
        int idxColumn = 0;
        bool KeyEnter = false;
        bool HayDespacho = false;
        /// <summary>
        /// Form-level copy of the mode passed to the constructor;
        /// chkNumeracionManual_CheckedChanged tests this field, while other methods test
        /// _Remision.Modo, which is built from the same argument.
        /// </summary>
        Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Nuevo;
        /// <summary>
        /// A single BindingSource is kept for the form's lifetime so that ConsultarDetalle can
        /// point it at the current detail list and reset it, rather than building a new binding
        /// each time.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        #endregion

        #region Constructor

        public frmEdicionRemision(Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // The document is created before InitializeComponent so that handlers fired while
                // controls are built already find a non-null _Remision.
                _Remision = new Ixmezo.Negocio.Remisiones.Remision(modo, 10);
                Modo = modo;
                InitializeComponent();

                // Motives and warehouses are loaded first so their combo boxes have data before
                // any value is selected below.
                ConsultarMotivosMovimientoInventario();
                ConsultarBodegas();
                // All three date boxes start at the current moment; ConfigurarCampos later
                // overwrites the transfer dates with the business date as short dates.
                txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                txtFechaInicioTraslado.Text = Convert.ToString(System.DateTime.Now);
                txtFechaFinTraslado.Text = Convert.ToString(System.DateTime.Now);
                // The column for package counts takes its header from a system parameter,
                // replacing the caption set in the designer.
                grcNumeroBultos.HeaderText = Ixmezo.Entorno.Variables.Parametros.Alias_Bulto;

                if (OkReturn)
                {
                    cboNovedades.SelectedIndex = 0;
                }

                ConsultarDocumentos();
                // ConsultarPuntosEmision leaves the combo's Tag true, so the direct handler call
                // that follows passes its guard and loads the numbering for whichever point is
                // selected first.
                ConsultarPuntosEmision();
                cboPuntosEmision_SelectedIndexChanged(this, null);

                // New mode keeps the number box disabled, because its value comes from the
                // automatic numbering unless manual numbering is checked.
                if (modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    TabText = "Agregar Remisión";
                }
                else
                {
                    TabText = "Modificar Remisión";
                    // In modify mode the number box is enabled and focused so the user can type an
                    // existing guide number and press Enter to load it.
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }


                // Selecting the session's own issue point and calling the handler again refreshes
                // series and number for that point; in modify mode with a loaded guide
                // ConsultarNumeracion returns early.
                cboPuntosEmision.SelectedValue = Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectedIndexChanged(this, null);

            }
            catch (Exception ex)
            {
                // Any failure while building the form is reported, and the form still opens with
                // whatever was loaded up to that point.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Writes a quantity to the current grid row through the document. An exception is reported
        /// and false is returned.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            bool ret = false;

            try
            {
                ret = false;
                // The row index of the grid's current row is used as the position in
                // _Remision.Detalle, which relies on the grid showing that list in its own order
                // with no sorting; every column is set NotSortable.
                ret = _Remision.AsignarCantidad(grdDetalle.CurrentRow.Index, cantidad);

            }
            catch (Exception ex)
            {
                // The grid is redrawn before the message so it shows the document's values instead
                // of a rejected entry.
                grdDetalle.Refresh();
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return ret;
        }

        /// <summary>
        /// Loads series, number and authorization for a remission guide at the given issue point
        /// and stores them on the document and the header boxes.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // A guide already loaded for modification keeps its own numbering; changing the
                // issue point must not overwrite it.
                if (_Remision.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar) && _Remision.RemisionId > 0)
                {
                    return;
                }

                Ixmezo.Entidades.NumeracionDocumento numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.REMISIONES_GUIA, puntoEmisionId);

                _Remision.Autorizacion = numeracionDocumento.Autorizacion;
                _Remision.Serie = numeracionDocumento.Serie;
                // Because _Remision.Numero is set just above, both branches below show the same
                // number, the one returned by the numbering lookup.
                _Remision.Numero = numeracionDocumento.Numero;
                txtSerie.Text = numeracionDocumento.Serie;

                if (_Remision.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    txtNumero.Text = numeracionDocumento.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Remision.Numero.ToString();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the issue-point combo with the points of the session's establishment, shown by
        /// name and valued by id.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag false tells cboPuntosEmision_SelectedIndexChanged to skip, since assigning
                // DataSource fires selection changes before DisplayMember and ValueMember are set;
                // the numbering lookup would then get an item instead of an id.
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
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
        /// Fills the warehouse combo for the session's establishment; the Tag is toggled around the
        /// binding in the same way as for the issue points.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                cboBodegas.Tag = false;
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
                cboBodegas.Tag = true;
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
                List<Ixmezo.Entidades.Documento> _List = new List<Documento>();
                _List.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA)[0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Asks the document to load a sale by document, series and number; on success the
        /// recipient and transfer fields are filled from it through ConfigurarCampos(1).
        /// </summary>
        private bool BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                if (_Remision.BuscarVenta(documentoId, serie, numero))
                {
                    ConfigurarCampos(1);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Lookup errors are shown and reported as not found, so callers treat them like a
                // missing sale.
                return false;
            }
        }

        /// <summary>
        /// Points the shared BindingSource at the document's detail list and binds the grid to it;
        /// this is called after each add, remove, load or reset.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _Remision.Detalle;
                grdDetalle.DataSource = _BindingSource;
                // ResetBindings(false) makes the grid re-read every row without rebuilding its
                // columns, so rows added or removed through the document show up.
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                // The motive combo lists only motives that apply to remissions, and Guardar later
                // reads its SelectedValue as MotivoMovimientoInventarioId.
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
        /// Sets groups of fields by case: 1 fills recipient and transfer data from the loaded
        /// sale's party, 2 clears the whole form and the document, 3 and 4 reset the header with
        /// the number and subject boxes disabled or enabled, and 5 fills everything from a loaded
        /// guide.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {

                if (orden.Equals(1))
                {
                    // SettingCamposDestinatarios(2) makes the recipient boxes read-only and
                    // empties them, so it must run before they are filled below or it would wipe
                    // the new values.
                    SettingCamposDestinatarios(2);
                    string separador = " ";

                    // Only the first party returned for the sale's TerceroId is used; an empty
                    // result throws when indexed and ends up in the catch message.
                    List<Tercero> _Tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Remision.Venta.TerceroId);
                    txtNombre.Text = _Tercero[0].Nombre;
                    txtIdentificacion.Text = _Tercero[0].Identificacion;
                    txtNombreDestinatario.Text = _Tercero[0].Nombre;
                    txtIdentificacionDestinatario.Text = _Tercero[0].Identificacion;
                    separador = " ";
                    // The dash joins address and city only when both are present; for address A
                    // and city B the result is A-B, while with an empty city it is A followed by a
                    // space.
                    if (!string.IsNullOrEmpty(_Tercero[0].Direccion) && !string.IsNullOrEmpty(_Tercero[0].Ciudad))
                    {
                        separador = "-";
                    }
                    txtDireccionDestinatario.Text = _Tercero[0].Direccion + separador + _Tercero[0].Ciudad;
                    separador = " ";
                    // The starting point uses the company's address and city with the same
                    // separator rule, while the arrival point takes the party's city alone.
                    if (
                        !string.IsNullOrEmpty(Ixmezo.Entorno.Variables.Empresa.Direccion)
                        && !string.IsNullOrEmpty(Ixmezo.Entorno.Variables.Empresa.Ciudad)
                    )
                    {
                        separador = "-";
                    }
                    txtPuntoPartida.Text = Ixmezo.Entorno.Variables.Empresa.Direccion + separador + Ixmezo.Entorno.Variables.Empresa.Ciudad;
                    txtPuntoLlegada.Text = _Tercero[0].Ciudad;
                    // Transfer dates are set from the business layer's current date, formatted as
                    // short dates to suit the date mask.
                    txtFechaInicioTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                    List<Ixmezo.Entidades.Bodega> _Bodegas = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(Ixmezo.Negocio.Ventas.Ventas.Get().ObtenerBodegaId(_Remision.Venta.VentaId));
                }

                if (orden.Equals(2))
                {
                    // Limpiar resets the document itself, so after this case both the form and
                    // _Remision start over; the detail grid is rebound at the end to show the
                    // emptied list.
                    _Remision.Limpiar();
                    txtNombre.Text = null;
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
                    txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                    txtFechaInicioTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    // The series box returns to its designer default, while the number box is
                    // emptied rather than refetched from the numbering.
                    txtSerie.Text = "001001";
                    txtNumero.Text = null;
                    // The recipient boxes are set back to read-only and empty again after the
                    // clearing above.
                    SettingCamposDestinatarios(2);
                    ConsultarDetalle();

                }
                if (orden.Equals(3))
                {
                    txtSerie.Text = "001001";
                    txtNombre.Text = null;
                    txtIdentificacion.Text = null;
                    txtNumero.Enabled = false;
                    txtNombre.Enabled = false;
                    txtIdentificacion.Enabled = false;
                    ConsultarDetalle();
                }
                if (orden.Equals(4))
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
                if (orden.Equals(5))
                {
                    SettingCamposDestinatarios(2);
                    string separador = " ";

                    // Case 5 reads the party from the loaded guide instead of from a sale.
                    List<Tercero> _Tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Remision.TerceroId);
                    txtNombre.Text = _Tercero[0].Nombre;
                    txtIdentificacion.Text = _Tercero[0].Identificacion;
                    txtNombreDestinatario.Text = _Tercero[0].Nombre;
                    txtIdentificacionDestinatario.Text = _Tercero[0].Identificacion;
                    separador = " ";
                    if (!string.IsNullOrEmpty(_Tercero[0].Direccion) && !string.IsNullOrEmpty(_Tercero[0].Ciudad))
                    {
                        separador = "-";
                    }
                    txtDireccionDestinatario.Text = _Tercero[0].Direccion + separador + _Tercero[0].Ciudad;
                    separador = " ";
                    if (
                        !string.IsNullOrEmpty(Ixmezo.Entorno.Variables.Empresa.Direccion)
                        && !string.IsNullOrEmpty(Ixmezo.Entorno.Variables.Empresa.Ciudad)
                    )
                    {
                        separador = "-";
                    }
                    // The carrier is looked up by the guide's TransportistaId, which fills the
                    // carrier boxes with the first plate stored for that carrier; the next line
                    // then puts back the plate saved on the guide.
                    BuscarTransportista(_Remision.TransportistaId.ToString(), 0);
                    txtPlacaTransportista.Text = _Remision.PlacaTransportista;
                    txtPuntoPartida.Text = Ixmezo.Entorno.Variables.Empresa.Direccion + separador + Ixmezo.Entorno.Variables.Empresa.Ciudad;
                    txtPuntoLlegada.Text = _Tercero[0].Ciudad;
                    txtFechaInicioTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    // Issue date comes from the loaded guide, while the transfer dates above are
                    // set to the business date.
                    txtFechaEmision.Text = _Remision.FechaEmision.ToShortDateString();

                    List<Ixmezo.Entidades.Bodega> _Bodegas = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(Ixmezo.Negocio.Ventas.Ventas.Get().ObtenerBodegaId(_Remision.Venta.VentaId));

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the required fields in a fixed order; at the first gap it shows a message,
        /// focuses that box and returns without saving.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int tipo = 0;
                // With no motive selected, tipo stays 0 and the check below rejects it, as it does
                // any non-positive motive id.
                if (cboNovedades.SelectedIndex >= 0)
                {
                    tipo = Convert.ToInt32(cboNovedades.SelectedValue);
                }

                if (tipo <= 0)
                {
                    MessageBox.Show("Seleccione un motivo...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboNovedades.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtFechaInicioTraslado.Text))
                {
                    MessageBox.Show("Fecha inicio de traslado no válida.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaInicioTraslado.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtFechaFinTraslado.Text))
                {
                    MessageBox.Show("Fecha fin de traslado no válida.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaFinTraslado.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtPuntoPartida.Text))
                {
                    MessageBox.Show("Ingrese un punto de partida.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtPuntoPartida.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtPuntoLlegada.Text))
                {
                    MessageBox.Show("Ingrese un punto de llegada.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtPuntoLlegada.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtIdentificacionDestinatario.Text))
                {
                    MessageBox.Show("Ingrese el RUC/CI del destinatario.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtIdentificacionDestinatario.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtNombreDestinatario.Text))
                {
                    MessageBox.Show("Ingrese el nombre del destinatario.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreDestinatario.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtDireccionDestinatario.Text))
                {
                    MessageBox.Show("Ingrese la dirección del destinatario.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDireccionDestinatario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtIdentificacionTransportista.Text))
                {
                    MessageBox.Show("Ingrese el RUC/CI del transportista.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtIdentificacionTransportista.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtNombreTransportista.Text))
                {
                    MessageBox.Show("Ingrese el nombre del transportistas.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreTransportista.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtDireccionTransportista.Text))
                {
                    MessageBox.Show("Ingrese la dirección del transportistas.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDireccionTransportista.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtPlacaTransportista.Text))
                {
                    MessageBox.Show("Ingrese la placa del transportistas.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtPlacaTransportista.Focus();
                    return;
                }


                // The DialogResult is compared through its name, so only a No answer cancels; Yes
                // continues to the save.
                string OK = MessageBox.Show("¿Desea guardar esta guía de remisión?",
                Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                if (OK == "No")
                {
                    return;
                }

                // From here every form value is copied onto the document; Convert.ToInt32 on an
                // empty number box or Convert.ToDateTime on an unreadable date throws, and the
                // catch below reports it before anything is stored.
                _Remision.DocumentoId = (int)Ixmezo.Entidades.TipoDocumento.GuiaRemision;
                _Remision.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                _Remision.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                _Remision.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Remision.Serie = txtSerie.Text;
                _Remision.Numero = Convert.ToInt32(txtNumero.Text);
                _Remision.NumeracionManual = chkNumeracionManual.Checked;
                _Remision.MotivoMovimientoInventarioId = tipo;

                _Remision.FechaInicioTraslado = Convert.ToDateTime(txtFechaInicioTraslado.Text);
                _Remision.FechaFinTraslado = Convert.ToDateTime(txtFechaFinTraslado.Text);
                _Remision.PuntoPartidaTraslado = txtPuntoPartida.Text;
                _Remision.PuntoLlegadaTraslado = txtPuntoLlegada.Text;
                _Remision.DireccionDestinatario = txtDireccionDestinatario.Text;
                _Remision.PlacaTransportista = txtPlacaTransportista.Text;
                _Remision.Notas = txtNotas.Text;

                // Reference and export flag are always sent as an empty string and N from this
                // form.
                _Remision.Referencia = "";
                _Remision.Exportacion = "N";

                // New guides take the id returned by Agregar so that printing can find the stored
                // record; in modify mode the existing RemisionId is kept.
                if (_Remision.Modo == Ixmezo.Negocio.Sistema.Modo.Nuevo)
                    _Remision.RemisionId = _Remision.RemisionId = Ixmezo.Negocio.Remisiones.Remisiones.Get().Agregar(_Remision);
                else
                    Ixmezo.Negocio.Remisiones.Remisiones.Get().Modificar(_Remision);

                // Printing runs after the save has succeeded; Imprimir catches its own errors, so
                // a print failure still lets the form reset below.
                Imprimir(_Remision.RemisionId);

                // ConfigurarCampos(2) clears the document and form for the next guide, and the
                // focus goes back to the number box.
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
        /// Removes the detail line under the grid's current row; the count check means an empty
        /// list is left alone and no row index is read.
        /// </summary>
        private void EliminarDetalle()
        {
            try
            {
                if (_Remision.Detalle.Count > 0)
                {
                    _Remision.EliminarDetalle(grdDetalle.CurrentRow.Index);
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the voucher print dialog for a remission guide with the given id and waits for it
        /// to close.
        /// </summary>
        private void Imprimir(int remisionId)
        {
            try
            {
                frmImpresionComprobante f = new frmImpresionComprobante((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.REMISIONES_GUIA, remisionId);
                f.ShowDialog();
            }
            catch (Exception)
            {
                // Whatever the failure, a single generic print error is shown instead of the
                // exception text.
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the product picker; when the user confirms, the returned value is treated as a
        /// product id, added as a detail line and the grid rebound.
        /// </summary>
        private void BuscarProducto()
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaProducto f = new Ixmezo.Negocio.Winforms.frmConsultaProducto(0, null);
                f.ShowDialog();
                if (f.OkReturn)
                {
                    _Remision.AgregarDetalle(Convert.ToInt32(f.ValReturn));
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the party picker and, on confirmation, loads the chosen party by id through the
        /// overload below.
        /// </summary>
        private void BuscarTercero()
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero f = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null);
                f.ShowDialog();
                if (f.OkReturn)
                {
                    BuscarTercero(f.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a party by search mode: 0 by id, which requires cadbus to be an integer, 1 by
        /// code, 2 by identification, 3 by name. Any other mode keeps the empty Tercero created
        /// first, which is not null and so is still assigned.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero _Tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }

                // A null lookup result leaves both the document and the boxes unchanged.
                if (_Tercero != null)
                {
                    _Remision.AsignarTercero(_Tercero.TerceroId);
                    txtIdentificacion.Text = _Tercero.Identificacion;
                    txtNombre.Text = _Tercero.Nombre;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an existing guide by series and number; the fields and grid are only refilled in
        /// modify mode.
        /// </summary>
        private void Buscar(string serie, int numero)
        {
            try
            {
                if (_Remision.Buscar(serie, numero))
                {
                    if (_Remision.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                    {
                        ConfigurarCampos(5);
                        ConsultarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Looks up a sale by series and number with documentoId 0, fills the guide from it and
        /// warns when the sale already has remission guides.
        /// </summary>
        private void BuscarVenta(string serie, int numero)
        {
            try
            {
                int documentoId = 0;
                if (BuscarVenta(documentoId, serie, numero))
                {
                    ConfigurarCampos(1);
                    ConsultarDetalle();

                    string cadremisiones = null;

                    if (_Remision.Remisiones.Count > 0)
                    {
                        // Each existing guide number is appended on its own line; cadremisiones
                        // starts null, and adding text to null gives just that text, so the first
                        // line has no leading gap.
                        foreach (Ixmezo.Entidades.Remision _Remision in _Remision.Remisiones)
                        {
                            cadremisiones += "Guía de remisión No.: " + _Remision.Numero + Environment.NewLine;
                        }


                        string ok = MessageBox.Show("Esta venta ya tiene la(s) siguiente(s) " + Environment.NewLine
                                                    + "Remisiones " + Environment.NewLine
                                                    + Environment.NewLine
                                                    + cadremisiones + Environment.NewLine
                                                    + Environment.NewLine
                                                    + "¿Desea continuar?",
                                                    Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        // Answering No discards the sale by clearing the form and returns focus to
                        // the number box; Yes keeps the loaded data.
                        if (ok == "No")
                        {
                            ConfigurarCampos(2);
                            txtNumero.Focus();
                        }

                    }

                }
                else
                {
                    // When the sale is not found, the form is cleared before the message so no
                    // data from an earlier lookup remains.
                    ConfigurarCampos(2);
                    ConsultarDetalle();
                    MessageBox.Show("No existe documento con este número.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Like BuscarTercero, but code, identification and name searches are limited to clients,
        /// and the result also fills the recipient boxes and the arrival point.
        /// </summary>
        public void BuscarDestinatario(string cadbus, int orden)
        {
            try
            {
                Tercero _Tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(Clases.TipoTercero.Cliente, cadbus);
                        break;
                    case 2:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(Clases.TipoTercero.Cliente, cadbus);
                        break;
                    case 3:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Clases.TipoTercero.Cliente, cadbus);
                        break;
                }

                if (_Tercero != null)
                {
                    _Remision.AsignarTercero(_Tercero.TerceroId);
                    txtIdentificacion.Text = _Tercero.Identificacion;
                    txtNombre.Text = _Tercero.Nombre;
                    txtIdentificacionDestinatario.Text = _Tercero.Identificacion;
                    txtNombreDestinatario.Text = _Tercero.Nombre;
                    txtDireccionDestinatario.Text = _Tercero.Direccion;
                    // Here the arrival point takes the recipient's full address, whereas
                    // ConfigurarCampos sets it to the city only.
                    txtPuntoLlegada.Text = _Tercero.Direccion;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a carrier by search mode, with code, identification and name searches limited to
        /// carriers, and fills the carrier boxes and the document's TransportistaId.
        /// </summary>
        private void BuscarTransportista(string cadbus, int orden)
        {
            try
            {
                Tercero _Tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(Clases.TipoTercero.Transportista, cadbus);
                        break;
                    case 2:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(Clases.TipoTercero.Transportista, cadbus);
                        break;
                    case 3:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Clases.TipoTercero.Transportista, cadbus);
                        break;
                }

                // There is no null check here: if the lookup returns null, this line throws and
                // the catch shows the message, leaving the carrier boxes as they were.
                _Remision.TransportistaId = _Tercero.TerceroId;
                txtIdentificacionTransportista.Text = _Tercero.Identificacion;
                txtNombreTransportista.Text = _Tercero.Nombre;
                txtDireccionTransportista.Text = _Tercero.Direccion;
                // The plate is taken from the first transport record of that party; a party with
                // no such record makes the index throw, and the catch reports it.
                List<Ixmezo.Entidades.TerceroTransportista> _Transportista = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(_Tercero.TerceroId);
                txtPlacaTransportista.Text = _Transportista[0].Placa;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Case 1 makes the recipient boxes editable with a white background, case 2 makes them
        /// read-only with the info colour; both empty the boxes, and any other value changes
        /// nothing.
        /// </summary>
        private void SettingCamposDestinatarios(int orden)
        {
            switch (orden)
            {
                case 1:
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
                case 2:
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

        #endregion

        #region Eventos

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles both the Documento and the Archivo Guardar menu items, which share Ctrl+G.
        /// </summary>
        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Enter in the number box loads that guide only in modify mode; in new mode the typed
        /// number is kept for saving.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (!(string.IsNullOrEmpty(txtNumero.Text)))
                {
                    if (_Remision.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                    {
                        Buscar(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }
                }
            }
        }

        private void txtRegistroTributarioTransportista_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace, character code 8, get through; every other key is
                // marked handled so it is not inserted.
                if (char.IsDigit(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributarioDestinatario_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same filter as for the carrier identification: digits and backspace only.
                if (char.IsDigit(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkVenta_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtRegistroTributario_TextChanged(object sender, EventArgs e)
        {
            txtIdentificacionDestinatario.Text = txtIdentificacion.Text;
        }

        private void txtNombreCliente_TextChanged(object sender, EventArgs e)
        {
            txtNombreDestinatario.Text = txtNombre.Text;
        }

        private void btnBuscarDocumento_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the general party picker and loads the chosen party as recipient by id.
        /// </summary>
        private void btnBuscarDestinatario_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Negocio.Winforms.frmConsultaTercero f = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null);
                f.ShowDialog();
                if (f.OkReturn)
                {
                    BuscarDestinatario(f.ValReturn.ToString(), 0);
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
                // The picker receives the carrier type so that only carriers are offered.
                Ixmezo.Negocio.Winforms.frmConsultaTercero f = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null,Clases.TipoTercero.Transportista);
                f.ShowDialog();
                if (f.OkReturn)
                {
                    BuscarTransportista(f.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarTranportista_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the new-party editor preset to the carrier type; it is shown only when the
                // editor reports itself valid, and a saved carrier is then loaded into the form by
                // its returned id.
                Sistema.frmEdicionTercero f = new Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Nuevo, 0, Ixmezo.Clases.TipoTercero.Transportista);

                if (f.Valid)
                {
                    f.ShowDialog();
                    if (f.OkReturn)
                    {
                        BuscarTransportista(f.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
            }
        }

        #endregion

        /// <summary>
        /// Manual numbering unlocks series and number only for new guides; in modify mode the
        /// number box keeps the state the constructor set.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// The Tag guard skips the numbering lookup while the combo is being bound; after that,
        /// each change of issue point reloads series and number.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        private void btnBuscaSujeto_Click(object sender, EventArgs e)
        {
            BuscarTercero();
        }

        private void btnAgregarProducto_Click(object sender, EventArgs e)
        {
            BuscarProducto();
        }

        /// <summary>
        /// F7 edits the package count and quantity of the current line, and F9 edits that line's
        /// extra data; both work on _Remision.Detalle at the current row's index.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.F7))
                {
                    // The issue date is validated first; if the validation throws, the catch below
                    // shows the full exception and no dialog opens.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                    // Lines without a product, with ProductoId 0 or less, do not open the package
                    // dialog.
                    if (_Remision.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // An unset or zero quantity is raised to 1.00 before the dialog opens, so
                        // the dialog never starts from an empty or zero quantity.
                        if (string.IsNullOrEmpty(_Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }

                        if (Convert.ToDecimal(_Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == decimal.Zero)
                        {
                            _Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }

                        // The dialog receives the detail line itself and the number of decimals
                        // allowed for quantities; its confirmed value is written back as the
                        // line's quantity through AsignarCantidad.
                        frmConsultaBultos f = new frmConsultaBultos(_Remision.Detalle[grdDetalle.CurrentRow.Index], Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        f.ShowDialog();
                        if (f.OkReturn)
                        {
                            AsignarCantidad(Convert.ToDecimal(f.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F9))
                {
                    // The extra data's description is first set to the current product name, so
                    // the dialog opens with the text the grid shows.
                    _Remision.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleRemision.Descripcion = _Remision.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    frmEdicionDatosAdicionalesDetalleRemision f = new frmEdicionDatosAdicionalesDetalleRemision(_Remision.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleRemision);
                    f.ShowDialog();
                    if (f.OkReturn)
                    {
                        // On confirmation the edited extra data replaces the line's own, and its
                        // description becomes the product name shown in the Descripción column.
                        DatoAdicionalDetalleRemision _DatoAdicionalDetalleRemision = (DatoAdicionalDetalleRemision)f.ValReturn;
                        _Remision.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleRemision = _DatoAdicionalDetalleRemision;
                        _Remision.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = _DatoAdicionalDetalleRemision.Descripcion;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this shows the whole exception text, not just its
                // message.
                MessageBox.Show(ex.ToString(), Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEliminarProducto_Click(object sender, EventArgs e)
        {
            EliminarDetalle();
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens at the date in the box and writes the chosen date back in
                // short format; a failure leaves the box unchanged and shows the error.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
