/*
 * Shows a dockable list of inventory vouchers of one of three kinds (other incomes, other
 * outflows, physical inventory), filtered by warehouse, by a number range or a date range, and
 * optionally including voided ones. The constructor fills the voucher-kind and warehouse combos
 * and sets default ranges. The Consultar button, or the user committing a new voucher kind, runs
 * ConsultarDetalle. That method validates the inputs, calls the business class for the chosen
 * kind, keeps the result in that kind's list field, binds it to the grid and updates the row count
 * and total. Double-clicking a row looks the record up in that same list by the grid's current row
 * index and opens its detail form modally. Each step catches its own exceptions and shows them in
 * a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using WinFormsUI.Docking;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Properties;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// A DockContent, so it can live in the application's docking panel; its tab caption comes from
    /// TabText, set at the end of InitializeComponent.
    /// </summary>
    public class frmConsultaComprobantesInventario : DockContent
    {
        /// <summary>
        /// Results of the last query, one list per voucher kind. A query replaces only the list of
        /// the selected kind, so the other two keep whatever they held. Sumar and the double-click
        /// handler choose which list to read from the combo's current value.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosIngresos> _OtrosIngresos;       
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> _OtrosEgresos;         
        public List<Ixmezo.Clases.ComprobantesInventarioFisico> _InventarioFisico;                

        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.GroupBox grpfechas;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroDesde;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroHasta;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.GroupBox grpnumeros;
        private Ixmezo.Winforms.Controles.Label txtInfo;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.ComboBox cboComprobantes;
        private Ixmezo.Winforms.Controles.RadioButton rbtNumeros;
        private Ixmezo.Winforms.Controles.RadioButton rbtFecha;
        private Ixmezo.Winforms.Controles.CheckBox chkAnulados;
        private Ixmezo.Winforms.Controles.Button btnImprimir;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmison;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcBodega;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreNovedad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcItems;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.NumericBox txtTotal;
        
        /// <summary>
        /// Row count of the last query. It is reset to 0 at the start of ConsultarDetalle, and the
        /// double-click handler does nothing while it is 0 or less.
        /// </summary>
        private int iRegCount = 0;
        /// <summary>
        /// Each matching branch of ConsultarDetalle replaces this with a new instance bound to the
        /// fresh list.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;
        
        public frmConsultaComprobantesInventario()
        {
            try
            {
                // The controls must exist before the combos below can be given data sources.
                InitializeComponent();
               
                ConsultarDocumentos();
                ConsultarBodegas();
                // Selects the last entry, which is the "Todas" item (BodegaId 0) that
                // ConsultarBodegas appends. If that method failed and the list is empty, Count - 1
                // is -1 and nothing is selected.
                cboBodegas.SelectedIndex = cboBodegas.Items.Count - 1;
                
                // Seeds the date range from the application-wide Variables values, written in the
                // current culture's short date pattern to suit the 00/00/0000 mask.
                this.txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                this.txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();

                // Replaces the designer's "0" so a number-range query starts at 1..1.
                this.txtNumeroDesde.Text = "1";
                this.txtNumeroHasta.Text = "1";
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Adds the Total of every record in the list for the given kind and writes it to txtTotal.
        /// For example, totals 10.50 and 4.25 give 14.75. For InventarioFisico neither branch runs,
        /// so the box shows 0.00, because the decimal literal keeps its two-digit scale.
        /// </summary>
        private void Sumar(int documentoId)
        {
            try
            {               
                var sumaTotal = 0.00m;

                if (documentoId == (int)Documentos.Id.OtrosIngresos)
                    foreach (var item in _OtrosIngresos)
                        sumaTotal += item.Total;

                if (documentoId == (int)Documentos.Id.OtrosEgresos)
                    foreach (var item in _OtrosEgresos)
                        sumaTotal += item.Total;

                this.txtTotal.Text = sumaTotal.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

     
        /// <summary>
        /// Builds the voucher-kind combo from the first record of each of three Documentos lookups,
        /// in a fixed order. Binding selects the first entry, OtrosIngresos. The combo's value
        /// (DocumentoId) is what ConsultarDetalle and the double-click handler compare with
        /// Documentos.Id.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                var Listado = new List<Documento>();
                // Indexing [0] throws if a lookup returns no rows. The catch then reports it, and
                // the combo is left without a data source.
                Listado.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Documentos.Id.OtrosIngresos)[0]);
                Listado.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Documentos.Id.OtrosEgresos)[0]);
                Listado.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Documentos.Id.InventarioFisico)[0]);

                cboComprobantes.DataSource = Listado;
                cboComprobantes.DisplayMember = "Nombre";
                cboComprobantes.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads warehouses in code order and appends a synthetic "Todas" entry with BodegaId 0.
        /// That 0 is passed straight to the queries. The constructor selects the entry by taking
        /// the last index, so it must stay at the end.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                var Listado = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();

                Bodega todos = new Bodega();
                todos.BodegaId = 0;
                todos.Nombre = "Todas";
                Listado.Add(todos);

                cboBodegas.DataSource = Listado;
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the query for the selected kind and mode and binds the result. It returns true only
        /// when at least one row came back. A failed validation, zero rows or an exception all
        /// return false, and btnGenerar_Click answers each false with its no-results message.
        /// </summary>
        private bool ConsultarDetalle()
        {
            try
            {               
                // Cleared first so a failed or empty query leaves the double-click guard closed.
                iRegCount = 0;
                var bodegaId = 0;
                var idDocumento = 0;

                // The SelectedIndex checks keep Convert from running on a null SelectedValue when
                // nothing is selected; the ids then stay 0.
                if (this.cboBodegas.SelectedIndex >= 0)
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);

                if (this.cboComprobantes.SelectedIndex >= 0)
                    idDocumento = Convert.ToInt32(cboComprobantes.SelectedValue);

                // 0 here means no voucher kind is selected, so there is nothing to query.
                if (idDocumento <= 0)
                {
                    MessageBox.Show("Seleccione un comprobante...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                    return false;
                }

                // Only the range editor of the active mode is validated. Only empty text is caught
                // here: non-numeric or invalid text makes Convert throw below, and the catch
                // reports it.
                if (String.IsNullOrEmpty(this.txtNumeroDesde.Text) && this.rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroDesde.Focus();
                    return false;
                }
                if (String.IsNullOrEmpty(this.txtNumeroHasta.Text) && this.rbtNumeros.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese el número final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNumeroHasta.Focus();
                    return false;
                }

                if (String.IsNullOrEmpty(this.txtFechaDesde.Text) && this.rbtFecha.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaDesde.Focus();
                    return false;
                }
                if (String.IsNullOrEmpty(this.txtFechaHasta.Text) && this.rbtFecha.Checked.Equals(true))
                {
                    MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaHasta.Focus();
                    return false;
                }

                // Numbers mode passes the range through Convert.ToInt32 and dates mode through
                // Convert.ToDateTime, together with the warehouse id and the voided-documents
                // flag.
                if (idDocumento == (int)Documentos.Id.OtrosIngresos)
                {
                    if (this.rbtNumeros.Checked.Equals(true))                    
                        _OtrosIngresos = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorNumero(bodegaId,
                                                                                                                       Convert.ToInt32(this.txtNumeroDesde.Text),
                                                                                                                       Convert.ToInt32(this.txtNumeroHasta.Text),
                                                                                                                       this.chkAnulados.Checked);
                    if (this.rbtFecha.Checked.Equals(true))
                        _OtrosIngresos = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorFecha(bodegaId,
                                                                                                                      Convert.ToDateTime(this.txtFechaDesde.Text),
                                                                                                                      Convert.ToDateTime(this.txtFechaHasta.Text),
                                                                                                                      this.chkAnulados.Checked);
                    // A fresh BindingSource over the new list makes the grid rebind to it rather
                    // than to the previous result.
                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _OtrosIngresos;                   
                    iRegCount = _OtrosIngresos.Count;
                }

                if (idDocumento == (int)Documentos.Id.OtrosEgresos)
                {
                    if (this.rbtNumeros.Checked.Equals(true))
                        _OtrosEgresos = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorNumero(bodegaId,
                                                                                                                     Convert.ToInt32(this.txtNumeroDesde.Text),
                                                                                                                     Convert.ToInt32(this.txtNumeroHasta.Text),
                                                                                                                     this.chkAnulados.Checked);
                    if (this.rbtFecha.Checked.Equals(true))
                        _OtrosEgresos = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorFecha(bodegaId,
                                                                                                                    Convert.ToDateTime(this.txtFechaDesde.Text),
                                                                                                                    Convert.ToDateTime(this.txtFechaHasta.Text),
                                                                                                                    this.chkAnulados.Checked);
                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _OtrosEgresos;
                    iRegCount = _OtrosEgresos.Count;
                }

                if (idDocumento == (int)Documentos.Id.InventarioFisico)
                {
                    if (this.rbtNumeros.Checked.Equals(true))
                        _InventarioFisico = Ixmezo.Negocio.Inventario.InventariosFisico.Get().ConsultarComprobantesPorNumero(bodegaId,
                                                                                                                            Convert.ToInt32(this.txtNumeroDesde.Text),
                                                                                                                            Convert.ToInt32(this.txtNumeroHasta.Text),
                                                                                                                            this.chkAnulados.Checked);
                    if (this.rbtFecha.Checked.Equals(true))
                        _InventarioFisico = Ixmezo.Negocio.Inventario.InventariosFisico.Get().ConsultarComprobantesPorFecha(bodegaId,
                                                                                                                           Convert.ToDateTime(this.txtFechaDesde.Text),
                                                                                                                           Convert.ToDateTime(this.txtFechaHasta.Text),
                                                                                                                           this.chkAnulados.Checked);
                    _BindingSource = new BindingSource();
                    _BindingSource.DataSource = _InventarioFisico;
                    iRegCount = _InventarioFisico.Count;
                }

                txtInfo.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";
                // The grid is bound after the branches, so its rows are always in list order; the
                // double-click handler relies on this.
                this.grdDetalle.DataSource = _BindingSource;
                // false tells bound controls that only the items changed, not the property schema.
                _BindingSource.ResetBindings(false);
                Sumar(idDocumento);

                // The print button is enabled only when there are rows to print.
                if (iRegCount > 0)
                {
                    btnImprimir.Enabled = true;
                    return true;
                }
                else
                { 
                    //0 registros
                    btnImprimir.Enabled = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// grpnumeros and grpfechas sit at the same location, so this switches which range editor
        /// is visible.
        /// </summary>
        private void rbtNumeros_CheckedChanged(object sender, EventArgs e)
        {
            this.grpnumeros.Visible = true;
            this.grpfechas.Visible = false;
        }

        private void rbtFecha_CheckedChanged(object sender, EventArgs e)
        {
            this.grpfechas.Visible = true;
            this.grpnumeros.Visible = false;
        }

      
        /// <summary>
        /// Opens the calendar picker seeded with the box's current text and writes the returned
        /// date back in short-date form.
        /// </summary>
        private void btnFechaDesde_Click(object sender, EventArgs e)
        {
            this.txtFechaDesde.Text = Negocio.Winforms.Calendario.Get().Show(this.txtFechaDesde.Text).ToShortDateString();   
        }

        private void btnFechaHasta_Click(object sender, EventArgs e)
        {
            this.txtFechaHasta.Text = Negocio.Winforms.Calendario.Get().Show(this.txtFechaHasta.Text).ToShortDateString();
        }
        
        /// <summary>
        /// Runs the query; on success it moves focus to the grid so the keyboard works on the
        /// results right away.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {                   
                if (!ConsultarDetalle())
                    MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);                    
                else                    
                    this.grdDetalle.Select();               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the detail form of the double-clicked voucher. The grid's CurrentRow.Index is used
        /// directly as an index into the stored list. This works because every column has sorting
        /// disabled and rows cannot be added or deleted, so grid order matches list order.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {                                                
                // Avoids indexing into a list that was never loaded or came back empty.
                if (iRegCount <= 0)      
                    return;
               
                
                //Abrir comprobante de ingreso
                if (Convert.ToInt32(this.cboComprobantes.SelectedValue.ToString()) == (int)Documentos.Id.OtrosIngresos)
                {
                    // The income and outflow detail forms receive this form as a second argument;
                    // the physical-inventory form gets only the id.
                    var frmPrint = new frmConsultaOtrosIngresos(_OtrosIngresos[this.grdDetalle.CurrentRow.Index].OtrosIngresosId, this);
                    // The using block disposes the dialog once its modal loop returns.
                    using (frmPrint) frmPrint.ShowDialog();
                }
                
                //Abrir comprobante de egreso
                if (Convert.ToInt32(this.cboComprobantes.SelectedValue.ToString()) == (int)Documentos.Id.OtrosEgresos)
                {
                    var frmPrint = new frmConsultaOtrosEgresos(_OtrosEgresos[this.grdDetalle.CurrentRow.Index].OtrosEgresosId, this);
                    using (frmPrint) frmPrint.ShowDialog();
                }

                //Abrir comprobante de inventario fisico
                if (Convert.ToInt32(this.cboComprobantes.SelectedValue.ToString()) == (int)Documentos.Id.InventarioFisico)
                {
                    var frmPrint = new frmConsultaInventarioFisico(_InventarioFisico[this.grdDetalle.CurrentRow.Index].InventarioFisicoId);
                    using (frmPrint) frmPrint.ShowDialog();
                }

                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to SelectionChangeCommitted, so it runs only when the user picks a kind. It does
        /// not run when the constructor assigns the DataSource. Passing null for the event args is
        /// fine, since btnGenerar_Click does not read them.
        /// </summary>
        private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGenerar_Click(this, null);
        }
        
        /// <summary>
        /// On right-click, moves the current cell to column 2 of the clicked row, so CurrentRow
        /// follows the row under the mouse. A RowIndex of -1 (the header) is ignored.
        /// </summary>
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[2];
            this.grdDetalle.Select();            
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {            

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
               

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtInfo_Click(object sender, EventArgs e)
        {

        }               

        /// <summary>
        /// components owns the NumericBox controls created with it in InitializeComponent, so they
        /// are released here before the base class disposes the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Grid columns bind by DataPropertyName to properties of whichever list
        /// is bound (Fecha, FechaEmision, SerieNumero, NombreEstadoDocumento, Total and others),
        /// with N0 formatting on Items and N2 on Total. rbtFecha starts checked and grpnumeros
        /// starts hidden, so date mode is the default. btnImprimir starts disabled and hidden.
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
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmison = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreNovedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkAnulados = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboComprobantes = new Ixmezo.Winforms.Controles.ComboBox();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtFecha = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtNumeros = new Ixmezo.Winforms.Controles.RadioButton();
            this.grpnumeros = new Ixmezo.Winforms.Controles.GroupBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroHasta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtNumeroDesde = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.grpfechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpnumeros.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn3.HeaderText = "Tercero";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 121;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreMotivoMovimientoInventario";
            this.dataGridViewTextBoxColumn5.HeaderText = "Motivo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 121;
            // 
            // grpfechas
            // 
            this.grpfechas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpfechas.Controls.Add(this.label3);
            this.grpfechas.Controls.Add(this.label2);
            this.grpfechas.Controls.Add(this.btnfechahasta);
            this.grpfechas.Controls.Add(this.txtFechaHasta);
            this.grpfechas.Controls.Add(this.btnfechadesde);
            this.grpfechas.Controls.Add(this.txtFechaDesde);
            this.grpfechas.Location = new System.Drawing.Point(460, 6);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new System.Drawing.Size(318, 71);
            this.grpfechas.TabIndex = 2;
            this.grpfechas.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(285, 29);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 60;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            this.btnfechahasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(207, 31);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Image = Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(134, 29);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 58;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            this.btnfechadesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(52, 32);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(-2, 338);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(788, 20);
            this.txtInfo.TabIndex = 131;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtInfo.Click += new System.EventHandler(this.txtInfo_Click);
            // 
            // cboBodegas
            // 
            this.cboBodegas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboBodegas.AutoTab = false;
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.FormattingEnabled = true;
            this.cboBodegas.Location = new System.Drawing.Point(67, 402);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(119, 21);
            this.cboBodegas.TabIndex = 68;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 407);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "Bodega:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(698, 399);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 5;
            this.btnGenerar.Text = "&Consultar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.Enabled = false;
            this.btnImprimir.Location = new System.Drawing.Point(512, 402);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(80, 25);
            this.btnImprimir.TabIndex = 6;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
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
            this.grcFechaDocumento,
            this.grcFechaEmison,
            this.grcNumero,
            this.grcEstadoDocumento,
            this.grcIdentificacion,
            this.NombreTercero,
            this.grcBodega,
            this.NombreNovedad,
            this.grcConcepto,
            this.grcItems,
            this.grcTotal});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(-1, 84);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 252);
            this.grdDetalle.TabIndex = 65;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcFechaDocumento
            // 
            this.grcFechaDocumento.DataPropertyName = "Fecha";
            this.grcFechaDocumento.HeaderText = "Fecha Documento";
            this.grcFechaDocumento.Name = "grcFechaDocumento";
            this.grcFechaDocumento.ReadOnly = true;
            this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaDocumento.Width = 91;
            // 
            // grcFechaEmison
            // 
            this.grcFechaEmison.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcFechaEmison.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcFechaEmison.FillWeight = 50F;
            this.grcFechaEmison.HeaderText = "Fecha Emision";
            this.grcFechaEmison.Name = "grcFechaEmison";
            this.grcFechaEmison.ReadOnly = true;
            this.grcFechaEmison.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmison.Width = 74;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcNumero.FillWeight = 80F;
            this.grcNumero.HeaderText = "Numero";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcEstadoDocumento
            // 
            this.grcEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcEstadoDocumento.HeaderText = "Estado";
            this.grcEstadoDocumento.Name = "grcEstadoDocumento";
            this.grcEstadoDocumento.ReadOnly = true;
            this.grcEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcEstadoDocumento.Width = 46;
            // 
            // grcIdentificacion
            // 
            this.grcIdentificacion.DataPropertyName = "IdentificacionTercero";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcIdentificacion.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcIdentificacion.FillWeight = 75F;
            this.grcIdentificacion.HeaderText = "Identificación";
            this.grcIdentificacion.Name = "grcIdentificacion";
            this.grcIdentificacion.ReadOnly = true;
            this.grcIdentificacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacion.Width = 76;
            // 
            // NombreTercero
            // 
            this.NombreTercero.DataPropertyName = "NombreTercero";
            this.NombreTercero.HeaderText = "Tercero";
            this.NombreTercero.Name = "NombreTercero";
            this.NombreTercero.ReadOnly = true;
            this.NombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NombreTercero.Width = 50;
            // 
            // grcBodega
            // 
            this.grcBodega.DataPropertyName = "NombreBodega";
            this.grcBodega.HeaderText = "Bodega";
            this.grcBodega.Name = "grcBodega";
            this.grcBodega.ReadOnly = true;
            this.grcBodega.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcBodega.Width = 50;
            // 
            // NombreNovedad
            // 
            this.NombreNovedad.DataPropertyName = "NombreMotivoMovimientoInventario";
            this.NombreNovedad.HeaderText = "Motivo";
            this.NombreNovedad.Name = "NombreNovedad";
            this.NombreNovedad.ReadOnly = true;
            this.NombreNovedad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NombreNovedad.Width = 45;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.FillWeight = 300F;
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcConcepto.Width = 59;
            // 
            // grcItems
            // 
            this.grcItems.DataPropertyName = "Items";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.grcItems.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcItems.FillWeight = 60F;
            this.grcItems.HeaderText = "Items";
            this.grcItems.Name = "grcItems";
            this.grcItems.ReadOnly = true;
            this.grcItems.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcItems.Width = 38;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcTotal.FillWeight = 50F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkAnulados);
            this.groupBox2.Controls.Add(this.cboComprobantes);
            this.groupBox2.Location = new System.Drawing.Point(12, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 73);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Comprobante";
            // 
            // chkAnulados
            // 
            this.chkAnulados.AutoSize = true;
            this.chkAnulados.Location = new System.Drawing.Point(22, 46);
            this.chkAnulados.Name = "chkAnulados";
            this.chkAnulados.Size = new System.Drawing.Size(132, 17);
            this.chkAnulados.TabIndex = 1;
            this.chkAnulados.Text = "Documentos anulados";
            this.chkAnulados.UseVisualStyleBackColor = true;
            // 
            // cboComprobantes
            // 
            this.cboComprobantes.AutoTab = false;
            this.cboComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComprobantes.FormattingEnabled = true;
            this.cboComprobantes.Location = new System.Drawing.Point(22, 19);
            this.cboComprobantes.Name = "cboComprobantes";
            this.cboComprobantes.Size = new System.Drawing.Size(182, 21);
            this.cboComprobantes.TabIndex = 0;
            this.cboComprobantes.SelectionChangeCommitted += new System.EventHandler(this.cmbComprobantes_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbtFecha);
            this.groupBox1.Controls.Add(this.rbtNumeros);
            this.groupBox1.Location = new System.Drawing.Point(246, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(204, 73);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccionar por rango de :";
            // 
            // rbtFecha
            // 
            this.rbtFecha.AutoSize = true;
            this.rbtFecha.Checked = true;
            this.rbtFecha.Location = new System.Drawing.Point(122, 32);
            this.rbtFecha.Name = "rbtFecha";
            this.rbtFecha.Size = new System.Drawing.Size(55, 17);
            this.rbtFecha.TabIndex = 1;
            this.rbtFecha.TabStop = true;
            this.rbtFecha.Text = "Fecha";
            this.rbtFecha.UseVisualStyleBackColor = true;
            this.rbtFecha.CheckedChanged += new System.EventHandler(this.rbtFecha_CheckedChanged);
            // 
            // rbtNumeros
            // 
            this.rbtNumeros.AutoSize = true;
            this.rbtNumeros.Location = new System.Drawing.Point(34, 32);
            this.rbtNumeros.Name = "rbtNumeros";
            this.rbtNumeros.Size = new System.Drawing.Size(62, 17);
            this.rbtNumeros.TabIndex = 0;
            this.rbtNumeros.Text = "Número";
            this.rbtNumeros.UseVisualStyleBackColor = true;
            this.rbtNumeros.CheckedChanged += new System.EventHandler(this.rbtNumeros_CheckedChanged);
            // 
            // grpnumeros
            // 
            this.grpnumeros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpnumeros.Controls.Add(this.label4);
            this.grpnumeros.Controls.Add(this.label5);
            this.grpnumeros.Controls.Add(this.txtNumeroHasta);
            this.grpnumeros.Controls.Add(this.txtNumeroDesde);
            this.grpnumeros.Location = new System.Drawing.Point(460, 6);
            this.grpnumeros.Name = "grpnumeros";
            this.grpnumeros.Size = new System.Drawing.Size(318, 71);
            this.grpnumeros.TabIndex = 132;
            this.grpnumeros.TabStop = false;
            this.grpnumeros.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "Hasta:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 61;
            this.label5.Text = "Desde:";
            // 
            // txtNumeroHasta
            // 
            this.txtNumeroHasta.AllowNegative = true;
            this.txtNumeroHasta.AutoSelectText = true;
            this.txtNumeroHasta.AutoTab = true;
            this.txtNumeroHasta.BackColor = System.Drawing.Color.White;
            this.txtNumeroHasta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroHasta.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumeroHasta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroHasta.Location = new System.Drawing.Point(207, 31);
            this.txtNumeroHasta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroHasta.Name = "txtNumeroHasta";
            this.txtNumeroHasta.NumericPrecision = 50;
            this.txtNumeroHasta.NumericScaleOnFocus = 0;
            this.txtNumeroHasta.NumericScaleOnLostFocus = 0;
            this.txtNumeroHasta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroHasta.Size = new System.Drawing.Size(70, 21);
            this.txtNumeroHasta.TabIndex = 1;
            this.txtNumeroHasta.Text = "0";
            this.txtNumeroHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroHasta.ZeroIsValid = true;
            // 
            // txtNumeroDesde
            // 
            this.txtNumeroDesde.AllowNegative = true;
            this.txtNumeroDesde.AutoSelectText = true;
            this.txtNumeroDesde.AutoTab = true;
            this.txtNumeroDesde.BackColor = System.Drawing.Color.White;
            this.txtNumeroDesde.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumeroDesde.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumeroDesde.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroDesde.Location = new System.Drawing.Point(52, 32);
            this.txtNumeroDesde.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroDesde.Name = "txtNumeroDesde";
            this.txtNumeroDesde.NumericPrecision = 50;
            this.txtNumeroDesde.NumericScaleOnFocus = 0;
            this.txtNumeroDesde.NumericScaleOnLostFocus = 0;
            this.txtNumeroDesde.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroDesde.Size = new System.Drawing.Size(70, 21);
            this.txtNumeroDesde.TabIndex = 0;
            this.txtNumeroDesde.Text = "0";
            this.txtNumeroDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroDesde.ZeroIsValid = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Numero";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 61;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FechaEmision";
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Total";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn4.FillWeight = 50F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Concepto";
            this.dataGridViewTextBoxColumn6.FillWeight = 300F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Concepto";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 364;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(639, 369);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 205;
            this.label7.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(678, 365);
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 204;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // frmConsultaComprobantesInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpnumeros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = Ixmezo.Winforms.Properties.Resources.iconoIn;
            this.Name = "frmConsultaComprobantesInventario";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "Comprobantes emitidos";
            this.Text = "Comprobantes emitidos";
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpnumeros.ResumeLayout(false);
            this.grpnumeros.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
