/*
 * Shows the lines of one sale alongside the production lots each product can be dispatched from,
 * lets the user edit a dispatch quantity per lot, and saves those quantities. The constructor
 * takes the caller's DetalleDespacho and builds the controls. ConsultarDetalle then rebuilds that
 * object's DetalleVentaDespacho list from three sources: the sale lines, the lots available for
 * each product, and any quantities already on a remission. The upper grid is bound to that list,
 * and each selection change rebinds the lower grid to the selected line's lot list. Guardar sends
 * the whole list to the business layer; the Cerrar button runs btnAgregar_Click, which checks
 * quantities before closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Clases;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using DetalleDespacho = Ixmezo.Clases.DetalleDespacho;
using DetalleVenta = Ixmezo.Clases.DetalleVenta;
using DetalleRemision = Ixmezo.Clases.DetalleRemision;

namespace Ixmezo.Winforms.Remisiones
{
    /// <summary>
    /// Modal form that edits, in place, the DetalleDespacho object its caller passes in.
    /// </summary>
    public class frmModificarVentaDespacho : Ixmezo.Winforms.Formularios.Modal
    {
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private DataGridViewTextBoxColumn grcDescuentoUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcImpuesto;
        private DataGridViewTextBoxColumn grcSubtotal;
        private DataGridViewTextBoxColumn grcSubtotalDescuento;
        private DataGridViewTextBoxColumn grcSubtotalNeto;
        private DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        /// <summary>
        /// Replaced in the constructor by the caller's object, so the list rebuilt here and every
        /// quantity edited in the grid are visible to the caller after the form closes.
        /// </summary>
        DetalleDespacho _DetalleDespacho = new DetalleDespacho();
        List<DetalleRemisionPorOrdenProduccion> _DetalleProductosDisponibleDespacho = new List<DetalleRemisionPorOrdenProduccion>();
        /// <summary>
        /// Feeds grdDetalle with the DetalleVentaDespacho list; its row order matches the list
        /// order.
        /// </summary>
        private BindingSource _BindingSourceVenta = new BindingSource();
        /// <summary>
        /// Rebound on every selection change to the lot list of the selected sale line, so this
        /// source never holds more than one line's lots.
        /// </summary>
        private BindingSource _BindingSourceProductosDisponibleDespacho = new BindingSource();
        private Ixmezo.Winforms.Controles.DataGridViewNoReadOnly grdDetalleProductosDisponible;
        private DataGridViewTextBoxColumn grcOrdenProduccionLote;
        private DataGridViewTextBoxColumn grdOrdenProduccionFechaEmision;
        private DataGridViewTextBoxColumn grdOrdenProduccionCantidad;
        private DataGridViewTextBoxColumn grcOrdenProduccionCantidadesProducidas;
        private DataGridViewTextBoxColumn grcOrdenProduccionCantidad;
        /// <summary>
        /// The only column of the lower grid not marked read-only, so edits there go through the
        /// binding into OrdenProduccionCantidadDespacho of the selected line's lot objects.
        /// </summary>
        private DataGridViewTextBoxColumn grcOrdenProduccionCantidadDespacho;
        private int VentaId = 0;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private IContainer components = null;

        public frmModificarVentaDespacho(DetalleDespacho detalleDespacho)
        {
            _DetalleDespacho = detalleDespacho;
            // Must run before ConsultarDetalle, which assigns grdDetalle.DataSource and needs the
            // grid to exist.
            InitializeComponent();

            List<Venta> _Ventas = Negocio.Ventas.Ventas.Get().Consultar(_DetalleDespacho.ComprobanteId);
            ConsultarDetalle(_DetalleDespacho.ComprobanteId);
            // Serie and Numero are joined with no separator; Serie "A" and Numero 15 give the
            // title "Factura/Venta A15". Only the first sale returned is used.
            this.Text = "Factura/Venta " + _Ventas[0].Serie + _Ventas[0].Numero.ToString();
        }

        /// <summary>
        /// Builds one DetalleVentaDespacho per sale line: first the line's own fields are copied,
        /// then its lot list is attached, and finally the upper grid is bound.
        /// </summary>
        private void ConsultarDetalle(int ventaId)
        {
            try
            {
                // Clearing first means the list holds only the lines read below, whatever the
                // caller's object held before.
                _DetalleDespacho.DetalleVentaDespacho.Clear();
                List<DetalleVenta> dVenta = Negocio.Ventas.DetalleVenta.Get().Consultar(ventaId);

                foreach (DetalleVenta dv in dVenta)
                {
                    DetalleVentaDespacho ddv = new DetalleVentaDespacho();
                    ddv.DetalleVentaId = dv.DetalleVentaId;
                    ddv.VentaId = dv.VentaId;
                    ddv.ProductoId = dv.ProductoId;
                    ddv.CodigoProducto = dv.CodigoProducto;
                    ddv.NombreProducto = dv.NombreProducto;
                    ddv.NombreUnidadMedida = dv.NombreUnidadMedida;
                    ddv.Cantidad = dv.Cantidad;
                    ddv.PrecioUnitario = dv.PrecioUnitario;
                    ddv.DescuentoUnitario = dv.DescuentoUnitario;
                    ddv.NombreImpuestoValorAgregado = dv.NombreImpuestoValorAgregado;
                    ddv.Subtotal = dv.Subtotal;
                    ddv.SubtotalDescuento = dv.SubtotalDescuento;
                    ddv.SubtotalNeto = dv.SubtotalNeto;
                    ddv.SubtotalIVA = dv.SubtotalIVA;
                    ddv.Total = dv.Total;

                    // Starts from the lots currently available for the product; remission data is
                    // merged into this list below.
                    ddv.DetalleRemisionPorOrdenProduccion = Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ConsultarProductosDisponibleDespacho(dv.ProductoId);

                    List<DetalleRemision> detalleRemision = new List<DetalleRemision>();
                    detalleRemision = Negocio.Remisiones.DetalleRemision.Get().ConsultarPorDetalleVenta(dv.DetalleVentaId);
                    if (detalleRemision.Count > 0)
                    {
                        // Only the first remission line found for the sale line is read; its
                        // per-order rows carry the quantities already dispatched.
                        List<DetalleRemisionPorOrdenProduccion> drpop = Negocio.Remisiones.DetalleRemisionPorOrdenProduccion.Get().ConsultarPorDetalleRemision(detalleRemision[0].DetalleRemisionId);
                        foreach (DetalleRemisionPorOrdenProduccion drpopLocal in drpop)
                        {
                            // Merge by OrdenProduccionId. Example: the available lots are orders 5
                            // and 7 and the remission has orders 7 and 9. Order 7 takes the
                            // remission id, dispatch and available quantity from the remission
                            // row; order 9 is appended as a new row; order 5 keeps the values it
                            // was loaded with.
                            bool existe = false;
                            foreach (DetalleRemisionPorOrdenProduccion drpopddv in ddv.DetalleRemisionPorOrdenProduccion)
                            {
                                // There is no break, so if several available rows share the order
                                // id, every one of them is updated.
                                if (drpopLocal.OrdenProduccionId == drpopddv.OrdenProduccionId)
                                {
                                    drpopddv.DetalleRemisionId = drpopLocal.DetalleRemisionId;
                                    drpopddv.OrdenProduccionCantidadDespacho = drpopLocal.Cantidad;
                                    drpopddv.OrdenProduccionCantidadDisponible = drpopLocal.OrdenProduccionCantidadDisponible;
                                    existe = true;
                                }
                            }
                            if (!existe)
                            {
                                DetalleRemisionPorOrdenProduccion drpopAux = new DetalleRemisionPorOrdenProduccion();
                                drpopAux.DetalleRemisionId = drpopLocal.DetalleRemisionId;
                                drpopAux.OrdenProduccionId = drpopLocal.OrdenProduccionId;
                                drpopAux.OrdenProduccionFechaEmision = drpopLocal.OrdenProduccionFechaEmision;
                                drpopAux.OrdenProduccionLote = drpopLocal.OrdenProduccionLote;
                                drpopAux.OrdenProduccionCantidadProducidas = drpopLocal.OrdenProduccionCantidadProducidas;
                                drpopAux.OrdenProduccionCantidadDisponible = drpopLocal.OrdenProduccionCantidadDisponible;
                                drpopAux.OrdenProduccionCantidad = drpopLocal.OrdenProduccionCantidad;
                                drpopAux.OrdenProduccionCantidadDespacho = drpopLocal.Cantidad;
                                ddv.DetalleRemisionPorOrdenProduccion.Add(drpopAux);
                            }
                        }
                    }

                    _DetalleDespacho.DetalleVentaDespacho.Add(ddv);
                }

                // Binding happens only after the whole list is built; binding makes the grid raise
                // SelectionChanged, which fills the lower grid for the first line.
                _BindingSourceVenta.DataSource = _DetalleDespacho.DetalleVentaDespacho;
                grdDetalle.DataSource = _BindingSourceVenta;

            }
            catch (Exception excepcion)
            {
                // If any query fails, the message is shown, the list may be only partly rebuilt,
                // and the grid stays unbound when the failure comes before the binding.
                MessageBox.Show(excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void btnCerrar_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (_DetalleDespacho.DetalleVentaDespacho.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // The row index is used directly as the list index. This holds because the
                    // grid is bound to this same list and its columns are not sortable. While the
                    // grid is bound it may have no current row yet, and then nothing is shown.
                    // Back to the first lot before the line's own list comes in: Mono's grid
                    // would keep the row it was on, past the end of a shorter list.
                    _BindingSourceProductosDisponibleDespacho.Position = 0;
                    _BindingSourceProductosDisponibleDespacho.DataSource = _DetalleDespacho.DetalleVentaDespacho[this.grdDetalle.CurrentRow.Index].DetalleRemisionPorOrdenProduccion;
                    grdDetalleProductosDisponible.DataSource = _BindingSourceProductosDisponibleDespacho;
                }

            }
            catch (Exception excepcion)
            {
                MessageBox.Show(excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to the Cerrar button. It checks every lot of every line and closes only when each
        /// dispatch quantity is at most its available quantity; equal is allowed, while dispatch 12
        /// against available 10 keeps the form open.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {                
                bool validacion = false;
                foreach (DetalleVentaDespacho dD in _DetalleDespacho.DetalleVentaDespacho)
                {
                    foreach (DetalleRemisionPorOrdenProduccion dp in dD.DetalleRemisionPorOrdenProduccion)
                    {
                        if (dp.OrdenProduccionCantidadDespacho > dp.OrdenProduccionCantidadDisponible)
                        {
                            MessageBox.Show("En el lote [" + dp.OrdenProduccionLote + "] la cantidad de despacho debe ser menor o igual a las Cantidades Disponibles [" + dp.OrdenProduccionCantidadDisponible.ToString()+ "]", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The flag is set instead of returning at once, so every lot that is
                            // over its limit gets its own warning before the form stays open.
                            validacion = true;
                        }
                    }
                }
                if (validacion)
                    return;
                this.Close();
            }
            catch (Exception excepcion)
            {
                MessageBox.Show(excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to the Guardar button. It passes the whole DetalleVentaDespacho list, with the
        /// dispatch quantities as edited in the grid, to Modificar. The per-lot quantity check is
        /// in btnAgregar_Click, not here. The form closes only after Modificar returns without an
        /// exception.
        /// </summary>
        private void Guardar(object sender, EventArgs e)
        {
            try
            {
                Negocio.Remisiones.DetalleRemisionPorOrdenProduccion.Get().Modificar(_DetalleDespacho.DetalleVentaDespacho);
                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();

            }
            catch (Exception excepcion)
            {
                MessageBox.Show(excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModificarVentaDespacho));
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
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
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProductosDisponible)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCerrar.ImagePadding = ((int)(2));
            this.btnCerrar.Location = new System.Drawing.Point(712, 333);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 158;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnAgregar_Click);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle1;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.grcDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle3;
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
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.ImagePadding = ((int)(2));
            this.btnGuardar.Location = new System.Drawing.Point(8, 333);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 277;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.Guardar);
            // 
            // frmModificarVentaDespacho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 366);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.grdDetalleProductosDisponible);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnCerrar);
            this.DockAreas = ((WinFormsUI.Docking.DockAreas)((((((WinFormsUI.Docking.DockAreas.Float | WinFormsUI.Docking.DockAreas.DockLeft) 
            | WinFormsUI.Docking.DockAreas.DockRight) 
            | WinFormsUI.Docking.DockAreas.DockTop) 
            | WinFormsUI.Docking.DockAreas.DockBottom) 
            | WinFormsUI.Docking.DockAreas.Document)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmModificarVentaDespacho";
            this.ShowHint = WinFormsUI.Docking.DockState.Unknown;
            this.Text = "Comprobantes";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleProductosDisponible)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
