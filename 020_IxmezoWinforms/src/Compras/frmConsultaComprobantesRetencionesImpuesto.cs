/*
 * Lists the withholding vouchers of the session's emission point for a date range, with the
 * Anulados box passed to the query as a flag. The grid comes from Dialogo.Lista, and the pickers
 * start on the first of the current month through the system date. Consultar replaces
 * _RetencionesImpuesto and rebinds the grid. Ver opens the current row's voucher, passing this
 * form, and queries again when that form ends with OkReturn set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The withholding vouchers issued at the session's emission point between two dates (the
    /// annulled ones when asked); a double click opens one, which can move along this list.
    /// </summary>
    public class frmConsultaComprobantesRetencionesImpuesto : WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Public and bound to the grid, so a grid row index picks the same voucher here; code
        /// given this form can read it.
        /// </summary>
        public List<ComprobantesRetencionesImpuesto> _RetencionesImpuesto = new List<ComprobantesRetencionesImpuesto>();
        public Controles.DataGridView grdDetalle;
        private DateTimePicker dtpFechaDesde = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(8, 8), Width = 100 };
        private DateTimePicker dtpFechaHasta = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(114, 8), Width = 100 };
        private Controles.CheckBox chkAnulados = new Controles.CheckBox { Text = "Anulados", Location = new Point(222, 8), Width = 90 };
        private Controles.Button btnConsultar = new Controles.Button { Name = "btnConsultar", Text = "Consul&tar", Location = new Point(318, 6), Size = new Size(80, 25) };

        public frmConsultaComprobantesRetencionesImpuesto()
        {
            // Dialogo.Lista builds the grid on this form from name and header pairs: seven
            // columns, from emission date to total.
            grdDetalle = Dialogo.Lista(this, "Comprobantes de retención", "FechaEmision", "Emisión", "SerieNumero", "Número", "NombreEstadoDocumento", "Estado", "NombreTercero", "Proveedor", "TotalRetencionIVA", "Retención IVA", "TotalRetencionImpuestoRenta", "Retención renta", "Total", "Total");
            // Leaves the top 38 pixels for the pickers, checkbox and button, which sit at y 6 to
            // 8.
            grdDetalle.Top = 38;
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Any cell double click opens the current row, not necessarily the clicked one; Ver
            // only checks that a current row exists.
            grdDetalle.CellDoubleClick += (o, e) => Ver();
            btnConsultar.Click += (o, e) => Consultar();
            Controls.AddRange(new Control[] { dtpFechaDesde, dtpFechaHasta, chkAnulados, btnConsultar });
            ClientSize = new Size(636, 320);
            dtpFechaHasta.Value = Negocio.Sistema.DateTime.Get().Fecha();
            // The range ends on the system date and starts on day 1 of that month: with day 17
            // current, it covers day 1 to day 17.
            dtpFechaDesde.Value = new System.DateTime(dtpFechaHasta.Value.Year, dtpFechaHasta.Value.Month, 1);
        }

        private void Consultar()
        {
            try
            {
                // .Date drops the time the pickers carry, so both bounds are midnight of the
                // chosen days; the final argument is passed as an empty string.
                _RetencionesImpuesto = Negocio.Compras.RetencionesImpuesto.Get().ConsultarComprobantesPorFecha(Entorno.Variables.PuntoEmision.PuntoEmisionId, dtpFechaDesde.Value.Date, dtpFechaHasta.Value.Date, chkAnulados.Checked, "");
                grdDetalle.DataSource = _RetencionesImpuesto;
            }
            catch (Exception ex)
            {
                // On failure the list and grid keep their previous contents.
                Dialogo.Error(ex);
            }
        }

        private void Ver()
        {
            if (grdDetalle.CurrentRow == null)
                return;
            frmConsultaRetencionImpuesto frm = new frmConsultaRetencionImpuesto(_RetencionesImpuesto[grdDetalle.CurrentRow.Index].RetencionImpuestoId, this);
            frm.ShowDialog();
            // When the voucher form ends with OkReturn set, the list is queried again with the
            // current filters, so grid and list stay in step.
            if (frm.OkReturn)
                Consultar();
        }
    }
}
