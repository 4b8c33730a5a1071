using System;
using System.Collections.Generic;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Compras
{
    public class frmAsignacionOrdenProduccionComprobantesCompra : WinFormsUI.Docking.DockContent
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.Label txtstatus;
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
        private Ixmezo.Winforms.Controles.Button btnGenerar;
        private Ixmezo.Winforms.Controles.Button btnfechahasta;
        private Ixmezo.Winforms.Controles.Button btnfechadesde;
        private Ixmezo.Winforms.Controles.GroupBox grpfechas;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
        private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
        public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.GroupBox groupBox3;
        private Ixmezo.Winforms.Controles.ComboBox cboComprobantes;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label lblOrdenProduccion;
        private Ixmezo.Winforms.Controles.ComboBox cboOrdenesProduccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAutorizacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAutorizacionReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacionTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTercero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcAuditoria;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;

        private int iRegCount = 0;
        private bool bConsultaValida = false;
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        public System.Collections.Generic.List<ComprobantesCompra> _Compras;
        
        public frmAsignacionOrdenProduccionComprobantesCompra()
        {
            try
            {
                InitializeComponent();
                txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
                txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
                ConsultarDocumentos();
                ConsultarOrdenesProduccion();
                ConsultarPuntosEmision();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void ConsultarDocumentos()
        {
            try
            {           
                List<Documento> _Documentos = new List<Documento>();
                _Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
                _Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
                _Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(59)[0]);
                


                this.cboComprobantes.DataSource = _Documentos;
                this.cboComprobantes.DisplayMember = "Nombre";
                this.cboComprobantes.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                this.cboPuntosEmision.DataSource =  Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private int ConsultarOrdenesProduccion()
        {
            try
            {
                ComprobantesOrdenesProduccion _OrdenesProduccion = new ComprobantesOrdenesProduccion();
                _OrdenesProduccion.OrdenProduccionId = 0;
                _OrdenesProduccion.Lote = "";

                List<ComprobantesOrdenesProduccion> _OrdenesProduccion1 = Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado((byte)1);
                List<ComprobantesOrdenesProduccion> _OrdenesProduccion2 = Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado((byte)2);
               
                foreach (ComprobantesOrdenesProduccion _OrdenProduccion in _OrdenesProduccion2)
                {
                    _OrdenesProduccion1.Add(_OrdenProduccion);
                
                }

                _OrdenesProduccion1.Add(_OrdenesProduccion);


                this.cboOrdenesProduccion.DisplayMember = "Lote";
                this.cboOrdenesProduccion.ValueMember = "OrdenProduccionId";
                this.cboOrdenesProduccion.DataSource = _OrdenesProduccion1;

                

                
                return _OrdenesProduccion1.Count;
               
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            return 0;
        }

        private bool ConsultarDetalle()
        {
            try
            {
                int documentoId = 0;
                int puntoEmisionId = 0;
                bConsultaValida = false;
                if (this.cboComprobantes.SelectedIndex >= 0)
                {
                    documentoId = Convert.ToInt32(this.cboComprobantes.SelectedValue);
                }

                if (!(documentoId > 0))
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }

                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(this.cboPuntosEmision.SelectedValue);
                }

                if (!(puntoEmisionId > 0))
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(txtFechaDesde.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese la fecha inicial de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtFechaDesde.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txtFechaHasta.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese la fecha final de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtFechaHasta.Focus();
                    return false;
                }


                bConsultaValida = true;
                _Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorOrdenProduccionExcluidas(puntoEmisionId, documentoId,
                    Convert.ToInt32(this.cboOrdenesProduccion.SelectedValue),
                    Convert.ToDateTime(txtFechaDesde.Text),
                    Convert.ToDateTime(txtFechaHasta.Text));

                _BindingSource = new System.Windows.Forms.BindingSource();
                _BindingSource.DataSource = _Compras;
                iRegCount = _Compras.Count;

                this.txtstatus.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                this.grdDetalle.DataSource = _BindingSource;

                _BindingSource.ResetBindings(false);
                if (iRegCount > 0)
                {
                    this.btnGuardar.Enabled = true;
                    return true;
                }
                else
                {
                    this.btnGuardar.Enabled = false;
                    return false;
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                bConsultaValida = false;
                this.btnGuardar.Enabled = false;
                return false;
            }
            if (iRegCount > 0)
                return true;
            else
                return false;
        }



        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                foreach (ComprobantesCompra compra in _Compras)
                {
                    compra.Seleccionado = seleccionado;
                }

                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Generar()
        {
            try
            {
              
                if (!ConsultarDetalle())
                {
                   if (bConsultaValida)
                       System.Windows.Forms.MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    grdDetalle.Select();
                }
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Guardar()
        {
            try
            {
               
               int documentoId = 0;
                int ordenproduccionId = 0;
                string DialogResult =System.Windows.Forms.MessageBox.Show("¿Desea asignar el lote a las compras seleccionadas?", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString();
                if (DialogResult == "No")
                    return;


                if (this.cboComprobantes.SelectedIndex >= 0)
                {
                    documentoId = Convert.ToInt32(this.cboComprobantes.SelectedValue);
                }

                if (!(documentoId > 0))
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                if (!(Convert.ToInt32(this.cboOrdenesProduccion.SelectedValue) > 0))
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un lote...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }



               Ixmezo.Negocio.Compras.Compras.Get().AsignarLote(_Compras, Convert.ToInt32(this.cboOrdenesProduccion.SelectedValue));

                System.Windows.Forms.MessageBox.Show("Operación realizada satisfactoriamente.", Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void VerCompra(int compraId)
        {
            try
            {
                frmConsultaCompra _Form = new frmConsultaCompra(compraId);
                _Form.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (iRegCount > 0)
                {
                    try
                    {
                        VerCompra(_Compras[grdDetalle.CurrentRow.Index].CompraId);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #region Aquí se codifican los eventos
        private void rbtFecha_CheckedChanged(object sender, System.EventArgs e)
        {
            this.txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
            this.txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
            this.grpfechas.Visible = true;

        }

        private void btnFechaDesde_Click(System.Object sender, System.EventArgs e)
        {
            this.txtFechaDesde.Text = Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
        }

        private void btnFechaHasta_Click(System.Object sender, System.EventArgs e)
        {
            this.txtFechaHasta.Text = Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
        }
        #endregion

        private void btnGenerar_Click(System.Object sender, System.EventArgs e)
        {
            Generar();
        }


        private void grdDetalle_CellContextMenuStripNeeded(System.Object sender, System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[2];
            grdDetalle.Select();
        }

        private void btnGuardar_Click(System.Object sender, System.EventArgs e)
        {
            Guardar();
        }


       private void btnMarcarTodos_Click(object sender, System.EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        private void btnDesmarcarTodos_Click(object sender, System.EventArgs e)
        {
            MarcarDesmarcar(false);
        }

        private void frmEdicionEstadoDocumentosComprobantesCompra_Load(object sender, System.EventArgs e)
        {

        }

        #region Codigo generado automaticamente por el diseñador de windows forms
        /// <summary>
        /// Dispose de todos los recursos que hayan sido usados
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Requerido por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Acceso a método INITIALIZECOMPONENT
        /// <summary>
        /// Método requerido para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsignacionOrdenProduccionComprobantesCompra));
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.txtstatus = new Ixmezo.Winforms.Controles.Label();
            this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.groupBox3 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboComprobantes = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblOrdenProduccion = new Ixmezo.Winforms.Controles.Label();
            this.cboOrdenesProduccion = new Ixmezo.Winforms.Controles.ComboBox();
            this.grcFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAutorizacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAutorizacionReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcIdentificacionTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcAuditoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.grpfechas.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Serie";
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Serie";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 66;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "IdentificacionTercero";
            this.dataGridViewTextBoxColumn4.HeaderText = "Identificacion";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 131;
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
            this.grdDetalle.ColumnHeadersHeight = 37;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFecha,
            this.grcFechaEmision,
            this.grcNombreEstadoDocumento,
            this.grcNombreDocumento,
            this.grcAutorizacion,
            this.grcNumero,
            this.grcAutorizacionReferencia,
            this.grcSerieReferencia,
            this.grcNumeroReferencia,
            this.grcIdentificacionTercero,
            this.grcNombreTercero,
            this.grcTotal,
            this.grcAuditoria,
            this.grcSeleccionado});
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 70);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(789, 299);
            this.grdDetalle.TabIndex = 158;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
            this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarcarTodos.Location = new System.Drawing.Point(736, 401);
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnMarcarTodos.TabIndex = 156;
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
            this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(761, 401);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
            this.btnDesmarcarTodos.TabIndex = 157;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(12, 401);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(125, 25);
            this.btnGuardar.TabIndex = 152;
            this.btnGuardar.Text = "Asignar Lote";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // txtstatus
            // 
            this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtstatus.BackColor = System.Drawing.SystemColors.Info;
            this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtstatus.ForeColor = System.Drawing.Color.Black;
            this.txtstatus.Location = new System.Drawing.Point(-3, 371);
            this.txtstatus.Name = "txtstatus";
            this.txtstatus.Size = new System.Drawing.Size(792, 20);
            this.txtstatus.TabIndex = 151;
            this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.grpfechas.Location = new System.Drawing.Point(470, 6);
            this.grpfechas.Name = "grpfechas";
            this.grpfechas.Size = new System.Drawing.Size(313, 53);
            this.grpfechas.TabIndex = 3;
            this.grpfechas.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(281, 15);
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
            this.txtFechaHasta.Location = new System.Drawing.Point(203, 17);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 1;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(130, 15);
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
            this.txtFechaDesde.Location = new System.Drawing.Point(48, 18);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 0;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Location = new System.Drawing.Point(650, 401);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(80, 25);
            this.btnGenerar.TabIndex = 4;
            this.btnGenerar.Text = "&Consultar";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn2.FillWeight = 50F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Número";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 65;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "fechaemision";
            this.dataGridViewTextBoxColumn3.FillWeight = 50F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 66;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "NombreTercero";
            this.dataGridViewTextBoxColumn5.FillWeight = 200F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 263;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Referencia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn6.FillWeight = 50F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Referencia";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 66;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "nombreformaPago";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn7.FillWeight = 50F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Forma de Pago";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 65;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn8.FillWeight = 50F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Valor";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 66;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboPuntosEmision);
            this.groupBox1.Location = new System.Drawing.Point(174, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(148, 55);
            this.groupBox1.TabIndex = 201;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Punto Emisión:";
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(9, 20);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(126, 21);
            this.cboPuntosEmision.TabIndex = 199;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboComprobantes);
            this.groupBox3.Location = new System.Drawing.Point(5, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(163, 55);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Documento";
            // 
            // cboComprobantes
            // 
            this.cboComprobantes.AutoTab = false;
            this.cboComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComprobantes.FormattingEnabled = true;
            this.cboComprobantes.Location = new System.Drawing.Point(8, 20);
            this.cboComprobantes.Name = "cboComprobantes";
            this.cboComprobantes.Size = new System.Drawing.Size(147, 21);
            this.cboComprobantes.TabIndex = 3;
            // 
            // lblOrdenProduccion
            // 
            this.lblOrdenProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOrdenProduccion.AutoSize = true;
            this.lblOrdenProduccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrdenProduccion.Location = new System.Drawing.Point(149, 407);
            this.lblOrdenProduccion.Name = "lblOrdenProduccion";
            this.lblOrdenProduccion.Size = new System.Drawing.Size(31, 13);
            this.lblOrdenProduccion.TabIndex = 324;
            this.lblOrdenProduccion.Text = "Lote:";
            this.lblOrdenProduccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboOrdenesProduccion
            // 
            this.cboOrdenesProduccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboOrdenesProduccion.AutoTab = false;
            this.cboOrdenesProduccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrdenesProduccion.FormattingEnabled = true;
            this.cboOrdenesProduccion.Location = new System.Drawing.Point(185, 403);
            this.cboOrdenesProduccion.Name = "cboOrdenesProduccion";
            this.cboOrdenesProduccion.Size = new System.Drawing.Size(104, 21);
            this.cboOrdenesProduccion.TabIndex = 323;
            this.cboOrdenesProduccion.TabStop = false;
            // 
            // grcFecha
            // 
            this.grcFecha.DataPropertyName = "Fecha";
            this.grcFecha.HeaderText = "Fecha";
            this.grcFecha.Name = "grcFecha";
            this.grcFecha.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFecha.Width = 43;
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcFechaEmision.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcFechaEmision.FillWeight = 76F;
            this.grcFechaEmision.HeaderText = "Fecha Emisión";
            this.grcFechaEmision.Name = "grcFechaEmision";
            this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmision.Width = 74;
            // 
            // grcNombreEstadoDocumento
            // 
            this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
            this.grcNombreEstadoDocumento.FillWeight = 70F;
            this.grcNombreEstadoDocumento.HeaderText = "Estado";
            this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
            this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreEstadoDocumento.Width = 46;
            // 
            // grcNombreDocumento
            // 
            this.grcNombreDocumento.DataPropertyName = "NombreDocumento";
            this.grcNombreDocumento.HeaderText = "Documento";
            this.grcNombreDocumento.Name = "grcNombreDocumento";
            this.grcNombreDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreDocumento.Visible = false;
            this.grcNombreDocumento.Width = 68;
            // 
            // grcAutorizacion
            // 
            this.grcAutorizacion.DataPropertyName = "Autorizacion";
            this.grcAutorizacion.HeaderText = "Autorización";
            this.grcAutorizacion.Name = "grcAutorizacion";
            this.grcAutorizacion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcAutorizacion.Width = 71;
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumero.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcNumero.FillWeight = 90F;
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.Name = "grcNumero";
            this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumero.Width = 50;
            // 
            // grcAutorizacionReferencia
            // 
            this.grcAutorizacionReferencia.DataPropertyName = "AutorizacionReferencia";
            this.grcAutorizacionReferencia.HeaderText = "Autorización Referencia";
            this.grcAutorizacionReferencia.Name = "grcAutorizacionReferencia";
            this.grcAutorizacionReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcAutorizacionReferencia.Width = 113;
            // 
            // grcSerieReferencia
            // 
            this.grcSerieReferencia.DataPropertyName = "SerieReferencia";
            this.grcSerieReferencia.HeaderText = "Serie Referencia";
            this.grcSerieReferencia.Name = "grcSerieReferencia";
            this.grcSerieReferencia.Width = 102;
            // 
            // grcNumeroReferencia
            // 
            this.grcNumeroReferencia.DataPropertyName = "NumeroReferencia";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcNumeroReferencia.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcNumeroReferencia.FillWeight = 80F;
            this.grcNumeroReferencia.HeaderText = "Número Referencia";
            this.grcNumeroReferencia.Name = "grcNumeroReferencia";
            this.grcNumeroReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNumeroReferencia.Width = 95;
            // 
            // grcIdentificacionTercero
            // 
            this.grcIdentificacionTercero.DataPropertyName = "IdentificacionTercero";
            this.grcIdentificacionTercero.FillWeight = 90F;
            this.grcIdentificacionTercero.HeaderText = "Identificación";
            this.grcIdentificacionTercero.Name = "grcIdentificacionTercero";
            this.grcIdentificacionTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcIdentificacionTercero.Width = 76;
            // 
            // grcNombreTercero
            // 
            this.grcNombreTercero.DataPropertyName = "NombreTercero";
            this.grcNombreTercero.FillWeight = 200F;
            this.grcNombreTercero.HeaderText = "Tercero";
            this.grcNombreTercero.Name = "grcNombreTercero";
            this.grcNombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreTercero.Width = 50;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcTotal.FillWeight = 60F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // grcAuditoria
            // 
            this.grcAuditoria.DataPropertyName = "Auditoria";
            this.grcAuditoria.HeaderText = "Auditoría";
            this.grcAuditoria.Name = "grcAuditoria";
            this.grcAuditoria.Width = 75;
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "!";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcSeleccionado.Width = 16;
            // 
            // frmAsignacionOrdenProduccionComprobantesCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 432);
            this.Controls.Add(this.lblOrdenProduccion);
            this.Controls.Add(this.cboOrdenesProduccion);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnMarcarTodos);
            this.Controls.Add(this.btnDesmarcarTodos);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.txtstatus);
            this.Controls.Add(this.grpfechas);
            this.Controls.Add(this.btnGenerar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAsignacionOrdenProduccionComprobantesCompra";
            this.ShowInTaskbar = false;
            this.TabText = "Asignación de Lote";
            this.Text = "Asignación de Lote";
            this.Load += new System.EventHandler(this.frmEdicionEstadoDocumentosComprobantesCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.grpfechas.ResumeLayout(false);
            this.grpfechas.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
