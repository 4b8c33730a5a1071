using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Inventario.Winforms
{
    /// <summary>
    /// Entry of the serials of a product line: one row per serial. Aceptar keeps the rows that carry a
    /// serial, each marked as selected, in the caller's own list.
    /// </summary>
    public class frmEdicionIngresoSeriesProducto : Form
    {
        private List<DetalleSeriesProductos> _DetalleSeriesProductos;
        private BindingSource _BindingSource = new BindingSource();
        private DataGridView grdDetalle = new DataGridView();
        private Button btnAceptar = new Button();

        public frmEdicionIngresoSeriesProducto(List<DetalleSeriesProductos> detalleSeriesProductos)
        {
            _DetalleSeriesProductos = detalleSeriesProductos;
            Text = "Ingreso de Series";
            StartPosition = FormStartPosition.CenterParent;
            Width = 360;
            Height = 420;

            grdDetalle.Dock = DockStyle.Fill;
            grdDetalle.AutoGenerateColumns = false;
            grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcSerie", HeaderText = "Serie", DataPropertyName = "Serie", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            _BindingSource.DataSource = _DetalleSeriesProductos;
            grdDetalle.DataSource = _BindingSource;

            btnAceptar.Text = "&Aceptar";
            btnAceptar.Dock = DockStyle.Bottom;
            btnAceptar.Click += new EventHandler(btnAceptar_Click);

            Controls.Add(grdDetalle);
            Controls.Add(btnAceptar);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            grdDetalle.EndEdit();
            _DetalleSeriesProductos.RemoveAll(d => string.IsNullOrEmpty(d.Serie) || d.Serie.Trim().Length == 0);
            foreach (DetalleSeriesProductos detalle in _DetalleSeriesProductos)
            {
                detalle.Serie = detalle.Serie.Trim();
                detalle.Seleccionado = true;
            }
            Close();
        }
    }
}
