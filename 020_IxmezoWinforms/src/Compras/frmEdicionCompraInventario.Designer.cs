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
            _Compra.AsignarFechaEmision(System.Convert.ToDateTime(txtFechaEmision.Text));
            cboFormasPago_SelectedIndexChanged(this, null);
            ConsultarDetalle();
            MostrarTotal();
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
    }
}
