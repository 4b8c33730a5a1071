/*
 * Edits a purchase whose product lines carry weighings, with two grids bound through two binding
 * sources to _Compra.Detalle and to the current line's DetallePesoCompra. The constructor creates
 * the Compra business object in the given mode, checks purchase validation, builds the controls,
 * fills the combo boxes from the business lookups and then selects the configured non-deductible
 * emission point. The supplier lookup does most of the work: it opens the contact, farm and group
 * dialogs, shows certification and quota messages, colours the supplier label, resets the
 * withholding boxes and rebinds the detail. State is shared through _Compra and through the global
 * Variables, whose parameters are "S"/"N" strings and whose lists some loaders here overwrite.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using System.Drawing;
using Ixmezo.Mensajes;
using System.Data;
using System.IO;
using Ixmezo.Configuracion;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Microsoft.Reporting.WinForms;
using Ixmezo.Negocio.Compras;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// Formulario que permite agregar o modificar compras de productos
    /// </summary>
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible :Ixmezo.Winforms.Formularios.Edicion
    {
        #region Constructores

        /// <summary>
        /// A purchase of the document given at the emission point of non-deductible purchases, each
        /// weight discount box open unless its switch is 0; the discount of a line is taken off its
        /// price.
        /// </summary>
        public frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible(int documentoId, Modo modo, int tara, int porcentajeHumedad, int porcentajeImpurezas, int porcentajeFermentacion, int porcentajeVarios)
        {
            // Any exception in the setup below jumps to the single catch, so every step after the
            // failing one is skipped and the form stays partly configured.
            try
            {
                // Called once with only the form, before the controls exist, and again at the
                // later call with the tare and the four percentages once InitializeComponent has
                // built them.
                DisposicionCompraPeso.Iniciar(this);
                // The purchase object is created before anything else because the later steps read
                // its document id, mode and dates.
                _Compra = new Ixmezo.Negocio.Compras.Compra(documentoId, 0, Ixmezo.Negocio.Sistema.OrigenDescuentoDetalleCompra.Unitario);
                _Compra.AsignarModo(modo);
                _Compra.AsignarDetallePesoProducto(true);
                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Compra();
                // When validation fails the constructor returns before InitializeComponent, so the
                // form has no controls and Valid stays false.
                if (!Valid) return;
                InitializeComponent();
                DisposicionCompraPeso.Iniciar(this, tara, porcentajeHumedad, porcentajeImpurezas, porcentajeFermentacion, porcentajeVarios);
                ConsultarPuntosEmision();
                ConsultarBodegas();
                ConsultarFormasPago();
                ConsultarTipos();
                ConfigurarTabText();
                SettingPieCompra();
                ConsultarConceptosRetencionImpuestoRenta();
                // Selecting index 0 needs a non-empty list; an empty one throws and the catch
                // shows the message.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                ActivarCalculoDescuentoDetalle();
                // Fields start in configuration 0; BuscarCompra switches them to 1 only for a
                // purchase found in modify mode.
                ConfigurarCampos(0);
                // The emission point comes from the global parameters rather than from the user,
                // and the change handler is then run directly for that selection.
                cboPuntosEmision.SelectedValue = Variables.Parametros.Punto_Emision_Compras_No_Deducibles;
                cboPuntosEmision_SelectedIndexChanged(this, null);
                // The date is shown in the short date format of the current culture.
                txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
                // Runs last so the withholding boxes follow the document id of the purchase just
                // built.
                ConfigurarCompraSujetaRetencion(_Compra);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A settlement is electronic where its emission point issues electronic settlements.
        /// </summary>
        private void ConfigurarElectronica(PuntoEmision puntoEmision)
        {
            // Any document other than a purchase settlement leaves both the purchase and the check
            // box untouched.
            if (_Compra.DocumentoId != (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) return;
            // Both flags of the emission point must read "S", in either case; for example
            // ComprobantesElectronicos "s" with LiquidacionElectronica "N" gives false.
            bool electronica = puntoEmision.ComprobantesElectronicos.ToUpper().Equals("S") && puntoEmision.LiquidacionElectronica.ToUpper().Equals("S");
            _Compra.AsignarCompraElectronica(electronica);
            chkElectronica.Checked = electronica;
        }

        /// <summary>
        /// The withholding boxes of the purchase's document as the withholding parameters set them:
        /// a sales note adds its voucher without being subject; where withholdings are not always
        /// issued, an invoice or a settlement whose kind issues none is neither subject nor adds one.
        /// </summary>
        private void ConfigurarCompraSujetaRetencion(Ixmezo.Negocio.Compras.Compra compra)
        {
            // Tag is false while the boxes are being set and true once done, so code reading Tag
            // can tell a programmatic change from a user's.
            chkCompraSujetaRetencion.Tag = false;
            if (compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
            {
                chkCompraSujetaRetencion.Checked = false;
                // The chained assignment sets all four targets to true: the concept combo enabled,
                // zero-amount income withholding checked, and add-withholding both enabled and
                // checked.
                cboConceptoRetencionImpuestoRenta.Enabled = chkRetencionRentaMontoCero.Checked = chkAgregarRetencion.Enabled = chkAgregarRetencion.Checked = true;
                cboTipoCompraSujetaRetencion.Enabled = false;
            }
            else if (Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
            {
                if (compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA && Variables.Parametros.Emitir_Retencion_Facturas_Compra.ToUpper().Equals("S"))
                {
                    // For an invoice with invoice withholdings switched on, the subject box stays
                    // usable but unchecked, the concept combo is enabled and the zero-amount box
                    // is checked and locked.
                    chkCompraSujetaRetencion.Enabled = cboConceptoRetencionImpuestoRenta.Enabled = chkRetencionRentaMontoCero.Checked = true;
                    chkCompraSujetaRetencion.Checked = chkRetencionRentaMontoCero.Enabled = false;
                    // Returns before Tag is set back to true, so on this branch Tag stays false.
                    return;
                }
                // Reached for an invoice whose invoice withholdings are off, or for a settlement
                // whose settlement withholdings are not "S"; a settlement with "S" or any other
                // document keeps its current checks.
                if (compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || (compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION && !Variables.Parametros.Emitir_Retencion_Liquidaciones_Compra.ToUpper().Equals("S")))
                    chkCompraSujetaRetencion.Checked = chkAgregarRetencion.Checked = false;
            }
            else chkAgregarRetencion.Checked = true;
            chkCompraSujetaRetencion.Tag = true;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// The three document checks are independent ifs, so a document id outside the three leaves
        /// TabText and Concepto as they were.
        /// </summary>
        private void ConfigurarTabText()
        {
            if (this._Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    this.TabText = "Agregar Factura/Compra";
                    // Concepto is preset only when adding; in modify mode the loaded purchase
                    // keeps its own.
                    this._Compra.Concepto = "Compra a ";
                }
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    this.TabText = "Agregar N/V Compra";
                    this._Compra.Concepto = "Compra a ";
                }
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    this.TabText = "Agregar Liquidación";
                    this._Compra.Concepto = "Agregar Liquidación de Compra a ";
                    // Manual numbering is offered only for settlements, in both add and modify
                    // mode.
                    this.chkNumeracionManual.Enabled = true;
                }
            }
            if (this._Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
            {
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    this.TabText = "Modificar Factura/Compra";
                }
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    this.TabText = "Modificar N/V Compra";
                }
                if (this._Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    this.TabText = "Modificar Liquidación";
                    this.chkNumeracionManual.Enabled = true;
                }
            }
        }

        private void ConsultarConceptosRetencionImpuestoRenta()
        {
            try
            {
                this.cboConceptoRetencionImpuestoRenta.Tag = false;
                // Only the income withholding concepts with a percentage of 0.00 are listed.
                this.cboConceptoRetencionImpuestoRenta.DataSource = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00m);
                this.cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                this.cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // An empty concept list makes this throw; the catch shows it and Tag is left
                // false.
                this.cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                this.cboConceptoRetencionImpuestoRenta.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                this.cboPuntosEmision.Tag = false;
                // Emission points of the current establishment only, ordered by code.
                this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                // The global list is replaced with this one, so other code reading
                // Variables.PuntosEmision sees it from now on.
                Variables.PuntosEmision = this._PuntosEmision;
                this.cboPuntosEmision.DataSource = this._PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                // No item is chosen here; the constructor selects the non-deductible emission
                // point afterwards.
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Numbering for this document and emission point; the series is always taken from
                // it.
                NumeracionDocumento numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(this._Compra.DocumentoId, puntoEmisionId);
                this.txtSerie.Text = numeracionDocumento.Serie;
                // A new purchase shows the next number from the numbering, while a modified one
                // keeps its own number.
                if (this._Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                    this.txtNumero.Text = numeracionDocumento.Numero.ToString();
                else this.txtNumero.Text = this._Compra.Numero.ToString();

                // Only the presence of the file in the working directory matters; its content is
                // not read, and when present the reference copies the number just shown.
                if (File.Exists("NumeroPesoIgualNumeroCompra.xml"))
                {
                    this.txtReferencia.Text = this.txtNumero.Text;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarTipos()
        {
            try
            {
                // Unlike the other loaders this one does not toggle Tag while binding.
                this.cboTiposCompra.DataSource = Ixmezo.Negocio.Sistema.TiposCompra.Get().ConsultarOrdenCodigo();
                this.cboTiposCompra.DisplayMember = "Nombre";
                this.cboTiposCompra.ValueMember = "TipoCompraId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarBodegas()
        {
            try
            {
                // The global warehouse list is replaced before binding, so other code reading
                // Variables.Bodegas gets this result.
                Ixmezo.Entorno.Variables.Bodegas = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                this.cboBodegas.DataSource = Ixmezo.Entorno.Variables.Bodegas;
                this.cboBodegas.DisplayMember = "Nombre";
                this.cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Metodos

        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    // Nothing changes on the form when no purchase is found, or when one is found
                    // while adding.
                    if (this._Compra.Buscar(documentoId, serie, numero))
                    {
                        if (this._Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                            this.ConfigurarCampos(1);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // The grid is bound through the binding source to the purchase's own detail list,
                // so edits in the grid change _Compra.Detalle.
                this._BindingSource.DataSource = this._Compra.Detalle;
                this.grdDetalle.DataSource = this._BindingSource;
                // ResetBindings(false) makes the bound grid reread the items while keeping its
                // columns, which picks up lines added to or removed from the list.
                this._BindingSource.ResetBindings(false);

                // The weight grid is refreshed afterwards because it depends on the current row of
                // the detail grid just rebound.
                this.ConsultarDetallePeso();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetallePeso()
        {
            try
            {
                // The weight grid shows the weights of the detail line under the grid's current
                // row, so grid row order must match _Compra.Detalle order; with no current row the
                // catch shows the error.
                // Back to the first weighing before the line's own list comes in: Mono's grid
                // would keep the row it was on, past the end of a shorter list.
                this._BindingSourcePeso.Position = 0;
                // Index n of the grid's current row picks Detalle[n], which holds only while the
                // grid is neither sorted nor filtered.
                this._BindingSourcePeso.DataSource = this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].DetallePesoCompra;
                this.grdDetallePeso.DataSource = this._BindingSourcePeso;
                this._BindingSourcePeso.ResetBindings(false);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> lProductos = new List<Ixmezo.Clases.Productos>();
                // A selected warehouse overwrites the purchase's BodegaId; with nothing selected
                // the previous value is kept and checked below.
                if (this.cboBodegas.SelectedIndex >= 0)
                {
                    this._Compra.BodegaId = Convert.ToInt32(this.cboBodegas.SelectedValue.ToString());
                }
                // Zero or negative counts as no warehouse, so the user is sent to the combo and
                // null is returned.
                if (this._Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboBodegas.Focus();
                    return null;
                }
                // Order 1 searches by code and order 2 by name, both in the chosen warehouse; any
                // other order returns the empty list, not null, so callers must tell null (no
                // warehouse or an error) from no matches.
                if (orden.Equals(1))
                    lProductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "Fisico", this._Compra.BodegaId);
                if (orden.Equals(2))
                    lProductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "Fisico", this._Compra.BodegaId);
                return lProductos;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void EditarSeriesProducto()
        {
            try
            {
                // Series are edited for the line under the current row, and totals are recomputed
                // since the line may change.
                this._Compra.EditarSeriesProducto(this.grdDetalle.CurrentRow.Index);
                this.MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFormasPago()
        {
            try
            {
                this.cboFormasPago.Tag = false;
                Variables.FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                this.cboFormasPago.DataSource = Variables.FormasPago;
                // The display member is given in lower case, unlike the others in this form.
                this.cboFormasPago.DisplayMember = "nombre";
                this.cboFormasPago.ValueMember = "FormaPagoId";
                this.cboFormasPago.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PreguntarGuardarCompra()
        {
            try
            {
                // DialogResult.No turns into the string "No"; Yes, the default button, leaves
                // Cancel as it was and does not reset it to false.
                if (MessageBox.Show("¿Desea pagar y guardar esta compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                    this.Cancel = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarFinca()
        {
            try
            {
                // The farm dialog opens here without a supplier; the supplier comes from the farm
                // that is chosen.
                Ixmezo.Winforms.Compras.frmEdicionDatosFincaCompra edicionDatosContactoTercero = new Ixmezo.Winforms.Compras.frmEdicionDatosFincaCompra();
                edicionDatosContactoTercero.ShowDialog();
                if (edicionDatosContactoTercero.OkReturn)
                {
                    this._Compra.FincaSeleccionada = true;
                    this._Compra.Finca = (Ixmezo.Entidades.Finca)edicionDatosContactoTercero.ValReturn;
                    // Order 0 with buscarFinca false looks up the farm's supplier by id without
                    // asking for a farm a second time.
                    this.BuscarTercero(edicionDatosContactoTercero.TerceroId.ToString(), 0, false);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // The two-argument form always asks for a farm when farms are managed.
                this.BuscarTercero(cadbus, orden, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BuscarTercero(string cadbus, int orden, bool buscarFinca)
        {
            try
            {
                bool mostrarMensaje;
                int terceroId;
                // The out values are only used when no supplier is returned: they decide between
                // opening the supplier editor and disabling the modify button.
                Tercero tercero = this._Compra.BuscarTercero(cadbus, orden, out mostrarMensaje, out terceroId);

                if (tercero != null)
                {
                    // The contact dialog is only shown; its result does not change what follows.
                    if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Actualizar_Datos_Proveedores.ToUpper().Equals("S"))
                    {
                        Sistema.frmEdicionDatosContactoTercero edicionDatosContactoTercero = new Sistema.frmEdicionDatosContactoTercero(tercero.TerceroId);
                        edicionDatosContactoTercero.ShowDialog();
                    }
                    if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                    {
                        // Skipped when the call comes from BuscarFinca, since the farm is already
                        // chosen there.
                        if (buscarFinca)
                        {
                            Ixmezo.Winforms.Compras.frmEdicionDatosFincaCompra edicionDatosContactoTercero = new Ixmezo.Winforms.Compras.frmEdicionDatosFincaCompra(tercero.TerceroId);
                            edicionDatosContactoTercero.ShowDialog();
                            if (edicionDatosContactoTercero.OkReturn)
                            {
                                this._Compra.FincaSeleccionada = true;
                                this._Compra.Finca = (Ixmezo.Entidades.Finca)edicionDatosContactoTercero.ValReturn;
                            }
                        }
                    }
                    // Certification messages apply only when Gasto is "N", in either case.
                    if (this._Compra.Gasto.ToUpper().Equals("N"))
                    {
                        if (File.Exists("MensajeCertificacionCompra.xml"))
                        {
                            Ixmezo.Configuracion.Xml xmlEmpresa = new Ixmezo.Configuracion.Xml("MensajeCertificacionCompra.xml");
                            // Each value is read for the company identification, with a default
                            // when missing: type "Advertencia", code "001" and a default message.
                            string tipoMensaje = xmlEmpresa.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                            string codigosCerticacion = xmlEmpresa.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                            string mensaje = xmlEmpresa.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");

                            // Codes are separated by ';' and trimmed before an exact,
                            // case-sensitive comparison, so "001; 002" checks "001" and "002".
                            string[] codigosCertificacionIteracion = codigosCerticacion.Split(';');
                            List<Certificacion> lCertificacionesTerceroProveedor 
                                = Ixmezo.Negocio.Sistema.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(this._Compra.TerceroProveedor.TerceroProveedorId);
                            for (int i = 0; i < codigosCertificacionIteracion.Length; i++)
                            {
                                foreach (Certificacion certificacionTerceroProveedor in lCertificacionesTerceroProveedor)
                                {
                                    if (codigosCertificacionIteracion[i].Trim().Equals(certificacionTerceroProveedor.Codigo))
                                    {
                                        // An empty configured message shows nothing even when a
                                        // certification matches.
                                        if (!string.IsNullOrEmpty(mensaje))
                                        {
                                            // The message is reassigned, so each match adds
                                            // another prefix: certifications A then B give "[B]
                                            // [A] " followed by the configured text.
                                            mensaje = "[" + certificacionTerceroProveedor.Nombre + "] " + mensaje;
                                            // Types other than "ADVERTENCIA" and "ERROR" only
                                            // prefix the message, without sending or showing it.
                                            if (tipoMensaje.ToUpper().Equals("ADVERTENCIA"))
                                            {
                                                Ixmezo.Mensajes.Mensaje.EnviarAdvertencia(mensaje);
                                                MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                            if (tipoMensaje.ToUpper().Equals("ERROR"))
                                            {
                                                Ixmezo.Mensajes.Mensaje.EnviarAdvertencia(mensaje);
                                                MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    this.txtIdentificacion.Text = tercero.Identificacion;
                    this.txtNombreProveedor.Text = tercero.Nombre;

                    List<GrupoTercero> lGrupoTercero = new List<GrupoTercero>();
                    List<GrupoTercero> lGrupoTerceroRelacionados = Ixmezo.Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorTercero(tercero.TerceroId);
                    bool seleccionoGrupoTercero = false;
                    // With more than one group the dialog opens again until a group is chosen, so
                    // the user cannot leave without one; zero or one group is copied as it is.
                    if (lGrupoTerceroRelacionados.Count > 1)
                    {
                        do
                        {
                            frmConsultaGruposTerceros consultaGruposTerceros = new frmConsultaGruposTerceros(lGrupoTerceroRelacionados);
                            consultaGruposTerceros.ShowDialog();
                            if (consultaGruposTerceros.OkReturn)
                            {
                                lGrupoTercero.Clear();
                                lGrupoTercero.Add((GrupoTercero)consultaGruposTerceros.ValReturn);
                                seleccionoGrupoTercero = true;
                            }
                            if (!seleccionoGrupoTercero)
                            {
                                MessageBox.Show("Debe seleccionar un Grupo de Terceros.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        while (!seleccionoGrupoTercero);
                    }
                    else
                    {
                        foreach (GrupoTercero grupoTercero in lGrupoTerceroRelacionados)
                        {
                            lGrupoTercero.Add(grupoTercero);
                        }
                    }

                    string nombreGrupoTercero = "";
                    if (lGrupoTercero.Count > 0)
                    {
                        nombreGrupoTercero = lGrupoTercero[0].Nombre;
                    }
                    // Only the first supplier type returned is used; with group "G" and type "T"
                    // the label reads "[G] (T)".
                    string tipoProveedor = "(" + Ixmezo.Negocio.Sistema.TiposProveedor.Get().Consultar(this._Compra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";
                    if (lGrupoTercero.Count > 0)
                    {
                        this.lblTipoProveedor.Text = "[" + nombreGrupoTercero + "] " + tipoProveedor;
                    }
                    else
                    {
                        this.lblTipoProveedor.Text = tipoProveedor;
                    }
                    // These three supplier type ids turn the label red; any other gets the dark
                    // grey colour.
                    if (this._Compra.TerceroProveedor.TipoProveedorId == 96 ||
                        this._Compra.TerceroProveedor.TipoProveedorId == 97 ||
                        this._Compra.TerceroProveedor.TipoProveedorId == 99)
                    {
                        this.lblTipoProveedor.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.lblTipoProveedor.ForeColor = SystemColors.ControlDarkDark;
                    }

                    if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        // The group is reset to 0 first so no group from an earlier lookup stays
                        // on the purchase.
                        this._Compra.AsignarGrupoTercero(0);
                        if (lGrupoTercero.Count > 0)
                        {
                            // A group counts as active unless Activo is "N", in either case.
                            if (!lGrupoTercero[0].Activo.ToUpper().Equals("N"))
                            {
                                this._Compra.AsignarGrupoTercero(lGrupoTercero[0].GrupoTerceroId);
                                this.lblTipoProveedor.ForeColor = Color.Green;

                                // Only when both surcharge parameters are "S" is the surcharge
                                // reset to 0.00 and enabled as the group's RecargoCompra allows.
                                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S") && Ixmezo.Entorno.Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                {
                                    this.txtRecargo.Text = "0.00";
                                    if (lGrupoTercero[0].RecargoCompra.ToUpper().Equals("S"))
                                    {
                                        this.txtRecargo.Enabled = true;
                                        this.chkPremio.Enabled = true;
                                    }
                                    else
                                    {
                                        this.txtRecargo.Enabled = false;
                                        this.chkPremio.Enabled = false;
                                    }
                                }
                            }
                            else
                            {
                                // An inactive group leaves the purchase's group at 0 and only
                                // shows the error; the lookup goes on.
                                this.lblTipoProveedor.ForeColor = Color.Red;
                                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                {
                                    this.txtRecargo.Enabled = false;
                                    this.chkPremio.Enabled = false;
                                }
                                MessageBox.Show("El grupo de proveedores [" + lGrupoTercero[0].Nombre + "] se encuentra inactivo y no se le puede realizar compras al proveedor seleccionado.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                            {
                                this.txtRecargo.Enabled = false;
                                this.chkPremio.Enabled = false;
                            }
                            // This parameter is compared case-sensitively with "S", and the check
                            // uses the first ten characters of the identification.
                            if (Ixmezo.Entorno.Variables.Parametros.Validar_Tercero_RFA_Compra.Equals("S") &&
                                Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarRFAPorIdentificacion
                                (this._Compra.Tercero.Identificacion.Substring(0, 10)) > 0)
                            {
                                MessageBox.Show("El proveedor pertenece al grupo de Proveedores RFA pero no está agrupado en el sistema.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            // A supplier without a group gets only a message here when groups are
                            // not optional; nothing is blocked at this point.
                            if ((Ixmezo.Entorno.Variables.Parametros.Gestionar_Grupos_Terceros_Compra_Opcional.ToUpper().Equals("N")))
                            {
                                MessageBox.Show("El actual proveedor no esta relacionado a ningún grupo de proveedores.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // With group management off the label is green regardless of the supplier
                        // type colour set above.
                        this.lblTipoProveedor.ForeColor = Color.Green;
                    }

                    // Runs after all group colouring, so a non-producer supplier ends red with the
                    // prefix whatever the group result.
                    if (this._Compra.TerceroProveedor.Productor.ToUpper().Equals("N"))
                    {
                        this.lblTipoProveedor.Text = "[COMERCIALIZADOR] " + this.lblTipoProveedor.Text;
                        this.lblTipoProveedor.ForeColor = Color.Red;
                    }

                    string cupoProveedores = "";
                    decimal cupoDisponible = 0;
                    bool calculoCupo = false;
                    try
                    {
                        // If this throws, the informative check is skipped too and calculoCupo
                        // stays false; if only the informative check throws, the quota string is
                        // already set.
                        cupoProveedores = Ixmezo.Negocio.Compras.Compras.Get().VerificarCupoCompra(this._Compra);
                        string mensaje = "";
                        // One company identification has a branch of its own; both run the general
                        // informative quota check.
                        if (Ixmezo.Entorno.Variables.Empresa.Identificacion.Equals("1790000000001"))
                        {
                            mensaje = Ixmezo.Negocio.Compras.Compras.Get().ValidacionInformativaCupoProveedores(this._Compra, ref cupoDisponible);
                        }
                        else
                        {
                            mensaje = Ixmezo.Negocio.Compras.Compras.Get().ValidacionInformativaCupoProveedores(this._Compra, ref cupoDisponible);
                        }
                        // cupoDisponible is filled by ref; when VerificarCupoCompra also returns a
                        // non-empty string the label ends with two [Cupo] parts.
                        this.lblTipoProveedor.Text += " [Cupo: " + cupoDisponible + "]";
                        calculoCupo = true;
                        if (!string.IsNullOrEmpty(mensaje))
                        {
                            MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (!string.IsNullOrEmpty(cupoProveedores))
                    {
                        this.lblTipoProveedor.Text = this.lblTipoProveedor.Text + " [Cupo: " + cupoProveedores + "]";
                    }

                    // These parameters are compared case-sensitively; monthly quota shows the
                    // available amount when it was computed, otherwise the quota string, and
                    // otherwise the purchase's own CupoDisponible. Any note already in the box is
                    // replaced.
                    if (Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.Equals("S"))
                        {
                            if (calculoCupo)
                            {
                                this.txtNotas.Text = "Cupo de compra disponible: " + cupoDisponible;
                            }
                            else
                            {
                                this.txtNotas.Text = "Cupo de compra: " + cupoProveedores;
                            }
                        }
                        else
                        {
                            this.txtNotas.Text = "Cupo de compra disponible: " + this._Compra.CupoDisponible;
                        }
                    }
                    
                    // Both boxes are checked first so the configuration that follows can uncheck
                    // them for the purchase's document; without this a previous supplier's choice
                    // would remain.
                    this.chkCompraSujetaRetencion.Checked = true;
                    this.chkAgregarRetencion.Checked = true;

                    this.ConfigurarCompraSujetaRetencion(this._Compra);
                    // The payment handler and the detail are refreshed for the new supplier.
                    this.cboFormasPago_SelectedIndexChanged(this, null);
                    this.ConsultarDetalle();
                    this.txtConcepto.Focus();
                }
                else
                {
                    // When no supplier comes back but a supplier id is flagged, the supplier is
                    // edited as a provider and, after OK, looked up again by id; a lookup that
                    // still fails with the flag set opens the editor again.
                    if (mostrarMensaje && terceroId > 0)
                    {
                        Sistema.frmEdicionTercero edicionTercero = new Sistema.frmEdicionTercero(Modo.Modificar, terceroId);
                        edicionTercero.ConfigurarProveedor();
                        edicionTercero.ShowDialog();
                        if (edicionTercero.OkReturn)
                        {
                            this.BuscarTercero(terceroId.ToString(), 0);
                        }
                    }
                    else
                    {
                        // Any other failed lookup only disables the modify-supplier button.
                        this.btnModificarTercero.Enabled = false;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarTercero()
        {
            try
            {
                // A purchase without a supplier id of at least 1 gets a message instead of the
                // editor.
                if (Convert.ToInt32(this._Compra.TerceroId) > 0)
                {
                    Sistema.frmEdicionTercero edicionTercero = new Sistema.frmEdicionTercero(Modo.Modificar, this._Compra.TerceroId);
                    edicionTercero.ShowDialog();
                    if (edicionTercero.OkReturn)
                    {
                        // The editor's return value is turned into a string and looked up with
                        // order 0, which asks for a farm again.
                        this.BuscarTercero(edicionTercero.ValReturn.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarInformacionProducto()
        {
            try
            {
                // Both the detail list and the grid must have rows; then row n of the grid is
                // taken as Detalle[n].
                if (this._Compra.Detalle.Count > 0 && this.grdDetalle.Rows.Count > 0)
                {
                    if (this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        // The product name is shown only for a selected line; any other line
                        // clears the label.
                        this.lblInfo.Text = this._Compra.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        this.lblInfo.Text = null;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
