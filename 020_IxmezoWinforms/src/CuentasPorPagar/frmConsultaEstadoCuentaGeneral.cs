/*
 * Queries an accounts-payable statement for a date range, shows the rows in a grid with monto and
 * saldo totals, and can open the same data in a report viewer or export it to an Excel file. Every
 * action reads the two date boxes and the grouping checkbox, then calls one of two business
 * queries. ConsultarDetalle is the only path that fills the grid: it rebinds _BindingSource and
 * then calls Sumar, which totals that binding. Printing and export run the query again rather than
 * reusing the grid contents. The grouping checkbox starts checked and disabled, so as laid out
 * every query takes the grouped-by-provider branch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Controles;
using Ixmezo.Reportes;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;

namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// Dockable form. All data access goes through the CuentasPorPagar business singleton, and
    /// every handler catches its own exceptions and reports them in a message box.
    /// </summary>
    public class frmConsultaEstadoCuentaGeneral : WinFormsUI.Docking.DockContent
    {
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiVerFactura;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem tsiPagarFactura;
        private Ixmezo.Winforms.Controles.Button btnFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        /// <summary>
        /// Public, like the two date boxes, so code outside the form can reach the grid.
        /// </summary>
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private System.Windows.Forms.ToolTip ToolTip;
        private Ixmezo.Winforms.Controles.Label txtstatus;
        private Ixmezo.Winforms.Controles.GroupBox grpFechas;
        /// <summary>
        /// Masked to 00/00/0000. The text is converted with Convert.ToDateTime, so its meaning
        /// follows the current culture's date order.
        /// </summary>
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        
        
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.ToolStripMenuItem mnuAnular;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label label7;
        /// <summary>
        /// Read-only totals are written here by Sumar as plain decimal text after each query.
        /// </summary>
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private Ixmezo.Winforms.Controles.NumericBox txtSaldo;
        /// <summary>
        /// Chooses between the provider-grouped query and report and the plain ones. It also
        /// controls whether the two diario columns are shown.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkAgruparPorProveedor;
        private Ixmezo.Winforms.Controles.Button btnExportarExcel;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDocumentoNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSaldo;
        /// <summary>
        /// Shown only while grouping is checked, through the checkbox handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroComprobanteDiario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoComprobanteDiario;
        
        /// <summary>
        /// Row count of the last query, set in ConsultarDetalle. The double-click handler reads it
        /// to ignore clicks when the grid is empty.
        /// </summary>
        int iRegCount = 0;
        
         
        int TerceroId = 0;
        
        int DocumentoId = 0;
        int EstadoDocumentoId = 0;
        
        /// <summary>
        /// Field initializers run before the constructor body, so an exception thrown here escapes
        /// the constructor's try block.
        /// </summary>
        Parametro Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
        /// <summary>
        /// Replaced with a new instance on every query. Sumar enumerates this object, so it must
        /// already hold the current table when Sumar runs.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        
        public frmConsultaEstadoCuentaGeneral()
        {
            try
            {
                InitializeComponent();
                // Seeds both date boxes from the application-wide default range. No query runs
                // until the user presses Generar.
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the data, renders it through a local RDLC report in Excel format, and writes the
        /// bytes to a new file under C:\Temp. It then reports the file path in a message box.
        /// </summary>
        private void ExportarExcel()
        {
            try
            {
                string sRutaReporte = "";
                DataSet Datos = new DataSet();
                // The query and the report file are chosen together, so the report's dataset
                // always matches the shape of the returned table.
                if (chkAgruparPorProveedor.Checked)
                {
                    Datos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarEstadoCuentaPorProveedorPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    sRutaReporte = "Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarEstadoCuentaPorProveedorPorFechaGeneral.rdlc";
                }
                else
                {
                    Datos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarEstadoCuentaPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    sRutaReporte = "Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarEstadoCuentaPorFechaGeneral.rdlc";
                }


                // The report path is relative to the application folder.
                sRutaReporte = Path.Combine(Variables.PathAplicacion, sRutaReporte);
                // Creates the output folder on first use. CreateDirectory also builds any missing
                // parent folders.
                if (!Directory.Exists(@"C:\Temp"))
                {
                    Directory.CreateDirectory(@"C:\Temp");
                }
                // Ticks makes each export name unique, so repeated exports don't collide. Both
                // report variants share this same base file name.
                string sRutaArchivo = @"C:\Temp\rptCuentasPorPagarEstadoCuentaPorFechaGeneral_" + DateTime.Now.Ticks.ToString() + ".xls";

                using (Microsoft.Reporting.WinForms.LocalReport localReport = new Microsoft.Reporting.WinForms.LocalReport())
                {
                    localReport.ReportPath = sRutaReporte;

                    //Parametros
                    ReportParameter rpNombreEmpresa = new ReportParameter("NombreEmpresa", Variables.Empresa.NombreComercial);

                    localReport.SetParameters(rpNombreEmpresa);
                    // "DataSet" must match the dataset name inside the RDLC. Only the first table
                    // of the result is passed to the report.
                    localReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet", Datos.Tables[0]));
                    localReport.DisplayName = "Comprobante";

                    Microsoft.Reporting.WinForms.Warning[] warnings;
                    string[] streamids;
                    string mimeType, encoding, extension;

                    // Render returns the whole workbook in memory. The mime type, encoding,
                    // extension, stream ids and warnings are discarded.
                    byte[] bytes = localReport.Render(
                        "EXCEL", null, out mimeType, out encoding,
                        out extension,
                        out streamids, out warnings);

                    // FileMode.Create would overwrite an existing file, but the ticks suffix keeps
                    // names distinct.
                    using (FileStream stream = new FileStream(sRutaArchivo, FileMode.Create))
                    {
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Flush();
                        stream.Close();
                    }
                }

                MessageBox.Show("Archvio generado satisfactoriamente [" + sRutaArchivo + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queries again with the current dates and checkbox, then shows the report viewer modally.
        /// The viewer is disposed once the dialog closes, so each call builds a fresh one.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                frmVisorReporte visor;
                if (chkAgruparPorProveedor.Checked)
                {
                    DataSet Datos = new DataSet();
                    Datos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarEstadoCuentaPorProveedorPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    visor = new frmVisorReporte(Datos, "Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarEstadoCuentaPorProveedorPorFechaGeneral.rdlc");
                    visor.ShowDialog();
                    visor.Dispose();
                    visor = null;
                }
                else
                {
                    DataSet Datos = new DataSet();
                    Datos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarEstadoCuentaPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                    visor = new frmVisorReporte(Datos, "Reportes\\Cuentas Por Pagar\\rptCuentasPorPagarEstadoCuentaPorFechaGeneral.rdlc");
                    visor.ShowDialog();
                    visor.Dispose();
                    visor = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks that both dates are filled, runs the query, rebinds the grid, updates the status
        /// line and totals, and returns true only when at least one row came back. A masked value
        /// that is not a real date, such as day 31 in February, makes Convert.ToDateTime throw. The
        /// catch reports that error and returns false.
        /// </summary>
        private bool ConsultarDetalle()
        {   
            try
            {
                
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }
                // This empty DataSet is always replaced by one of the two query results below.
                DataSet Datos = new DataSet();                
                if (chkAgruparPorProveedor.Checked)
                {
                    Datos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarEstadoCuentaPorProveedorPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                }
                else
                {
                    Datos = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarEstadoCuentaPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));
                }


                // Assumes the query returns at least one table. If Tables[0] is missing, the
                // resulting exception is handled by the catch.
                iRegCount = Datos.Tables[0].Rows.Count;
                this.txtstatus.Text = " " + iRegCount.ToString() +  " registro(s) encontrados.";
                
                // A new binding source is created so the grid no longer references the previous
                // result.
                _BindingSource = new BindingSource();
                _BindingSource.DataSource = Datos.Tables[0];
                grdDetalle.DataSource = _BindingSource;

                // Runs after binding because Sumar iterates _BindingSource. When there are zero
                // rows, both totals become 0.
                Sumar();

                if (iRegCount > 0)
                {
                    return true;
                }

                // Zero rows still leave the grid bound to the empty table. The false result only
                // tells the caller that nothing was found.
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Adds up the Monto and Saldo columns over every bound row and writes the totals to the
        /// two boxes. For example, rows with monto 100.00 and 50.50 give 150.50. A DBNull cell
        /// makes Convert.ToDecimal throw; the catch shows the error and leaves the boxes unchanged.
        /// </summary>
        private void Sumar()
        {
            try
            {
                System.Decimal lMonto = 0.00m;
                System.Decimal lSaldo = 0.00m;
                foreach (DataRowView fila in _BindingSource)
                {
                    lMonto += Convert.ToDecimal(fila["Monto"]);
                    lSaldo += Convert.ToDecimal(fila["Saldo"]);
                }
                
                txtMonto.Text = lMonto.ToString();
                txtSaldo.Text = lSaldo.ToString();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingBusquedaProveedor(string cadbus, int orden)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

      
        /// <summary>
        /// Runs the query and adds a "no results" message whenever ConsultarDetalle returns false.
        /// After a validation failure or a caught error, the user therefore sees ConsultarDetalle's
        /// own message followed by this one.
        /// </summary>
        private void Generar()
        {
            try
            {
                if (!ConsultarDetalle())
                {
                    MessageBox.Show("No existen resultados para los criterios de búsqedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                { 
                
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as Generar: it re-queries and shows the same message when nothing is found.
        /// </summary>
        private void ImprimirDetalle()
        {
            try
            {
                if (!ConsultarDetalle())
                {
                    MessageBox.Show("No existen resultados para los criterios de búsqedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {                   
 
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        private void Eliminar()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }

        private void ImprimirDocumento()
        {
            try
            {                
                 
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintEstadoCuenta()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }

        private void VerFactura()
        {
            try
            {                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PagarFactura() 
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region botones Principales

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Opens the calendar preset to the current text and writes the chosen date back in
        /// short-date format.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaDesde.Text = Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaHasta.Text = Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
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

        /// <summary>
        /// Returns early when the last query found no rows.
        /// </summary>
        private void grdDetalleCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (iRegCount <= 0)
                {
                    return;
                }             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void tsiEliminar_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        private void tsiImprimir_Click(object sender, EventArgs e)
        {
            ImprimirDocumento();
        }

        /// <summary>
        /// A negative row index means the header row, so it is ignored. Otherwise the right-clicked
        /// row becomes current before the context menu opens. Column 1 must stay visible, because
        /// DataGridView rejects an invisible cell as CurrentCell.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
            grdDetalle.Select();
        }

        private void btnImprimirBalance_Click(object sender, EventArgs e)
        {
            PrintEstadoCuenta();
        }

        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            { 
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsiVerFactura_Click(object sender, EventArgs e)
        {
            VerFactura();
        }

        private void tsiPagarFactura_Click(object sender, EventArgs e)
        {
            PagarFactura();
        }


        private void cmbDocumentos_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void cmbEstados_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ConsultarDetalle();
        }

        private void mnuAnular_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Both this handler and the Click handler set the same visibility, so the columns follow
        /// the check state whichever event fires. The designer sets Checked before it attaches this
        /// handler, so the handler does not run at startup. The two columns therefore stay hidden
        /// until the check state changes.
        /// </summary>
        private void chkAgruparPorProveedor_CheckedChanged(object sender, EventArgs e)
        {
            grcNumeroComprobanteDiario.Visible = chkAgruparPorProveedor.Checked;
            grcMontoComprobanteDiario.Visible = chkAgruparPorProveedor.Checked;
        }

        private void chkAgruparPorProveedor_Click(object sender, EventArgs e)
        {
            grcNumeroComprobanteDiario.Visible = chkAgruparPorProveedor.Checked;
            grcMontoComprobanteDiario.Visible = chkAgruparPorProveedor.Checked;
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip and both numeric boxes that were
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Grid columns bind by DataPropertyName, so the query's column names
        /// (Fechaemision, SerieNumero, DocumentoNombre, TerceroNombre, TerceroIdentificacion,
        /// Concepto, referencia, monto, Saldo and the two diario names) must exist for those cells
        /// to fill. The grid is read-only with single full-row selection, and user row adds and
        /// deletes are turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnFechaHasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnFechaDesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.tsiVerFactura = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiPagarFactura = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtMonto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtSaldo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnExportarExcel = new Ixmezo.Winforms.Controles.Button();
            this.chkAgruparPorProveedor = new Ixmezo.Winforms.Controles.CheckBox();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDocumentoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroComprobanteDiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMontoComprobanteDiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFechas.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFechas
            // 
            this.grpFechas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFechas.Controls.Add(this.label3);
            this.grpFechas.Controls.Add(this.label2);
            this.grpFechas.Controls.Add(this.btnFechaHasta);
            this.grpFechas.Controls.Add(this.txtFechaHasta);
            this.grpFechas.Controls.Add(this.btnFechaDesde);
            this.grpFechas.Controls.Add(this.txtFechaDesde);
            this.grpFechas.Location = new System.Drawing.Point(476, 4);
            this.grpFechas.Name = "grpFechas";
            this.grpFechas.Size = new System.Drawing.Size(305, 46);
            this.grpFechas.TabIndex = 3;
            this.grpFechas.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(158, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnFechaHasta
            // 
            this.btnFechaHasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnFechaHasta.Location = new System.Drawing.Point(277, 14);
            this.btnFechaHasta.Name = "btnFechaHasta";
            this.btnFechaHasta.Size = new System.Drawing.Size(24, 24);
            this.btnFechaHasta.TabIndex = 60;
            this.btnFechaHasta.UseVisualStyleBackColor = true;
            this.btnFechaHasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(199, 16);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnFechaDesde
            // 
            this.btnFechaDesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnFechaDesde.Location = new System.Drawing.Point(126, 14);
            this.btnFechaDesde.Name = "btnFechaDesde";
            this.btnFechaDesde.Size = new System.Drawing.Size(24, 24);
            this.btnFechaDesde.TabIndex = 58;
            this.btnFechaDesde.UseVisualStyleBackColor = true;
            this.btnFechaDesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(48, 16);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiVerFactura,
            this.tsiPagarFactura,
            this.mnuAnular});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(176, 70);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_Opening);
            // 
            // tsiVerFactura
            // 
            this.tsiVerFactura.Enabled = false;
            this.tsiVerFactura.Name = "tsiVerFactura";
            this.tsiVerFactura.Size = new System.Drawing.Size(175, 22);
            this.tsiVerFactura.Text = "Ver Factura";
            this.tsiVerFactura.Visible = false;
            this.tsiVerFactura.Click += new System.EventHandler(this.tsiVerFactura_Click);
            // 
            // tsiPagarFactura
            // 
            this.tsiPagarFactura.Enabled = false;
            this.tsiPagarFactura.Name = "tsiPagarFactura";
            this.tsiPagarFactura.Size = new System.Drawing.Size(175, 22);
            this.tsiPagarFactura.Text = "Pagar Factura";
            this.tsiPagarFactura.Click += new System.EventHandler(this.tsiPagarFactura_Click);
            // 
            // mnuAnular
            // 
            this.mnuAnular.Name = "mnuAnular";
            this.mnuAnular.Size = new System.Drawing.Size(175, 22);
            this.mnuAnular.Text = "Anular Documento";
            this.mnuAnular.Click += new System.EventHandler(this.mnuAnular_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Image = global::Ixmezo.Winforms.Properties.Resources.Impresora;
            this.btnImprimir.Location = new System.Drawing.Point(701, 406);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(618, 406);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstatus.ForeColor = System.Drawing.Color.Black;
            this.txtstatus.Location = new System.Drawing.Point(-3, 336);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(793, 20);
            this.txtstatus.TabIndex = 152;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaEmision,
            this.grcNumero,
            this.grcDocumentoNombre,
            this.grcNombreTercero,
            this.grcIdentificacion,
            this.grcConcepto,
            this.grcReferencia,
            this.grcMonto,
            this.grcSaldo,
            this.grcNumeroComprobanteDiario,
            this.grcMontoComprobanteDiario});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 56);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 279);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleCellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "NombreDocumento";
            this.dataGridViewTextBoxColumn1.HeaderText = "Comp.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 88;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "numero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn2.FillWeight = 60F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Número";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 53;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Fechaemision";
            this.dataGridViewTextBoxColumn3.FillWeight = 70F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 62;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn4.FillWeight = 120F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Proveedor";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 105;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "referencia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.FillWeight = 155F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 137;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Fechavencimiento";
            this.dataGridViewTextBoxColumn6.FillWeight = 70F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Vence";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 61;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "monto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn7.FillWeight = 65F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Monto";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 57;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "saldo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn8.FillWeight = 65F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Saldo";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 58;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "diasvencimiento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn9.FillWeight = 50F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Dias Venc.";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 44;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "valorinteresmora";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn10.FillWeight = 70F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Valor Mora";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 61;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "total";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn11.FillWeight = 70F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Total";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Width = 62;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(634, 371);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 162;
            this.label8.Text = "Saldo:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(485, 371);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 161;
            this.label7.Text = "Monto:";
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.Color.White;
            this.txtMonto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMonto.Location = new System.Drawing.Point(531, 367);
            this.txtMonto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMonto.Size = new System.Drawing.Size(100, 20);
            this.txtMonto.TabIndex = 160;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // txtSaldo
            // 
            this.txtSaldo.AllowNegative = true;
            this.txtSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaldo.AutoSelectText = true;
            this.txtSaldo.AutoTab = true;
            this.txtSaldo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSaldo.EnterFocusColor = System.Drawing.Color.White;
            this.txtSaldo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSaldo.Location = new System.Drawing.Point(681, 367);
            this.txtSaldo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.NumericPrecision = 50;
            this.txtSaldo.NumericScaleOnFocus = 2;
            this.txtSaldo.NumericScaleOnLostFocus = 2;
            this.txtSaldo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSaldo.Size = new System.Drawing.Size(100, 20);
            this.txtSaldo.TabIndex = 159;
            this.txtSaldo.Text = "0.00";
            this.txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSaldo.ZeroIsValid = true;
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportarExcel.Location = new System.Drawing.Point(9, 406);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(120, 25);
            this.btnExportarExcel.TabIndex = 164;
            this.btnExportarExcel.Text = "&Exportar Excel";
            this.btnExportarExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportarExcel.UseVisualStyleBackColor = true;
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // chkAgruparPorProveedor
            // 
            this.chkAgruparPorProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAgruparPorProveedor.AutoSize = true;
            this.chkAgruparPorProveedor.Checked = true;
            this.chkAgruparPorProveedor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAgruparPorProveedor.Enabled = false;
            this.chkAgruparPorProveedor.Location = new System.Drawing.Point(12, 371);
            this.chkAgruparPorProveedor.Name = "chkAgruparPorProveedor";
            this.chkAgruparPorProveedor.Size = new System.Drawing.Size(134, 17);
            this.chkAgruparPorProveedor.TabIndex = 163;
            this.chkAgruparPorProveedor.Text = "Agrupar Por Proveedor";
            this.chkAgruparPorProveedor.UseVisualStyleBackColor = true;
            this.chkAgruparPorProveedor.CheckedChanged += new System.EventHandler(this.chkAgruparPorProveedor_CheckedChanged);
            this.chkAgruparPorProveedor.Click += new System.EventHandler(this.chkAgruparPorProveedor_Click);
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "Fechaemision";
            this.grcFechaEmision.FillWeight = 70F;
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmision.Width = 74;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcNumero.FillWeight = 90F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcDocumentoNombre
            // 
            this.grcDocumentoNombre.DataPropertyName = "DocumentoNombre";
            this.grcDocumentoNombre.HeaderText = "Documento";
            this.grcDocumentoNombre.Name = "grcDocumentoNombre";
            this.grcDocumentoNombre.ReadOnly = true;
            this.grcDocumentoNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDocumentoNombre.Width = 68;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "TerceroNombre";
            this.grcNombreTercero.FillWeight = 120F;
            this.grcNombreTercero.HeaderText = "Tercero";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.ReadOnly = true;
            this.grcNombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTercero.Width = 50;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "TerceroIdentificacion";
            this.grcIdentificacion.HeaderText = "Identificación";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.ReadOnly = true;
            this.grcIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacion.Width = 76;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "referencia";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.grcReferencia.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcReferencia.FillWeight = 155F;
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.Name = "grcReferencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcReferencia.Width = 65;
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "monto";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcMonto.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcMonto.FillWeight = 65F;
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            this.grcMonto.ReadOnly = true;
            this.grcMonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMonto.Width = 43;
            // 
            // grcSaldo
            // 
            this.grcSaldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.grcSaldo.DefaultCellStyle = dataGridViewCellStyle12;
            this.grcSaldo.HeaderText = "Saldo";
            this.grcSaldo.Name = "grcSaldo";
            this.grcSaldo.ReadOnly = true;
            this.grcSaldo.Width = 59;
            // 
            // grcNumeroComprobanteDiario
            // 
            this.grcNumeroComprobanteDiario.DataPropertyName = "NumeroComprobanteDiario";
            this.grcNumeroComprobanteDiario.FillWeight = 70F;
            this.grcNumeroComprobanteDiario.HeaderText = "Diario";
            this.grcNumeroComprobanteDiario.Name = "grcNumeroComprobanteDiario";
            this.grcNumeroComprobanteDiario.ReadOnly = true;
            this.grcNumeroComprobanteDiario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroComprobanteDiario.Visible = false;
            this.grcNumeroComprobanteDiario.Width = 40;
            // 
            // grcMontoComprobanteDiario
            // 
            this.grcMontoComprobanteDiario.DataPropertyName = "MontoComprobanteDiario";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.grcMontoComprobanteDiario.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcMontoComprobanteDiario.HeaderText = "Monto Diario";
            this.grcMontoComprobanteDiario.Name = "grcMontoComprobanteDiario";
            this.grcMontoComprobanteDiario.ReadOnly = true;
            this.grcMontoComprobanteDiario.Visible = false;
            this.grcMontoComprobanteDiario.Width = 85;
            // 
            // frmConsultaEstadoCuentaGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.btnExportarExcel);
            this.Controls.Add(this.chkAgruparPorProveedor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.grpFechas);
            this.Controls.Add(this.btnImprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCp;
            this.Name = "frmConsultaEstadoCuentaGeneral";
            this.ShowInTaskbar = false;
            this.TabText = "Comprobantes Emitidos";
            this.Text = "Comprobantes Emitidos";
            this.grpFechas.ResumeLayout(false);
            this.grpFechas.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
