/*
 * Lists the accounts-payable vouchers issued between two dates in a dockable window, with totals
 * of amount and balance, a printable report and, for the root or admin login, annulment of the
 * selected voucher. ConsultarDetalle does the central work. It checks both date boxes, asks the
 * business layer for the vouchers in that range and rebuilds _CuentasPorPagar from the first
 * result table. It then binds that same table to grdDetalle and calls Sumar for the totals. The
 * constructor runs it once with the session dates, and Generar and Anular run it again. Anular and
 * Imprimir read _CuentasPorPagar, so they need a query to have run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WinFormsUI.Docking;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Utilitarios;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Reportes;


using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio;
using Ixmezo.Negocio.CuentasPorPagar;
namespace Ixmezo.Winforms.CuentasPorPagar
{
    /// <summary>
    /// DockContent lets the form be docked as a tab; its caption comes from TabText, set in
    /// InitializeComponent.
    /// </summary>
    public class frmConsultaMovimientosCuentasPorPagar : DockContent
    {
        private Controles.ToolStripMenuItem tsiVerFactura;
        private Controles.ToolStripMenuItem tsiPagarFactura;
        private Controles.Button btnFechaDesde;
        private Controles.Button btnFechaHasta;
        private Controles.Button btnImprimir;
        private Controles.Button btnGenerar;
        public Controles.DataGridView grdDetalle;
        private System.Windows.Forms.ToolTip ToolTip;
        private Controles.Label txtstatus;
        private Controles.GroupBox grpFechas;
        public Controles.DateBox txtFechaDesde;
        public Controles.DateBox txtFechaHasta;
        private Controles.ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// Row count of the last query. The double-click handler returns early while it is zero or
        /// less.
        /// </summary>
        int iRegCount = 0;
        private Controles.Label label2;
        private Controles.Label label3;
        int TerceroId = 0;
        int DocumentoId = 0;
        int EstadoDocumentoId = 0;
        /// <summary>
        /// Read once per form instance, because field initializers run before the constructor body.
        /// </summary>
        Parametro Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

        /// <summary>
        /// The list is replaced by a new one on each query, not cleared, so any reference taken
        /// earlier keeps the old rows.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> _CuentasPorPagar = new List<ComprobantesCuentaPorPagar>();
        
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.ToolStripMenuItem mnuAnular;
        /// <summary>
        /// A new BindingSource is assigned on every query, so this first instance is only a
        /// placeholder until the constructor's query runs.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();
        private Controles.Label label8;
        private Controles.Label label7;
        private Controles.NumericBox txtMonto;
        private Controles.NumericBox txtSaldo;
        private Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDocumentoNombre;
        private Controles.DataGridViewTextBoxColumn grcNombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
        private Controles.DataGridViewTextBoxColumn grcReferencia;
        private Controles.DataGridViewTextBoxColumn grcMonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSaldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdNumeroComprobanteDiario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoComprobanteDiario;
        private System.ComponentModel.IContainer components;

        #region Constructor
        /// <summary>
        /// The start and end dates are written as short-date text. ConsultarDetalle parses that
        /// text back with Convert.ToDateTime, so both depend on the same current culture.
        /// </summary>
        public frmConsultaMovimientosCuentasPorPagar()
        {

            try
            {
                InitializeComponent();
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
              
                // The result is ignored. An empty range leaves an empty grid and a status of " 0
                // registro(s) encontrados.", with no message.
                if (this.ConsultarDetalle())
                {
                }

                // The login is lowered before comparing, so "Admin" and "ROOT" also match. The
                // designer leaves the menu item visible, which is why the else branch has to hide
                // it.
                if (Variables.Login.ToLower().Equals("root") || Variables.Login.ToLower().Equals("admin"))
                {
                    mnuAnular.Visible = true;
                }
                else
                {
                    mnuAnular.Visible = false;
                }
              
            }
            catch (System.Exception ex)
            {
                // Any exception here, including one from InitializeComponent, is shown in a
                // message box and the form is still created.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Sends the current list, turned into a DataSet by ToDataSet, to a modal report viewer
        /// with a relative path to the .rdlc file. The viewer is disposed once the user closes it.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                var datos = _CuentasPorPagar.ToDataSet();
                var frm = new Reportes.frmVisorReporte(datos, @"Reportes\Cuentas Por Pagar\rptCuentasPorPagarComprobantesEmitidos.rdlc");
                frm.ShowDialog();
                frm.Dispose();
                frm = null;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       

        /// <summary>
        /// Returns true only when the query gives at least one row. It returns false for a missing
        /// date, for no rows and for a caught exception. A message is shown for a missing date or
        /// an exception, but not for an empty result, which is left to callers such as Generar.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {
                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta." , Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;   
                }

                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }

                // Convert.ToDateTime uses the current culture. Text it cannot parse throws a
                // FormatException, which is handled by the catch at the end of this method. Only
                // Tables[0] of the result is read.
                DataSet dsDetalle = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().ConsultarEstadoCuentaPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text));

                // The status text, the totals and the annulment read _CuentasPorPagar: one entry
                // per row of dsDetalle, in its order.
                _CuentasPorPagar = new List<ComprobantesCuentaPorPagar>();
                foreach (DataRow fila in dsDetalle.Tables[0].Rows)
                {
                    // The columns CuentaPorPagarId, Monto and Saldo must exist in the table. A
                    // DBNull in any of them makes Convert throw, which ends the query in the catch
                    // block.
                    _CuentasPorPagar.Add(new ComprobantesCuentaPorPagar { CuentaPorPagarId = Convert.ToInt32(fila["CuentaPorPagarId"]), Monto = Convert.ToDecimal(fila["Monto"]), Saldo = Convert.ToDecimal(fila["Saldo"]) });
                }
                iRegCount = _CuentasPorPagar.Count;
                // For example, 5 rows give the text " 5 registro(s) encontrados.", with a leading
                // space.
                txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                _BindingSource = new BindingSource();
                _BindingSource.DataSource = dsDetalle.Tables[0];

                grdDetalle.DataSource = _BindingSource;

                // Runs after the list is rebuilt, so the totals always describe the same rows that
                // the status text counts.
                Sumar();

                if (iRegCount > 0)
                {                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Adds up Monto and Saldo from _CuentasPorPagar, not from the grid cells. For example,
        /// amounts of 100.00 and 50.50 with balances of 20.00 and 0.00 show "150.50" and "20.00".
        /// With an empty list, both boxes show "0.00", because the starting value 0.00M already
        /// carries two decimal places.
        /// </summary>
        void Sumar()
        {
            try
            {
                decimal totalmonto = 0.00M;
                decimal totalsaldo = 0.00M;
                foreach (ComprobantesCuentaPorPagar item in _CuentasPorPagar)
                {
                    totalmonto += item.Monto;
                    totalsaldo+= item.Saldo;
                }

                // decimal.ToString uses the current culture's decimal separator and keeps the
                // scale of the sum; it does not round it to the N2 format the grid uses.
                txtMonto.Text = totalmonto.ToString();
                txtSaldo.Text = totalsaldo.ToString();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingBusquedaProveedor(string cadbus, int orden)
        {
            try
            {
                
              
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the selected voucher by using the grid's CurrentRow.Index as an index into
        /// _CuentasPorPagar. This only works while the grid rows stay in the same order as the
        /// list. If there is no current row, the NullReferenceException is shown by the catch
        /// block.
        /// </summary>
        private void Anular()
        {
            try
            {
                if (_CuentasPorPagar.Count > 0)
                {                    
                    // A voucher whose id is zero or negative is skipped without any message.
                    if (_CuentasPorPagar[grdDetalle.CurrentRow.Index].CuentaPorPagarId > 0)
                    {
                        string Mensaje = MessageBox.Show("Desea anular este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        // The DialogResult is turned into its name, so "No" cancels and "Yes" goes
                        // on to the annulment.
                        if (Mensaje == "No")
                        {
                            return;
                        }

                        // Passes a fixed reason text and true to the business layer.
                        // ConsultarDetalle then runs again so the grid, the list, the status and
                        // the totals all show the annulment.
                        Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagar.Get().Anular(_CuentasPorPagar[grdDetalle.CurrentRow.Index].CuentaPorPagarId, "Anulación desde módulo de CXP", true);

                        MessageBox.Show("Documento anulado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ConsultarDetalle();
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Generar()
        {
            try
            {
                // A false result also comes from a missing date or a caught error. Each of those
                // has already shown its own message before this one appears.
                if (!this.ConsultarDetalle())
                {
                    MessageBox.Show("No existen resultados para los criterios de búsqedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }
                else
                {
                   
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImprimirDetalle()
        {
            try
            {
                if (!this.ConsultarDetalle())
                {
                    MessageBox.Show("No existen resultados para los criterios de búsqedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                  
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Eliminar()
        {
            try
            {
               
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImprimirDocumento()
        {
            try
            {
                
            }
            catch (System.Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintEstadoCuenta()
        {
            try
            {
               
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void VerFactura()
        {
            try
            {
                
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PagarFactura()
        {
            try
            {
                
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos
        private void btnSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The calendar opens on the date currently in the box, and the date picked is written back
        /// as short-date text. This does not re-run the query; Generar has to be pressed for that.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Works the same way as the start-date button, but for the end date. Changing it also
        /// leaves the grid as it is until Generar runs.
        /// </summary>
        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }

        private void grdDetalleCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (iRegCount <= 0)
                    return;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints whatever the last query loaded; the report is not refreshed against the current
        /// date boxes first.
        /// </summary>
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
        /// Moves the current cell to the right-clicked row, so the context-menu actions act on that
        /// row. Column 1 is used because a cell must be chosen and the grid selects full rows. A
        /// header right-click has RowIndex -1 and is ignored.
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

        private void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                
            }
            catch (System.Exception ex)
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
            this.ConsultarDetalle();
        }

        private void cmbEstados_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ConsultarDetalle();
        }

        private void mnuAnular_Click(object sender, EventArgs e)
        {
            Anular();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the ToolTip and the two NumericBox total fields,
            // which were created with it. The other child controls are disposed by base.Dispose
            // through the form's Controls collection.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// The grid columns added to grdDetalle are bound by DataPropertyName to the result table's
        /// column names, such as SerieNumero, TerceroNombre, monto and Saldo. If the query renames
        /// a column, the matching grid column shows blank. The context menu is attached to the
        /// grid, and CellContextMenuStripNeeded moves the current row before the menu opens.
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
            this.grpFechas = new Controles.GroupBox();
            this.label3 = new Controles.Label();
            this.label2 = new Controles.Label();
            this.btnFechaHasta = new Controles.Button();
            this.txtFechaHasta = new Controles.DateBox();
            this.btnFechaDesde = new Controles.Button();
            this.txtFechaDesde = new Controles.DateBox();
            this.contextMenuStrip = new Controles.ContextMenuStrip();
            this.tsiVerFactura = new Controles.ToolStripMenuItem();
            this.tsiPagarFactura = new Controles.ToolStripMenuItem();
            this.mnuAnular = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImprimir = new Controles.Button();
            this.btnGenerar = new Controles.Button();
            this.txtstatus = new Controles.Label();
            this.grdDetalle = new Controles.DataGridView();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new Controles.DataGridViewTextBoxColumn();
            this.label8 = new Controles.Label();
            this.label7 = new Controles.Label();
            this.txtMonto = new Controles.NumericBox(this.components);
            this.txtSaldo = new Controles.NumericBox(this.components);
            this.grcFechaEmision = new Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Controles.DataGridViewTextBoxColumn();
            this.grcDocumentoNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new Controles.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Controles.DataGridViewTextBoxColumn();
            this.grcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdNumeroComprobanteDiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnFechaHasta.Image = Properties.Resources.Calendario;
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
            this.btnFechaDesde.Image = Properties.Resources.Calendario;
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
            this.btnImprimir.Image = Properties.Resources.Impresora;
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
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grdNumeroComprobanteDiario,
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
            // grdNumeroComprobanteDiario
            // 
            this.grdNumeroComprobanteDiario.DataPropertyName = "NumeroComprobanteDiario";
            this.grdNumeroComprobanteDiario.FillWeight = 70F;
            this.grdNumeroComprobanteDiario.HeaderText = "Diario";
            this.grdNumeroComprobanteDiario.Name = "grdNumeroComprobanteDiario";
            this.grdNumeroComprobanteDiario.ReadOnly = true;
            this.grdNumeroComprobanteDiario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grdNumeroComprobanteDiario.Width = 40;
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
            this.grcMontoComprobanteDiario.Width = 85;
            // 
            // frmConsultaMovimientosCuentasPorPagar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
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
            this.Icon = Properties.Resources.iconoCp;
            this.Name = "frmConsultaMovimientosCuentasPorPagar";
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
        #endregion
    }
}
