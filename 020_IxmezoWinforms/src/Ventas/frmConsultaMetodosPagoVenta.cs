/*
 * Shows the payment-method lines recorded for one sale in a read-only grid, and lets the user add
 * IVA or income withholding lines or delete the selected line. The constructor loads the sale by
 * id, then ConsultarDetalle fetches its lines and binds that list to the grid. Each add or delete
 * calls the business layer and then runs ConsultarDetalle again, so the grid is rebuilt from fresh
 * data. ConsultarDetalle, the add methods and Eliminar catch errors and show them in a message
 * box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Ventas;
using Objetos = Ixmezo.Clases;
using Entidades = Ixmezo.Entidades;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmConsultaMetodosPagoVenta : System.Windows.Forms.Form
    {
        /// <summary>
        /// The sale whose lines are shown; the constructor replaces it with the first element
        /// returned from Consultar.
        /// </summary>
        Entidades.Venta _Venta = new Entidades.Venta();
        /// <summary>
        /// The list bound to the grid. Eliminar maps the grid's current row index straight into
        /// this list, so grid rows must stay in list order.
        /// </summary>
        System.Collections.Generic.List<Ixmezo.Clases.DetalleMetodoPagoVenta> _DetalleMetodoPagoVenta = new System.Collections.Generic.List<Ixmezo.Clases.DetalleMetodoPagoVenta>();
        public frmConsultaMetodosPagoVenta(int ventaId)
        {
            InitializeComponent();
            // A right-click on a data row (index 0 or more, so not the header) goes to the handler
            // that moves the current cell. The context menu's Eliminar then acts on the clicked
            // row rather than on the previously selected one.
            grdDetallePago.CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0) grdDetallePago_CellContextMenuStripChanged(s, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex)); };
            // Consultar returns a list, and [0] throws if no sale matches ventaId. This call is
            // outside any try block, so that exception reaches whoever creates the form.
            this._Venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId)[0];
            this.ConsultarDetalle();
        }


        private void ConsultarDetalle()
        {
            try
            {
                _DetalleMetodoPagoVenta = Ixmezo.Negocio.Ventas.DetalleMetodoPagoVenta.Get().Consultar(this._Venta.VentaId);
                // Assigning the freshly fetched list as DataSource is how the grid shows rows
                // added or removed.
                grdDetallePago.DataSource = _DetalleMetodoPagoVenta;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AgregarRetencionIVA()
        {
            try
            {
                // The sale's emission date is passed to the dialog. The using block disposes the
                // dialog only after its values have been read.
                using (frmEdicionPagoRetencionIVA frmEdicionPagoRetencionIVA = new frmEdicionPagoRetencionIVA(this._Venta.FechaEmision))
                {
                frmEdicionPagoRetencionIVA.ShowDialog();
                if (frmEdicionPagoRetencionIVA.OkReturn)
                {
                    // Saves only when the dialog reports OkReturn, passing 6 as the method type
                    // and 0 as the following argument, then reloads the grid.
                    Ixmezo.Negocio.Ventas.DetalleMetodoPagoVenta.Get().AgregarRetencionIVA(this._Venta.VentaId, 6, frmEdicionPagoRetencionIVA.CuentaContableId, 0, frmEdicionPagoRetencionIVA.FechaVencimiento, frmEdicionPagoRetencionIVA.NumeroDocumento, frmEdicionPagoRetencionIVA.Monto);
                    this.ConsultarDetalle();
                }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AgregarRetencionRenta()
        {
            try
            {
                using (frmEdicionPagoRetencionRenta frmEdicionPagoRetencionRenta = new frmEdicionPagoRetencionRenta(this._Venta.FechaEmision))
                {
                frmEdicionPagoRetencionRenta.ShowDialog();
                if (frmEdicionPagoRetencionRenta.OkReturn)
                {
                    // Mirrors the IVA case, but passes 7 as the method type.
                    Ixmezo.Negocio.Ventas.DetalleMetodoPagoVenta.Get().AgregarRetencionRenta(this._Venta.VentaId, 7, frmEdicionPagoRetencionRenta.CuentaContableId, 0, frmEdicionPagoRetencionRenta.FechaVencimiento, frmEdicionPagoRetencionRenta.NumeroDocumento, frmEdicionPagoRetencionRenta.Monto);
                    this.ConsultarDetalle();
                }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarRetencionIVA_Click(object sender, EventArgs e)
        {
            this.AgregarRetencionIVA();
        }

        private void btnAgregarRetencionRenta_Click(object sender, EventArgs e)
        {
            this.AgregarRetencionRenta();
        }

        private void Eliminar()
        {
            try
            {
                // With an empty list nothing is deleted; otherwise the line at the current row's
                // index is deleted by its id and the grid reloaded.
                if (_DetalleMetodoPagoVenta.Count > 0)
                {
                    Ixmezo.Negocio.Ventas.DetalleMetodoPagoVenta.Get().EliminarId(_DetalleMetodoPagoVenta[grdDetallePago.CurrentRow.Index].DetalleMetodoPagoVentaId);
                    this.ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuEliminar_Click(object sender, EventArgs e)
        {
            this.Eliminar();
        }

        private void grdDetallePago_CellContextMenuStripChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Moves the current cell to the right-clicked row, so Eliminar acts on
            // that row; column 1 is the emission date column.
            grdDetallePago.CurrentCell = grdDetallePago.Rows[e.RowIndex].Cells[1];
            grdDetallePago.Select();
        }

    }
}
