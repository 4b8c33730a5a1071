/*
 * Lays out the cost-of-sale tab's three grids with total boxes, then starts the receivables tab's
 * rows of document, accounting and difference amounts.
 */
#region Referencias

using System.Data.OleDb;

using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Reportes;
using Ixmezo.Clases;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;

#endregion

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmAnalisisDatos : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Only sets properties on existing fields, so those controls must already be constructed
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(974, 545);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "Costo de Venta";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Location = new System.Drawing.Point(4, 5);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(967, 537);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox3);
            this.tabPage7.Controls.Add(this.groupBox2);
            this.tabPage7.Controls.Add(this.groupBox1);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(959, 511);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Inventario";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.txtTotalVentasCostoVentaCuentasContables);
            this.groupBox3.Controls.Add(this.grdVentasCostoVentaCuentas);
            this.groupBox3.Location = new System.Drawing.Point(647, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(306, 333);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Costo de Venta Contabilidad";
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(156, 311);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(34, 13);
            this.label48.TabIndex = 8;
            this.label48.Text = "Total:";
            // 
            // txtTotalVentasCostoVentaCuentasContables
            // 
            this.txtTotalVentasCostoVentaCuentasContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalVentasCostoVentaCuentasContables.AutoTab = true;
            this.txtTotalVentasCostoVentaCuentasContables.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalVentasCostoVentaCuentasContables.Location = new System.Drawing.Point(196, 307);
            this.txtTotalVentasCostoVentaCuentasContables.Name = "txtTotalVentasCostoVentaCuentasContables";
            this.txtTotalVentasCostoVentaCuentasContables.Size = new System.Drawing.Size(100, 20);
            this.txtTotalVentasCostoVentaCuentasContables.TabIndex = 5;
            // 
            // grdVentasCostoVentaCuentas
            // 
            this.grdVentasCostoVentaCuentas.AllowUserToAddRows = false;
            this.grdVentasCostoVentaCuentas.AllowUserToDeleteRows = false;
            this.grdVentasCostoVentaCuentas.AllowUserToResizeRows = false;
            this.grdVentasCostoVentaCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVentasCostoVentaCuentas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdVentasCostoVentaCuentas.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdVentasCostoVentaCuentas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdVentasCostoVentaCuentas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdVentasCostoVentaCuentas.ColumnHeadersHeight = 35;
            this.grdVentasCostoVentaCuentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdVentasCostoVentaCuentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.grcDebe,
            this.grcHaber,
            this.dataGridViewTextBoxColumn6});
            this.grdVentasCostoVentaCuentas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdVentasCostoVentaCuentas.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdVentasCostoVentaCuentas.Location = new System.Drawing.Point(6, 18);
            this.grdVentasCostoVentaCuentas.MultiSelect = false;
            this.grdVentasCostoVentaCuentas.Name = "grdVentasCostoVentaCuentas";
            this.grdVentasCostoVentaCuentas.RowHeadersVisible = false;
            this.grdVentasCostoVentaCuentas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdVentasCostoVentaCuentas.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdVentasCostoVentaCuentas.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdVentasCostoVentaCuentas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVentasCostoVentaCuentas.ShowCellToolTips = false;
            this.grdVentasCostoVentaCuentas.Size = new System.Drawing.Size(290, 283);
            this.grdVentasCostoVentaCuentas.TabIndex = 4;
            this.grdVentasCostoVentaCuentas.TabStop = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CuentaContableCodigo";
            this.dataGridViewTextBoxColumn4.FillWeight = 40F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Código";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 46;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CuentaContableNombre";
            this.dataGridViewTextBoxColumn5.FillWeight = 70F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Cuenta";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 47;
            // 
            // grcDebe
            // 
            this.grcDebe.DataPropertyName = "Debe";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcDebe.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcDebe.HeaderText = "Debe";
            this.grcDebe.Name = "grcDebe";
            this.grcDebe.Width = 58;
            // 
            // grcHaber
            // 
            this.grcHaber.DataPropertyName = "Haber";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcHaber.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcHaber.HeaderText = "Haber";
            this.grcHaber.Name = "grcHaber";
            this.grcHaber.Width = 61;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Saldo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn6.HeaderText = "Saldo";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 59;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.txtTotalVentasCostoVentaProductos);
            this.groupBox2.Controls.Add(this.grdInventarioCostoVentaProductos);
            this.groupBox2.Location = new System.Drawing.Point(330, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(311, 333);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Costo de Venta en Kardex";
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(161, 311);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(34, 13);
            this.label46.TabIndex = 8;
            this.label46.Text = "Total:";
            // 
            // txtTotalVentasCostoVentaProductos
            // 
            this.txtTotalVentasCostoVentaProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalVentasCostoVentaProductos.AutoTab = true;
            this.txtTotalVentasCostoVentaProductos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalVentasCostoVentaProductos.Location = new System.Drawing.Point(201, 307);
            this.txtTotalVentasCostoVentaProductos.Name = "txtTotalVentasCostoVentaProductos";
            this.txtTotalVentasCostoVentaProductos.Size = new System.Drawing.Size(100, 20);
            this.txtTotalVentasCostoVentaProductos.TabIndex = 5;
            // 
            // grdVentasCostoVentaProductos
            // 
            this.grdVentasCostoVentaProductos.AllowUserToAddRows = false;
            this.grdVentasCostoVentaProductos.AllowUserToDeleteRows = false;
            this.grdVentasCostoVentaProductos.AllowUserToResizeRows = false;
            this.grdVentasCostoVentaProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdVentasCostoVentaProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdVentasCostoVentaProductos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdVentasCostoVentaProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdVentasCostoVentaProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdVentasCostoVentaProductos.ColumnHeadersHeight = 35;
            this.grdVentasCostoVentaProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdVentasCostoVentaProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcProductoCodigo,
            this.grcProductoNombre,
            this.grcTotalCostoVenta});
            this.grdVentasCostoVentaProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdVentasCostoVentaProductos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdVentasCostoVentaProductos.Location = new System.Drawing.Point(6, 18);
            this.grdVentasCostoVentaProductos.MultiSelect = false;
            this.grdVentasCostoVentaProductos.Name = "grdVentasCostoVentaProductos";
            this.grdVentasCostoVentaProductos.RowHeadersVisible = false;
            this.grdVentasCostoVentaProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdVentasCostoVentaProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdVentasCostoVentaProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdVentasCostoVentaProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdVentasCostoVentaProductos.ShowCellToolTips = false;
            this.grdVentasCostoVentaProductos.Size = new System.Drawing.Size(306, 283);
            this.grdVentasCostoVentaProductos.TabIndex = 4;
            this.grdVentasCostoVentaProductos.TabStop = false;
            // 
            // grcProductoCodigo
            // 
            this.grcProductoCodigo.DataPropertyName = "ProductoCodigo";
            this.grcProductoCodigo.FillWeight = 40F;
            this.grcProductoCodigo.HeaderText = "Código";
            this.grcProductoCodigo.Name = "grcProductoCodigo";
            this.grcProductoCodigo.ReadOnly = true;
            this.grcProductoCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcProductoCodigo.Width = 46;
            // 
            // grcProductoNombre
            // 
            this.grcProductoNombre.DataPropertyName = "ProductoNombre";
            this.grcProductoNombre.FillWeight = 70F;
            this.grcProductoNombre.HeaderText = "Producto";
            this.grcProductoNombre.Name = "grcProductoNombre";
            this.grcProductoNombre.ReadOnly = true;
            this.grcProductoNombre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcProductoNombre.Width = 56;
            // 
            // grcTotalCostoVenta
            // 
            this.grcTotalCostoVenta.DataPropertyName = "TotalCostoVenta";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.grcTotalCostoVenta.DefaultCellStyle = dataGridViewCellStyle13;
            this.grcTotalCostoVenta.HeaderText = "Total Costo";
            this.grcTotalCostoVenta.Name = "grcTotalCostoVenta";
            this.grcTotalCostoVenta.Width = 79;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.txtTotalInventarioCostoVentaProductos);
            this.groupBox1.Controls.Add(this.grdVentasCostoVentaProductos);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(318, 333);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Costo de Venta en Comprobantes de Venta";
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(170, 311);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(34, 13);
            this.label45.TabIndex = 7;
            this.label45.Text = "Total:";
            // 
            // txtTotalInventarioCostoVentaProductos
            // 
            this.txtTotalInventarioCostoVentaProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalInventarioCostoVentaProductos.AutoTab = true;
            this.txtTotalInventarioCostoVentaProductos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotalInventarioCostoVentaProductos.Location = new System.Drawing.Point(208, 307);
            this.txtTotalInventarioCostoVentaProductos.Name = "txtTotalInventarioCostoVentaProductos";
            this.txtTotalInventarioCostoVentaProductos.Size = new System.Drawing.Size(100, 20);
            this.txtTotalInventarioCostoVentaProductos.TabIndex = 6;
            // 
            // grdInventarioCostoVentaProductos
            // 
            this.grdInventarioCostoVentaProductos.AllowUserToAddRows = false;
            this.grdInventarioCostoVentaProductos.AllowUserToDeleteRows = false;
            this.grdInventarioCostoVentaProductos.AllowUserToResizeRows = false;
            this.grdInventarioCostoVentaProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdInventarioCostoVentaProductos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdInventarioCostoVentaProductos.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdInventarioCostoVentaProductos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdInventarioCostoVentaProductos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.grdInventarioCostoVentaProductos.ColumnHeadersHeight = 35;
            this.grdInventarioCostoVentaProductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdInventarioCostoVentaProductos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.grdInventarioCostoVentaProductos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdInventarioCostoVentaProductos.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdInventarioCostoVentaProductos.Location = new System.Drawing.Point(9, 18);
            this.grdInventarioCostoVentaProductos.MultiSelect = false;
            this.grdInventarioCostoVentaProductos.Name = "grdInventarioCostoVentaProductos";
            this.grdInventarioCostoVentaProductos.RowHeadersVisible = false;
            this.grdInventarioCostoVentaProductos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdInventarioCostoVentaProductos.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdInventarioCostoVentaProductos.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdInventarioCostoVentaProductos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInventarioCostoVentaProductos.ShowCellToolTips = false;
            this.grdInventarioCostoVentaProductos.Size = new System.Drawing.Size(292, 280);
            this.grdInventarioCostoVentaProductos.TabIndex = 5;
            this.grdInventarioCostoVentaProductos.TabStop = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ProductoCodigo";
            this.dataGridViewTextBoxColumn1.FillWeight = 40F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 46;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ProductoNombre";
            this.dataGridViewTextBoxColumn2.FillWeight = 70F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Producto";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 56;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "TotalCostoVenta";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn3.HeaderText = "Total Costo";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 79;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.__txtCuentasPorCobrarBalance);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this._txtCuentasPorCobrarBalance);
            this.tabPage4.Controls.Add(this.txtCuentasPorCobrarBalance);
            this.tabPage4.Controls.Add(this.__txtCuentasPorCobrarNotasDebito);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.label24);
            this.tabPage4.Controls.Add(this._txtCuentasPorCobrarNotasDebito);
            this.tabPage4.Controls.Add(this.txtCuentasPorCobrarSaldoInicial);
            this.tabPage4.Controls.Add(this.txtCuentasPorCobrarNotasDebito);
            this.tabPage4.Controls.Add(this._txtCuentasPorCobrarSaldoInicial);
            this.tabPage4.Controls.Add(this.__txtCuentasPorCobrarNotasVenta);
            this.tabPage4.Controls.Add(this.__txtCuentasPorCobrarSaldoInicial);
            this.tabPage4.Controls.Add(this.__txtCuentasPorCobrarFacturas);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.__txtCuentasPorCobrarVentas);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.__txtCuentasPorCobrarNotasCredito);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this._txtCuentasPorCobrarNotasVenta);
            this.tabPage4.Controls.Add(this.txtCuentasPorCobrarNotasCredito);
            this.tabPage4.Controls.Add(this.label23);
            this.tabPage4.Controls.Add(this._txtCuentasPorCobrarNotasCredito);
            this.tabPage4.Controls.Add(this.txtCuentasPorCobrarNotasVenta);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this._txtCuentasPorCobrarFacturas);
            this.tabPage4.Controls.Add(this.txtCuentasPorCobrarVentas);
            this.tabPage4.Controls.Add(this.label25);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.txtCuentasPorCobrarFacturas);
            this.tabPage4.Controls.Add(this._txtCuentasPorCobrarVentas);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(974, 545);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Cuentas Por Cobrar";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // __txtCuentasPorCobrarBalance
            // 
            this.__txtCuentasPorCobrarBalance.AllowNegative = true;
            this.__txtCuentasPorCobrarBalance.AutoSelectText = true;
            this.__txtCuentasPorCobrarBalance.AutoTab = true;
            this.__txtCuentasPorCobrarBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorCobrarBalance.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarBalance.Location = new System.Drawing.Point(400, 185);
            this.__txtCuentasPorCobrarBalance.Monto = 0.00m;
            this.__txtCuentasPorCobrarBalance.Name = "__txtCuentasPorCobrarBalance";
            this.__txtCuentasPorCobrarBalance.NumericPrecision = 50;
            this.__txtCuentasPorCobrarBalance.NumericScaleOnFocus = 2;
            this.__txtCuentasPorCobrarBalance.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorCobrarBalance.NumericValue = 0m;
            this.__txtCuentasPorCobrarBalance.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorCobrarBalance.TabIndex = 81;
            this.__txtCuentasPorCobrarBalance.Text = "0.00";
            this.__txtCuentasPorCobrarBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorCobrarBalance.ZeroIsValid = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(28, 188);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(49, 13);
            this.label44.TabIndex = 80;
            this.label44.Text = "Balance:";
            // 
            // _txtCuentasPorCobrarBalance
            // 
            this._txtCuentasPorCobrarBalance.AllowNegative = true;
            this._txtCuentasPorCobrarBalance.AutoSelectText = true;
            this._txtCuentasPorCobrarBalance.AutoTab = true;
            this._txtCuentasPorCobrarBalance.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorCobrarBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorCobrarBalance.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarBalance.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarBalance.Location = new System.Drawing.Point(287, 185);
            this._txtCuentasPorCobrarBalance.Monto = 0.00m;
            this._txtCuentasPorCobrarBalance.Name = "_txtCuentasPorCobrarBalance";
            this._txtCuentasPorCobrarBalance.NumericPrecision = 50;
            this._txtCuentasPorCobrarBalance.NumericScaleOnFocus = 2;
            this._txtCuentasPorCobrarBalance.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorCobrarBalance.NumericValue = 0m;
            this._txtCuentasPorCobrarBalance.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorCobrarBalance.TabIndex = 79;
            this._txtCuentasPorCobrarBalance.Text = "0.00";
            this._txtCuentasPorCobrarBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorCobrarBalance.ZeroIsValid = true;
            // 
            // txtCuentasPorCobrarBalance
            // 
            this.txtCuentasPorCobrarBalance.AllowNegative = true;
            this.txtCuentasPorCobrarBalance.AutoSelectText = true;
            this.txtCuentasPorCobrarBalance.AutoTab = true;
            this.txtCuentasPorCobrarBalance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorCobrarBalance.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarBalance.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarBalance.Location = new System.Drawing.Point(174, 185);
            this.txtCuentasPorCobrarBalance.Monto = 0.00m;
            this.txtCuentasPorCobrarBalance.Name = "txtCuentasPorCobrarBalance";
            this.txtCuentasPorCobrarBalance.NumericPrecision = 50;
            this.txtCuentasPorCobrarBalance.NumericScaleOnFocus = 2;
            this.txtCuentasPorCobrarBalance.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorCobrarBalance.NumericValue = 0m;
            this.txtCuentasPorCobrarBalance.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorCobrarBalance.TabIndex = 78;
            this.txtCuentasPorCobrarBalance.Text = "0.00";
            this.txtCuentasPorCobrarBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorCobrarBalance.ZeroIsValid = true;
            // 
            // __txtCuentasPorCobrarNotasDebito
            // 
            this.__txtCuentasPorCobrarNotasDebito.AllowNegative = true;
            this.__txtCuentasPorCobrarNotasDebito.AutoSelectText = true;
            this.__txtCuentasPorCobrarNotasDebito.AutoTab = true;
            this.__txtCuentasPorCobrarNotasDebito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorCobrarNotasDebito.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarNotasDebito.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarNotasDebito.Location = new System.Drawing.Point(400, 159);
            this.__txtCuentasPorCobrarNotasDebito.Monto = 0.00m;
            this.__txtCuentasPorCobrarNotasDebito.Name = "__txtCuentasPorCobrarNotasDebito";
            this.__txtCuentasPorCobrarNotasDebito.NumericPrecision = 50;
            this.__txtCuentasPorCobrarNotasDebito.NumericScaleOnFocus = 2;
            this.__txtCuentasPorCobrarNotasDebito.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorCobrarNotasDebito.NumericValue = 0m;
            this.__txtCuentasPorCobrarNotasDebito.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorCobrarNotasDebito.TabIndex = 77;
            this.__txtCuentasPorCobrarNotasDebito.Text = "0.00";
            this.__txtCuentasPorCobrarNotasDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorCobrarNotasDebito.ZeroIsValid = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(28, 162);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(87, 13);
            this.label28.TabIndex = 76;
            this.label28.Text = "Notas de Débito:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(28, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 48;
            this.label24.Text = "Saldo Inicial:";
            // 
            // _txtCuentasPorCobrarNotasDebito
            // 
            this._txtCuentasPorCobrarNotasDebito.AllowNegative = true;
            this._txtCuentasPorCobrarNotasDebito.AutoSelectText = true;
            this._txtCuentasPorCobrarNotasDebito.AutoTab = true;
            this._txtCuentasPorCobrarNotasDebito.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorCobrarNotasDebito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorCobrarNotasDebito.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarNotasDebito.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarNotasDebito.Location = new System.Drawing.Point(287, 159);
            this._txtCuentasPorCobrarNotasDebito.Monto = 0.00m;
            this._txtCuentasPorCobrarNotasDebito.Name = "_txtCuentasPorCobrarNotasDebito";
            this._txtCuentasPorCobrarNotasDebito.NumericPrecision = 50;
            this._txtCuentasPorCobrarNotasDebito.NumericScaleOnFocus = 2;
            this._txtCuentasPorCobrarNotasDebito.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorCobrarNotasDebito.NumericValue = 0m;
            this._txtCuentasPorCobrarNotasDebito.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorCobrarNotasDebito.TabIndex = 75;
            this._txtCuentasPorCobrarNotasDebito.Text = "0.00";
            this._txtCuentasPorCobrarNotasDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorCobrarNotasDebito.ZeroIsValid = true;
            // 
            // txtCuentasPorCobrarSaldoInicial
            // 
            this.txtCuentasPorCobrarSaldoInicial.AllowNegative = true;
            this.txtCuentasPorCobrarSaldoInicial.AutoSelectText = true;
            this.txtCuentasPorCobrarSaldoInicial.AutoTab = true;
            this.txtCuentasPorCobrarSaldoInicial.BackColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorCobrarSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarSaldoInicial.Location = new System.Drawing.Point(174, 29);
            this.txtCuentasPorCobrarSaldoInicial.Monto = 0.00m;
            this.txtCuentasPorCobrarSaldoInicial.Name = "txtCuentasPorCobrarSaldoInicial";
            this.txtCuentasPorCobrarSaldoInicial.NumericPrecision = 50;
            this.txtCuentasPorCobrarSaldoInicial.NumericScaleOnFocus = 2;
            this.txtCuentasPorCobrarSaldoInicial.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorCobrarSaldoInicial.NumericValue = 0m;
            this.txtCuentasPorCobrarSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorCobrarSaldoInicial.TabIndex = 47;
            this.txtCuentasPorCobrarSaldoInicial.Text = "0.00";
            this.txtCuentasPorCobrarSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorCobrarSaldoInicial.ZeroIsValid = true;
            // 
            // txtCuentasPorCobrarNotasDebito
            // 
            this.txtCuentasPorCobrarNotasDebito.AllowNegative = true;
            this.txtCuentasPorCobrarNotasDebito.AutoSelectText = true;
            this.txtCuentasPorCobrarNotasDebito.AutoTab = true;
            this.txtCuentasPorCobrarNotasDebito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorCobrarNotasDebito.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarNotasDebito.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarNotasDebito.Location = new System.Drawing.Point(174, 159);
            this.txtCuentasPorCobrarNotasDebito.Monto = 0.00m;
            this.txtCuentasPorCobrarNotasDebito.Name = "txtCuentasPorCobrarNotasDebito";
            this.txtCuentasPorCobrarNotasDebito.NumericPrecision = 50;
            this.txtCuentasPorCobrarNotasDebito.NumericScaleOnFocus = 2;
            this.txtCuentasPorCobrarNotasDebito.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorCobrarNotasDebito.NumericValue = 0m;
            this.txtCuentasPorCobrarNotasDebito.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorCobrarNotasDebito.TabIndex = 74;
            this.txtCuentasPorCobrarNotasDebito.Text = "0.00";
            this.txtCuentasPorCobrarNotasDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorCobrarNotasDebito.ZeroIsValid = true;
            // 
            // _txtCuentasPorCobrarSaldoInicial
            // 
            this._txtCuentasPorCobrarSaldoInicial.AllowNegative = true;
            this._txtCuentasPorCobrarSaldoInicial.AutoSelectText = true;
            this._txtCuentasPorCobrarSaldoInicial.AutoTab = true;
            this._txtCuentasPorCobrarSaldoInicial.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorCobrarSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorCobrarSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarSaldoInicial.Location = new System.Drawing.Point(287, 29);
            this._txtCuentasPorCobrarSaldoInicial.Monto = 0.00m;
            this._txtCuentasPorCobrarSaldoInicial.Name = "_txtCuentasPorCobrarSaldoInicial";
            this._txtCuentasPorCobrarSaldoInicial.NumericPrecision = 50;
            this._txtCuentasPorCobrarSaldoInicial.NumericScaleOnFocus = 2;
            this._txtCuentasPorCobrarSaldoInicial.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorCobrarSaldoInicial.NumericValue = 0m;
            this._txtCuentasPorCobrarSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorCobrarSaldoInicial.TabIndex = 49;
            this._txtCuentasPorCobrarSaldoInicial.Text = "0.00";
            this._txtCuentasPorCobrarSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorCobrarSaldoInicial.ZeroIsValid = true;
            // 
            // __txtCuentasPorCobrarNotasVenta
            // 
            this.__txtCuentasPorCobrarNotasVenta.AllowNegative = true;
            this.__txtCuentasPorCobrarNotasVenta.AutoSelectText = true;
            this.__txtCuentasPorCobrarNotasVenta.AutoTab = true;
            this.__txtCuentasPorCobrarNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorCobrarNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarNotasVenta.Location = new System.Drawing.Point(400, 107);
            this.__txtCuentasPorCobrarNotasVenta.Monto = 0.00m;
            this.__txtCuentasPorCobrarNotasVenta.Name = "__txtCuentasPorCobrarNotasVenta";
            this.__txtCuentasPorCobrarNotasVenta.NumericPrecision = 50;
            this.__txtCuentasPorCobrarNotasVenta.NumericScaleOnFocus = 2;
            this.__txtCuentasPorCobrarNotasVenta.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorCobrarNotasVenta.NumericValue = 0m;
            this.__txtCuentasPorCobrarNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorCobrarNotasVenta.TabIndex = 73;
            this.__txtCuentasPorCobrarNotasVenta.Text = "0.00";
            this.__txtCuentasPorCobrarNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorCobrarNotasVenta.ZeroIsValid = true;
            // 
            // __txtCuentasPorCobrarSaldoInicial
            // 
            this.__txtCuentasPorCobrarSaldoInicial.AllowNegative = true;
            this.__txtCuentasPorCobrarSaldoInicial.AutoSelectText = true;
            this.__txtCuentasPorCobrarSaldoInicial.AutoTab = true;
            this.__txtCuentasPorCobrarSaldoInicial.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorCobrarSaldoInicial.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarSaldoInicial.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarSaldoInicial.Location = new System.Drawing.Point(400, 29);
            this.__txtCuentasPorCobrarSaldoInicial.Monto = 0.00m;
            this.__txtCuentasPorCobrarSaldoInicial.Name = "__txtCuentasPorCobrarSaldoInicial";
            this.__txtCuentasPorCobrarSaldoInicial.NumericPrecision = 50;
            this.__txtCuentasPorCobrarSaldoInicial.NumericScaleOnFocus = 2;
            this.__txtCuentasPorCobrarSaldoInicial.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorCobrarSaldoInicial.NumericValue = 0m;
            this.__txtCuentasPorCobrarSaldoInicial.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorCobrarSaldoInicial.TabIndex = 53;
            this.__txtCuentasPorCobrarSaldoInicial.Text = "0.00";
            this.__txtCuentasPorCobrarSaldoInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorCobrarSaldoInicial.ZeroIsValid = true;
            // 
            // __txtCuentasPorCobrarFacturas
            // 
            this.__txtCuentasPorCobrarFacturas.AllowNegative = true;
            this.__txtCuentasPorCobrarFacturas.AutoSelectText = true;
            this.__txtCuentasPorCobrarFacturas.AutoTab = true;
            this.__txtCuentasPorCobrarFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorCobrarFacturas.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarFacturas.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarFacturas.Location = new System.Drawing.Point(400, 81);
            this.__txtCuentasPorCobrarFacturas.Monto = 0.00m;
            this.__txtCuentasPorCobrarFacturas.Name = "__txtCuentasPorCobrarFacturas";
            this.__txtCuentasPorCobrarFacturas.NumericPrecision = 50;
            this.__txtCuentasPorCobrarFacturas.NumericScaleOnFocus = 2;
            this.__txtCuentasPorCobrarFacturas.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorCobrarFacturas.NumericValue = 0m;
            this.__txtCuentasPorCobrarFacturas.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorCobrarFacturas.TabIndex = 72;
            this.__txtCuentasPorCobrarFacturas.Text = "0.00";
            this.__txtCuentasPorCobrarFacturas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorCobrarFacturas.ZeroIsValid = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(189, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 13);
            this.label22.TabIndex = 55;
            this.label22.Text = "Documentos";
            // 
            // __txtCuentasPorCobrarVentas
            // 
            this.__txtCuentasPorCobrarVentas.AllowNegative = true;
            this.__txtCuentasPorCobrarVentas.AutoSelectText = true;
            this.__txtCuentasPorCobrarVentas.AutoTab = true;
            this.__txtCuentasPorCobrarVentas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorCobrarVentas.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarVentas.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarVentas.Location = new System.Drawing.Point(400, 55);
            this.__txtCuentasPorCobrarVentas.Monto = 0.00m;
            this.__txtCuentasPorCobrarVentas.Name = "__txtCuentasPorCobrarVentas";
            this.__txtCuentasPorCobrarVentas.NumericPrecision = 50;
            this.__txtCuentasPorCobrarVentas.NumericScaleOnFocus = 2;
            this.__txtCuentasPorCobrarVentas.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorCobrarVentas.NumericValue = 0m;
            this.__txtCuentasPorCobrarVentas.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorCobrarVentas.TabIndex = 71;
            this.__txtCuentasPorCobrarVentas.Text = "0.00";
            this.__txtCuentasPorCobrarVentas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorCobrarVentas.ZeroIsValid = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(294, 9);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(93, 13);
            this.label21.TabIndex = 56;
            this.label21.Text = "Contabilización";
            // 
            // __txtCuentasPorCobrarNotasCredito
            // 
            this.__txtCuentasPorCobrarNotasCredito.AllowNegative = true;
            this.__txtCuentasPorCobrarNotasCredito.AutoSelectText = true;
            this.__txtCuentasPorCobrarNotasCredito.AutoTab = true;
            this.__txtCuentasPorCobrarNotasCredito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.__txtCuentasPorCobrarNotasCredito.EnterFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarNotasCredito.LeaveFocusColor = System.Drawing.Color.White;
            this.__txtCuentasPorCobrarNotasCredito.Location = new System.Drawing.Point(400, 133);
            this.__txtCuentasPorCobrarNotasCredito.Monto = 0.00m;
            this.__txtCuentasPorCobrarNotasCredito.Name = "__txtCuentasPorCobrarNotasCredito";
            this.__txtCuentasPorCobrarNotasCredito.NumericPrecision = 50;
            this.__txtCuentasPorCobrarNotasCredito.NumericScaleOnFocus = 2;
            this.__txtCuentasPorCobrarNotasCredito.NumericScaleOnLostFocus = 2;
            this.__txtCuentasPorCobrarNotasCredito.NumericValue = 0m;
            this.__txtCuentasPorCobrarNotasCredito.Size = new System.Drawing.Size(107, 20);
            this.__txtCuentasPorCobrarNotasCredito.TabIndex = 70;
            this.__txtCuentasPorCobrarNotasCredito.Text = "0.00";
            this.__txtCuentasPorCobrarNotasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.__txtCuentasPorCobrarNotasCredito.ZeroIsValid = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(418, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 57;
            this.label20.Text = "Diferencia";
            // 
            // _txtCuentasPorCobrarNotasVenta
            // 
            this._txtCuentasPorCobrarNotasVenta.AllowNegative = true;
            this._txtCuentasPorCobrarNotasVenta.AutoSelectText = true;
            this._txtCuentasPorCobrarNotasVenta.AutoTab = true;
            this._txtCuentasPorCobrarNotasVenta.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorCobrarNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorCobrarNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarNotasVenta.Location = new System.Drawing.Point(287, 107);
            this._txtCuentasPorCobrarNotasVenta.Monto = 0.00m;
            this._txtCuentasPorCobrarNotasVenta.Name = "_txtCuentasPorCobrarNotasVenta";
            this._txtCuentasPorCobrarNotasVenta.NumericPrecision = 50;
            this._txtCuentasPorCobrarNotasVenta.NumericScaleOnFocus = 2;
            this._txtCuentasPorCobrarNotasVenta.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorCobrarNotasVenta.NumericValue = 0m;
            this._txtCuentasPorCobrarNotasVenta.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorCobrarNotasVenta.TabIndex = 69;
            this._txtCuentasPorCobrarNotasVenta.Text = "0.00";
            this._txtCuentasPorCobrarNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorCobrarNotasVenta.ZeroIsValid = true;
            // 
            // txtCuentasPorCobrarNotasCredito
            // 
            this.txtCuentasPorCobrarNotasCredito.AllowNegative = true;
            this.txtCuentasPorCobrarNotasCredito.AutoSelectText = true;
            this.txtCuentasPorCobrarNotasCredito.AutoTab = true;
            this.txtCuentasPorCobrarNotasCredito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorCobrarNotasCredito.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarNotasCredito.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarNotasCredito.Location = new System.Drawing.Point(174, 133);
            this.txtCuentasPorCobrarNotasCredito.Monto = 0.00m;
            this.txtCuentasPorCobrarNotasCredito.Name = "txtCuentasPorCobrarNotasCredito";
            this.txtCuentasPorCobrarNotasCredito.NumericPrecision = 50;
            this.txtCuentasPorCobrarNotasCredito.NumericScaleOnFocus = 2;
            this.txtCuentasPorCobrarNotasCredito.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorCobrarNotasCredito.NumericValue = 0m;
            this.txtCuentasPorCobrarNotasCredito.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorCobrarNotasCredito.TabIndex = 58;
            this.txtCuentasPorCobrarNotasCredito.Text = "0.00";
            this.txtCuentasPorCobrarNotasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorCobrarNotasCredito.ZeroIsValid = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(28, 110);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(84, 13);
            this.label23.TabIndex = 68;
            this.label23.Text = "Notas de Venta:";
            // 
            // _txtCuentasPorCobrarNotasCredito
            // 
            this._txtCuentasPorCobrarNotasCredito.AllowNegative = true;
            this._txtCuentasPorCobrarNotasCredito.AutoSelectText = true;
            this._txtCuentasPorCobrarNotasCredito.AutoTab = true;
            this._txtCuentasPorCobrarNotasCredito.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorCobrarNotasCredito.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._txtCuentasPorCobrarNotasCredito.EnterFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarNotasCredito.LeaveFocusColor = System.Drawing.Color.White;
            this._txtCuentasPorCobrarNotasCredito.Location = new System.Drawing.Point(287, 133);
            this._txtCuentasPorCobrarNotasCredito.Monto = 0.00m;
            this._txtCuentasPorCobrarNotasCredito.Name = "_txtCuentasPorCobrarNotasCredito";
            this._txtCuentasPorCobrarNotasCredito.NumericPrecision = 50;
            this._txtCuentasPorCobrarNotasCredito.NumericScaleOnFocus = 2;
            this._txtCuentasPorCobrarNotasCredito.NumericScaleOnLostFocus = 2;
            this._txtCuentasPorCobrarNotasCredito.NumericValue = 0m;
            this._txtCuentasPorCobrarNotasCredito.Size = new System.Drawing.Size(107, 20);
            this._txtCuentasPorCobrarNotasCredito.TabIndex = 59;
            this._txtCuentasPorCobrarNotasCredito.Text = "0.00";
            this._txtCuentasPorCobrarNotasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._txtCuentasPorCobrarNotasCredito.ZeroIsValid = true;
            // 
            // txtCuentasPorCobrarNotasVenta
            // 
            this.txtCuentasPorCobrarNotasVenta.AllowNegative = true;
            this.txtCuentasPorCobrarNotasVenta.AutoSelectText = true;
            this.txtCuentasPorCobrarNotasVenta.AutoTab = true;
            this.txtCuentasPorCobrarNotasVenta.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtCuentasPorCobrarNotasVenta.EnterFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarNotasVenta.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCuentasPorCobrarNotasVenta.Location = new System.Drawing.Point(174, 107);
            this.txtCuentasPorCobrarNotasVenta.Monto = 0.00m;
            this.txtCuentasPorCobrarNotasVenta.Name = "txtCuentasPorCobrarNotasVenta";
            this.txtCuentasPorCobrarNotasVenta.NumericPrecision = 50;
            this.txtCuentasPorCobrarNotasVenta.NumericScaleOnFocus = 2;
            this.txtCuentasPorCobrarNotasVenta.NumericScaleOnLostFocus = 2;
            this.txtCuentasPorCobrarNotasVenta.NumericValue = 0m;
            this.txtCuentasPorCobrarNotasVenta.Size = new System.Drawing.Size(107, 20);
            this.txtCuentasPorCobrarNotasVenta.TabIndex = 67;
            this.txtCuentasPorCobrarNotasVenta.Text = "0.00";
            this.txtCuentasPorCobrarNotasVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCuentasPorCobrarNotasVenta.ZeroIsValid = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(28, 136);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 13);
            this.label27.TabIndex = 60;
            this.label27.Text = "Notas de Crédito:";
            // 
            // _txtCuentasPorCobrarFacturas
            // 
            this._txtCuentasPorCobrarFacturas.AllowNegative = true;
            this._txtCuentasPorCobrarFacturas.AutoSelectText = true;
            this._txtCuentasPorCobrarFacturas.AutoTab = true;
            this._txtCuentasPorCobrarFacturas.BackColor = System.Drawing.SystemColors.Info;
            this._txtCuentasPorCobrarFacturas.BorderColor = System.Drawing.SystemColors.ControlDark;
        }
    }
}
