using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// The payables of the establishment issued between two dates: all, the debits (what is owed)
    /// or the credits (what pays them); a double click opens one, which can move along this list.
    /// </summary>
    public class frmConsultaComprobantesCuentasPorPagar : WinFormsUI.Docking.DockContent
    {
        public List<ComprobantesCuentaPorPagar> _CuentasPorPagar = new List<ComprobantesCuentaPorPagar>();
        public Controles.DataGridView grdDetalle;
        private DateTimePicker dtpFechaDesde = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(8, 8), Width = 100 };
        private DateTimePicker dtpFechaHasta = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(114, 8), Width = 100 };
        private Controles.ComboBox cboOpcion = new Controles.ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(222, 8), Width = 90 };
        private Controles.Button btnConsultar = new Controles.Button { Name = "btnConsultar", Text = "Consul&tar", Location = new Point(318, 6), Size = new Size(80, 25) };

        public frmConsultaComprobantesCuentasPorPagar()
        {
            grdDetalle = Compras.Dialogo.Lista(this, "Comprobantes de cuentas por pagar", "NombreDocumento", "Documento", "FechaEmision", "Emisión", "SerieNumero", "Número", "NombreTercero", "Proveedor", "FechaVencimiento", "Vencimiento", "Monto", "Monto", "Saldo", "Saldo");
            grdDetalle.Top = 38;
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.CellDoubleClick += (o, e) => Ver();
            cboOpcion.Items.AddRange(new object[] { "Todos", "Débitos", "Créditos" });
            cboOpcion.SelectedIndex = 0;
            btnConsultar.Click += (o, e) => Consultar();
            Controls.AddRange(new Control[] { dtpFechaDesde, dtpFechaHasta, cboOpcion, btnConsultar });
            ClientSize = new Size(636, 320);
            dtpFechaHasta.Value = Negocio.Sistema.DateTime.Get().Fecha();
            dtpFechaDesde.Value = new System.DateTime(dtpFechaHasta.Value.Year, dtpFechaHasta.Value.Month, 1);
        }

        private void Consultar()
        {
            try
            {
                _CuentasPorPagar = Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarComprobantesPorFecha(cboOpcion.SelectedIndex, 0, dtpFechaDesde.Value.Date, dtpFechaHasta.Value.Date);
                grdDetalle.DataSource = _CuentasPorPagar;
            }
            catch (Exception ex)
            {
                Compras.Dialogo.Error(ex);
            }
        }

        private void Ver()
        {
            if (grdDetalle.CurrentRow == null)
                return;
            new frmConsultaDocumentoCuentaPorPagar(_CuentasPorPagar[grdDetalle.CurrentRow.Index].CuentaPorPagarId, this).ShowDialog();
            Consultar();
        }
    }
}
