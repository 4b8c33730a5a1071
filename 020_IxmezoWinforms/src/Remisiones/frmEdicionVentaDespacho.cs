/*
 * A modal form for choosing, for each line of one sale, how much to dispatch from each production
 * lot of that line's product. The constructor takes a DetalleDespacho and rebuilds its
 * DetalleVentaDespacho list from the sale's lines, attaching each product's available lots. The
 * upper grid shows the sale lines. Selecting one binds its lot list to the lower grid, where only
 * the dispatch quantity cell is editable. Aceptar checks every lot of every line and closes only
 * when no dispatch quantity exceeds the lot's available quantity; the choices stay in that same
 * DetalleDespacho.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Remisiones
{
    public class frmEdicionVentaDespacho : Modal
    {

        #region Propiedades
        /// <summary>
        /// Replaced in the constructor by the object the caller passes, so the lines and lot
        /// quantities built and edited here are held in that object.
        /// </summary>
        DetalleDespacho _DetalleDespacho = new DetalleDespacho();
        List<DetalleRemisionPorOrdenProduccion> _DetalleRemisionPorOrdenProduccion = new List<DetalleRemisionPorOrdenProduccion>();
        /// <summary>
        /// Feeds the upper grid with DetalleVentaDespacho; the lower grid has its own source, which
        /// is repointed on each selection.
        /// </summary>
        BindingSource _BindingSourceVenta = new BindingSource();
        BindingSource _BindingSourceProductosDisponibleDespacho = new BindingSource();
        

        int VentaId = 0;
        #endregion

        #region Eventos
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion
        private Winforms.Controles.Button btnAgregar;
        private Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
        private Winforms.Controles.DataGridViewTextBoxColumn grcImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private Winforms.Controles.DataGridViewNoReadOnly grdDetalleProductosDisponible;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOrdenProduccionLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdOrdenProduccionFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdOrdenProduccionCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOrdenProduccionCantidadesProducidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOrdenProduccionCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOrdenProduccionCantidadDespacho;
        private IContainer components = null;
        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base form
        /// cleans up.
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
        /// In the lot grid every column is ReadOnly except grcOrdenProduccionCantidadDespacho,
        /// tinted with the Info colour, so the dispatch quantity is the only value a user types
        /// there.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionVentaDespacho));
            this.btnAgregar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDescuentoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcImpuesto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalNeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSubtotalIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grdDetalleProductosDisponible = new Ixmezo.Winforms.Controles.DataGridViewNoReadOnly();
            this.grcOrdenProduccionLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOrdenProduccionFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOrdenProduccionCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcOrdenProduccionCantidadesProducidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcOrdenProduccionCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcOrdenProduccionCantidadDespacho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProductosDisponible)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAgregar.ImagePadding = 2;
            this.btnAgregar.Location = new System.Drawing.Point(712, 333);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(80, 25);
            this.btnAgregar.TabIndex = 158;
            this.btnAgregar.Text = "Aceptar";
            this.btnAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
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
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcNombreUnidad,
            this.grcCantidad,
            this.grcPrecioUnitario,
            this.grcDescuentoUnitario,
            this.grcImpuesto,
            this.grcSubtotal,
            this.grcSubtotalDescuento,
            this.grcSubtotalNeto,
            this.grcSubtotalIVA,
            this.grcTotal});
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(4, 8);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(788, 201);
            this.grdDetalle.TabIndex = 275;
            this.grdDetalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellContentClick);
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcCodigoProducto
            // 
            this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
            this.grcCodigoProducto.FillWeight = 80F;
            this.grcCodigoProducto.HeaderText = "Código";
            this.grcCodigoProducto.Name = "grcCodigoProducto";
            this.grcCodigoProducto.ReadOnly = true;
            this.grcCodigoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCodigoProducto.Width = 46;
            // 
            // grcNombreProducto
            // 
            this.grcNombreProducto.DataPropertyName = "NombreProducto";
            this.grcNombreProducto.HeaderText = "Descripción";
            this.grcNombreProducto.Name = "grcNombreProducto";
            this.grcNombreProducto.ReadOnly = true;
            this.grcNombreProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreProducto.Width = 69;
            // 
            // grcNombreUnidad
            // 
            this.grcNombreUnidad.DataPropertyName = "NombreUnidadMedida";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcNombreUnidad.FillWeight = 60F;
            this.grcNombreUnidad.HeaderText = "Unidad";
            this.grcNombreUnidad.Name = "grcNombreUnidad";
            this.grcNombreUnidad.ReadOnly = true;
            this.grcNombreUnidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcNombreUnidad.Width = 47;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCantidad.FillWeight = 60F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcPrecioUnitario
            // 
            this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcPrecioUnitario.FillWeight = 60F;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.ReadOnly = true;
            this.grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPrecioUnitario.Width = 74;
            // 
            // grcDescuentoUnitario
            // 
            this.grcDescuentoUnitario.DataPropertyName = "DescuentoUnitario";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcDescuentoUnitario.FillWeight = 60F;
            this.grcDescuentoUnitario.HeaderText = "Descuento Unitario";
            this.grcDescuentoUnitario.Name = "grcDescuentoUnitario";
            this.grcDescuentoUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcDescuentoUnitario.Width = 94;
            // 
            // grcImpuesto
            // 
            this.grcImpuesto.DataPropertyName = "NombreImpuestoValorAgregado";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcImpuesto.DefaultCellStyle = dataGridViewCellStyle6;
            this.grcImpuesto.FillWeight = 40F;
            this.grcImpuesto.HeaderText = "IVA";
            this.grcImpuesto.Name = "grcImpuesto";
            this.grcImpuesto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grcImpuesto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcImpuesto.Width = 30;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcSubtotal.FillWeight = 60F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotal.Width = 52;
            // 
            // grcSubtotalDescuento
            // 
            this.grcSubtotalDescuento.DataPropertyName = "SubtotalDescuento";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcSubtotalDescuento.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcSubtotalDescuento.FillWeight = 60F;
            this.grcSubtotalDescuento.HeaderText = "Subtotal Descuento";
            this.grcSubtotalDescuento.Name = "grcSubtotalDescuento";
            this.grcSubtotalDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalDescuento.Width = 96;
            // 
            // grcSubtotalNeto
            // 
            this.grcSubtotalNeto.DataPropertyName = "SubtotalNeto";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.grcSubtotalNeto.DefaultCellStyle = dataGridViewCellStyle9;
            this.grcSubtotalNeto.FillWeight = 60F;
            this.grcSubtotalNeto.HeaderText = "Subtotal Neto";
            this.grcSubtotalNeto.Name = "grcSubtotalNeto";
            this.grcSubtotalNeto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalNeto.Width = 70;
            // 
            // grcSubtotalIVA
            // 
            this.grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.grcSubtotalIVA.DefaultCellStyle = dataGridViewCellStyle10;
            this.grcSubtotalIVA.FillWeight = 60F;
            this.grcSubtotalIVA.HeaderText = "Subtotal IVA";
            this.grcSubtotalIVA.Name = "grcSubtotalIVA";
            this.grcSubtotalIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotalIVA.Width = 65;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcTotal.FillWeight = 60F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // grdDetalleProductosDisponible
            // 
            this.grdDetalleProductosDisponible.AllowUserToAddRows = false;
            this.grdDetalleProductosDisponible.AllowUserToDeleteRows = false;
            this.grdDetalleProductosDisponible.AllowUserToResizeColumns = false;
            this.grdDetalleProductosDisponible.AllowUserToResizeRows = false;
            this.grdDetalleProductosDisponible.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleProductosDisponible.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalleProductosDisponible.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdDetalleProductosDisponible.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleProductosDisponible.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleProductosDisponible.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdDetalleProductosDisponible.ColumnHeadersHeight = 35;
            this.grdDetalleProductosDisponible.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleProductosDisponible.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcOrdenProduccionLote,
            this.grdOrdenProduccionFechaEmision,
            this.grdOrdenProduccionCantidad,
            this.grcOrdenProduccionCantidadesProducidas,
            this.grcOrdenProduccionCantidad,
            this.grcOrdenProduccionCantidadDespacho});
            this.grdDetalleProductosDisponible.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleProductosDisponible.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleProductosDisponible.Location = new System.Drawing.Point(4, 215);
            this.grdDetalleProductosDisponible.MultiSelect = false;
            this.grdDetalleProductosDisponible.Name = "grdDetalleProductosDisponible";
            this.grdDetalleProductosDisponible.RowHeadersVisible = false;
            this.grdDetalleProductosDisponible.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleProductosDisponible.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleProductosDisponible.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleProductosDisponible.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalleProductosDisponible.ShowCellToolTips = false;
            this.grdDetalleProductosDisponible.Size = new System.Drawing.Size(788, 103);
            this.grdDetalleProductosDisponible.TabIndex = 276;
            this.grdDetalleProductosDisponible.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleProductosDisponible_CellContextMenuStripNeeded);
            // 
            // grcOrdenProduccionLote
            // 
            this.grcOrdenProduccionLote.DataPropertyName = "OrdenProduccionLote";
            this.grcOrdenProduccionLote.HeaderText = "Lote";
            this.grcOrdenProduccionLote.Name = "grcOrdenProduccionLote";
            this.grcOrdenProduccionLote.ReadOnly = true;
            this.grcOrdenProduccionLote.Width = 53;
            // 
            // grdOrdenProduccionFechaEmision
            // 
            this.grdOrdenProduccionFechaEmision.DataPropertyName = "OrdenProduccionFechaEmision";
            dataGridViewCellStyle13.Format = "d";
            this.grdOrdenProduccionFechaEmision.DefaultCellStyle = dataGridViewCellStyle13;
            this.grdOrdenProduccionFechaEmision.HeaderText = "Fecha Emisión";
            this.grdOrdenProduccionFechaEmision.Name = "grdOrdenProduccionFechaEmision";
            this.grdOrdenProduccionFechaEmision.ReadOnly = true;
            this.grdOrdenProduccionFechaEmision.Width = 93;
            // 
            // grdOrdenProduccionCantidad
            // 
            this.grdOrdenProduccionCantidad.DataPropertyName = "OrdenProduccionCantidad";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.grdOrdenProduccionCantidad.DefaultCellStyle = dataGridViewCellStyle14;
            this.grdOrdenProduccionCantidad.HeaderText = "Cantidad";
            this.grdOrdenProduccionCantidad.Name = "grdOrdenProduccionCantidad";
            this.grdOrdenProduccionCantidad.ReadOnly = true;
            this.grdOrdenProduccionCantidad.Width = 74;
            // 
            // grcOrdenProduccionCantidadesProducidas
            // 
            this.grcOrdenProduccionCantidadesProducidas.DataPropertyName = "OrdenProduccionCantidadProducidas";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.grcOrdenProduccionCantidadesProducidas.DefaultCellStyle = dataGridViewCellStyle15;
            this.grcOrdenProduccionCantidadesProducidas.HeaderText = "Cantidad Producidas";
            this.grcOrdenProduccionCantidadesProducidas.Name = "grcOrdenProduccionCantidadesProducidas";
            this.grcOrdenProduccionCantidadesProducidas.ReadOnly = true;
            this.grcOrdenProduccionCantidadesProducidas.Width = 119;
            // 
            // grcOrdenProduccionCantidad
            // 
            this.grcOrdenProduccionCantidad.DataPropertyName = "OrdenProduccionCantidadDisponible";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.grcOrdenProduccionCantidad.DefaultCellStyle = dataGridViewCellStyle16;
            this.grcOrdenProduccionCantidad.HeaderText = "Cantidad Disponible";
            this.grcOrdenProduccionCantidad.Name = "grcOrdenProduccionCantidad";
            this.grcOrdenProduccionCantidad.ReadOnly = true;
            this.grcOrdenProduccionCantidad.Width = 115;
            // 
            // grcOrdenProduccionCantidadDespacho
            // 
            this.grcOrdenProduccionCantidadDespacho.DataPropertyName = "OrdenProduccionCantidadDespacho";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle17.Format = "N2";
            this.grcOrdenProduccionCantidadDespacho.DefaultCellStyle = dataGridViewCellStyle17;
            this.grcOrdenProduccionCantidadDespacho.HeaderText = "Cantidad Despacho";
            this.grcOrdenProduccionCantidadDespacho.Name = "grcOrdenProduccionCantidadDespacho";
            this.grcOrdenProduccionCantidadDespacho.Width = 115;
            // 
            // frmEdicionVentaDespacho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 366);
            this.Controls.Add(this.grdDetalleProductosDisponible);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAgregar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmEdicionVentaDespacho";
            this.Text = "Comprobantes";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProductosDisponible)).EndInit();
            this.ResumeLayout(false);

        }

        public frmEdicionVentaDespacho(DetalleDespacho detalleDespacho)
        {
            // Set before InitializeComponent, and ConsultarDetalle runs after it, because
            // ConsultarDetalle fills this object's list and binds grdDetalle, which must already
            // exist.
            _DetalleDespacho = detalleDespacho;
            InitializeComponent();
            List<Entidades.Venta> _ListaVenta = new List<Entidades.Venta>();
            // The title reads _ListaVenta[0], so the query is expected to return at least one sale
            // for ComprobanteId; with an empty list the indexer throws and the form is not built.
            _ListaVenta = Negocio.Ventas.Ventas.Get().Consultar(_DetalleDespacho.ComprobanteId);
            ConsultarDetalle(_DetalleDespacho.ComprobanteId);
            Text = "Factura/Venta " + _ListaVenta[0].Serie + _ListaVenta[0].Numero;
        }

        #region Funciones
        /// <summary>
        /// Runs one lot query per sale line. Two lines for the same product therefore get separate
        /// lot lists, and each list's dispatch quantities are edited and checked on their own. If
        /// any query throws, the message box reports it, grdDetalle is left unbound, and
        /// _DetalleDespacho may hold only the lines built so far.
        /// </summary>
        void ConsultarDetalle(int ventaId)
        {
            try
            {
                // Clearing first makes a repeated call rebuild the list instead of appending a
                // second copy of every sale line.
                _DetalleDespacho.DetalleVentaDespacho.Clear();
                List<DetalleVenta> _ListaDetalleVenta = new List<DetalleVenta>();
                _ListaDetalleVenta = Negocio.Ventas.DetalleVenta.Get().Consultar(ventaId);
                foreach (DetalleVenta item in _ListaDetalleVenta)
                {
                    DetalleVentaDespacho newDetalleVentaDespacho = new DetalleVentaDespacho();
                    newDetalleVentaDespacho.DetalleVentaId = item.DetalleVentaId;
                    newDetalleVentaDespacho.VentaId = item.VentaId;
                    newDetalleVentaDespacho.ProductoId = item.ProductoId;
                    newDetalleVentaDespacho.CodigoProducto = item.CodigoProducto;
                    newDetalleVentaDespacho.NombreProducto = item.NombreProducto;
                    newDetalleVentaDespacho.NombreUnidadMedida = item.NombreUnidadMedida;
                    newDetalleVentaDespacho.Cantidad = item.Cantidad;
                    newDetalleVentaDespacho.PrecioUnitario = item.PrecioUnitario;
                    newDetalleVentaDespacho.DescuentoUnitario = item.DescuentoUnitario;
                    newDetalleVentaDespacho.NombreImpuestoValorAgregado = item.NombreImpuestoValorAgregado;
                    newDetalleVentaDespacho.Subtotal = item.Subtotal;
                    newDetalleVentaDespacho.SubtotalDescuento = item.SubtotalDescuento;
                    newDetalleVentaDespacho.SubtotalNeto = item.SubtotalNeto;
                    newDetalleVentaDespacho.SubtotalIVA = item.SubtotalIVA;
                    newDetalleVentaDespacho.Total = item.Total;
                    // Each line keeps its own lot list, which grdDetalle_SelectionChanged later
                    // hands to the lower grid.
                    newDetalleVentaDespacho.DetalleRemisionPorOrdenProduccion = Negocio.Produccion.OrdenesProduccion.Get().ConsultarProductosDisponibleDespacho(item.ProductoId);
                    _DetalleDespacho.DetalleVentaDespacho.Add(newDetalleVentaDespacho);
                }
                _BindingSourceVenta.DataSource = _DetalleDespacho.DetalleVentaDespacho;
                grdDetalle.DataSource = _BindingSourceVenta;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }
        #endregion      

        #region Eventos
        private void btnCerrar_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // This guards the first SelectionChanged, which can fire while the list is still
                // empty, or has no current row, during binding.
                if (_DetalleDespacho.DetalleVentaDespacho.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // The row index is used directly as a list index, so grid rows must stay in
                    // the same order as DetalleVentaDespacho. Every column is NotSortable, which
                    // keeps that true.
                    // Back to the first lot before the line's own list comes in: Mono's grid
                    // would keep the row it was on, past the end of a shorter list.
                    _BindingSourceProductosDisponibleDespacho.Position = 0;
                    _BindingSourceProductosDisponibleDespacho.DataSource = _DetalleDespacho.DetalleVentaDespacho[grdDetalle.CurrentRow.Index].DetalleRemisionPorOrdenProduccion;
                    // The grid binds to the line's own list, so typed dispatch quantities are
                    // written into those lot objects and are still there when the user selects the
                    // line again or presses Aceptar.
                    grdDetalleProductosDisponible.DataSource = _BindingSourceProductosDisponibleDespacho;
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        /// <summary>
        /// Validation walks all lots without stopping at the first failure, so each offending lot
        /// gets its own warning before the form decides whether to close.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                bool error = false;
               
                foreach (DetalleVentaDespacho item in _DetalleDespacho.DetalleVentaDespacho)
                {  
                    foreach (DetalleRemisionPorOrdenProduccion subItem in item.DetalleRemisionPorOrdenProduccion)
                    {
                        // Equal is allowed. For example, with 10 available, a dispatch of 10
                        // passes, while 12 shows the warning and sets error, keeping the form open
                        // for correction.
                        if (subItem.OrdenProduccionCantidadDespacho > subItem.OrdenProduccionCantidadDisponible)
                        {
                            MessageBox.Show("En el lote [" + subItem.OrdenProduccionLote + "] la cantidad de despacho debe ser menor o igual a las Cantidades Disponibles [" + subItem.OrdenProduccionCantidadDisponible + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            error =true;
                        }                       
                    }
                }
                // Any single failing lot blocks closing. When no lot fails, the form closes and
                // the quantities stay in the DetalleDespacho passed to the constructor.
                if (error == false)
                {
                    this.Close();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
         }
        #endregion

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {

        }
   

        private void grdDetalleProductosDisponible_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {

        }
    }
}
