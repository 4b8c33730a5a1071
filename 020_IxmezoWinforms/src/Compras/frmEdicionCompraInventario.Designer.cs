using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
namespace Ixmezo.Winforms.Compras
{
    partial class frmEdicionCompraInventario
    {
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void txtRegistroTributario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(System.Windows.Forms.Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtNumero_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                    if (_Compra.Modo.Equals(Modo.Consultar))
                    {
                        BuscarCompra(_Compra.DocumentoId, txtSerie.Text, System.Convert.ToInt32(txtNumero.Text));
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtConcepto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtPorcentajeDescuento_Validated(object sender, System.EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtPorcentajeImpuesto_Validated(object sender, System.EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtPorcentajeImpuesto_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                _Compra.AsignarMiscelaneos(System.Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtReferencia_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    ConfigurarCursorDetalle(3);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void frmEdicionCompra_Load(object sender, System.EventArgs e)
        {
        }

        private void txtDescuentoGravados_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoGravados(System.Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtDescuentoNoGravados_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoNoGravados(System.Convert.ToDecimal(txtDescuentoNoGravados.Text));
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void txtDescuentoExcentos_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoExcentos(System.Convert.ToDecimal(txtDescuentoExcentos.Text));
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_Compra.Modo == Modo.Insertar)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //---Sólo con SelectedIndexChanged
            if ((System.Boolean)cboPuntosEmision.Tag)
            {

                System.Collections.Generic.List<Entidades.PuntoEmision> _PuntoEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().Consultar(System.Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                cboBodegas.SelectedValue = _PuntoEmision[0].BodegaId;
                ConfigurarElectronica(_PuntoEmision[0]);
                ConsultarNumeracion(System.Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }
        }

        private void txtFechaEmision_Validated(object sender, System.EventArgs e)
        {
            try
            {
                _Compra.AsignarFechaEmision(System.Convert.ToDateTime(txtFechaEmision.Text));
                cboFormasPago_SelectedIndexChanged(this, null);
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void chkCompraSujetaRetencion_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if ((System.Boolean)chkCompraSujetaRetencion.Tag)
                {
                    if (_Compra.Confirmada)
                    {
                        System.Windows.Forms.MessageBox.Show("Cualquier cambio realizado en la ventana de pagos se eliminarán.", Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    if (chkCompraSujetaRetencion.Checked)
                    {
                        cboConceptoRetencionImpuestoRenta.Enabled = false;
                        cboTipoCompraSujetaRetencion.Enabled = true;
                        chkAgregarRetencion.Enabled = false;
                        chkAgregarRetencion.Checked = true;
                        _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                    }
                    else
                    {
                        cboConceptoRetencionImpuestoRenta.Enabled = true;
                        cboTipoCompraSujetaRetencion.Enabled = false;
                        chkAgregarRetencion.Checked = true;
                        _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                        if (_Compra.DocumentoId == 59)
                        {
                            chkAgregarRetencion.Enabled = true;
                        }
                    }
                    _Compra.AsignarConfirmada(false);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void CargarXML()
        {
            try
            {
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml"
                    + "| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;

                if (odlgFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    _Compra.ImportarXML(odlgFile.FileName);
                    ConfigurarCampos(1);

                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, this.Text);
            }
        }

        private void chkElectronica_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void cboTipoCompraSujetaRetencion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("TOTAL"))
            {
                txtMontoNoRetenible.Enabled = false;
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = false;
            }
            else
            {
                txtMontoNoRetenible.Enabled = true;
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = true;
            }
        }

        private void btnModificarTercero_Click(object sender, System.EventArgs e)
        {
            ModificarTercero();
        }

        private void mnuUnificarTercero_Click(object sender, System.EventArgs e)
        {
            if (_Compra.TerceroId > 0)
            {
                System.Collections.Generic.List<Entidades.Tercero> _Terceros = Terceros.Get().ConsultarIdentificacionLike(_Compra.Tercero.Identificacion);
                if (_Terceros.Count > 1)
                {
                    Ixmezo.Winforms.Sistema.frmUnificarTercero _frmUnificar = new Ixmezo.Winforms.Sistema.frmUnificarTercero(_Terceros[0].TerceroId, _Terceros[1].TerceroId);
                    _frmUnificar.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Solo se puede unificar registros que tengan un contador igual o mayor a 2.", Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
        }

        private void mnuImportarXML_Click(object sender, System.EventArgs e)
        {
            CargarXML();
        }

        private void txtICE_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                _Compra.AsignarICE(System.Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        private void btnEditarRegimen_Click(object sender, System.EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Sistema.frmEdicionRegimenTercero _frmEdicionRegimenTercero = new Sistema.frmEdicionRegimenTercero(_Compra.TerceroId);
                _frmEdicionRegimenTercero.ShowDialog();
                if (_frmEdicionRegimenTercero.OkReturn)
                {
                    BuscarTercero(_Compra.TerceroId.ToString(), 0);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }
    
        /// <summary>
        /// The purchase window: the header (emission point, series and number, date, supplier,
        /// warehouse, payment form, kind and concept), the lines, the product look-up over them, the
        /// totals, and the withholding, electronic document and stock options of the purchase.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            mnuCompra = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            mnuAgregarProveedor = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            mnuUnificarTercero = new System.Windows.Forms.ToolStripMenuItem();
            mnuImportarXML = new System.Windows.Forms.ToolStripMenuItem();
            mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            odlgFile = new System.Windows.Forms.OpenFileDialog();
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcNombreUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcDescuentoUnitario = new DataGridViewTextBoxColumn();
            grcIVA = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcSubtotal = new DataGridViewTextBoxColumn();
            grcSubtotalDescuento = new DataGridViewTextBoxColumn();
            grcSubtotalNeto = new DataGridViewTextBoxColumn();
            grcSubtotalIVA = new DataGridViewTextBoxColumn();
            grcTotal = new Ixmezo.Clases.ColumnaLock();
            grcFechaCaducidad = new DataGridViewTextBoxColumn();
            pnlproductos = new Ixmezo.Winforms.Controles.Panel();
            grdProductos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcStockDisponible = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)grdDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdProductos).BeginInit();
            SuspendLayout();

            mnuCompra.Text = "&Archivo";
            mnuCompra.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            mnuAgregarProveedor.Text = "Agregar Tercero";
            mnuAgregarProveedor.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
            mnuAgregarProveedor.Click += new System.EventHandler(mnuAgregarTercero_Click);
            mnuUnificarTercero.Text = "Unificar Tercero";
            mnuUnificarTercero.Click += new System.EventHandler(mnuUnificarTercero_Click);
            mnuImportarXML.Text = "Importar XML";
            mnuImportarXML.Click += new System.EventHandler(mnuImportarXML_Click);
            mnuGuardar.Text = "&Guardar";
            mnuGuardar.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
            mnuGuardar.Click += new System.EventHandler(mnuGuardar_Click);
            mnuCompra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuAgregarProveedor, mnuUnificarTercero, mnuImportarXML, mnuGuardar });
            MenuStrip.Items.Add(mnuCompra);
            MenuStrip.Visible = false;

            label15 = Etiqueta("Punto Emisión:", 8, 7);
            cboPuntosEmision = Ubicar(new Ixmezo.Winforms.Controles.ComboBox(), 7, 24, 136);
            label10 = Etiqueta("Serie:", 149, 7);
            txtSerie = Ubicar(new Ixmezo.Winforms.Controles.MaskedTextBox(), 150, 25, 50);
            lblNumero = Etiqueta("Número:", 202, 7);
            txtNumero = Ubicar(new Ixmezo.Winforms.Controles.NumericBox(components), 205, 25, 69);
            chkNumeracionManual = Ubicar(new Ixmezo.Winforms.Controles.CheckBox(), 280, 28, 15);
            label6 = Etiqueta("Fecha:", 298, 10);
            txtFechaEmision = Ubicar(new Ixmezo.Winforms.Controles.DateBox(), 298, 25, 76);
            btnCalendario = Ubicar(new Ixmezo.Winforms.Controles.Button(), 379, 23, 24);
            label4 = Etiqueta("RUC/CI:", 407, 9);
            txtIdentificacion = Ubicar(new Ixmezo.Winforms.Controles.TextBox(), 407, 26, 100);
            label3 = Etiqueta("Proveedor:", 512, 10);
            txtNombreProveedor = Ubicar(new Ixmezo.Winforms.Controles.TextBox(), 512, 26, 509);
            lblTipoProveedor = Etiqueta("", 568, 10);
            btnBuscaProveedor = Ubicar(new Ixmezo.Winforms.Controles.Button(), 1027, 24, 24);
            btnModificarTercero = Ubicar(new Ixmezo.Winforms.Controles.Button(), 1052, 24, 24);
            btnEditarRegimen = Ubicar(new Ixmezo.Winforms.Controles.Button(), 1077, 24, 24);
            label5 = Etiqueta("Bodega:", 20, 56);
            cboBodegas = Ubicar(new Ixmezo.Winforms.Controles.ComboBox(), 71, 52, 119);
            label11 = Etiqueta("F. Pago:", 194, 56);
            cboFormasPago = Ubicar(new Ixmezo.Winforms.Controles.ComboBox(), 244, 52, 175);
            label14 = Etiqueta("Tipo:", 425, 57);
            cboTiposCompra = Ubicar(new Ixmezo.Winforms.Controles.ComboBox(), 460, 53, 97);
            label1 = Etiqueta("Concepto:", 561, 57);
            txtConcepto = Ubicar(new Ixmezo.Winforms.Controles.TextBox(), 621, 53, 480);
            lblStatusGrid = Etiqueta("", 0, 461);
            label7 = Etiqueta("Notas:", 8, 487);
            txtNotas = Ubicar(new Ixmezo.Winforms.Controles.TextBox(), 52, 487, 1054);
            txtDescuento = Etiqueta("0.00", 82, 553);
            lblGravados = Etiqueta("Gravados", 329, 536);
            txtGravados = Etiqueta("0.00", 401, 532);
            lblNoGravados = Etiqueta("No Gravados", 326, 561);
            txtNoGravados = Etiqueta("0.00", 401, 558);
            Exentos = Etiqueta("Excentos", 487, 533);
            txtExcentos = Etiqueta("0.00", 546, 532);
            label13 = Etiqueta("D/Gravados", 476, 563);
            txtDescuentoGravados = Ubicar(new Ixmezo.Winforms.Controles.NumericBox(components), 546, 558, 70);
            label9 = Etiqueta("D/No Grav.", 621, 535);
            txtDescuentoNoGravados = Ubicar(new Ixmezo.Winforms.Controles.NumericBox(components), 690, 532, 56);
            label8 = Etiqueta("D/Excentos", 620, 561);
            txtDescuentoExcentos = Ubicar(new Ixmezo.Winforms.Controles.NumericBox(components), 688, 557, 56);
            label16 = Etiqueta("ICE", 776, 534);
            txtICE = Ubicar(new Ixmezo.Winforms.Controles.NumericBox(components), 811, 533, 62);
            lblSubtotal = Etiqueta("Subtotal", 751, 560);
            txtSubtotal = Etiqueta("0.00", 803, 556);
            label23 = Etiqueta("IVA:", 895, 538);
            txtImpuesto = Etiqueta("0.00", 928, 532);
            label12 = Etiqueta("Misc.:", 999, 537);
            txtMiscelaneos = Ubicar(new Ixmezo.Winforms.Controles.NumericBox(components), 1039, 533, 70);
            label2 = Etiqueta("Total", 1002, 560);
            txtTotal = Etiqueta("0.00", 1039, 557);
            chkCompraSujetaRetencion = Ubicar(new Ixmezo.Winforms.Controles.CheckBox(), 8, 590, 125);
            label31 = Etiqueta("Tipo:", 140, 592);
            cboTipoCompraSujetaRetencion = Ubicar(new Ixmezo.Winforms.Controles.ComboBox(), 175, 588, 80);
            label30 = Etiqueta("No retenible:", 262, 592);
            txtMontoNoRetenible = Ubicar(new Ixmezo.Winforms.Controles.NumericBox(components), 335, 588, 70);
            cboConceptoRetencionImpuestoRenta = Ubicar(new Ixmezo.Winforms.Controles.ComboBox(), 412, 588, 330);
            chkRetencionRentaMontoCero = Ubicar(new Ixmezo.Winforms.Controles.CheckBox(), 750, 590, 105);
            chkAgregarRetencion = Ubicar(new Ixmezo.Winforms.Controles.CheckBox(), 860, 590, 125);
            chkElectronica = Ubicar(new Ixmezo.Winforms.Controles.CheckBox(), 990, 590, 100);
            chkProcesarInventario = Ubicar(new Ixmezo.Winforms.Controles.CheckBox(), 8, 614, 140);

            cboPuntosEmision.DropDownStyle = cboBodegas.DropDownStyle = cboFormasPago.DropDownStyle = cboTiposCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTipoCompraSujetaRetencion.DropDownStyle = cboConceptoRetencionImpuestoRenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTipoCompraSujetaRetencion.Items.AddRange(new object[] { "Total", "Parcial" });
            txtSerie.Mask = "000000";
            txtSerie.Enabled = txtNumero.Enabled = cboBodegas.Enabled = false;
            txtNumero.MaxLength = 9;
            txtNumero.NumericScaleOnFocus = txtNumero.NumericScaleOnLostFocus = 0;
            txtFechaEmision.Mask = "00/00/0000";
            txtNotas.Multiline = true;
            txtNotas.Height = 40;
            txtDescuento.Visible = false;
            foreach (Ixmezo.Winforms.Controles.NumericBox monto in new[] { txtDescuentoGravados, txtDescuentoNoGravados, txtDescuentoExcentos, txtICE, txtMiscelaneos, txtMontoNoRetenible })
            {
                monto.NumericScaleOnFocus = monto.NumericScaleOnLostFocus = 2;
                monto.Text = "0.00";
                monto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            }
            btnCalendario.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            btnBuscaProveedor.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            btnModificarTercero.Text = "...";
            btnEditarRegimen.Text = "*";
            chkCompraSujetaRetencion.Text = "Sujeta a retención";
            chkRetencionRentaMontoCero.Text = "Renta en cero";
            chkAgregarRetencion.Text = "Agregar retención";
            chkElectronica.Text = "Electrónica";
            chkProcesarInventario.Text = "Procesar inventario";
            chkProcesarInventario.Checked = true;

            txtConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(txtConcepto_KeyDown);
            txtFechaEmision.Validated += new System.EventHandler(txtFechaEmision_Validated);
            txtNombreProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNombreProveedor_KeyDown);
            txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(txtRegistroTributario_KeyDown);
            txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNumero_KeyDown);
            btnBuscaProveedor.Click += new System.EventHandler(btnBuscaProveedor_Click);
            btnCalendario.Click += new System.EventHandler(btnCalendario_Click);
            btnModificarTercero.Click += new System.EventHandler(btnModificarTercero_Click);
            btnEditarRegimen.Click += new System.EventHandler(btnEditarRegimen_Click);
            cboFormasPago.SelectedIndexChanged += new System.EventHandler(cboFormasPago_SelectedIndexChanged);
            cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(cboPuntosEmision_SelectedIndexChanged);
            chkNumeracionManual.CheckedChanged += new System.EventHandler(chkNumeracionManual_CheckedChanged);
            txtMiscelaneos.TextChanged += new System.EventHandler(txtMiscelaneos_TextChanged);
            txtICE.TextChanged += new System.EventHandler(txtICE_TextChanged);
            txtDescuentoGravados.TextChanged += new System.EventHandler(txtDescuentoGravados_TextChanged);
            txtDescuentoNoGravados.TextChanged += new System.EventHandler(txtDescuentoNoGravados_TextChanged);
            txtDescuentoExcentos.TextChanged += new System.EventHandler(txtDescuentoExcentos_TextChanged);
            chkCompraSujetaRetencion.CheckedChanged += new System.EventHandler(chkCompraSujetaRetencion_CheckedChanged);
            cboTipoCompraSujetaRetencion.SelectedIndexChanged += new System.EventHandler(cboTipoCompraSujetaRetencion_SelectedIndexChanged);
            chkElectronica.CheckedChanged += new System.EventHandler(chkElectronica_CheckedChanged);

            Columna(grcCodigo, "grcCodigo", "codigoProducto", "Código", 70, false, null);
            Columna(grcNombre, "grcNombre", "NombreProducto", "Descripción", 176, false, null);
            Columna(grcNombreUnidad, "grcNombreUnidad", "NombreUnidadMedida", "Unidad", 62, true, null);
            Columna(grcCantidad, "grcCantidad", "cantidad", "Cantidad", 62, false, "N2");
            Columna(grcPrecioUnitario, "grcPrecioUnitario", "PrecioUnitario", "Precio Unitario", 62, false, "N4");
            Columna(grcDescuentoUnitario, "grcDescuentoUnitario", "DescuentoUnitario", "Descuento", 60, true, "C4").Visible = false;
            Columna(grcIVA, "grcIVA", "NombreImpuestoValorAgregado", "IVA", 40, true, null);
            Columna(grcSubtotal, "grcSubtotal", "SubTotal", "Subtotal", 60, true, "N2");
            Columna(grcSubtotalDescuento, "grcSubtotalDescuento", "SubtotalDescuento", "Subtotal Descuento", 60, false, "N2").Visible = false;
            Columna(grcSubtotalNeto, "grcSubtotalNeto", "SubtotalNeto", "Subtotal Neto", 60, true, "N2").Visible = false;
            Columna(grcSubtotalIVA, "grcSubtotalIVA", "SubtotalIVA", "Subtotal IVA", 60, true, "N2");
            Columna(grcTotal, "grcTotal", "Total", "Total", 60, true, "N2");
            Columna(grcFechaCaducidad, "grcFechaCaducidad", "FechaCaducidad", "Caducidad", 60, true, null).Visible = false;
            grdDetalle.AutoGenerateColumns = false;
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { grcCodigo, grcNombre, grcNombreUnidad, grcCantidad, grcPrecioUnitario, grcDescuentoUnitario, grcIVA, grcSubtotal, grcSubtotalDescuento, grcSubtotalNeto, grcSubtotalIVA, grcTotal, grcFechaCaducidad });
            grdDetalle.Name = "grdDetalle";
            grdDetalle.Location = new System.Drawing.Point(0, 79);
            grdDetalle.Size = new System.Drawing.Size(1111, 379);
            grdDetalle.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(grdDetalle_CellBeginEdit);
            grdDetalle.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(grdDetalle_CellEndEdit);
            grdDetalle.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(grdDetalle_CellValidating);
            grdDetalle.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(grdDetalle_DataError);
            grdDetalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(grdDetalle_EditingControlShowing);
            grdDetalle.Scroll += new System.Windows.Forms.ScrollEventHandler(grdDetalle_Scroll);
            grdDetalle.SelectionChanged += new System.EventHandler(grdDetalle_SelectionChanged);
            grdDetalle.Click += new System.EventHandler(grdDetalle_Click);
            grdDetalle.Enter += new System.EventHandler(grdDetalle_Enter);
            grdDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(grdDetalle_KeyDown);
            grdDetalle.Leave += new System.EventHandler(grdDetalle_Leave);
            grdDetalle.MouseUp += new System.Windows.Forms.MouseEventHandler(grdDetalle_MouseUp);

            Columna(grcCodigoProducto, "grcCodigoProducto", "codigo", "Codigo", 120, true, null);
            Columna(grcNombreProducto, "grcNombreProducto", "nombre", "Descripción", 367, true, null);
            Columna(grcStockDisponible, "grcStockDisponible", "StockDisponible", "Stock", 80, true, "N2");
            grdProductos.AutoGenerateColumns = false;
            grdProductos.AllowUserToAddRows = false;
            grdProductos.ReadOnly = true;
            grdProductos.RowHeadersVisible = false;
            grdProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grdProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { grcCodigoProducto, grcNombreProducto, grcStockDisponible });
            grdProductos.Name = "grdProductos";
            grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(grdProductos_KeyDown);
            grdProductos.Leave += new System.EventHandler(grdProductos_Leave);
            grdProductos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(grdProductos_MouseDoubleClick);
            pnlproductos.Controls.Add(grdProductos);
            pnlproductos.Location = new System.Drawing.Point(0, 78);
            pnlproductos.Size = new System.Drawing.Size(561, 183);
            pnlproductos.Visible = false;
            pnlproductos.Leave += new System.EventHandler(pnlProductos_Leave);
            Controls.Add(pnlproductos);
            pnlproductos.BringToFront();
            Controls.Add(grdDetalle);
            Controls.Add(MenuStrip);

            ClientSize = new System.Drawing.Size(1112, 640);
            Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCo;
            MainMenuStrip = MenuStrip;
            Name = "frmEdicionCompraInventario";
            TabText = "Compra";
            Text = "Compra";
            Load += new System.EventHandler(frmEdicionCompra_Load);
            ((System.ComponentModel.ISupportInitialize)grdDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdProductos).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// A control of the window at its place and width.
        /// </summary>
        private T Ubicar<T>(T control, int x, int y, int ancho) where T : System.Windows.Forms.Control
        {
            control.Location = new System.Drawing.Point(x, y);
            control.Width = ancho;
            Controls.Add(control);
            return control;
        }

        private Ixmezo.Winforms.Controles.Label Etiqueta(string texto, int x, int y)
        {
            Ixmezo.Winforms.Controles.Label label = new Ixmezo.Winforms.Controles.Label();
            label.AutoSize = true;
            label.Text = texto;
            label.Location = new System.Drawing.Point(x, y);
            Controls.Add(label);
            return label;
        }

        private static System.Windows.Forms.DataGridViewColumn Columna(System.Windows.Forms.DataGridViewColumn columna, string nombre, string propiedad, string titulo, float ancho, bool soloLectura, string formato)
        {
            columna.DataPropertyName = propiedad;
            columna.HeaderText = titulo;
            columna.Name = nombre;
            columna.FillWeight = ancho;
            columna.ReadOnly = soloLectura;
            columna.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            if (formato != null)
            {
                columna.DefaultCellStyle.Format = formato;
                columna.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
            return columna;
        }
    }
}
