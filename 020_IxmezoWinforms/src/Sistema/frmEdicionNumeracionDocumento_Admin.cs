using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Document numbering of one module at one emission point of the session's establishment, for the
    /// administrator: the rows edited in the grid are saved together.
    /// </summary>
    public partial class frmEdicionNumeracionDocumento_Admin : Ixmezo.Winforms.Formularios.Edicion
    {
        private List<Ixmezo.Clases.NumeracionDocumentos> Numeraciones = new List<Ixmezo.Clases.NumeracionDocumentos>();

        public frmEdicionNumeracionDocumento_Admin()
        {
            InitializeComponent();
            try
            {
                dgvNumeraciones.AutoGenerateColumns = false;
                cboModulo.DisplayMember = "Nombre";
                cboModulo.ValueMember = "ModuloId";
                cboModulo.DataSource = Ixmezo.Negocio.Sistema.Modulos.Get().ConsultarOrdenNombre();
                cboPuntoEmision.DisplayMember = "Nombre";
                cboPuntoEmision.ValueMember = "PuntoEmisionId";
                cboPuntoEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboModulo.SelectedIndexChanged += (s, e) => Consultar();
                cboPuntoEmision.SelectedIndexChanged += (s, e) => Consultar();
                Consultar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Consultar()
        {
            if (cboModulo.SelectedValue == null || cboPuntoEmision.SelectedValue == null)
                return;
            Numeraciones = Ixmezo.Negocio.Sistema.NumeracionDocumentos.Get().Consultar((int)cboModulo.SelectedValue, (int)cboPuntoEmision.SelectedValue);
            dgvNumeraciones.DataSource = Numeraciones;
        }

        private void dgvNumeraciones_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < Numeraciones.Count)
                Numeraciones[e.RowIndex].Seleccionado = true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                dgvNumeraciones.EndEdit();
                Ixmezo.Negocio.Sistema.NumeracionDocumentos.Get().Modificar(Numeraciones);
                MessageBox.Show("Numeraciones guardadas", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Consultar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
