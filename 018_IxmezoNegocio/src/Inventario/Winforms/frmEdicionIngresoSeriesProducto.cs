/*
 * Edits a receipt line's serials in a grid bound to a copy of the caller's list. On Aceptar it
 * writes the kept rows back into that same list object, so the caller sees the result through its
 * own reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Inventario.Winforms
{
    /// <summary>
    /// The serials a receipt line brings in, one row each, typed into the caller's own list: on
    /// Aceptar the rows left blank go and the others are the line's serials.
    /// </summary>
    public class frmEdicionIngresoSeriesProducto : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// The caller's list. Its membership changes only on Aceptar, but the grid edits the same
        /// row objects this list holds.
        /// </summary>
        private readonly List<DetalleSeriesProductos> _DetalleSeriesProductos;
        private readonly BindingList<DetalleSeriesProductos> _Series;
        private readonly DataGridView grdDetalle = new DataGridView();

        public frmEdicionIngresoSeriesProducto(List<DetalleSeriesProductos> detalleSeriesProductos)
        {
            _DetalleSeriesProductos = detalleSeriesProductos;
            // A separate list, so rows added or removed in the grid leave the caller's list alone
            // until Aceptar. AllowNew lets the grid's new-row line create entries.
            _Series = new BindingList<DetalleSeriesProductos>(new List<DetalleSeriesProductos>(detalleSeriesProductos)) { AllowNew = true };

            Text = "Ingreso de Series";
            ClientSize = new System.Drawing.Size(360, 320);
            grdDetalle.SetBounds(10, 10, 340, 260);
            grdDetalle.AutoGenerateColumns = false;
            grdDetalle.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcSerie", DataPropertyName = "Serie", HeaderText = "Serie", Width = 290 });
            grdDetalle.DataSource = _Series;
            var btnAceptar = new Button { Text = "Aceptar", Left = 275, Top = 285, Width = 75 };
            btnAceptar.Click += btnAceptar_Click;
            Controls.AddRange(new Control[] { grdDetalle, btnAceptar });
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited; without this, the last typed serial could
            // be missing from _Series.
            grdDetalle.EndEdit();
            // Clearing and refilling the same list keeps the caller's reference valid, and rows
            // deleted in the grid drop out here.
            _DetalleSeriesProductos.Clear();
            foreach (DetalleSeriesProductos serie in _Series)
            {
                // Blank or whitespace-only rows are dropped. For example, " A12 " is stored as
                // "A12" and marked selected.
                if (string.IsNullOrWhiteSpace(serie.Serie)) continue;
                serie.Serie = serie.Serie.Trim();
                serie.Seleccionado = true;
                _DetalleSeriesProductos.Add(serie);
            }
            // OkReturn tells the caller that the list was accepted.
            OkReturn = true;
            Close();
        }
    }
}
