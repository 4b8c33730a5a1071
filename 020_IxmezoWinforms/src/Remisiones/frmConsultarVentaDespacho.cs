/*
 * Shows one sale's lines and, for each line, the production-order lots already assigned to it
 * through its remission. The constructor loads the sale and fills a list of DetalleVentaDespacho
 * objects in _DetalleDespacho. The upper grid is bound to that list. Whenever its selection moves,
 * the lower grid is rebound to the lots of the current line. Aceptar checks every lot of every
 * line and closes only when no dispatch quantity is above the available quantity. Double-clicking
 * a lot opens its production order in a separate dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using DetalleDespacho = Ixmezo.Clases.DetalleDespacho;
using DetalleVenta = Ixmezo.Clases.DetalleVenta;
using DetalleRemision = Ixmezo.Clases.DetalleRemision;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Remisiones;
using Ixmezo.Winforms.Produccion;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.Remisiones
{
    public class frmConsultarVentaDespacho : Modal
    {
        private Ixmezo.Winforms.Controles.Button btnAgregar;
        private DataGridViewEdicion grdDetalle;
        private DataGridViewNoReadOnly grdDetalleProductosDisponible;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOrdenProduccionLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdOrdenProduccionFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcOrdenProduccionCantidadesProducidas;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdOrdenProduccionCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;

        /// <summary>
        /// Holds the list that both grids and every handler index into. Only ConsultarDetalleVenta
        /// adds to it, clearing it first.
        /// </summary>
        DetalleDespacho _DetalleDespacho = new DetalleDespacho();
        BindingSource _BindingSourceVenta = new BindingSource();
        /// <summary>
        /// Kept for the life of the form; selection changes swap only its DataSource, so the lower
        /// grid keeps this one binding source object.
        /// </summary>
        BindingSource _BindingSourceDetalleRemisionPorOrdenProduccion = new BindingSource();

        int VentaId = 0;

        private System.ComponentModel.IContainer components = null;

        #region Constructores

        public frmConsultarVentaDespacho(int ventaId)
        {
            // Must run before ConsultarDetalleVenta, which binds grdDetalle and so needs the grid
            // to exist.
            InitializeComponent();
            List<Venta> Venta = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(ventaId);
            ConsultarDetalleVenta(ventaId);
            
            // Uses the first sale returned and joins series and number with no separator; for
            // example, series "A" and number 12 give "Factura/Venta A12".
            Text = "Factura/Venta " + Venta[0].Serie + Venta[0].Numero.ToString();
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Builds one DetalleVentaDespacho per sale line by copying its fields, then attaches that
        /// line's lots. Any failure is shown in a message box, and the form stays open with
        /// whatever was bound before the exception.
        /// </summary>
        private void ConsultarDetalleVenta(int ventaId)
        {
            try
            {
                // Clearing first means a repeated call replaces the lines instead of appending
                // duplicates.
                _DetalleDespacho.DetalleVentaDespacho.Clear();

                List<DetalleVenta> DetalleVenta = Ixmezo.Negocio.Ventas.DetalleVenta.Get().Consultar(ventaId);

                foreach (DetalleVenta item in DetalleVenta)
                {
                    DetalleVentaDespacho _DetalleVentaDespacho = new DetalleVentaDespacho();

                    _DetalleVentaDespacho.DetalleVentaId = item.DetalleVentaId;
                    _DetalleVentaDespacho.VentaId = item.VentaId;
                    _DetalleVentaDespacho.ProductoId = item.ProductoId;
                    _DetalleVentaDespacho.CodigoProducto = item.CodigoProducto;
                    _DetalleVentaDespacho.NombreProducto = item.NombreProducto;
                    _DetalleVentaDespacho.NombreUnidadMedida = item.NombreUnidadMedida;
                    _DetalleVentaDespacho.Cantidad = item.Cantidad;
                    _DetalleVentaDespacho.PrecioUnitario = item.PrecioUnitario;
                    _DetalleVentaDespacho.DescuentoUnitario = item.DescuentoUnitario;
                    _DetalleVentaDespacho.NombreImpuestoValorAgregado = item.NombreImpuestoValorAgregado;
                    _DetalleVentaDespacho.Subtotal = item.Subtotal;
                    // SubtotalDescuento is assigned from item.SubtotalDescuento.
                    _DetalleVentaDespacho.SubtotalDescuento = item.SubtotalDescuento;
                    _DetalleVentaDespacho.SubtotalNeto = item.SubtotalNeto;
                    _DetalleVentaDespacho.SubtotalIVA = item.SubtotalIVA;
                    _DetalleVentaDespacho.Total = item.Total;

                    // A sale line may have several remission details, but only the first one's
                    // lots are loaded. With none, the line keeps whatever
                    // DetalleRemisionPorOrdenProduccion its new object starts with.
                    List<DetalleRemision> DetalleRemision = Ixmezo.Negocio.Remisiones.DetalleRemision.Get().ConsultarPorDetalleVenta(item.DetalleVentaId);

                    if (DetalleRemision.Count > 0)
                    {
                        _DetalleVentaDespacho.DetalleRemisionPorOrdenProduccion = Ixmezo.Negocio.Remisiones.DetalleRemisionPorOrdenProduccion.Get().ConsultarPorDetalleRemision(DetalleRemision[0].DetalleRemisionId);
                    }

                    _DetalleDespacho.DetalleVentaDespacho.Add(_DetalleVentaDespacho);
                }

                // Binding only after the loop means SelectionChanged, raised by binding, finds the
                // list already complete.
                _BindingSourceVenta.DataSource = _DetalleDespacho.DetalleVentaDespacho;
                grdDetalle.DataSource = _BindingSourceVenta;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }              

        #endregion

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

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
                // SelectionChanged can fire while the grid is still being bound in the
                // constructor, before it has a current row. The checks keep the indexer from
                // running before the list is filled and a row is current, and the catch shows any
                // remaining failure instead of crashing the dialog.
                if (_DetalleDespacho.DetalleVentaDespacho.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // The grid row index is used directly as the list index, so this relies on
                    // grdDetalle being bound to DetalleVentaDespacho in the same order and never
                    // sorted; every column is NotSortable to keep the two aligned.
                    // Back to the first lot before the line's own list comes in: Mono's grid
                    // would keep the row it was on, past the end of a shorter list.
                    _BindingSourceDetalleRemisionPorOrdenProduccion.Position = 0;
                    _BindingSourceDetalleRemisionPorOrdenProduccion.DataSource = _DetalleDespacho.DetalleVentaDespacho[grdDetalle.CurrentRow.Index].DetalleRemisionPorOrdenProduccion;
                    grdDetalleProductosDisponible.DataSource = _BindingSourceDetalleRemisionPorOrdenProduccion;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks every lot of every line rather than stopping at the first problem, so the user
        /// sees one warning per offending lot. For example, a dispatch of 12 against 10 available
        /// warns, while 10 against 10 passes.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                bool Cantidad = false;
                foreach (DetalleVentaDespacho iDetalleVentaDespacho in _DetalleDespacho.DetalleVentaDespacho)
                {
                    foreach (DetalleRemisionPorOrdenProduccion iDetalleRemisionPorOrdenProduccion in iDetalleVentaDespacho.DetalleRemisionPorOrdenProduccion)
                    {
                        if (iDetalleRemisionPorOrdenProduccion.OrdenProduccionCantidadDespacho > iDetalleRemisionPorOrdenProduccion.OrdenProduccionCantidadDisponible)
                        {
                            MessageBox.Show("En el lote [" + iDetalleRemisionPorOrdenProduccion.OrdenProduccionLote + "] la cantidad de despacho debe ser menor o igual a las Cantidades Disponibles [" + iDetalleRemisionPorOrdenProduccion.OrdenProduccionCantidadDisponible.ToString() + "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Cantidad = true;
                        }
                    }
                }

                // The flag keeps the dialog open if any lot failed the check.
                if (!Cantidad)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalleProductosDisponible_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the lower grid's CellDoubleClick. It resolves the lot through two indexes: the
        /// upper grid's current row picks the sale line, and the lower grid's current row picks the
        /// lot within that line's list. The second index lines up because SelectionChanged binds
        /// the lower grid to exactly that list.
        /// </summary>
        private void grdDetalleProductosDisponible_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_DetalleDespacho.DetalleVentaDespacho.Count > 0)
            {
                // A line with no lots opens nothing.
                if (_DetalleDespacho.DetalleVentaDespacho[grdDetalle.CurrentRow.Index].DetalleRemisionPorOrdenProduccion.Count > 0)
                {
                    frmConsultaOrdenProduccion form = new frmConsultaOrdenProduccion(_DetalleDespacho.DetalleVentaDespacho[grdDetalle.CurrentRow.Index].DetalleRemisionPorOrdenProduccion[grdDetalleProductosDisponible.CurrentRow.Index].OrdenProduccionId);
                    form.ShowDialog();
                }
            }
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {

        }

        #region Dispose

        /// <summary>
        /// Disposes designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Diseño

        /// <summary>
        /// Builds the two grids and the button. BeginInit/EndInit and SuspendLayout keep the grids
        /// from reacting to each setting while it is applied. The upper grid uses FullRowSelect
        /// with MultiSelect off, so it has at most one current row to drive the lower grid. Column
        /// DataPropertyName values bind cells to properties of the bound objects by name.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultarVentaDespacho));
            this.btnAgregar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcCodigoProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreUnidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecioUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdDetalleProductosDisponible = new Ixmezo.Winforms.Controles.DataGridViewNoReadOnly();
            this.grcOrdenProduccionLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOrdenProduccionFechaEmision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcOrdenProduccionCantidadesProducidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdOrdenProduccionCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigoProducto,
            this.grcNombreProducto,
            this.grcNombreUnidad,
            this.grcCantidad,
            this.grcPrecioUnitario,
            this.grcSubtotal});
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grcNombreUnidad.DefaultCellStyle = dataGridViewCellStyle5;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle7;
            this.grcPrecioUnitario.FillWeight = 60F;
            this.grcPrecioUnitario.HeaderText = "Precio Unitario";
            this.grcPrecioUnitario.Name = "grcPrecioUnitario";
            this.grcPrecioUnitario.ReadOnly = true;
            this.grcPrecioUnitario.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcPrecioUnitario.Width = 74;
            // 
            // grcSubtotal
            // 
            this.grcSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.grcSubtotal.FillWeight = 60F;
            this.grcSubtotal.HeaderText = "Subtotal";
            this.grcSubtotal.Name = "grcSubtotal";
            this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSubtotal.Width = 52;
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
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleProductosDisponible.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdDetalleProductosDisponible.ColumnHeadersHeight = 35;
            this.grdDetalleProductosDisponible.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleProductosDisponible.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcOrdenProduccionLote,
            this.grdOrdenProduccionFechaEmision,
            this.grcOrdenProduccionCantidadesProducidas,
            this.grdOrdenProduccionCantidad});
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
            this.grdDetalleProductosDisponible.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleProductosDisponible_CellContentClick);
            this.grdDetalleProductosDisponible.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleProductosDisponible_CellContentDoubleClick);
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
            dataGridViewCellStyle10.Format = "d";
            this.grdOrdenProduccionFechaEmision.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdOrdenProduccionFechaEmision.HeaderText = "Fecha Emisión";
            this.grdOrdenProduccionFechaEmision.Name = "grdOrdenProduccionFechaEmision";
            this.grdOrdenProduccionFechaEmision.ReadOnly = true;
            this.grdOrdenProduccionFechaEmision.Width = 93;
            // 
            // grcOrdenProduccionCantidadesProducidas
            // 
            this.grcOrdenProduccionCantidadesProducidas.DataPropertyName = "OrdenProduccionCantidadProducidas";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.grcOrdenProduccionCantidadesProducidas.DefaultCellStyle = dataGridViewCellStyle11;
            this.grcOrdenProduccionCantidadesProducidas.HeaderText = "Cantidad Producidas";
            this.grcOrdenProduccionCantidadesProducidas.Name = "grcOrdenProduccionCantidadesProducidas";
            this.grcOrdenProduccionCantidadesProducidas.ReadOnly = true;
            this.grcOrdenProduccionCantidadesProducidas.Width = 119;
            // 
            // grdOrdenProduccionCantidad
            // 
            this.grdOrdenProduccionCantidad.DataPropertyName = "Cantidad";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.grdOrdenProduccionCantidad.DefaultCellStyle = dataGridViewCellStyle12;
            this.grdOrdenProduccionCantidad.HeaderText = "Cantidad Despacho";
            this.grdOrdenProduccionCantidad.Name = "grdOrdenProduccionCantidad";
            this.grdOrdenProduccionCantidad.ReadOnly = true;
            this.grdOrdenProduccionCantidad.Width = 115;
            // 
            // frmConsultarVentaDespacho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 366);
            this.Controls.Add(this.grdDetalleProductosDisponible);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAgregar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmConsultarVentaDespacho";
            this.Text = "Comprobantes";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProductosDisponible)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
