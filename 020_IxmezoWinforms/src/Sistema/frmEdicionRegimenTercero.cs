/*
 * Loads one third party by id into an edit dialog, shows its identification and name read-only,
 * and lets the user change its contributor class, tax support and supplier type before saving
 * through Terceros.Modificar. The constructor binds the three lookup combos first and then selects
 * the stored values, so the loading order matters. The supplier-type combo drives the contributor
 * class and popular-business combos, and the check boxes only unlock the class and tax-support
 * combos.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;
using SiNo = Ixmezo.Negocio.Winforms.SiNo;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionRegimenTercero : Formularios.Modal
    {
        private List<AreaDistribucionEntrega> _AreaDistribucionEntrega = null;
        /// <summary>
        /// Id passed in by the caller; every lookup and the save use it.
        /// </summary>
        private int _TerceroId = 0;
        /// <summary>
        /// Stays 0 when the third party has no supplier record, and is then sent as 0 on save.
        /// </summary>
        private int _TerceroProveedorId = 0;
        private string _Identificacion = "";

        public frmEdicionRegimenTercero(int terceroId)
        {
            // The combos must be bound before the stored ids are selected below, or SelectedValue
            // has no list to match against.
            _TerceroId = terceroId;
            InitializeComponent();
            ConsultarSustentosTributarios();
            ConsultarTipoProveedor();
            ConsultarNegocioPopular();
            List<Tercero> listTerceros = Negocio.Sistema.Terceros.Get().Consultar(terceroId);
            if (listTerceros.Count > 0)
            {
                _Identificacion = listTerceros[0].Identificacion;
                txtIdentificacion.Text = listTerceros[0].Identificacion;
                txtNombre.Text = listTerceros[0].Nombre;
                // The class text is written before the supplier type is selected, so a change of
                // selection in that combo overwrites it through
                // cboTipoProveedor_SelectedIndexChanged.
                cboClaseContribuyente.Text = listTerceros[0].ClaseContribuyente;
                List<Entidades.TerceroProveedor> listTerceroProveedor = Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(terceroId);
                // With no supplier record, the tax-support and supplier-type combos keep whatever
                // item binding left selected.
                if (listTerceroProveedor.Count > 0)
                {
                    _TerceroProveedorId = listTerceroProveedor[0].TerceroProveedorId;                    
                    cboSustentosTributarios.SelectedValue = listTerceroProveedor[0].SustentoTributarioId;
                    cboTipoProveedor.SelectedValue = listTerceroProveedor[0].TipoProveedorId;
                }
            }
        }

        private void ConsultarTipoProveedor()
        {
            try
            {
                // Tag is false while the list is bound, so the SelectedIndexChanged raised by
                // binding only resets the defaults and skips the id-based mapping; it turns true
                // once binding ends.
                cboTipoProveedor.Tag = false;
                cboTipoProveedor.DataSource = TiposProveedor.Get().ConsultarOrdenCodigo();
                cboTipoProveedor.DisplayMember = "nombre";
                cboTipoProveedor.ValueMember = "TipoProveedorId";
                cboTipoProveedor.Tag = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void ConsultarSustentosTributarios()
        {
            try
            {
                cboSustentosTributarios.DataSource = SustentosTributarios.Get().ConsultarOrdenCodigoNombreExtendido();
                cboSustentosTributarios.DisplayMember = "nombre";
                cboSustentosTributarios.ValueMember = "SustentoTributarioId";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void ConsultarNegocioPopular()
        {
            try
            {
                cboNegocioPopular.DataSource = SiNo.Get().Consultar();
                cboNegocioPopular.DisplayMember = "Nombre";
                cboNegocioPopular.ValueMember = "SiNoId";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
                // Sends the class text even when its check box is unchecked, and Convert.ToInt32
                // yields 0 for a null selection; a null popular-business value makes ToString
                // throw, which the catch below reports.
                Terceros.Get().Modificar(_TerceroId, _TerceroProveedorId, _Identificacion, this.cboClaseContribuyente.Text, cboNegocioPopular.SelectedValue.ToString(), Convert.ToInt32(cboSustentosTributarios.SelectedValue), Convert.ToInt32(cboTipoProveedor.SelectedValue));          
                System.Windows.Forms.MessageBox.Show("Registro guardado satisfactoriamente.", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Set before Close so the value is already in place when the dialog returns.
                OkReturn = true;
                this.Close();            
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region KeyDown Eventos
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Any change first resets to class OTROS and popular business N, then, only after binding
        /// (Tag true), maps the selected id: 96 gives RIMPE with N and 97 gives
        /// RIMPE_NEGOCIO_POPULAR with S; any other id keeps the reset values.
        /// </summary>
        private void cboTipoProveedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboNegocioPopular.SelectedValue = "N";
            cboClaseContribuyente.Text = "OTROS";
            if (Convert.ToBoolean(cboTipoProveedor.Tag))
            {
                if (Convert.ToInt32(cboTipoProveedor.SelectedValue) == 96)
                {
                    cboClaseContribuyente.Text = "RIMPE";
                    cboNegocioPopular.SelectedValue = "N";
                }

                if (Convert.ToInt32(cboTipoProveedor.SelectedValue) == 97)
                {
                    cboClaseContribuyente.Text = "RIMPE_NEGOCIO_POPULAR";
                    cboNegocioPopular.SelectedValue = "S";
                }
            }
        }

        private void chkClaseContribuyente_CheckedChanged(object sender, EventArgs e)
        {
            // The class combo starts disabled, so it is only editable while this box is checked.
            cboClaseContribuyente.Enabled = chkClaseContribuyente.Checked;
        }

        private void chkSustentoTributario_CheckedChanged(object sender, EventArgs e)
        {
            cboSustentosTributarios.Enabled = chkSustentoTributario.Checked;
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a second dialog keyed by the company's agent type and the currently
                // selected supplier type; with nothing selected, SelectedValue.ToString throws and
                // the catch shows the message.
                using (frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor form = new frmEdicionPorcentajesRetencionPorTipoAgentePorTipoProveedor(Variables.Empresa.TipoAgenteRetencionId, Convert.ToInt32(cboTipoProveedor.SelectedValue.ToString())))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
