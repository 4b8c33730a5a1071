using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmConsultaTurnosVenta : Ixmezo.Winforms.Formularios.Maestro
    {
        #region Inicializacion

        public frmConsultaTurnosVenta()
        {
            try
            {
                InitializeComponent();
                ConsultarPuntosVenta();
                this.cboPuntosVenta.Text = "Todos";
                ConsultarUsuarios();
                this.cboUsuarios.Text = "Todos";
                this.cboEstado.Text = "Todos";
                // Both dates start on the same day taken from the system date service.
                this.txtFechaDesde.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                this.txtFechaHasta.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosVenta()
        {
            try
            {
                var Puntos = Ixmezo.Negocio.Sistema.PuntosVenta.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                var Punto = new Ixmezo.Entidades.PuntoVenta();
                Punto.PuntoVentaId = 0;
                Punto.Nombre = "Todos";
                Puntos.Add(Punto);
                cboPuntosVenta.DataSource = Puntos;
                cboPuntosVenta.DisplayMember = "Nombre";
                cboPuntosVenta.ValueMember = "PuntoVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarUsuarios()
        {
            try
            {
                var Usuarios = Ixmezo.Negocio.Sistema.Usuarios.Get().ConsultarOrdenCodigo();
                var Usuario = new Ixmezo.Entidades.Usuario();
                Usuario.UsuarioId = 0;
                Usuario.Nombre = "Todos";
                Usuarios.Add(Usuario);
                cboUsuarios.DataSource = Usuarios;
                cboUsuarios.DisplayMember = "Nombre";
                cboUsuarios.ValueMember = "UsuarioId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Metodos
        private void ConsultarDetalle()
        {
            try
            {
                _Detalle = Ixmezo.Negocio.Ventas.TurnosVenta.Get().Consultar(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text),
                    Convert.ToInt32(cboPuntosVenta.SelectedValue), Convert.ToInt32(cboUsuarios.SelectedValue), cboEstado.Text);
                // _Detalle is replaced by the new list, and the grid is rebound to it.
                grdDetalle.DataSource = _Detalle;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos

        private void BtnGenerarClick(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The menu handler ignores its arguments, so null EventArgs is passed.
            verArqueoToolStripMenuItem_Click(this, null);
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // A RowIndex of -1 means the header row, which leaves the selection as it is.
                if (e.RowIndex < 0)
                    return;
                // With FullRowSelect, moving the current cell to the point-of-sale code column
                // makes the right-clicked row the selected row.
                grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
                grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void verArqueoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows loaded from the last query, the user is asked to select a record
                // and the handler returns.
                if (_Detalle.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btncerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
    }
}
