/*
 * Lists the credits of a sale's or purchase's third party in a grid with one check box per row,
 * and keeps a running total of the ticked rows' balances. Either constructor binds the grid to the
 * object's Creditos list and then calls SettingTotales. Each committed check box change reaches
 * SettingTotales through CellMouseUp and CellValueChanged, which recomputes the total and writes
 * it back to the sale or purchase. Both buttons only close the form, so the chosen amount is
 * already stored in that object when the form closes. Most methods catch exceptions and show them
 * in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Ventas
{
    public class frmConsultaCreditos : Modal
    {
        public decimal MontoSeleccionado = 0.00m;
        /// <summary>
        /// Only one of these two is set, depending on which constructor ran; SettingTotales checks
        /// _Compra first to decide which list to sum.
        /// </summary>
        private Ixmezo.Negocio.Ventas.Venta _Venta = null;
        private Ixmezo.Negocio.Compras.Compra _Compra = null;

        public Ixmezo.Winforms.Controles.Label txttotal;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label lblstatusgrid;
        private Ixmezo.Winforms.Controles.Panel panel;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.Button btncancelar;
        private Ixmezo.Winforms.Controles.Button btnguardar;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn fechaemision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn descripcion;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn disponible;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn total;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn Sseleccionar;
        private System.ComponentModel.IContainer components = null;

        public frmConsultaCreditos(Ixmezo.Negocio.Ventas.Venta venta)
        {
            try
            {
                _Venta = venta;
                
                // Must run before the grid or labels are touched, since those fields stay null
                // until it creates them.
                InitializeComponent();

                // Overwrites the placeholder title that InitializeComponent sets, so it has to
                // come after that call.
                this.Text = "Pagos/Créditos de " + _Venta.Tercero.Nombre;

                // The check box column is bound to Seleccionado, so ticking a row writes straight
                // into that credit object.
                this.grdDetalle.DataSource = _Venta.Creditos;

                // Computes the starting total from credits that are already ticked, so earlier
                // payments show at once.
                SettingTotales();

            } catch (Exception e) {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The supplier's credits a purchase can be paid with; the ticked ones are its previous payments.
        /// </summary>
        public frmConsultaCreditos(Ixmezo.Negocio.Compras.Compra compra)
        {
            try
            {
                _Compra = compra;
                InitializeComponent();
                this.Text = "Pagos/Créditos de " + _Compra.Tercero.Nombre;
                this.grdDetalle.DataSource = _Compra.Creditos;
                SettingTotales();
            } catch (Exception e) {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds up Saldo over the ticked credits, for example 150.00 and 49.50 give 199.50, then
        /// shows the sum and stores it on the sale or purchase. An empty list or no ticks gives
        /// 0.00.
        /// </summary>
        public void SettingTotales()
        {
            try {
                decimal montoTemporal = 0.00M;
                if (_Compra != null)
                {
                    foreach (Ixmezo.Clases.DetalleCreditosCuentaPorPagar c in _Compra.Creditos)
                    {
                        if (c.Seleccionado)
                        {
                            montoTemporal += c.Saldo;
                        }
                    }
                    // A purchase stores the amount through AsignarPagosPrevios, while a sale sets
                    // PagosPrevios directly below; the return keeps the sale loop from running on
                    // a null _Venta.
                    _Compra.AsignarPagosPrevios(montoTemporal);
                    txttotal.Text = montoTemporal.ToString();
                    return;
                }
                foreach (Ixmezo.Clases.DetalleCreditosCuentaPorCobrar d in _Venta.Creditos)
                {
                    if (d.Seleccionado)
                    {
                        montoTemporal += d.Saldo;
                    }
                }

                _Venta.PagosPrevios = montoTemporal;
                txttotal.Text = montoTemporal.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } 

        /// <summary>
        /// Raised only once the check box edit is committed, which grdDetalle_CellMouseUp forces.
        /// </summary>
        private void grdDetalle_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SettingTotales();
        }

        /// <summary>
        /// Nothing is saved here, because SettingTotales has already written the amount to the sale
        /// or purchase on each change.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleCreditosCuentaPorCobrar d in _Venta.Creditos)
                {
                    d.Seleccionado = true;
                }

                // Refreshes the shown total and the stored previous payments once every row has
                // changed.
                SettingTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleCreditosCuentaPorCobrar d in _Venta.Creditos)
                {
                    d.Seleccionado = false;
                }

                // Resets the total to 0.00 and stores that amount, since no row is ticked any
                // more.
                SettingTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A check box cell raises CellValueChanged only once its edit is committed. Ending the
        /// edit here commits it, so a single click updates the total right away.
        /// </summary>
        private void grdDetalle_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Commits the pending check box value so CellValueChanged is raised.
            grdDetalle.EndEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The check box column and Concepto are the only columns not marked
        /// read only, and each column reads the credit property named in its DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaCreditos));
            DataGridViewCellStyle estiloEncabezado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloFecha = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloReferencia = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloDisponible = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloTotal = new DataGridViewCellStyle();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.btnguardar = new Ixmezo.Winforms.Controles.Button();
            this.btncancelar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.panel = new Ixmezo.Winforms.Controles.Panel();
            this.lblstatusgrid = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txttotal = new Ixmezo.Winforms.Controles.Label();
            this.fechaemision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descripcion = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.disponible = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.total = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.Sseleccionar = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            ((ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(477, 44);
            this.label1.TabIndex = 43;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // btnguardar
            // 
            this.btnguardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnguardar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnguardar.Location = new Point(622, 348);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new Size(80, 25);
            this.btnguardar.TabIndex = 3;
            this.btnguardar.Text = "&Aplicar";
            this.btnguardar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnguardar.UseVisualStyleBackColor = true;
            this.btnguardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // btncancelar
            // 
            this.btncancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btncancelar.DialogResult = DialogResult.Cancel;
            this.btncancelar.Location = new Point(708, 348);
            this.btncancelar.Name = "btncancelar";
            this.btncancelar.Size = new Size(80, 25);
            this.btncancelar.TabIndex = 4;
            this.btncancelar.Text = "&Salir";
            this.btncancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btncancelar.UseVisualStyleBackColor = true;
            this.btncancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            estiloEncabezado.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezado.BackColor = SystemColors.Control;
            estiloEncabezado.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = estiloEncabezado;
            this.grdDetalle.ColumnHeadersHeight = 22;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
                this.fechaemision,
                this.grcConcepto,
                this.descripcion,
                this.disponible,
                this.total,
                this.Sseleccionar});
            this.grdDetalle.GridColor = Color.FromArgb(224, 224, 224);
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new Point(0, 65);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.RowTemplate.Height = 22;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new Size(796, 228);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.CellMouseUp += new DataGridViewCellMouseEventHandler(this.grdDetalle_CellMouseUp);
            this.grdDetalle.CellValueChanged += new DataGridViewCellEventHandler(this.grdDetalle_CellValueChanged);
            // 
            // panel
            // 
            this.panel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel.BackColor = SystemColors.Info;
            this.panel.BorderStyle = BorderStyle.Fixed3D;
            this.panel.Controls.Add(this.lblstatusgrid);
            this.panel.Location = new Point(-2, 293);
            this.panel.Name = "panel";
            this.panel.Size = new Size(804, 20);
            this.panel.TabIndex = 74;
            // 
            // lblstatusgrid
            // 
            this.lblstatusgrid.AutoSize = true;
            this.lblstatusgrid.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblstatusgrid.ForeColor = Color.White;
            this.lblstatusgrid.Location = new Point(4, 3);
            this.lblstatusgrid.Name = "lblstatusgrid";
            this.lblstatusgrid.Size = new Size(22, 13);
            this.lblstatusgrid.TabIndex = 0;
            this.lblstatusgrid.Text = "[...]";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(596, 323);
            this.label3.Name = "label3";
            this.label3.Size = new Size(108, 13);
            this.label3.TabIndex = 76;
            this.label3.Text = "Monto Seleccionado:";
            // 
            // txttotal
            // 
            this.txttotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txttotal.BackColor = SystemColors.Info;
            this.txttotal.BorderStyle = BorderStyle.Fixed3D;
            this.txttotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txttotal.ForeColor = Color.Black;
            this.txttotal.Location = new Point(708, 319);
            this.txttotal.Name = "txttotal";
            this.txttotal.Size = new Size(80, 20);
            this.txttotal.TabIndex = 77;
            this.txttotal.Text = "0";
            this.txttotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // fechaemision
            // 
            this.fechaemision.DataPropertyName = "FechaEmision";
            estiloFecha.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.fechaemision.DefaultCellStyle = estiloFecha;
            this.fechaemision.FillWeight = 76F;
            this.fechaemision.HeaderText = "Emitido";
            this.fechaemision.Name = "fechaemision";
            this.fechaemision.ReadOnly = true;
            this.fechaemision.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "Concepto";
            this.grcConcepto.FillWeight = 200F;
            this.grcConcepto.HeaderText = "Concepto";
            this.grcConcepto.Name = "grcConcepto";
            this.grcConcepto.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // descripcion
            // 
            this.descripcion.DataPropertyName = "Referencia";
            estiloReferencia.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.descripcion.DefaultCellStyle = estiloReferencia;
            this.descripcion.HeaderText = "Referencia";
            this.descripcion.Name = "descripcion";
            this.descripcion.ReadOnly = true;
            this.descripcion.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // disponible
            // 
            this.disponible.DataPropertyName = "Saldo";
            estiloDisponible.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.disponible.DefaultCellStyle = estiloDisponible;
            this.disponible.FillWeight = 70F;
            this.disponible.HeaderText = "Disponible";
            this.disponible.Name = "disponible";
            this.disponible.ReadOnly = true;
            this.disponible.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // total
            // 
            this.total.DataPropertyName = "Monto";
            estiloTotal.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.total.DefaultCellStyle = estiloTotal;
            this.total.FillWeight = 70F;
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Sseleccionar
            // 
            this.Sseleccionar.DataPropertyName = "Seleccionado";
            this.Sseleccionar.FillWeight = 20F;
            this.Sseleccionar.FlatStyle = FlatStyle.Flat;
            this.Sseleccionar.HeaderText = "";
            this.Sseleccionar.Name = "Sseleccionar";
            this.Sseleccionar.Resizable = DataGridViewTriState.True;
            // 
            // frmConsultaCreditos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btncancelar;
            this.ClientSize = new Size(796, 383);
            this.Controls.Add(this.txttotal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btncancelar);
            this.Controls.Add(this.label1);
            this.Icon = Ixmezo.Winforms.Properties.Resources.iconoVt;
            this.Name = "frmConsultaCreditos";
            this.Text = "Pagos/Créditos - [Nombre compañía]";
            this.TopMost = true;
            ((ISupportInitialize)(this.grdDetalle)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
