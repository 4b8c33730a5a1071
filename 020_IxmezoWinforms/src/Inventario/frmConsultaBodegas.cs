using System;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Picks a warehouse of the establishment of the session; the one given starts selected.
    /// ValReturn is the id of the warehouse chosen.
    /// </summary>
    public class frmConsultaBodegas : Ixmezo.Winforms.Formularios.Modal
    {
        private Ixmezo.Winforms.Controles.DataGridView grdBodegas;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultaBodegas(int bodegaId)
        {
            InitializeComponent();
            try
            {
                grdBodegas.DataSource = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                foreach (DataGridViewRow fila in grdBodegas.Rows)
                    if (((Bodega)fila.DataBoundItem).BodegaId == bodegaId)
                        grdBodegas.CurrentCell = fila.Cells[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (grdBodegas.CurrentRow == null)
                return;
            ValReturn = ((Bodega)grdBodegas.CurrentRow.DataBoundItem).BodegaId;
            OkReturn = true;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.grdBodegas = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            this.grdBodegas.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcCodigo", DataPropertyName = "Codigo", HeaderText = "Código" });
            this.grdBodegas.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcNombre", DataPropertyName = "Nombre", HeaderText = "Nombre" });
            this.grdBodegas.Location = new System.Drawing.Point(12, 12);
            this.grdBodegas.Name = "grdBodegas";
            this.grdBodegas.ReadOnly = true;
            this.grdBodegas.Size = new System.Drawing.Size(360, 220);
            this.grdBodegas.CellDoubleClick += new DataGridViewCellEventHandler(this.btnAceptar_Click);
            this.btnAceptar.Location = new System.Drawing.Point(206, 240);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(292, 240);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.ClientSize = new System.Drawing.Size(384, 277);
            this.Controls.Add(this.grdBodegas);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmConsultaBodegas";
            this.Text = "Bodegas";
            this.ResumeLayout(false);
        }
    }
}
