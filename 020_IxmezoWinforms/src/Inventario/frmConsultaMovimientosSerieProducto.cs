/*
 * Shows every stock movement recorded for one product serial. The movements are loaded once in the
 * constructor from the inventory business layer and bound to a read-only grid. _Detalle is the
 * grid's data source, so grid rows and list items share positions. Double-clicking a row uses that
 * position to read the movement's document type and voucher id, then opens the matching detail
 * form as a modal dialog. Errors are shown in a message box instead of being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Ventas;

namespace Ixmezo.Winforms.Inventario
{
    public class frmConsultaMovimientosSerieProducto : Consulta
    {
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.PictureBox pictureBox1;
        private Controles.Button btnCerrar;
        private Controles.DataGridView grdDetalle;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private DataGridViewTextBoxColumn grcDocumento;
        private Controles.DataGridViewTextBoxColumn grcNumero;
        private Controles.DataGridViewTextBoxColumn grcConcepto;
        private DataGridViewTextBoxColumn grcTipoMovimiento;
        /// <summary>
        /// Starts as an empty list, so the double-click handler can still check Count if the load
        /// in the constructor throws before replacing it.
        /// </summary>
        private List<MovimientoSerieProducto> _Detalle = new List<MovimientoSerieProducto>();
        private IContainer components = null;

        public frmConsultaMovimientosSerieProducto(int serieProductoId)
        {
            try
            {
                InitializeComponent();
                // Each grid column reads its value from the MovimientoSerieProducto property named
                // in its DataPropertyName.
                _Detalle = Ixmezo.Negocio.Inventario.SeriesProductos.Get().ConsultarMovimientos(serieProductoId);
                grdDetalle.DataSource = _Detalle;
                // With no movements, the base form's Valid flag is cleared. If the load throws,
                // Valid is left untouched and the form is still built.
                if (!(grdDetalle.RowCount > 0))
                {
                    Valid = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With an empty list the grid has no rows, so CurrentRow could not be read below.
                if (_Detalle.Count <= 0)
                {
                    MessageBox.Show("Seleccione un registro.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Indexing the list with the grid row works because every column is NotSortable
                // and users cannot add or delete rows, so grid order stays list order.
                int documentoId = _Detalle[grdDetalle.CurrentRow.Index].DocumentoId;
                int comprobanteId = _Detalle[grdDetalle.CurrentRow.Index].ComprobanteId;
                // Ids 1 and 9 both open the purchase form, and 5 and 6 both open the sales form.
                // An id with no case does nothing. Each dialog is disposed by its using block once
                // it closes.
                switch(documentoId)
                {
                    case 2:
                        {
                            frmConsultaOtrosIngresos frm = new frmConsultaOtrosIngresos(comprobanteId);
                            using (frm) frm.ShowDialog();
                            break;
                        }
                    case 3:
                        {
                            frmConsultaOtrosEgresos frm = new frmConsultaOtrosEgresos(comprobanteId);
                            using (frm) frm.ShowDialog();
                            break;
                        }
                    case 1:
                        {
                            Compras.frmConsultaCompra frm = new Compras.frmConsultaCompra(comprobanteId);
                            using (frm) frm.ShowDialog();
                            break;
                        }
                    case 9:
                        {
                            Compras.frmConsultaCompra frm = new Compras.frmConsultaCompra(comprobanteId);
                            using (frm) frm.ShowDialog();
                            break;
                        }
                    case 6:
                        {
                            Ventas.frmConsultaVentas frm = new frmConsultaVentas(comprobanteId);
                            using (frm) frm.ShowDialog();
                            break;
                        }
                    case 5:
                        {
                            Ventas.frmConsultaVentas frm = new frmConsultaVentas(comprobanteId);
                            using (frm) frm.ShowDialog();
                            break;
                        }
                    case 7:
                        {
                            Ventas.frmConsultaNotaCreditoVenta frm = new Ventas.frmConsultaNotaCreditoVenta(comprobanteId);
                            using (frm) frm.ShowDialog();
                            break;
                        }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// disposes its controls.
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
        /// Only the five grc columns are added to the grid. Fill mode splits the width by
        /// FillWeight, with an unset weight counting as 100. For example, Concepto gets 400 of 730
        /// parts, about 55% of the 786-pixel grid. btnCerrar is also the form's CancelButton, so
        /// Escape closes the form too.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            btnCerrar = new Ixmezo.Winforms.Controles.Button();
            pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            label1 = new Ixmezo.Winforms.Controles.Label();
            label2 = new Ixmezo.Winforms.Controles.Label();
            dataGridViewTextBoxColumn1 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcDocumento = new DataGridViewTextBoxColumn();
            grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcConcepto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            grcTipoMovimiento = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)grdDetalle).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            grdDetalle.AllowUserToAddRows = false;
            grdDetalle.AllowUserToDeleteRows = false;
            grdDetalle.AllowUserToResizeColumns = false;
            grdDetalle.AllowUserToResizeRows = false;
            grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grdDetalle.ColumnHeadersHeight = 22;
            grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdDetalle.Columns.AddRange(new DataGridViewColumn[] { grcFechaEmision, grcDocumento, grcNumero, grcConcepto, grcTipoMovimiento });
            grdDetalle.GridColor = Color.FromArgb(224, 224, 224);
            grdDetalle.ImeMode = ImeMode.On;
            grdDetalle.Location = new Point(0, 63);
            grdDetalle.MultiSelect = false;
            grdDetalle.Name = "grdDetalle";
            grdDetalle.ReadOnly = true;
            grdDetalle.RowHeadersVisible = false;
            grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            grdDetalle.RowTemplate.Height = 22;
            grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdDetalle.ShowCellToolTips = false;
            grdDetalle.Size = new Size(786, 160);
            grdDetalle.TabIndex = 4;
            grdDetalle.TabStop = false;
            grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(grdDetalle_CellDoubleClick);
            btnCerrar.DialogResult = DialogResult.Cancel;
            btnCerrar.Location = new Point(696, 230);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.Size = new Size(80, 25);
            btnCerrar.TabIndex = 5;
            btnCerrar.Text = "&Cerrar";
            btnCerrar.UseVisualStyleBackColor = true;
            btnCerrar.Click += new EventHandler(btnAceptar_Click);
            pictureBox1.Image = Ixmezo.Winforms.Properties.Resources.Industria;
            pictureBox1.Location = new Point(8, 7);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(16, 16);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 21;
            pictureBox1.TabStop = false;
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(27, 9);
            label1.Name = "label1";
            label1.Size = new Size(132, 13);
            label1.TabIndex = 22;
            label1.Text = "Movimientos de series";
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(40, 29);
            label2.Name = "label2";
            label2.Size = new Size(239, 26);
            label2.TabIndex = 23;
            label2.Text = "Esta ventana le permite los movimientos de las series de los productos.";
            dataGridViewTextBoxColumn1.DataPropertyName = "fechaemision_cdi";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewTextBoxColumn1.FillWeight = 60F;
            dataGridViewTextBoxColumn1.HeaderText = "Fecha";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn1.Width = 76;
            dataGridViewTextBoxColumn2.DataPropertyName = "numero_cdi";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewTextBoxColumn2.FillWeight = 60F;
            dataGridViewTextBoxColumn2.HeaderText = "Documento";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn2.Width = 77;
            dataGridViewTextBoxColumn3.DataPropertyName = "concepto_cdi";
            dataGridViewTextBoxColumn3.FillWeight = 350F;
            dataGridViewTextBoxColumn3.HeaderText = "Detalle";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn3.Width = 447;
            dataGridViewTextBoxColumn4.DataPropertyName = "tipo_cdi";
            dataGridViewTextBoxColumn4.FillWeight = 50F;
            dataGridViewTextBoxColumn4.HeaderText = "Tipo";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn4.Width = 64;
            grcFechaEmision.DataPropertyName = "fechaemision";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            grcFechaEmision.DefaultCellStyle = dataGridViewCellStyle4;
            grcFechaEmision.FillWeight = 80F;
            grcFechaEmision.HeaderText = "Fecha";
            grcFechaEmision.Name = "grcFechaEmision";
            grcFechaEmision.ReadOnly = true;
            grcFechaEmision.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcDocumento.DataPropertyName = "NombreDocumento";
            grcDocumento.HeaderText = "Documento";
            grcDocumento.Name = "grcDocumento";
            grcDocumento.ReadOnly = true;
            grcDocumento.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcNumero.DataPropertyName = "numeroDocumento";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            grcNumero.DefaultCellStyle = dataGridViewCellStyle5;
            grcNumero.HeaderText = "Numero";
            grcNumero.Name = "grcNumero";
            grcNumero.ReadOnly = true;
            grcNumero.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcConcepto.DataPropertyName = "concepto";
            grcConcepto.FillWeight = 400F;
            grcConcepto.HeaderText = "Concepto";
            grcConcepto.Name = "grcConcepto";
            grcConcepto.ReadOnly = true;
            grcConcepto.SortMode = DataGridViewColumnSortMode.NotSortable;
            grcTipoMovimiento.DataPropertyName = "TipoMovimiento";
            grcTipoMovimiento.FillWeight = 50F;
            grcTipoMovimiento.HeaderText = "Tipo";
            grcTipoMovimiento.Name = "grcTipoMovimiento";
            grcTipoMovimiento.ReadOnly = true;
            grcTipoMovimiento.SortMode = DataGridViewColumnSortMode.NotSortable;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCerrar;
            ClientSize = new Size(784, 262);
            Controls.Add(pictureBox1);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(btnCerrar);
            Controls.Add(grdDetalle);
            Icon = Ixmezo.Winforms.Properties.Resources.iconoIn;
            Name = "frmConsultaMovimientosSerieProducto";
            Text = "Movimientos de serie";
            ((ISupportInitialize)grdDetalle).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
