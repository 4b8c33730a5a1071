/*
 * Shows a month-by-month income statement for a chosen fiscal year in a grid. The constructor
 * fills the year combo and selects the current year. Generar sets which month columns show from
 * the two checkboxes, fetches the rows for the year in the combo's text, and binds them through a
 * BindingSource. Imprimir and the export button work on what Generar last loaded, so Generar has
 * to run first for them to show real data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;

using Microsoft.Reporting.WinForms;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmConsultaEstadoResultadosAcumulado : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Rows from the last Generar call. Imprimir reads this list, so printing before any
        /// generation passes an empty list to the report.
        /// </summary>
        List<Clases.BalanceGeneral> _BalanceGeneral = new List<Clases.BalanceGeneral>();
        /// <summary>
        /// Sits between the list and the grid, so each Generar only swaps its DataSource instead of
        /// rebuilding the grid binding.
        /// </summary>
        System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();

        public frmConsultaEstadoResultadosAcumulado()
        {
            InitializeComponent();

            // The combo has to be filled before SelectedValue is set below, or there is no item
            // for the value to match.
            ConsultarEjerciciosContables();

            cboEjerciciosContables.SelectedValue = Ixmezo.Entorno.Variables.EjercicioContable.EjercicioContableId;
        }

        private void ConsultarEjerciciosContables()
        {
            try
            {
                // Tag is false while the data source is being replaced and true once binding is
                // done. If loading throws, Tag stays false and only the message box is shown.
                cboEjerciciosContables.Tag = false;

                cboEjerciciosContables.DataSource = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioDescendente();
                cboEjerciciosContables.DisplayMember = "Ejercicio";
                cboEjerciciosContables.ValueMember = "EjercicioContableId";

                cboEjerciciosContables.Tag = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Case-insensitive membership test; for example ["Fecha"] with "FECHA" gives true. It
        /// keeps scanning after a match, and an empty list gives false.
        /// </summary>
        public bool ColumnasExcluidas(System.Collections.ArrayList columnas, string columna)
        {
            var resultado = false;

            foreach (var item in columnas)
            {
                if (item.ToString().ToLower().Equals(columna.ToLower()))
                {
                    resultado = true;
                }
            }
            return resultado;
        }

        /// <summary>
        /// Turns a property name into a header text. "BalanceEnero" loses 7 characters and becomes
        /// "Enero". "_BalanceEnero" loses 8 and becomes "[Enero]". "Balance" in any case and names
        /// without "balance" come back unchanged. The prefix is assumed to sit at the very start of
        /// the name.
        /// </summary>
        public string ProcesarNombreColumna(string nombreColumna)
        {
            var nombre = nombreColumna;

            if (!nombreColumna.ToLower().Equals("balance"))
            {
                if (nombreColumna.Contains("_"))
                {
                    if (nombreColumna.ToLower().Contains("balance"))
                    {
                        nombre = "[" + nombreColumna.Remove(0, 8) + "]";
                    }
                }
                else
                {
                    if (nombreColumna.ToLower().Contains("balance"))
                    {
                        nombre = nombreColumna.Remove(0, 7);
                    }
                }
            }

            return nombre;            
        }



        /// <summary>
        /// Releases a COM reference and then forces a garbage collection. Nulling obj clears only
        /// this local parameter, and a failure is shown in a message box rather than thrown.
        /// </summary>
        private void releaseObject(Object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        public void Generar()
        {
            try
            {
                // All 24 month columns are hidden first, so the checkboxes alone decide what
                // shows. With both checked, 24 month columns appear.
                grcBalanceEnero.Visible = false;
                grcBalanceFebrero.Visible = false;
                grcBalanceMarzo.Visible = false;
                grcBalanceAbril.Visible = false;
                grcBalanceMayo.Visible = false;
                grcBalanceJunio.Visible = false;
                grcBalanceJulio.Visible = false;
                grcBalanceAgosto.Visible = false;
                grcBalanceSeptiembre.Visible = false;
                grcBalanceOctubre.Visible = false;
                grcBalanceNoviembre.Visible = false;
                grcBalanceDiciembre.Visible = false;

                grc_BalanceEnero.Visible = false;
                grc_BalanceFebrero.Visible = false;
                grc_BalanceMarzo.Visible = false;
                grc_BalanceAbril.Visible = false;
                grc_BalanceMayo.Visible = false;
                grc_BalanceJunio.Visible = false;
                grc_BalanceJulio.Visible = false;
                grc_BalanceAgosto.Visible = false;
                grc_BalanceSeptiembre.Visible = false;
                grc_BalanceOctubre.Visible = false;
                grc_BalanceNoviembre.Visible = false;
                grc_BalanceDiciembre.Visible = false;

                // The designer leaves this box checked and disabled, so the plain month columns
                // show on every run.
                if (chkAcumulado.Checked)
                {
                    grcBalanceEnero.Visible = true;
                    grcBalanceFebrero.Visible = true;
                    grcBalanceMarzo.Visible = true;
                    grcBalanceAbril.Visible = true;
                    grcBalanceMayo.Visible = true;
                    grcBalanceJunio.Visible = true;
                    grcBalanceJulio.Visible = true;
                    grcBalanceAgosto.Visible = true;
                    grcBalanceSeptiembre.Visible = true;
                    grcBalanceOctubre.Visible = true;
                    grcBalanceNoviembre.Visible = true;
                    grcBalanceDiciembre.Visible = true;
                }

                // The bracketed columns bind to the underscore-prefixed properties and use the
                // Info background colour.
                if (chkDiferencial.Checked)
                {
                    grc_BalanceEnero.Visible = true;
                    grc_BalanceFebrero.Visible = true;
                    grc_BalanceMarzo.Visible = true;
                    grc_BalanceAbril.Visible = true;
                    grc_BalanceMayo.Visible = true;
                    grc_BalanceJunio.Visible = true;
                    grc_BalanceJulio.Visible = true;
                    grc_BalanceAgosto.Visible = true;
                    grc_BalanceSeptiembre.Visible = true;
                    grc_BalanceOctubre.Visible = true;
                    grc_BalanceNoviembre.Visible = true;
                    grc_BalanceDiciembre.Visible = true;
                }


                // The year comes from the combo's displayed text, not from SelectedValue. Empty or
                // non-numeric text makes Convert throw a FormatException, which the catch below
                // shows as a message.
                _BalanceGeneral = Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ConsultarEstadoResultadosAcumulado(Convert.ToInt32(cboEjerciciosContables.Text));

                _BindingSource.DataSource = _BalanceGeneral;
                // Columns bind by their DataPropertyName, so each property of the list items fills
                // the column with the same name.
                grdDetalle.DataSource = _BindingSource;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            try
            {
                Ixmezo.Reportes.frmVisorReporte frm = null;

                // Converts the list stored by the last Generar into a DataSet for the report
                // viewer.
                var ds = DataSetUtilities.ToDataSet(_BalanceGeneral);

                frm = new Ixmezo.Reportes.frmVisorReporte(ds, "Reportes\\Contabilidad\\rptMovimientosCuentaContable.rdlc");

                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                frm.Dispose();

                frm = null;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnGenerar_Click(object sender, System.EventArgs e)
        {
            Generar();
        }

        private void btnImprimir_Click(object sender, System.EventArgs e)
        {
            Imprimir();
        }

        private void btnExportarExcel_Click(object sender, System.EventArgs e)
        {
            // The dialog opens at the user's documents folder each time. Choosing Cancel skips the
            // export.
            folderBrowserDialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                GenerarXLS(folderBrowserDialog.SelectedPath);
            }
        }
    }
}
