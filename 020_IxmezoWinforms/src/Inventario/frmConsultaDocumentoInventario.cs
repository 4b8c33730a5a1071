/*
 * Shows one inventory document read-only in a modal window, with header fields at the top and a
 * grid of its detail lines below. The constructor builds the controls, sets the unit-cost number
 * format from system parameters and then calls MostrarDatos, which runs Cabecera and then
 * ConsultarDetalle. Cabecera reads the inventory record and uses its document type to pick which
 * source document to read for the third party, movement reason and warehouses. ConsultarDetalle
 * loads the lines, copies product code and name onto each one, and binds them to the grid. Each
 * loader catches its own exceptions and shows them in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Winforms.Inventario
{
    public class frmConsultaDocumentoInventario : Modal
    {
        /// <summary>
        /// Lines loaded by ConsultarDetalle and used as the grid's data source. Null until that
        /// call succeeds.
        /// </summary>
        private List<DetalleInventario> _Detalle;

        private ToolStripMenuItem mostrarSeriesDeProducto;
        /// <summary>
        /// Read once by the field initializer, which runs before the constructor body. Only its
        /// cost-decimals setting is used here.
        /// </summary>
        private Parametro _Parametros = Negocio.Sistema.Parametros.Get().Consultar();

        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private Ixmezo.Winforms.Controles.DateBox txtFecha;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.TextBox txtTotal;
        private Ixmezo.Winforms.Controles.TextBox txtMotivoMovimientoInventario;
        private Ixmezo.Winforms.Controles.TextBox txtBodegaOrigen;
        private Ixmezo.Winforms.Controles.Label lblBodegaOrigen;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.TextBox txtInfo;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private Ixmezo.Winforms.Controles.ContextMenuStrip mnuOpciones;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuAuditoria;
        private ToolStripMenuItem mnuComprobanteDiario;
        private ToolStripMenuItem mnuOrdenProduccion;
        private Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label5;
        private ToolStripMenuItem mnuContabilizar;
        public Ixmezo.Winforms.Controles.TextBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label14;
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn Nombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCostoUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        public Ixmezo.Winforms.Controles.TextBox txtIndice;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.TextBox txtBodegaDestino;
        private Ixmezo.Winforms.Controles.Label lblBodegaDestino;
        private IContainer components = null;

        public frmConsultaDocumentoInventario(int inventarioId)
        {
            InitializeComponent();

            // Replaces the "C4" format set in InitializeComponent, so it must run after that call.
            // With Numero_Decimales_Costos = 4 the format is "N4", and 12.5 shows as 12.5000 in
            // the current culture's notation.
            grcCostoUnitario.DefaultCellStyle.Format = "N" + _Parametros.Numero_Decimales_Costos.ToString();

            // Data is loaded only after the column format above is set, so the bound grid uses it
            // from the start.
            MostrarDatos(inventarioId);
            // Only logins equal to root or admin, in any letter case, get the posting entry; for
            // everyone else it is hidden.
            if (Entorno.Variables.Login.ToLower().Equals("root") || Entorno.Variables.Login.ToLower().Equals("admin"))
            {
                this.mnuContabilizar.Visible = true;
            }
            else
            {
                this.mnuContabilizar.Visible = false;
            }
        }

        /// <summary>
        /// The header loads before the detail. Each step has its own try/catch, so a failure in the
        /// header still lets the lines load.
        /// </summary>
        private void MostrarDatos(int inventarioId)
        {
            Cabecera(inventarioId);
            ConsultarDetalle(inventarioId);
        }

        private void Cabecera(int inventarioId)
        {
            try
            {
                // Only the first element of the returned list is read. If the list is empty, the
                // index throws into the catch below, and fields not yet set keep their designer
                // defaults, such as "000000" and "0".
                List<global::Ixmezo.Entidades.Inventario> _Inventario = Ixmezo.Negocio.Inventario.Inventario.Get().Consultar(inventarioId);
                // The inventory's own warehouse fills both the origin and destination boxes. These
                // names are replaced only when an Otros Ingresos or Otros Egresos record is found
                // below.
                List<Bodega> _Bodega = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(_Inventario[0].BodegaId);

                this.Text = "Consulta de Documento de Inventario Nº.: " + _Inventario[0].Numero.ToString();

                txtNumero.Text = _Inventario[0].Numero;
                this.txtBodegaOrigen.Text = _Bodega[0].Nombre;
                this.txtBodegaDestino.Text = _Bodega[0].Nombre;
                this.txtFecha.Text = _Inventario[0].FechaEmision.ToShortDateString();
                this.txtIndice.Text = _Inventario[0].Indice.ToString();

                this.txtConcepto.Text = _Inventario[0].Concepto;

                this.txtTotal.Text = _Inventario[0].Total.ToString();
                // The destination box stays hidden unless one of the two Otros branches below
                // finds its record and makes it visible.
                this.txtBodegaDestino.Visible = false;
                // Zero means nothing was found. The third-party and reason lookups further down
                // run only when these values are above zero.
                int terceroId = 0;
                int motivoMovimientoInventarioId = 0;

                // For other receipts, the origin is BodegaOrigenId and the destination is
                // BodegaId. If the query returns no record, the single-warehouse view set above is
                // kept.
                if (_Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS)//Otros Ingresos
                {
                    List<Ixmezo.Entidades.OtrosIngresos> _OtrosIngresos = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().Consultar(_Inventario[0].ComprobanteId);
                    if (_OtrosIngresos.Count > 0)
                    {
                        terceroId = _OtrosIngresos[0].TerceroId;
                        motivoMovimientoInventarioId = _OtrosIngresos[0].MotivoMovimientoInventarioId;
                        List<Bodega> _BodegOrigen = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(_OtrosIngresos[0].BodegaOrigenId);
                        List<Bodega> _BodegaDestino = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(_OtrosIngresos[0].BodegaId);
                        this.txtBodegaOrigen.Text = _BodegOrigen[0].Nombre;
                        this.txtBodegaDestino.Text = _BodegaDestino[0].Nombre;
                        this.txtBodegaOrigen.Visible = true;
                        this.txtBodegaDestino.Visible = true;
                        this.lblBodegaOrigen.Text = "Bodega Origen:";
                        this.lblBodegaDestino.Text = "Bodega Destino:";
                    }
                }
                // For other issues the roles are swapped compared with receipts: the origin is
                // BodegaId and the destination is BodegaDestinoId.
                if (_Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS)//Otros Egresos
                {
                    List<Ixmezo.Entidades.OtrosEgresos> _OtrosEgresos = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().Consultar(_Inventario[0].ComprobanteId);
                    if (_OtrosEgresos.Count > 0)
                    {
                        terceroId = _OtrosEgresos[0].TerceroId;
                        motivoMovimientoInventarioId = _OtrosEgresos[0].MotivoMovimientoInventarioId;
                        List<Bodega> _BodegOrigen = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(_OtrosEgresos[0].BodegaId);
                        List<Bodega> _BodegaDestino = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(_OtrosEgresos[0].BodegaDestinoId);
                        this.txtBodegaOrigen.Text = _BodegOrigen[0].Nombre;
                        this.txtBodegaDestino.Text = _BodegaDestino[0].Nombre;
                        this.txtBodegaOrigen.Visible = true;
                        this.txtBodegaDestino.Visible = true;
                        this.lblBodegaOrigen.Text = "Bodega Origen:";
                        this.lblBodegaDestino.Text = "Bodega Destino:";
                    }
                }
                // The purchase and sale branches below only supply the third party. The movement
                // reason stays 0, so its box is left empty.
                if (_Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || _Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA || _Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)//Compras
                {
                    List<Ixmezo.Entidades.Compra> _Compras = Ixmezo.Negocio.Compras.Compras.Get().Consultar(_Inventario[0].ComprobanteId);
                    if (_Compras.Count > 0)
                    {
                        terceroId = _Compras[0].TerceroId;
                    }

                }
                if (_Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)//Nota Credito de Compra
                {
                    List<Ixmezo.Entidades.NotaCreditoCompra> _NotasCreditoCompras = Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().Consultar(_Inventario[0].ComprobanteId);
                    if (_NotasCreditoCompras.Count > 0)
                    {
                        terceroId = _NotasCreditoCompras[0].TerceroId;
                    }
                }
                if (_Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA || _Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)//Venta
                {
                    List<Ixmezo.Entidades.Venta> _Ventas = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(_Inventario[0].ComprobanteId);
                    if (_Ventas.Count > 0)
                    {
                        terceroId = _Ventas[0].TerceroId;
                    }
                }
                if (_Inventario[0].DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO)//Nota de Credito de Venta
                {
                    List<Ixmezo.Entidades.NotaCreditoVenta> _NotasCreditoVentas = Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().Consultar(_Inventario[0].ComprobanteId);
                    if (_NotasCreditoVentas.Count > 0)
                    {
                        terceroId = _NotasCreditoVentas[0].TerceroId;
                    }
                }
                // If no branch matched, or the matching query returned nothing, the identification
                // and name boxes stay empty.
                if (terceroId > 0)
                {
                    List<Tercero> _Tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(terceroId);
                    if (_Tercero.Count > 0)
                    {
                        this.txtIdentificacion.Text = _Tercero[0].Identificacion;
                        this.txtNombre.Text = _Tercero[0].Nombre; ;
                    }
                }
                // Only the two Otros branches set this value, so other document types show no
                // reason.
                if (motivoMovimientoInventarioId > 0)
                {
                    List<MotivoMovimientoInventario> _MotivoMovimientoInventario = Ixmezo.Negocio.Sistema.MotivosMovimientoInventario.Get().Consultar(motivoMovimientoInventarioId);
                    if (_MotivoMovimientoInventario.Count > 0)
                    {
                        this.txtMotivoMovimientoInventario.Text = _MotivoMovimientoInventario[0].Nombre;
                    }
                }
            }
            catch (Exception ex)
            {
                // Values set before the failure stay on screen, and the detail load still runs
                // afterwards.
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ConsultarDetalle(int inventarioId)
        {
            try
            {
                _Detalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioId);
                foreach (DetalleInventario item in _Detalle)
                {
                    // Runs one product query per line. If a product is not found, [0] throws, the
                    // catch skips the binding and the count text, and the grid stays empty.
                    List<Producto> _Producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(item.ProductoId);
                    // These values are written onto the line objects so the grid columns bound by
                    // DataPropertyName "Codigo" and "Nombre" can show them.
                    item.Codigo = _Producto[0].Codigo;
                    item.Nombre = _Producto[0].Nombre;
                }
                grdDetalle.DataSource = _Detalle;
                // For example, three lines give "3 registro(s) consultados".
                txtInfo.Text = _Detalle.Count + " registro(s) consultados";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Wired to btnCerrar, which is also the form's CancelButton, so pressing Esc closes the
        /// window as well.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A right-click on a data row makes that row's first cell current, so the context menu
        /// acts on the clicked row. Header clicks have RowIndex -1 and are ignored.
        /// </summary>
        private void grdDetalleCellContextMenuStrip_Needed(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[0];
            grdDetalle.Select();
        }

        private void tsiMostrarSeriesDeProducto_Click(object sender, EventArgs e)
        {

        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {
            
        }

        private void mnuOrdenProduccion_Click(object sender, EventArgs e)
        {

        }

        private void btnContabilizar_Click(object sender, EventArgs e)
        {

        }

        private void mnuContabilizar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form's
        /// own disposal.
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
        /// Builds the layout. The grid columns bind by DataPropertyName to the properties of the
        /// DetalleInventario items, and every header box is read-only. The cost column's "C4"
        /// format set here is overwritten in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaDocumentoInventario));
            this.txtInfo = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.Codigo = new DataGridViewTextBoxColumn();
            this.Nombre = new DataGridViewTextBoxColumn();
            this.grcCantidad = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCostoUnitario = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mostrarSeriesDeProducto = new ToolStripMenuItem();
            this.txtTotal = new Ixmezo.Winforms.Controles.TextBox();
            this.txtMotivoMovimientoInventario = new Ixmezo.Winforms.Controles.TextBox();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.txtBodegaOrigen = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.lblBodegaOrigen = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.mnuOpciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuImprimir = new ToolStripMenuItem();
            this.mnuAuditoria = new ToolStripMenuItem();
            this.mnuComprobanteDiario = new ToolStripMenuItem();
            this.mnuOrdenProduccion = new ToolStripMenuItem();
            this.mnuContabilizar = new ToolStripMenuItem();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.TextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.txtIndice = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtBodegaDestino = new Ixmezo.Winforms.Controles.TextBox();
            this.lblBodegaDestino = new Ixmezo.Winforms.Controles.Label();
            ((ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.mnuOpciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtInfo.AutoTab = true;
            this.txtInfo.BackColor = SystemColors.Info;
            this.txtInfo.BorderColor = SystemColors.ControlDark;
            this.txtInfo.ForeColor = Color.Black;
            this.txtInfo.Location = new Point(-1, 351);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.Size = new Size(788, 20);
            this.txtInfo.TabIndex = 66;
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
            this.Codigo,
            this.Nombre,
            this.grcCantidad,
            this.grcCostoUnitario,
            this.grcTotal});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalle.GridColor = Color.FromArgb(224, 224, 224);
            this.grdDetalle.ImeMode = ImeMode.On;
            this.grdDetalle.Location = new Point(0, 100);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 241, 150);
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new Size(787, 249);
            this.grdDetalle.TabIndex = 4;
            this.grdDetalle.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalleCellContextMenuStrip_Needed);
            this.grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.Width = 65;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.Width = 69;
            // 
            // grcCantidad
            // 
            this.grcCantidad.DataPropertyName = "cantidad";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcCantidad.FillWeight = 60F;
            this.grcCantidad.HeaderText = "Cantidad";
            this.grcCantidad.Name = "grcCantidad";
            this.grcCantidad.ReadOnly = true;
            this.grcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCantidad.Width = 55;
            // 
            // grcCostoUnitario
            // 
            this.grcCostoUnitario.DataPropertyName = "CostoUnitario";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C4";
            dataGridViewCellStyle3.NullValue = null;
            this.grcCostoUnitario.DefaultCellStyle = dataGridViewCellStyle3;
            this.grcCostoUnitario.FillWeight = 60F;
            this.grcCostoUnitario.HeaderText = "Costo Unitario";
            this.grcCostoUnitario.Name = "grcCostoUnitario";
            this.grcCostoUnitario.ReadOnly = true;
            this.grcCostoUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcCostoUnitario.Width = 71;
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "total";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.grcTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcTotal.FillWeight = 60F;
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.Name = "grcTotal";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.grcTotal.Width = 37;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.mostrarSeriesDeProducto});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(216, 26);
            // 
            // mostrarSeriesDeProducto
            // 
            this.mostrarSeriesDeProducto.Name = "mostrarSeriesDeProducto";
            this.mostrarSeriesDeProducto.Size = new Size(215, 22);
            this.mostrarSeriesDeProducto.Text = "Mostrar series de producto";
            this.mostrarSeriesDeProducto.Click += new EventHandler(this.tsiMostrarSeriesDeProducto_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.txtTotal.AutoTab = true;
            this.txtTotal.BackColor = Color.White;
            this.txtTotal.BorderColor = SystemColors.ControlDark;
            this.txtTotal.ForeColor = Color.Black;
            this.txtTotal.Location = new Point(700, 381);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(79, 20);
            this.txtTotal.TabIndex = 91;
            this.txtTotal.TextAlign = HorizontalAlignment.Right;
            // 
            // txtMotivoMovimientoInventario
            // 
            this.txtMotivoMovimientoInventario.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtMotivoMovimientoInventario.AutoTab = true;
            this.txtMotivoMovimientoInventario.BackColor = Color.White;
            this.txtMotivoMovimientoInventario.BorderColor = SystemColors.ControlDark;
            this.txtMotivoMovimientoInventario.ForeColor = Color.Black;
            this.txtMotivoMovimientoInventario.Location = new Point(467, 42);
            this.txtMotivoMovimientoInventario.Name = "txtMotivoMovimientoInventario";
            this.txtMotivoMovimientoInventario.ReadOnly = true;
            this.txtMotivoMovimientoInventario.Size = new Size(312, 20);
            this.txtMotivoMovimientoInventario.TabIndex = 90;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BackColor = Color.White;
            this.txtConcepto.BorderColor = SystemColors.ControlDark;
            this.txtConcepto.ForeColor = Color.Black;
            this.txtConcepto.Location = new Point(290, 69);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.ReadOnly = true;
            this.txtConcepto.Size = new Size(490, 20);
            this.txtConcepto.TabIndex = 89;
            // 
            // txtBodegaOrigen
            // 
            this.txtBodegaOrigen.AutoTab = true;
            this.txtBodegaOrigen.BackColor = Color.White;
            this.txtBodegaOrigen.BorderColor = SystemColors.ControlDark;
            this.txtBodegaOrigen.ForeColor = Color.Black;
            this.txtBodegaOrigen.Location = new Point(95, 42);
            this.txtBodegaOrigen.Name = "txtBodegaOrigen";
            this.txtBodegaOrigen.ReadOnly = true;
            this.txtBodegaOrigen.Size = new Size(119, 20);
            this.txtBodegaOrigen.TabIndex = 88;
            // 
            // txtFecha
            // 
            this.txtFecha.AutoSelectText = true;
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = Color.White;
            this.txtFecha.BorderColor = SystemColors.ControlDark;
            this.txtFecha.Cursor = Cursors.IBeam;
            this.txtFecha.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFecha.ForeColor = Color.Black;
            this.txtFecha.Location = new Point(269, 42);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.ReadOnly = true;
            this.txtFecha.Size = new Size(70, 20);
            this.txtFecha.TabIndex = 87;
            this.txtFecha.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(425, 45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 13);
            this.label3.TabIndex = 86;
            this.label3.Text = "Motivo:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblBodegaOrigen
            // 
            this.lblBodegaOrigen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBodegaOrigen.Location = new Point(8, 45);
            this.lblBodegaOrigen.Name = "lblBodegaOrigen";
            this.lblBodegaOrigen.Size = new Size(83, 17);
            this.lblBodegaOrigen.TabIndex = 85;
            this.lblBodegaOrigen.Text = "Bodega:";
            this.lblBodegaOrigen.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(660, 385);
            this.label2.Name = "label2";
            this.label2.Size = new Size(34, 13);
            this.label2.TabIndex = 84;
            this.label2.Text = "Total:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(228, 72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(56, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Concepto:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(225, 46);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 13);
            this.label6.TabIndex = 82;
            this.label6.Text = "Fecha:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCerrar.DialogResult = DialogResult.Cancel;
            this.btnCerrar.Location = new Point(713, 406);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(67, 25);
            this.btnCerrar.TabIndex = 209;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // mnuOpciones
            // 
            this.mnuOpciones.Items.AddRange(new ToolStripItem[] {
            this.mnuImprimir,
            this.mnuAuditoria,
            this.mnuComprobanteDiario,
            this.mnuOrdenProduccion,
            this.mnuContabilizar});
            this.mnuOpciones.Name = "mnuOpciones";
            this.mnuOpciones.Size = new Size(199, 114);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new Size(198, 22);
            this.mnuImprimir.Text = "&Imprimir";
            // 
            // mnuAuditoria
            // 
            this.mnuAuditoria.Name = "mnuAuditoria";
            this.mnuAuditoria.Size = new Size(198, 22);
            this.mnuAuditoria.Text = "&Auditoria";
            // 
            // mnuComprobanteDiario
            // 
            this.mnuComprobanteDiario.Name = "mnuComprobanteDiario";
            this.mnuComprobanteDiario.Size = new Size(198, 22);
            this.mnuComprobanteDiario.Text = "Comprobante de &Diario";
            this.mnuComprobanteDiario.Click += new EventHandler(this.mnuComprobanteDiario_Click);
            // 
            // mnuOrdenProduccion
            // 
            this.mnuOrdenProduccion.Name = "mnuOrdenProduccion";
            this.mnuOrdenProduccion.Size = new Size(198, 22);
            this.mnuOrdenProduccion.Text = "Orden de &Producción";
            this.mnuOrdenProduccion.Click += new EventHandler(this.mnuOrdenProduccion_Click);
            // 
            // mnuContabilizar
            // 
            this.mnuContabilizar.Name = "mnuContabilizar";
            this.mnuContabilizar.Size = new Size(198, 22);
            this.mnuContabilizar.Text = "&Contabilizar";
            this.mnuContabilizar.Click += new EventHandler(this.mnuContabilizar_Click);
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AutoTab = true;
            this.txtIdentificacion.BackColor = Color.White;
            this.txtIdentificacion.BorderColor = SystemColors.ControlDark;
            this.txtIdentificacion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificacion.ForeColor = Color.Black;
            this.txtIdentificacion.Location = new Point(303, 16);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.ReadOnly = true;
            this.txtIdentificacion.Size = new Size(105, 20);
            this.txtIdentificacion.TabIndex = 227;
            // 
            // txtNombre
            // 
            this.txtNombre.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNombre.AutoTab = true;
            this.txtNombre.BackColor = Color.White;
            this.txtNombre.BorderColor = SystemColors.ControlDark;
            this.txtNombre.ForeColor = Color.Black;
            this.txtNombre.Location = new Point(467, 16);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new Size(313, 20);
            this.txtNombre.TabIndex = 226;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(224, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(73, 13);
            this.label4.TabIndex = 225;
            this.label4.Text = "Identificación:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(414, 19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(47, 13);
            this.label5.TabIndex = 224;
            this.label5.Text = "Tercero:";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = Color.White;
            this.txtNumero.BorderColor = SystemColors.ControlDark;
            this.txtNumero.CharacterCasing = CharacterCasing.Upper;
            this.txtNumero.ForeColor = Color.Black;
            this.txtNumero.Location = new Point(111, 15);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new Size(103, 20);
            this.txtNumero.TabIndex = 283;
            this.txtNumero.Text = "000000";
            this.txtNumero.TextAlign = HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(71, 18);
            this.label14.Name = "label14";
            this.label14.Size = new Size(34, 13);
            this.label14.TabIndex = 286;
            this.label14.Text = "Serie:";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtIndice
            // 
            this.txtIndice.AcceptsReturn = true;
            this.txtIndice.AutoTab = false;
            this.txtIndice.BackColor = Color.White;
            this.txtIndice.BorderColor = SystemColors.ControlDark;
            this.txtIndice.CharacterCasing = CharacterCasing.Upper;
            this.txtIndice.ForeColor = Color.Black;
            this.txtIndice.Location = new Point(385, 41);
            this.txtIndice.Name = "txtIndice";
            this.txtIndice.ReadOnly = true;
            this.txtIndice.Size = new Size(34, 20);
            this.txtIndice.TabIndex = 287;
            this.txtIndice.Text = "0";
            this.txtIndice.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(345, 44);
            this.label7.Name = "label7";
            this.label7.Size = new Size(39, 13);
            this.label7.TabIndex = 288;
            this.label7.Text = "Indice:";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBodegaDestino
            // 
            this.txtBodegaDestino.AutoTab = true;
            this.txtBodegaDestino.BackColor = Color.White;
            this.txtBodegaDestino.BorderColor = SystemColors.ControlDark;
            this.txtBodegaDestino.ForeColor = Color.Black;
            this.txtBodegaDestino.Location = new Point(103, 69);
            this.txtBodegaDestino.Name = "txtBodegaDestino";
            this.txtBodegaDestino.ReadOnly = true;
            this.txtBodegaDestino.Size = new Size(119, 20);
            this.txtBodegaDestino.TabIndex = 290;
            // 
            // lblBodegaDestino
            // 
            this.lblBodegaDestino.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblBodegaDestino.Location = new Point(8, 72);
            this.lblBodegaDestino.Name = "lblBodegaDestino";
            this.lblBodegaDestino.RightToLeft = RightToLeft.No;
            this.lblBodegaDestino.Size = new Size(91, 16);
            this.lblBodegaDestino.TabIndex = 289;
            this.lblBodegaDestino.Text = "Bodega:";
            this.lblBodegaDestino.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frmConsultaDocumentoInventario
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new Size(788, 435);
            this.Controls.Add(this.txtBodegaDestino);
            this.Controls.Add(this.lblBodegaDestino);
            this.Controls.Add(this.txtIndice);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtMotivoMovimientoInventario);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.txtBodegaOrigen);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.lblBodegaOrigen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.grdDetalle);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmConsultaDocumentoInventario";
            this.Text = "Consulta de Documento de Inventario Nº.:";
            ((ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.mnuOpciones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
