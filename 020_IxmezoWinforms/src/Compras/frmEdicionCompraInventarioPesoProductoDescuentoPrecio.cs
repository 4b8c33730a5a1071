/*
 * Edits a purchase made of weighed product lines, where each line's discount comes off its unit
 * price. The constructor builds the Compra object, checks that purchases are allowed, fills the
 * combo boxes and then sets up the captions and fields. The emission point, payment form and
 * retention concept combos use their Tag as a flag: it is false while their list is being loaded
 * and true afterwards, and the emission point and payment form handlers do nothing while it is
 * false. The supplier search fills in the supplier, farm, group, surcharge and quota, and then
 * rebinds the detail grid. Selecting a row in grdDetalle rebinds grdDetallePeso to that line's
 * weighings, so row indices in grdDetalle must match positions in _Compra.Detalle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Sistema;
using System.IO;
using Ixmezo.Mensajes;
using Ixmezo.Clases;
using Ixmezo.Configuracion;
using Finca = Ixmezo.Entidades.Finca;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// Edición de compras de productos por pesos con descuento por precio.
    /// </summary>
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecio : Edicion
    {
        /// <summary>
        /// A purchase of the document given, each weight discount box open unless its switch is 0;
        /// the discount of a line is taken off its price.
        /// </summary>
        public frmEdicionCompraInventarioPesoProductoDescuentoPrecio(int documentoId, Negocio.Sistema.Modo modo, int tara, int porcentajeHumedad, int porcentajeImpurezas, int porcentajeFermentacion, int porcentajeVarios)
        {
            try
            {
                // DisposicionCompraPeso.Iniciar is called twice. Here it gets only the form,
                // before the purchase exists. The second call comes after InitializeComponent and
                // also gets the tare and the four percentage switches.
                DisposicionCompraPeso.Iniciar(this);
                // The second argument is 0, and the detail discount origin is Unitario, so each
                // line's discount is handled per unit, as the class summary says.
                _Compra = new Negocio.Compras.Compra(documentoId, 0, Negocio.Sistema.OrigenDescuentoDetalleCompra.Unitario);
                _Compra.AsignarModo(modo);
                // Turned on before any line exists, so lines are created with the
                // DetallePesoCompra lists that ConsultarDetallePeso binds.
                _Compra.AsignarDetallePesoProducto(true);
                Valid = Negocio.Winforms.Validaciones.Get().Compra();
                // When validation fails, the constructor returns before InitializeComponent, so no
                // control is created or loaded. Code that opens this form should check Valid
                // first.
                if (!Valid) return;
                InitializeComponent();
                DisposicionCompraPeso.Iniciar(this, tara, porcentajeHumedad, porcentajeImpurezas, porcentajeFermentacion, porcentajeVarios);
                // The combos are loaded while their Tag is false, so the emission point handler
                // does not yet change the warehouse or the numbering.
                ConsultarPuntosEmision();
                ConsultarBodegas();
                ConsultarFormasPago();
                ConsultarTipos();
                ConsultarConceptosRetencionImpuestoRenta();
                // Setting SelectedIndex to 0 throws when the combo has no items, and the catch
                // below then reports the error.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                ConfigurarTabText();
                SettingPieCompra();
                // Runs after the footer setup and before ConfigurarCampos(0), the field state for
                // a new purchase. ConfigurarCampos(1) is used only after a purchase is found in
                // Modificar mode.
                ActivarCalculoDescuentoDetalle();
                ConfigurarCampos(0);
                // ToShortDateString follows the current culture, for example 05/03/2024 or
                // 3/5/2024 depending on regional settings.
                txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
            }
            catch (Exception ex)
            {
                // Any error during setup is shown, and the form stays only partly configured.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Tag check skips the changes fired while ConsultarPuntosEmision is still binding
            // the list.
            if (!(bool)cboPuntosEmision.Tag) return;
            // Uses the warehouse of the first record returned for the selected point, so changing
            // the point also changes cboBodegas.
            cboBodegas.SelectedValue = Negocio.Sistema.PuntosEmision.Get().Consultar(Convert.ToInt32(cboPuntosEmision.SelectedValue))[0].BodegaId;
            // The series and number are reloaded for the new point, because numbering depends on
            // both the document and the point.
            ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
        }

        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the concept from the text the payment form shows: a form shown as "X" gives
            // "Compra X". This replaces whatever the user typed in txtConcepto.
            if ((bool)cboFormasPago.Tag) txtConcepto.Text = "Compra " + cboFormasPago.Text;
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a supplier search by the typed name, using search order 3.
            if (e.KeyData == Keys.Return) BuscarTercero(txtNombreProveedor.Text, 3);
        }

        private void mnuGuardar_Click(object sender, EventArgs e) { Guardar(); }
        private void btnAgregarPeso_Click(object sender, EventArgs e) { AgregarPeso(); }
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e) { SettingKeyDownDetalle(e); }
        private void grdProductos_KeyDown(object sender, KeyEventArgs e) { SettingKeyDownProductos(e); }
        /// <summary>
        /// Marks that a cell edit is in progress, for the parts of the form that check Editando.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) { Editando = true; }
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) { ValidarEntradaCelda(e); }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            MostrarInformacionProducto();
            // With no purchase lines there are no weighings to show, so only the product label is
            // refreshed.
            if (_Compra.Detalle.Count > 0) ConsultarDetallePeso();
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses the same editing control for many cells. Removing the handler before
            // adding it keeps exactly one subscription, so ValidarDigitoCelda does not run several
            // times for one key press.
            e.Control.KeyPress -= ValidarDigitoCelda;
            e.Control.KeyPress += ValidarDigitoCelda;
        }

        /// <summary>
        /// Sets the tab caption from the mode and document type. A document id other than the three
        /// purchase types leaves TabText as it was. The default concept is only preset when adding,
        /// and manual numbering is enabled for liquidations in both modes.
        /// </summary>
        private void ConfigurarTabText()
        {
            if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Agregar))
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    TabText = "Agregar Factura/Compra";
                    _Compra.Concepto = "Compra a ";
                }

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    TabText = "Agregar N/V Compra";
                    _Compra.Concepto = "Compra a ";
                }

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "Agregar Liquidación";
                    _Compra.Concepto = "Agregar Liquidación de Compra a ";
                    chkNumeracionManual.Enabled = true;
                }
            }

            if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Modificar))
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    TabText = "Modificar Factura/Compra";
                }

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    TabText = "Modificar N/V Compra";
                }

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "Modificar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }
        }

        private void ConsultarConceptosRetencionImpuestoRenta()
        {
            try
            {
                cboConceptoRetencionImpuestoRenta.Tag = false;
                // Only retention concepts with a 0.00 percentage are offered, and the first one is
                // selected. An empty list makes SelectedIndex = 0 throw, and the catch reports it.
                cboConceptoRetencionImpuestoRenta.DataSource = Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00m);
                cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                cboConceptoRetencionImpuestoRenta.Tag = true;
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                // Loads the emission points of the current establishment in code order. The list
                // is also kept in _PuntosEmision for other uses.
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

        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Reads the document's next series and number for this point without advancing the
                // counter, so just displaying the number does not use it up.
                var entidad = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);
                txtSerie.Text = entidad.Serie;
                // When adding, the next available number is shown. When modifying, the purchase
                // keeps its own number and only the series is refreshed.
                if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    txtNumero.Text = entidad.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Compra.Numero.ToString();
                }

                // The mere presence of this file in the working directory is the switch that
                // copies the purchase number into the reference field. Its contents are not read.
                if (File.Exists("NumeroPesoIgualNumeroCompra.xml"))
                {
                    txtReferencia.Text = txtNumero.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarTipos()
        {
            try
            {
                cboTiposCompra.DataSource = Negocio.Sistema.TiposCompra.Get().ConsultarOrdenCodigo();
                cboTiposCompra.DisplayMember = "Nombre";
                cboTiposCompra.ValueMember = "TipoCompraId";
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
                cboBodegas.DataSource = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    // Buscar returns true when a purchase with this document, series and number
                    // exists. Only in Modificar mode do the fields switch to the loaded-purchase
                    // state.
                    if (_Compra.Buscar(documentoId, serie, numero))
                    {
                        if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Modificar))
                            ConfigurarCampos(1);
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

        private void ConsultarDetalle()
        {
            try
            {
                // The grid is bound through _BindingSource, not directly to the list.
                // ResetBindings(false) makes it reread every value while keeping the column
                // layout.
                _BindingSource.DataSource = _Compra.Detalle;
                grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
                // After the lines are rebound, the weighings of whichever row is now current are
                // bound too.
                ConsultarDetallePeso();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the weight rows of the current detail line; without a current row in grdDetalle
        /// nothing is bound.
        /// </summary>
        private void ConsultarDetallePeso()
        {
            try
            {
                // Returns without changes when there is no current row or its index is outside
                // _Compra.Detalle. This can happen while the grid is being rebound or is empty.
                if (grdDetalle.CurrentRow == null || grdDetalle.CurrentRow.Index < 0 || grdDetalle.CurrentRow.Index >= _Compra.Detalle.Count) return;
                // Back to the first weighing before the line's own list comes in: Mono's grid
                // would keep the row it was on, past the end of a shorter list.
                _BindingSourcePeso.Position = 0;
                _BindingSourcePeso.DataSource = _Compra.Detalle[grdDetalle.CurrentRow.Index].DetallePesoCompra;
                grdDetallePeso.DataSource = _BindingSourcePeso;
                _BindingSourcePeso.ResetBindings(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                var valor = new List<Productos>();

                // The warehouse is taken from the combo each time, so _Compra.BodegaId always
                // follows what is selected before the product query runs.
                if (cboBodegas.SelectedIndex >= 0) _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                // Returns null, not an empty list, when no warehouse is chosen or an error occurs.
                // Callers must tell null (search aborted) apart from an empty list (nothing
                // found).
                if (_Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }

                // Order 1 searches products by code and order 2 by name, both filtered by "Fisico"
                // and the warehouse. Any other order returns the empty list.
                if (orden.Equals(1)) valor = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "Fisico", _Compra.BodegaId);
                if (orden.Equals(2)) valor = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "Fisico", _Compra.BodegaId);

                return valor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void EditarSeriesProducto()
        {
            try
            {
                // Works on the grid's current row, whose index is taken to be the same position in
                // _Compra.Detalle. The totals are redrawn afterwards because editing series can
                // change the line.
                _Compra.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFormasPago()
        {
            try
            {
                cboFormasPago.Tag = false;
                cboFormasPago.DataSource = Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DisplayMember = "nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
                cboFormasPago.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void PreguntarGuardarCompra()
        {
            try
            {
                // The dialog result is compared by its name, and the default button is Yes.
                var pregunta = MessageBox.Show("¿Desea pagar y guardar esta compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                // On No, the method sets Cancel for the caller to check. On Yes it leaves Cancel
                // unchanged, so any reset has to happen before this call.
                if (pregunta == "No")
                {
                    Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarFinca()
        {
            try
            {
                // The farm dialog opens without a supplier, so the user picks the farm first and
                // the supplier follows from it.
                var buscar = new frmEdicionDatosFincaCompra();
                buscar.ShowDialog();
                if (buscar.OkReturn)
                {
                    _Compra.FincaSeleccionada = true;
                    _Compra.Finca = (Finca)buscar.ValReturn;
                    // Looks up the farm's supplier by id (order 0) with the farm prompt turned
                    // off, so the farm just chosen is not asked for again or replaced.
                    BuscarTercero(buscar.TerceroId.ToString(), 0, false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // The two-argument overload always allows the farm prompt to open.
                BuscarTercero(cadbus, orden, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTercero(string cadbus, int orden, bool buscarFinca)
        {
            try
            {
                var noProveedor = false;
                int terceroId = 0;
                // Returns the supplier, or null. When it is null, the out values tell whether a
                // third party was found that is not set up as a supplier, and give its id.
                var tercero = _Compra.BuscarTercero(cadbus, orden, out noProveedor, out terceroId);

                if (tercero != null)
                {
                    // These parameters are compared after ToUpper, so "s" also turns the feature
                    // on.
                    if (Variables.Parametros.Gestionar_Actualizar_Datos_Proveedores.ToUpper().Equals("S"))
                    {
                        var frm = new frmEdicionDatosContactoTercero(tercero.TerceroId);
                        frm.ShowDialog();
                    }

                    if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                    {
                        // A cancelled farm dialog leaves the farm already stored on the purchase
                        // unchanged.
                        if (buscarFinca)
                        {
                            var formulario = new frmEdicionDatosFincaCompra(tercero.TerceroId);
                            formulario.ShowDialog();
                            if (formulario.OkReturn)
                            {
                                _Compra.FincaSeleccionada = true;
                                _Compra.Finca = (Finca)formulario.ValReturn;
                            }
                        }
                    }

                    // Certification messages are checked only for purchases whose Gasto flag is
                    // "N".
                    if (_Compra.Gasto.ToUpper().Equals("N"))
                    {
                        if (File.Exists("MensajeCertificacionCompra.xml"))
                        {
                            var configuracion = new Xml("MensajeCertificacionCompra.xml");
                            // Each value is read under the company's identification, with the
                            // given defaults used when it is missing.
                            var tipoMensaje = configuracion.GetValue(Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                            var codigoCertificacion = configuracion.GetValue(Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                            var mensaje = configuracion.GetValue(Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");
                            // The codes are separated by semicolons: "001; 003" gives two codes,
                            // which are trimmed before they are compared with the supplier's
                            // certificate codes.
                            var codigosCertificacion = codigoCertificacion.Split(';');
                            var certificados = Negocio.Sistema.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_Compra.TerceroProveedor.TerceroProveedorId);

                            for (int i = 0; i < codigosCertificacion.Length; i++)
                            {
                                foreach (var certificado in certificados)
                                {
                                    if (codigosCertificacion[i].Trim().Equals(certificado.Codigo))
                                    {
                                        if (!string.IsNullOrEmpty(mensaje))
                                        {
                                            // mensaje is reused across matches, so each further
                                            // match adds another prefix. If certificate A matches
                                            // first and then B, the text becomes "[B] [A] "
                                            // followed by the original message.
                                            mensaje = string.Concat("[", certificado.Nombre, "] ", mensaje);
                                            // Only the types ADVERTENCIA and ERROR (in any case)
                                            // produce output: the message is sent through
                                            // Mensaje.EnviarAdvertencia and shown in a warning
                                            // box. Any other type shows nothing.
                                            if (tipoMensaje.ToUpper().Equals("ADVERTENCIA"))
                                            {
                                                Mensaje.EnviarAdvertencia(mensaje);
                                                MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }

                                            if (tipoMensaje.ToUpper().Equals("ERROR"))
                                            {
                                                Mensaje.EnviarAdvertencia(mensaje);
                                                MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    txtIdentificacion.Text = tercero.Identificacion;
                    txtNombreProveedor.Text = tercero.Nombre;
                    var gruposSeleccionados = new List<GrupoTercero>();
                    var gruposTerceros = Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorTercero(tercero.TerceroId);
                    var selecciono = false;
                    // A supplier in more than one group must pick one. The dialog reopens until a
                    // group is chosen, so it cannot be dismissed without a choice.
                    if (gruposTerceros.Count > 1)
                    {
                        do
                        {
                            var seleccionarGruposTerceros = new frmConsultaGruposTerceros(gruposTerceros);
                            seleccionarGruposTerceros.ShowDialog();
                            if (seleccionarGruposTerceros.OkReturn)
                            {
                                gruposSeleccionados.Clear();
                                gruposSeleccionados.Add((GrupoTercero)seleccionarGruposTerceros.ValReturn);
                                selecciono = true;
                            }

                            if (!selecciono)
                            {
                                MessageBox.Show("Debe seleccionar un Grupo de Terceros.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        while (!selecciono);
                    }
                    else
                    {
                        // With zero or one group there is no prompt, and the list is taken as it
                        // is.
                        foreach (var grupoTercero in gruposTerceros)
                        {
                            gruposSeleccionados.Add(grupoTercero);
                        }
                    }

                    var grupoSeleccionado = "";
                    if (gruposSeleccionados.Count > 0)
                    {
                        grupoSeleccionado = gruposSeleccionados[0].Nombre;
                    }

                    // The label reads "[group] (type)", or just "(type)" when there is no group.
                    // The type name comes from the first record returned for the supplier's type
                    // id.
                    var tipoProveedor = string.Concat("(", Negocio.Sistema.TiposProveedor.Get().Consultar(_Compra.TerceroProveedor.TipoProveedorId)[0].Nombre, ")");
                    if (gruposSeleccionados.Count > 0)
                    {
                        lblTipoProveedor.Text = string.Concat("[", grupoSeleccionado, "] ", tipoProveedor);
                    }
                    else
                    {
                        lblTipoProveedor.Text = tipoProveedor;
                    }

                    // Supplier type ids 96, 97 and 99 make the label red and all others dark gray.
                    // The group rules below can still change the color.
                    if (_Compra.TerceroProveedor.TipoProveedorId.Equals(96) || _Compra.TerceroProveedor.TipoProveedorId.Equals(97) || _Compra.TerceroProveedor.TipoProveedorId.Equals(99))
                    {
                        lblTipoProveedor.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblTipoProveedor.ForeColor = SystemColors.ControlDarkDark;
                    }

                    if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        // The group is cleared first, so a group from a previously selected
                        // supplier does not stay on the purchase when this one has none or an
                        // inactive one.
                        _Compra.AsignarGrupoTercero(0);
                        if (gruposSeleccionados.Count > 0)
                        {
                            if (!gruposSeleccionados[0].Activo.ToUpper().Equals("N"))
                            {
                                _Compra.AsignarGrupoTercero(gruposSeleccionados[0].GrupoTerceroId);
                                lblTipoProveedor.ForeColor = Color.Green;
                                // The surcharge is reset to 0.00, and is enabled only when both
                                // surcharge parameters are "S" and the group itself has
                                // RecargoCompra set to "S".
                                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
                                {
                                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                    {
                                        txtRecargo.Text = "0.00";
                                        if (gruposSeleccionados[0].RecargoCompra.ToUpper().Equals("S"))
                                        {
                                            txtRecargo.Enabled = true;
                                            chkPremio.Enabled = true;
                                        }
                                        else
                                        {
                                            txtRecargo.Enabled = false;
                                            chkPremio.Enabled = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An inactive group stays unassigned (group 0), turns the label
                                // red, locks the surcharge when group surcharges are managed, and
                                // reports an error. The supplier is still loaded into the form.
                                lblTipoProveedor.ForeColor = Color.Red;
                                if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                {
                                    txtRecargo.Enabled = false;
                                    chkPremio.Enabled = false;
                                }

                                MessageBox.Show("El grupo de proveedores [" + gruposSeleccionados[0].Nombre + "] se encuentra inactivo y no se le puede realizar compras al proveedor seleccionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                            {
                                txtRecargo.Enabled = false;
                                chkPremio.Enabled = false;
                            }

                            if (Variables.Parametros.Validar_Tercero_RFA_Compra.Equals("S"))
                            {
                                // Uses the first 10 characters of the identification, or the whole
                                // value when it is shorter.
                                var rfa = Negocio.Sistema.Terceros.Get().ConsultarRFAPorIdentificacion(_Compra.Tercero.Identificacion.Substring(0, Math.Min(10, _Compra.Tercero.Identificacion.Length)));
                                // A positive result means the identification is registered in the
                                // RFA list even though the supplier has no group, and the user is
                                // told.
                                if (rfa > 0)
                                {
                                    MessageBox.Show("El proveedor pertenece al grupo de Proveedores RFA pero no está agrupado en el sistema.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // The missing-group error is shown only when having a group is not
                            // optional.
                            if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra_Opcional.ToUpper().Equals("N"))
                                MessageBox.Show("El actual proveedor no esta relacionado a ningún grupo de proveedores.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // With group management off, the label is always green and overrides the
                        // type color.
                        lblTipoProveedor.ForeColor = Color.Green;
                    }

                    string infoCupo = string.Empty;
                    try
                    {
                        // If the quota check fails, the error is shown and infoCupo stays empty,
                        // so nothing is added to the label and loading continues.
                        infoCupo = Negocio.Compras.Compras.Get().VerificarCupoCompra(_Compra);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (!string.IsNullOrEmpty(infoCupo))
                    {
                        lblTipoProveedor.Text = string.Concat(lblTipoProveedor.Text, " [Cupo]", infoCupo);
                    }

                    if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        // Both branches overwrite txtNotas. The monthly mode shows the quota text
                        // returned above, and the other mode shows CupoDisponible from the
                        // purchase.
                        if (Variables.Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.Equals("S"))
                            txtNotas.Text = string.Concat("Cupo de compra: ", infoCupo);
                        else
                            txtNotas.Text = string.Concat("Cupo de compra disponible: ", _Compra.CupoDisponible.ToString());
                    }

                    // The handler is called directly to rebuild the concept for the new supplier.
                    // It does not use its event arguments, so passing null is enough.
                    cboFormasPago_SelectedIndexChanged(this, null);
                    // The detail grid is rebound after the supplier changes, since the lines of
                    // the purchase may have changed.
                    ConsultarDetalle();
                    txtConcepto.Focus();
                }
                else
                {
                    if (noProveedor && terceroId > 0)
                    {
                        // The third party exists but is not a supplier, so it opens in the
                        // supplier setup of the third-party editor. After saving, the search runs
                        // again by id, and it repeats this way until the record is a supplier or
                        // the editor is cancelled.
                        var edicion = new frmEdicionTercero(Negocio.Sistema.Modo.Modificar, terceroId);
                        edicion.ConfigurarProveedor();
                        edicion.ShowDialog();
                        if (edicion.OkReturn)
                        {
                            BuscarTercero(terceroId.ToString(), 0);
                        }
                    }
                    else
                    {
                        // No third party at all disables the modify-supplier button.
                        btnModificarTercero.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarTercero()
        {
            try
            {
                // A supplier must already be loaded. After editing, it is searched again by the id
                // the editor returns, which refreshes every supplier-dependent field.
                if (Convert.ToInt32(_Compra.TerceroId) > 0)
                {
                    var formulario = new frmEdicionTercero(Negocio.Sistema.Modo.Modificar, _Compra.TerceroId);
                    formulario.ShowDialog();
                    if (formulario.OkReturn)
                    {
                        BuscarTercero(formulario.ValReturn.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                // The product name is shown only for a line marked Seleccionado, and the label is
                // cleared otherwise. CurrentRow.Index is used as the position in _Compra.Detalle.
                if (_Compra.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        lblInfo.Text = _Compra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    else
                        lblInfo.Text = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
