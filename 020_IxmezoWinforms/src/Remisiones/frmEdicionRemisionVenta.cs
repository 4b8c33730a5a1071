namespace Ixmezo.Winforms.Remisiones
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Negocio.Sistema.Validaciones;
    using Ixmezo.Negocio.Winforms;
    using Ixmezo.Winforms.Sistema;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Entorno;
    using Modo = Ixmezo.Negocio.Sistema.Modo;
    using Tercero = Ixmezo.Entidades.Tercero;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Form para gestionar la edición de un registro de tipo Remisión de Venta.
    /// </summary>
    public partial class frmEdicionRemisionVenta : Edicion
    {
        /// <summary>
        /// Guarda estado de la fila de la grilla en la que se encuentra para edición.
        /// </summary>
        private bool RegistroListo = false;
        /// <summary>
        /// Guarda estado del registro en el que debería hacer el foco en la grilla.
        /// </summary>
        private int idxColumn = 0;
        /// <summary>
        /// Objeto de Negocio Remision que representa el registro principal a trabajar en la Form.
        /// </summary>
        private Negocio.Remisiones.Remision _Remision;
        /// <summary>
        /// Variable que guarda estado de la tecla Enter, para indicar a la aplicación que ya fue presionada.
        /// </summary>
        private bool KeyEnter = false;
        /// <summary>
        /// Valor del estado del objeto tipo Remision para validar si hay despacho incluido.
        /// </summary>
        private bool HayDespacho = false;
        /// <summary>
        /// Modo de acceso a la Form. Modo.Ingreso ó Modo.Edición.
        /// </summary>
        private Negocio.Sistema.Modo Modo = Negocio.Sistema.Modo.Ingreso;
        /// <summary>
        /// BindingSource que contiene la lista de detalle para trabajar en la grilla.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Guarda estado de la Form.
        /// </summary>
        private bool _CerrarVentana = false;
        /// <summary>Inicializa una nueva instancia de la Form <see cref="Pandora.Winforms.Remisiones.frmEdicionRemisionVenta "/> class.</summary>
        /// <param name="modo">Modo de acceso a la Form. Modo.Ingreso ó Modo.Edición.</param>
        public frmEdicionRemisionVenta(Negocio.Sistema.Modo modo)
        {
            try
            {
                _Remision = new Negocio.Remisiones.Remision(modo, (int)TipoDocumento.GuiaRemision);
                InitializeComponent();

                ConsultarMotivosMovimientoInventario();

                txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                txtFechaInicioTraslado.Text = Convert.ToString(System.DateTime.Now);
                txtFechaFinTraslado.Text = Convert.ToString(System.DateTime.Now);

                // The column header comes from the parameters and replaces the designer's fixed
                // text.
                grcNumeroBultos.HeaderText = Variables.Parametros.Alias_Bulto;

                // This picks the first designer item. ConsultarDocumentos then rebinds the combo
                // to a single sale document.
                cboDocumento.SelectedIndex = 0;
                if (OkReturn)
                {
                    cboNovedades.SelectedIndex = 0;
                }

                ConsultarDocumentos();
                ConsultarPuntosEmision();
                // This loads numbering for whatever point the new binding selected first. The call
                // at the end of the constructor loads it again for the default point.
                cboPuntosEmision_SelectedIndexChanged(this, null);

                if (modo.Equals(Negocio.Sistema.Modo.Ingreso))
                {
                    TabText = "Agregar Remisión";
                }
                else
                {
                    TabText = "Modificar Remisión";
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }

                // Setting SelectedValue to the index already selected raises no event, so the
                // handler is then called directly.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                // The handler is called directly because setting SelectedValue to the already
                // selected point raises no event.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Inicializa una nueva instancia de la Form <see cref="Pandora.Winforms.Remisiones.frmEdicionRemisionVenta"/> class.</summary>
        /// <param name="modo">Modo de acceso a la Form. Modo.Ingreso ó Modo.Edición.</param>
        /// <param name="id">Identificador de la Remisión a editar.</param>
        public frmEdicionRemisionVenta(Negocio.Sistema.Modo modo, int id)
        {
            try
            {
                _Remision = new Negocio.Remisiones.Remision(modo, (int)TipoDocumento.GuiaRemision);
                InitializeComponent();

                ConsultarMotivosMovimientoInventario();

                txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                txtFechaInicioTraslado.Text = Convert.ToString(System.DateTime.Now);
                txtFechaFinTraslado.Text = Convert.ToString(System.DateTime.Now);

                grcNumeroBultos.HeaderText = Variables.Parametros.Alias_Bulto;

                cboDocumento.SelectedIndex = 0;
                if (OkReturn)
                {
                    cboNovedades.SelectedIndex = 0;
                }

                ConsultarDocumentos();
                ConsultarPuntosEmision();
                cboPuntosEmision_SelectedIndexChanged(this, null);

                if (modo.Equals(Negocio.Sistema.Modo.Ingreso))
                {
                    TabText = "Agregar Remisión";
                }
                else
                {
                    TabText = "Modificar Remisión";
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                }

                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                // The handler is called directly so the numbering is loaded even when the default
                // point was already selected.
                cboPuntosEmision_SelectedIndexChanged(this, null);

                // In Ingreso the id is a sale id, used to build a new guide from that sale. In any
                // other mode it is the id of an existing guide.
                if (modo.Equals(Negocio.Sistema.Modo.Ingreso))
                {
                    BuscarVenta(Convert.ToInt32(cboDocumento.SelectedValue), id);
                }
                else
                {
                    Buscar(id);
                }

                // A form opened for one record closes after saving. The constructor without an id
                // leaves this false, so the form resets for the next guide.
                _CerrarVentana = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna la cantidad introducida para la línea en la grilla.
        /// </summary>
        /// <param name="cantidad">Valor de la cantidad.</param>
        /// <returns>true si pudo asignar la cantidad. false cuando ocurre un error.</returns>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool respuesta = false;

                // The grid row index is used directly as the index into Detalle. This holds
                // because the grid is bound to that list without sorting, since every column is
                // NotSortable.
                respuesta = _Remision.AsignarCantidad(grdDetalle.CurrentRow.Index, cantidad);

                return respuesta;
            }
            catch (Exception ex)
            {
                grdDetalle.Refresh();
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Abre una Form para modificar los datos de un Terceros cuando se modifica datos de una remisión.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                // The editor opens on the guide's party. Changes made there do not refresh this
                // form's fields.
                frmEdicionTercero frm = new frmEdicionTercero(Modo.Modificacion, _Remision.TerceroId);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obtiene los datos de la numeración del documento.
        /// </summary>
        /// <param name="puntoEmisionId">Punto de emisión.</param>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // A guide loaded for editing keeps its own numbering.
                if (!_Remision.Modo.Equals(Modo.Ingreso) && _Remision.RemisionId > 0)
                {
                    return;
                }

                // The number is only read for display here. The value saved is the one in
                // txtNumero when Guardar runs.
                NumeracionDocumento numeracion = Documentos.Get().ObtenerNumeracionSinActualizar((int)TipoDocumento.GuiaRemision, puntoEmisionId);
                _Remision.Autorizacion = numeracion.Autorizacion;
                _Remision.Serie = numeracion.Serie;
                _Remision.Numero = numeracion.Numero;

                txtSerie.Text = numeracion.Serie;
                // In Ingreso the box shows the next number. In other modes it shows the guide's
                // own number.
                if (_Remision.Modo.Equals(Modo.Ingreso))
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Remision.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obtiene la lista de puntos de emisión para mostrar en la Form.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag stays false while the list is rebound. Assigning DataSource raises
                // SelectedIndexChanged, and the handler must skip the numbering query until
                // ValueMember is set.
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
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
        /// Obtiene la lista de documentos para mostrar en la Form.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                System.Collections.Generic.List<Documento> lista = new System.Collections.Generic.List<Documento>();
                // Only the first document of the Venta type is offered. If there are none,
                // indexing [0] throws and the combo keeps its designer items.
                lista.Add(Documentos.Get().Consultar((int)TipoDocumento.Venta)[0]);
                cboDocumento.DataSource = lista;
                cboDocumento.DisplayMember = "Nombre";
                cboDocumento.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Buscar los datos de un tíquet de venta.
        /// </summary>
        /// <param name="documentoId">Id del tipo de documento del comprobante.</param>
        /// <param name="serie">Serie del documento de venta.</param>
        /// <param name="numero">Número del documento de venta.</param>
        /// <returns>true si pudo realizar la búsqueda. false si ocurre un error.</returns>
        private bool BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                if (_Remision.BuscarVenta(documentoId, serie, numero))
                {
                    ConfigurarCampos(1);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Buscar los datos de un tíquet de venta.
        /// </summary>
        /// <param name="documentoId">Id del tipo de documento del comprobante.</param>
        /// <param name="ventaId">Id del documento de venta.</param>
        /// <returns>true si pudo realizar la búsqueda. false si ocurre un error.</returns>
        private bool BuscarVenta(int documentoId, int ventaId)
        {
            try
            {
                if (_Remision.BuscarVenta(documentoId, ventaId))
                {
                    ConfigurarCampos(1);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Obtiene el detalle del registro para mostrarlo en la grilla.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _Remision.Detalle;
                grdDetalle.DataSource = _BindingSource;
                // Passing false resets the bound values without the columns changing.
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obtiene la lista de motivos para el movimiento de inventario.
        /// </summary>
        private void ConsultarMotivosMovimientoInventario()
        {
            try
            {
                // Only inventory movement reasons of the guide type are listed.
                cboNovedades.DataSource = Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoRemision();
                cboNovedades.DisplayMember = "Nombre";
                cboNovedades.ValueMember = "MotivoMovimientoInventarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ajusta los componentes de la Ventana de acuerdo al modo de acceso para ingreso o modificación de Remisión.
        /// </summary>
        /// <param name="orden">Configuración a aplicar. 1: Datos de la venta, 2: Limpiar, 3 y 4: Habilitar campos de la venta, 5: Datos de la remisión.</param>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                // Mode 1 fills the header from the loaded sale. The buyer is both the client and
                // the recipient, and the starting point is the company's own address.
                if (orden.Equals(1))
                {
                    // This must run before the recipient boxes are filled, because mode 2 also
                    // clears their text. Called afterwards, it would wipe the values set just
                    // below.
                    SettingCamposDestinatarios(2);
                    string separacion = " ";

                    // This assumes the lookup returns at least one row. An empty list makes
                    // tercero[0] throw, and the catch at the end of this method only shows the
                    // message.
                    System.Collections.Generic.List<Tercero> tercero = Negocio.Sistema.Terceros.Get().Consultar(_Remision.Venta.TerceroId);
                    txtNombreTercero.Text = tercero[0].Nombre;
                    txtIdentificacion.Text = tercero[0].Identificacion;
                    txtNombreDestinatario.Text = tercero[0].Nombre;
                    txtIdentificacionDestinatario.Text = tercero[0].Identificacion;

                    // The dash is used only when both address and city are present. Otherwise a
                    // space is used, e.g. "Calle 1" and "Centro" give "Calle 1-Centro", while ""
                    // and "Centro" give " Centro".
                    separacion = " ";
                    if (!String.IsNullOrEmpty(tercero[0].Direccion) && !String.IsNullOrEmpty(tercero[0].Ciudad))
                    {
                        separacion = "-";
                    }
                    txtDireccionDestinatario.Text = tercero[0].Direccion + separacion + tercero[0].Ciudad;

                    separacion = " ";
                    if (!String.IsNullOrEmpty(Variables.Empresa.Direccion) && !String.IsNullOrEmpty(Variables.Empresa.Ciudad))
                    {
                        separacion = "-";
                    }
                    txtPuntoPartida.Text = Variables.Empresa.Direccion + separacion + Variables.Empresa.Ciudad;
                    txtPuntoLlegada.Text = tercero[0].Ciudad;
                    // The transfer dates come from the business layer's date in short format,
                    // which fits the 00/00/0000 mask of these boxes.
                    txtFechaInicioTraslado.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                    // The warehouse is the one recorded on the sale, not one picked on this form.
                    // An empty result makes bodega[0] throw.
                    System.Collections.Generic.List<Bodega> bodega = Negocio.Sistema.Bodegas.Get().Consultar(Negocio.Ventas.Ventas.Get().ObtenerBodegaId(_Remision.Venta.VentaId));
                    txtBodega.Text = bodega[0].Nombre;
                }

                // Mode 2 resets everything for a new guide and reloads the next number for the
                // selected emission point.
                if (orden.Equals(2))
                {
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
                    txtFechaEmision.Text = Convert.ToString(System.DateTime.Now);
                    txtFechaInicioTraslado.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtSerie.Text = "001001";
                    txtNumero.Text = null;

                    // This needs an emission point to be selected. A null SelectedValue throws
                    // here and stops the rest of the reset, including the detail rebind.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    SettingCamposDestinatarios(2);
                    // The grid is rebound so it shows the detail list that Limpiar left.
                    ConsultarDetalle();
                }
                if (orden.Equals(3))
                {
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

                if (orden.Equals(4))
                {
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
                // Mode 5 fills the form from an existing guide. Unlike mode 1, it also restores
                // the carrier, plate, sale number and emission date.
                if (orden.Equals(5))
                {
                    SettingCamposDestinatarios(2);
                    string separacion = " ";
                    System.Collections.Generic.List<Tercero> tercero = Negocio.Sistema.Terceros.Get().Consultar(_Remision.TerceroId);
                    txtNombreTercero.Text = tercero[0].Nombre;
                    txtIdentificacion.Text = tercero[0].Identificacion;
                    txtNombreDestinatario.Text = tercero[0].Nombre;
                    txtIdentificacionDestinatario.Text = tercero[0].Identificacion;

                    separacion = " ";
                    if (!String.IsNullOrEmpty(tercero[0].Direccion) && !String.IsNullOrEmpty(tercero[0].Ciudad))
                    {
                        separacion = "-";
                    }
                    txtDireccionDestinatario.Text = tercero[0].Direccion + separacion + tercero[0].Ciudad;

                    separacion = " ";
                    if (!String.IsNullOrEmpty(Variables.Empresa.Direccion) && !String.IsNullOrEmpty(Variables.Empresa.Ciudad))
                    {
                        separacion = "-";
                    }
                    // Order 0 looks the carrier up by id. If that party has no carrier record,
                    // BuscarTransportista opens the party editor.
                    BuscarTransportista(_Remision.TransportistaId.ToString(), 0);
                    // The stored plate is written after the lookup, so it replaces the plate
                    // BuscarTransportista took from the carrier's first record.
                    txtPlacaTransportista.Text = _Remision.PlacaTransportista;
                    txtPuntoPartida.Text = Variables.Empresa.Direccion + separacion + Variables.Empresa.Ciudad;
                    txtPuntoLlegada.Text = tercero[0].Ciudad;
                    txtFechaInicioTraslado.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaFinTraslado.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    // The sale data shown here comes from the guide, so it is not searched again.
                    cboDocumento.SelectedValue = _Remision.DocumentoId;
                    txtSerieVenta.Text = _Remision.Venta.Serie;
                    txtNumeroVenta.Text = _Remision.Venta.Numero.ToString();
                    txtFechaEmision.Text = _Remision.FechaEmision.ToShortDateString();
                    txtSerie.Text = _Remision.Serie;
                    txtNumero.Text = _Remision.Numero.ToString();

                    System.Collections.Generic.List<Bodega> bodega = Negocio.Sistema.Bodegas.Get().Consultar(Negocio.Ventas.Ventas.Get().ObtenerBodegaId(_Remision.Venta.VentaId));
                    txtBodega.Text = bodega[0].Nombre;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Guarda los datos generales y el detalle de la remisión.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int motivoMovimientoInventarioId = 0;
                // SelectedIndex is -1 when nothing is chosen. In that case the id stays 0 and the
                // check below rejects it.
                if (cboNovedades.SelectedIndex >= 0)
                {
                    motivoMovimientoInventarioId = Convert.ToInt32(cboNovedades.SelectedValue);
                }

                if (motivoMovimientoInventarioId <= 0)
                {
                    MessageBox.Show("Seleccione un motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboNovedades.Focus();
                    return;
                }

                // A guide is saved only for a loaded sale, so a VentaId of 0 or less stops the
                // save.
                if (!(_Remision.Venta.VentaId > 0))
                {
                    MessageBox.Show("Ocurriò un error con el Id de la factura. No se guardará esta guía de remisión.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The checks run in screen order. The first empty field shows a message, takes the
                // focus and ends the save with nothing written.
                if (string.IsNullOrEmpty(txtFechaInicioTraslado.Text))
                {
                    MessageBox.Show("Fecha inicio de traslado no válida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaInicioTraslado.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaFinTraslado.Text))
                {
                    MessageBox.Show("Fecha fin de traslado no válida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaFinTraslado.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtPuntoPartida.Text))
                {
                    MessageBox.Show("Ingrese un punto de partida.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPuntoPartida.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtPuntoLlegada.Text))
                {
                    MessageBox.Show("Ingrese un punto de llegada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPuntoLlegada.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtIdentificacionDestinatario.Text))
                {
                    MessageBox.Show("Ingrese el RUC/CI del destinatario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtIdentificacionDestinatario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNombreDestinatario.Text))
                {
                    MessageBox.Show("Ingrese el nombre del destinatario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreDestinatario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtDireccionDestinatario.Text))
                {
                    MessageBox.Show("Ingrese la dirección del destinatario.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDireccionDestinatario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtIdentificacionTransportista.Text))
                {
                    MessageBox.Show("Ingrese el RUC/CI del transportista.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtIdentificacionTransportista.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNombreTransportista.Text))
                {
                    MessageBox.Show("Ingrese el nombre del transportistas.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreTransportista.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtDireccionTransportista.Text))
                {
                    MessageBox.Show("Ingrese la dirección del transportistas.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDireccionTransportista.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtPlacaTransportista.Text))
                {
                    MessageBox.Show("Ingrese la placa del transportistas.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPlacaTransportista.Focus();
                    return;
                }

                // The DialogResult is compared by its name, so only the "No" answer cancels.
                string respuesta = MessageBox.Show("¿Desea guardar esta guía de remisión?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (respuesta == "No")
                {
                    return;
                }

                // Values are copied from the controls only after every check and the confirmation
                // pass, so a cancelled save leaves _Remision as it was loaded.
                _Remision.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                // These conversions use the current culture. A partly filled date mask throws
                // FormatException, which the catch below shows, and nothing is saved.
                _Remision.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Remision.Serie = txtSerie.Text;
                // The numeric box holds digits only, but an empty text still makes this conversion
                // throw.
                _Remision.Numero = Convert.ToInt32(txtNumero.Text);
                _Remision.NumeracionManual = chkNumeracionManual.Checked;
                _Remision.MotivoMovimientoInventarioId = motivoMovimientoInventarioId;
                _Remision.FechaInicioTraslado = Convert.ToDateTime(txtFechaInicioTraslado.Text);
                _Remision.FechaFinTraslado = Convert.ToDateTime(txtFechaFinTraslado.Text);
                _Remision.PuntoPartidaTraslado = txtPuntoPartida.Text;
                _Remision.PuntoLlegadaTraslado = txtPuntoLlegada.Text;
                _Remision.DireccionDestinatario = txtDireccionDestinatario.Text;
                _Remision.PlacaTransportista = txtPlacaTransportista.Text;
                _Remision.Notas = txtNotas.Text;
                // Guides saved from this form are always marked as not for export.
                _Remision.Exportacion = "N";

                // In Ingreso the id returned by the insert is stored first, so the print below
                // gets the new guide.
                if (_Remision.Modo == Negocio.Sistema.Modo.Ingreso)
                {
                    _Remision.RemisionId = Negocio.Remisiones.Remisiones.Get().AgregarPorVenta(_Remision);
                }
                else
                {
                    Negocio.Remisiones.Remisiones.Get().ModificarPorVenta(_Remision);
                }

                // Printing happens after the save. Imprimir catches its own errors, so a print
                // failure still lets the form reset or close.
                Imprimir(_Remision.RemisionId);

                // The reset reloads the numbering, so the next guide shows the following number.
                if (_CerrarVentana == false)
                {
                    ConfigurarCampos(2);
                    ConsultarDetalle();
                    txtNumero.Focus();
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imprime el comprobante de la remisión.
        /// </summary>
        /// <param name="remisionId">Id del documento.</param>
        private void Imprimir(int remisionId)
        {
            try
            {
                // The report form is modal. Save continues only after it is closed.
                Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante((int)TipoDocumento.GuiaRemision, remisionId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                // Any print error is replaced by one fixed message, and the exception text is not
                // shown.
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Buscar los datos generales de una remisión por medio del Id.
        /// </summary>
        /// <param name="remisionId">Id de la remisión.</param>
        private void Buscar(int remisionId)
        {
            try
            {
                // Fields are filled only in Modificacion. In other modes a successful search loads
                // the guide object but leaves the screen unchanged.
                if (_Remision.Buscar(remisionId))
                {
                    if (_Remision.Modo.Equals(Negocio.Sistema.Modo.Modificacion))
                    {
                        ConfigurarCampos(5);
                        ConsultarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Buscar los datos generales de una remisión por medio del serie y número de la guía de remisión.
        /// </summary>
        /// <param name="serie">Serie de la remisión.</param>
        /// <param name="numero">Número de la remisión.</param>
        private void Buscar(string serie, int numero)
        {
            try
            {
                // The guide is found by the serie and number typed in. The fields are filled only
                // in Modificacion.
                if (_Remision.Buscar(serie, numero))
                {
                    if (_Remision.Modo.Equals(Negocio.Sistema.Modo.Modificacion))
                    {
                        ConfigurarCampos(5);
                        ConsultarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca los datos de la venta.
        /// </summary>
        /// <param name="serie">Serie del documento.</param>
        /// <param name="numero">Número del documento.</param>
        private void BuscarVenta(string serie, int numero)
        {
            try
            {
                // The combo's value is the id of the only sale document bound in
                // ConsultarDocumentos.
                int documentoId = Convert.ToInt32(cboDocumento.SelectedValue);
                if (BuscarVenta(documentoId, serie, numero))
                {
                    ConfigurarCampos(1);
                    ConsultarDetalle();
                    string mensajeremisiones = null;

                    // The sale already has guides, so the user must confirm before another is
                    // issued. Answering "No" clears the form.
                    if (_Remision.Remisiones.Count > 0)
                    {
                        foreach (Entidades.Remision rem in _Remision.Remisiones)
                        {
                            mensajeremisiones = mensajeremisiones + "Guía de remisión No.: " + rem.Serie + "-" + rem.Numero + Environment.NewLine;
                        }
                        string respuesta = MessageBox.Show("Esta venta ya tiene la(s) siguiente(s) " + Environment.NewLine + "Remisiones " + Environment.NewLine + Environment.NewLine + mensajeremisiones + Environment.NewLine + Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        if (respuesta == "No")
                        {
                            ConfigurarCampos(2);
                            txtNumero.Focus();
                        }
                    }
                }
                else
                {
                    // A sale that is not found resets the form, so no data from an earlier search
                    // is left behind.
                    ConfigurarCampos(2);
                    ConsultarDetalle();
                    MessageBox.Show("No existe documento con este número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca los datos del destinatario.
        /// </summary>
        /// <param name="cadbus">Valor de búsqueda.</param>
        /// <param name="orden">Tipo de búsqueda. 0: Por Id, 1: Por código, 2: Por identificación ó 3: Por nombre.</param>
        public void BuscarDestinatario(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
                // Order 0 searches by id and orders 1 to 3 search clients by code, identification
                // or name. Any other value keeps the empty Tercero created above.
                switch (orden)
                {
                    case 0:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(TipoTercero.Cliente, cadbus);
                        break;
                    case 2:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(TipoTercero.Cliente, cadbus);
                        break;
                    case 3:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Cliente, cadbus);
                        break;
                }

                // The chosen party becomes the guide's recipient as well as the one whose data is
                // shown.
                _Remision.TerceroId = tercero.TerceroId;
                txtIdentificacionDestinatario.Text = tercero.Identificacion;
                txtNombreDestinatario.Text = tercero.Nombre;
                txtDireccionDestinatario.Text = tercero.Direccion;
                txtPuntoLlegada.Text = tercero.Ciudad;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca los datos del tercero para ingresar el transportista.
        /// </summary>
        /// <param name="cadbus">Valor de búsqueda.</param>
        /// <param name="orden">Tipo de búsqueda. 0: Por Id, 1: Por código, 2: Por identificación ó 3: Por nombre.</param>
        private void BuscarTransportista(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
                // Orders 1 to 3 search only parties of the Transportista type. Order 0 searches by
                // id, whatever the type.
                switch (orden)
                {
                    case 0:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(TipoTercero.Transportista, cadbus);
                        break;
                    case 2:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(TipoTercero.Transportista, cadbus);
                        break;
                    case 3:
                        tercero = Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Transportista, cadbus);
                        break;
                }

                // A party counts as a carrier only if it has at least one carrier record. The
                // plate is taken from the first record.
                System.Collections.Generic.List<Entidades.TerceroTransportista> lista = Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(tercero.TerceroId);

                if (lista.Count > 0)
                {
                    _Remision.TransportistaId = tercero.TerceroId;
                    txtIdentificacionTransportista.Text = tercero.Identificacion;
                    txtNombreTransportista.Text = tercero.Nombre;
                    txtDireccionTransportista.Text = tercero.Direccion;
                    txtPlacaTransportista.Text = lista[0].Placa;
                }
                else
                {
                    // For a party without a carrier record, its editor opens in carrier mode.
                    MessageBox.Show("El tercero seleccionado no es [Transpostista]. Se cargarán los datos del mismo para que pueda modificarlo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    frmEdicionTercero frm = new frmEdicionTercero(Modo.Modificacion, tercero.TerceroId);
                    frm.ConfigurarTransportista();
                    frm.ShowDialog();

                    // After a confirmed edit the lookup runs again. If the party still has no
                    // carrier record, the warning and the editor come back.
                    if (frm.OkReturn)
                    {
                        BuscarTransportista(tercero.TerceroId.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura los campos de los datos del destinatario.
        /// </summary>
        /// <param name="orden">Configuración a aplicar. 1: Campos editables ó 2: Campos de solo lectura.</param>
        private void SettingCamposDestinatarios(int orden)
        {
            // Both modes clear the three boxes. Callers must set their text after calling this.
            switch (orden)
            {
                // Mode 1 makes the recipient boxes editable and white.
                case 1:
                    txtIdentificacionDestinatario.ReadOnly = false;
                    txtNombreDestinatario.ReadOnly = false;
                    txtDireccionDestinatario.ReadOnly = false;

                    txtIdentificacionDestinatario.BackColor = System.Drawing.Color.White;
                    txtNombreDestinatario.BackColor = System.Drawing.Color.White;
                    txtDireccionDestinatario.BackColor = System.Drawing.Color.White;

                    txtIdentificacionDestinatario.Text = null;
                    txtNombreDestinatario.Text = null;
                    txtDireccionDestinatario.Text = null;
                    break;
                // Mode 2 makes them read-only with the Info background, to show their data comes
                // from the sale.
                case 2:
                    txtIdentificacionDestinatario.ReadOnly = true;
                    txtNombreDestinatario.ReadOnly = true;
                    txtDireccionDestinatario.ReadOnly = true;

                    txtIdentificacionDestinatario.BackColor = System.Drawing.SystemColors.Info;
                    txtNombreDestinatario.BackColor = System.Drawing.SystemColors.Info;
                    txtDireccionDestinatario.BackColor = System.Drawing.SystemColors.Info;

                    txtIdentificacionDestinatario.Text = null;
                    txtNombreDestinatario.Text = null;
                    txtDireccionDestinatario.Text = null;
                    break;
            }
        }

        #region Eventos de la Form

        /// <summary>
        /// Evento Click del botón para cerrar la Form.
        /// </summary>
        /// <param name="sender">Objeto botón.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Evento Click del menú para guardar los datos de la remisión.
        /// </summary>
        /// <param name="sender">Objeto botón.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void tsiGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Evento KeyDown del campo número de la remisión.
        /// </summary>
        /// <param name="sender">Objeto campo número.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a number triggers a search for an existing guide, using the serie shown
            // next to it.
            if (e.KeyData == Keys.Enter && !string.IsNullOrEmpty(txtNumero.Text))
            {
                Buscar(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
        }

        /// <summary>
        /// Evento KeyPress del campo identificación del transportista.
        /// </summary>
        /// <param name="sender">Objeto campo identificación del transportista.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void txtRegistroTributarioTransportista_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and Backspace get through. KeyPress does not fire for pasted text,
                // so paste is not filtered here.
                if ((char.IsDigit(e.KeyChar)) || ((char)e.KeyChar).Equals(((Char)Keys.Back)))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento KeyPress del campo identificación del destinatario.
        /// </summary>
        /// <param name="sender">Objeto campo identificación del destinatario.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void txtRegistroTributarioDestinatario_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and Backspace get through to the recipient's identification.
                if ((char.IsDigit(e.KeyChar)) || ((char)e.KeyChar).Equals(((Char)Keys.Back)))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento CheckChanged del tipo de documento.
        /// </summary>
        /// <param name="sender">Objeto ChecBox tipo de documento de venta ó cliente libre.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void chkVenta_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the guide is based on a sale, which unlocks the sale search. Unchecked
            // locks those fields.
            if (chkVenta.Checked)
            {
                ConfigurarCampos(4);
            }
            else
            {
                ConfigurarCampos(3);
            }
        }

        /// <summary>
        /// Evento TextChanged del campo identificación del tercero.
        /// </summary>
        /// <param name="sender">Objeto campo identificación del tercero.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void txtRegistroTributario_TextChanged(object sender, EventArgs e)
        {
            // The recipient's identification mirrors the client's every time the client's changes,
            // including when it is cleared.
            txtIdentificacionDestinatario.Text = txtIdentificacion.Text;
        }

        /// <summary>
        /// Evento TextChanged del nombre del tercero.
        /// </summary>
        /// <param name="sender">Objeto campo nombre del tercero.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void txtNombreCliente_TextChanged(object sender, EventArgs e)
        {
            // The recipient's name mirrors the client's name in the same way.
            txtNombreDestinatario.Text = txtNombreTercero.Text;
        }

        /// <summary>
        /// Evento Click del botón BuscarDocumento.
        /// </summary>
        /// <param name="sender">Objeto botón.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void btnBuscarDocumento_Click(object sender, EventArgs e)
        {
            // A search runs only when a sale number has been typed. The serie is taken as shown,
            // with its mask.
            if (!string.IsNullOrEmpty(txtNumeroVenta.Text))
            {
                BuscarVenta(txtSerieVenta.Text, Convert.ToInt32(txtNumeroVenta.Text));
            }
        }

        /// <summary>
        /// Evento Click del botón para buscar datos del destinatario.
        /// </summary>
        /// <param name="sender">Botón de búsqueda del tercero</param>
        /// <param name="e">Parámetros del evento</param>
        private void btnBuscarDestinatario_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frmConsultaTercero = new frmConsultaTercero(0);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    // ValReturn holds the chosen party's id, so the search uses order 0.
                    BuscarDestinatario(frmConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del botón para buscar datos del transportista.
        /// </summary>
        /// <param name="sender">Botón de búsqueda datos del transportista.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void btnBuscaTransportista_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frmConsultaTercero = new frmConsultaTercero(0);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    // The chosen party still has to have a carrier record. Otherwise
                    // BuscarTransportista asks for it to be edited.
                    BuscarTransportista(frmConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del botón para ingresar datos de un tercero Transportista.
        /// </summary>
        /// <param name="sender">Botón </param>
        /// <param name="e">Parámetros del evento</param>
        private void btnAgregarTranportista_Click(object sender, EventArgs e)
        {
            try
            {
                frmEdicionTercero frmEdicionTercero = new frmEdicionTercero(Negocio.Sistema.Modo.Ingreso, 0, TipoTercero.Transportista);
                // The editor is shown only if it reports itself valid after construction.
                if (frmEdicionTercero.Valid)
                {
                    frmEdicionTercero.ShowDialog();
                    if (frmEdicionTercero.OkReturn)
                    {
                        // ValReturn is the id of the new party, which is looked up by id.
                        BuscarTransportista(frmEdicionTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento KeyDown de búsqueda por medio del número de la venta.
        /// </summary>
        /// <param name="sender">Campo de texto del número de la venta.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter searches by sale number only when editing an existing guide. An empty box
                // makes the conversion throw.
                if (_Remision.Modo.Equals(Modo.Modificacion))
                {
                    BuscarVenta(txtSerieVenta.Text, Convert.ToInt32(txtNumeroVenta.Text));
                }
            }
        }

        /// <summary>
        /// Evento CheckedChanged del CheckBox NumeracionManual que indica si la numeración se manual (editable).
        /// </summary>
        /// <param name="sender">CheckBox NumeracionManual.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (Modo.Equals(Negocio.Sistema.Modo.Ingreso))
            {
                // The serie and number boxes are editable only while manual numbering is checked.
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// Evento SelectedIndexChanged del control de selección del punto de emisión.
        /// </summary>
        /// <param name="sender">Combo list de selección del punto de emisión.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast needs Tag to hold a bool. ConsultarPuntosEmision sets it before
            // the first selection, so this handler must not run before that method has.
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        /// <summary>
        /// Evento Click del botón para modificar los datos del tercero de la remisión.
        /// </summary>
        /// <param name="sender">Botón </param>
        /// <param name="e">Parámetros del evento</param>
        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        /// <summary>
        /// Evento KeyDown para ingresar las cantidad que se va a despachar de cada línea en la grilla.
        /// </summary>
        /// <param name="sender">Campo de texto para ingresar las cantidades que se van a despachar.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 opens the packages dialog for the current line.
                if (e.KeyData.Equals(Keys.F7))
                {
                    // The emission date is checked first, so no quantity dialog opens for a date
                    // the validation rejects.
                    Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                    // Only lines that have a product are handled.
                    if (_Remision.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }
                        // A quantity of zero is raised to 1.00 before the dialog opens, so the
                        // dialog starts from one unit.
                        if (Convert.ToDecimal(_Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                        {
                            _Remision.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
                        }

                        // The dialog gets the line itself and the decimal places set for
                        // quantities.
                        frmConsultaBultos frm = new frmConsultaBultos(_Remision.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            // The returned value goes through the business object. The grid is
                            // then refreshed so the bound values show the change.
                            AsignarCantidad(Convert.ToDecimal(frm.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown here, not just its message.
                MessageBox.Show(ex.ToString(), Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Evento click del calendario
        /// </summary>
        /// <param name="sender"> Formulario</param>
        /// <param name="e">Parámetros del evento</param>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the date already typed, and the chosen date is written
                // back in short format.
                txtFechaEmision.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Eventos de la Form

    }
}
