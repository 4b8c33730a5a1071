/*
 * Lists accounts-receivable debit documents by due days and totals their amounts. The constructor
 * builds the controls and fills cboDias with payment forms, showing their day counts. The Generar
 * button calls Generar, which calls ConsultarDetalle. That method picks a day limit, queries the
 * business layer, rebinds grdDetalle through a fresh BindingSource, updates the status count and
 * totals Monto and Saldo. The most recent result list, _CuentasPorCobrar, is the state the totals
 * and the detail window read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Entorno;
using System.ComponentModel;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using System.Linq;
using Ixmezo.Reportes;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using WinFormsUI.Docking;


namespace Ixmezo.Winforms.CuentasPorCobrar
{
    public partial class frmVencimientoDebitosCuentasPorCobrar : DockContent
    {
        /// <summary>
        /// Row count from the last query; it feeds the status text and decides ConsultarDetalle's
        /// return value.
        /// </summary>
        private int iRegCount = 0;
        private int TerceroId = 0;
        /// <summary>
        /// Replaced as a whole on each query; the double-click handler indexes into it using the
        /// grid's current row index.
        /// </summary>
        public List<Clases.ComprobantesCuentaPorCobrar> _CuentasPorCobrar = new List<Clases.ComprobantesCuentaPorCobrar>();
        private BindingSource _BindingSource = new BindingSource();

        public frmVencimientoDebitosCuentasPorCobrar()
        {
            try
            {
                // Must run first, because ConsultarFormasPago binds cboDias, which is created
                // here.
                InitializeComponent();
                ConsultarFormasPago();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarFormasPago()
        {
            try
            {
                List<FormaPago> FormasPago = Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();

                // With Dias as the display member, cboDias.Text holds the day count;
                // ConsultarDetalle parses that text and never reads the selected value.
                cboDias.DataSource = FormasPago;
                cboDias.DisplayMember = "Dias";
                cboDias.ValueMember = "FormaPagoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool ConsultarDetalle()
        {
            try
            {
                // The limit passed when the day filter is unchecked.
                int DiasCredito = 10000000;

                if (chkDias.Checked)
                {
                    // Empty or non-numeric text throws FormatException here; the catch below shows
                    // the message and returns false.
                    DiasCredito = Convert.ToInt32(cboDias.Text);
                }

                _CuentasPorCobrar = Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarDebitosCuentasPorCobrarPorVencimiento(DiasCredito);

                iRegCount = _CuentasPorCobrar.Count;
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                // A new BindingSource for each query makes the grid bind to the newly returned
                // list.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _CuentasPorCobrar;
                grdDetalle.DataSource = _BindingSource;

                // Totals are computed from the same list that was just bound, so they always match
                // the rows shown.
                Sumar();

                // True only when at least one document came back.
                if ( iRegCount > 0 )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void Sumar()
        {
            SumarTotales();
        }

        private void SumarTotales()
        {
            try
            {
                // Example: two documents with Monto 100.00 and 50.50 give a Monto text of 150.50;
                // Saldo is summed the same way.
                decimal dTotalMonto = 0.00m;
                decimal dTotalSaldo = 0.00m;

                foreach (Clases.ComprobantesCuentaPorCobrar Detalle in _CuentasPorCobrar)
                {
                    dTotalMonto += Detalle.Monto;
                    dTotalSaldo += Detalle.Saldo;
                }

                txtMonto.Text = dTotalMonto.ToString();
                txtSaldo.Text = dTotalSaldo.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Generar()
        {
            try
            {
                // False covers both an empty result and a caught error. After an error, the user
                // sees the error message and then this information message as well.
                if ( ! ConsultarDetalle() )
                {
                    MessageBox.Show("No existen resultados para los criterios de búsqedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void Imprimir()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The Count check prevents opening the window when nothing was loaded. If
                // CurrentRow is null, the exception is caught below.
                if (_CuentasPorCobrar.Count > 0)
                {
                    // Opens the detail window modally for the document at the current row's index
                    // and waits for it to close.
                    frmConsultaDocumentoCuentaPorCobrar frmConsultaDocumentoCuentaPorCobrar = new frmConsultaDocumentoCuentaPorCobrar(_CuentasPorCobrar[grdDetalle.CurrentRow.Index].CuentaPorCobrarId);
                    frmConsultaDocumentoCuentaPorCobrar.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            try
            {
                // Makes column 1 of the clicked row the current cell, so the menu acts on that
                // row. A header click gives a RowIndex of -1, which throws and is caught below.
                grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
                grdDetalle.Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsiPagarFactura_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbDocumentos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-runs the query with the current day filter.
            ConsultarDetalle();
        }

        private void cmbEstados_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void btnImprimir_Click_1(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void frmVencimientoDebitosCuentasPorCobrar_Load(object sender, EventArgs e)
        {

        }

        private void chkDiasCredito_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is usable only while the box is checked. The query itself checks
            // chkDias.Checked, not cboDias.Enabled.
            cboDias.Enabled = chkDias.Checked;
        }

    } // class
}
