/*
 * Loads one physical inventory count by id into read-only fields and a grid, both built in code.
 * The constructor builds the controls first and then fills them from the business layer. Any
 * error, including an id with no result, is shown in a message box and leaves the remaining fields
 * empty.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// Shows a physical count: its header and the counted lines with their differences.
    /// </summary>
    public class frmConsultaInventarioFisico : Ixmezo.Winforms.Formularios.Modal
    {
        private Ixmezo.Winforms.Controles.TextBox txtNumero;
        private Ixmezo.Winforms.Controles.TextBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.TextBox txtBodega;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.TextBox txtTotal;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;

        public frmConsultaInventarioFisico(int inventarioFisicoId)
        {
            InitializeComponent();
            try
            {
                // Only the first result is used; an empty result throws and lands in the catch.
                InventarioFisico inventario = Negocio.Inventario.InventariosFisico.Get().Consultar(inventarioFisicoId)[0];
                txtNumero.Text = inventario.Serie + "-" + inventario.Numero;
                txtFechaEmision.Text = inventario.FechaEmision.ToShortDateString();
                txtBodega.Text = Negocio.Sistema.Bodegas.Get().Consultar(inventario.BodegaId)[0].Nombre;
                txtConcepto.Text = inventario.Concepto;
                txtTotal.Text = inventario.Total.ToString("N2");
                // The columns built in InitializeComponent pick the detail properties by
                // DataPropertyName.
                grdDetalle.DataSource = Negocio.Inventario.InventariosFisico.Get().ConsultarDetalle(inventarioFisicoId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a label and a read-only box for one row, with rows 26 pixels apart. Row 4 puts the
        /// label at y 119 and the box at y 116, just above the grid at y 148.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox Campo(string titulo, int fila)
        {
            this.Controls.Add(new Ixmezo.Winforms.Controles.Label { Text = titulo, AutoSize = true, Location = new System.Drawing.Point(12, 15 + fila * 26) });
            Ixmezo.Winforms.Controles.TextBox campo = new Ixmezo.Winforms.Controles.TextBox { ReadOnly = true, Location = new System.Drawing.Point(100, 12 + fila * 26), Size = new System.Drawing.Size(300, 20) };
            this.Controls.Add(campo);
            return campo;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtNumero = Campo("Número:", 0);
            this.txtFechaEmision = Campo("Fecha:", 1);
            this.txtBodega = Campo("Bodega:", 2);
            this.txtConcepto = Campo("Concepto:", 3);
            this.txtTotal = Campo("Total:", 4);
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            foreach (string columna in new[] { "CodigoProducto", "NombreProducto", "NombreUnidadMedida", "Cantidad", "Diferencia", "CostoUnitario", "Total" })
                this.grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "grc" + columna, DataPropertyName = columna, HeaderText = columna });
            this.grdDetalle.Location = new System.Drawing.Point(12, 148);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.Size = new System.Drawing.Size(760, 300);
            this.Controls.Add(this.grdDetalle);
            this.ClientSize = new System.Drawing.Size(784, 460);
            this.Name = "frmConsultaInventarioFisico";
            this.Text = "Inventario físico";
            this.ResumeLayout(false);
        }
    }
}
