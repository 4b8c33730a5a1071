/*
 * Shows one saved proforma in a read-only window: header data, customer, seller, warehouse, footer
 * totals and its line items. Both constructors build the controls and then call MostrarDatos,
 * which runs Cabecera to load _Proforma and fill the header and footer, then ConsultarDetalle to
 * bind _Detalle to the grid. When opened from frmConsultaComprobantesVentas, the arrow buttons
 * move that form's grid to the previous or next row and reload this window with the proforma at
 * the new index. The options menu prints or audits _Proforma[0], and the detail grid opens series
 * views for its current row. Most methods catch exceptions and show them in a message box.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Ventas;
using Proforma = Ixmezo.Entidades.Proforma;
using Tercero = Ixmezo.Entidades.Tercero;



#endregion

namespace Ixmezo.Winforms.Ventas
{
    public class frmConsultaProforma : Ixmezo.Winforms.Formularios.Modal
    {
        // Entidades y Arrays
        List<Proforma> _Proforma;
        /// <summary>
        /// Bound directly as the grid's DataSource, so a grid row index is also an index into this
        /// list. MostrarSeries and grdDetalle_CellDoubleClick rely on that, and the columns are
        /// NotSortable, so the order never diverges.
        /// </summary>
        List<Ixmezo.Clases.DetalleProforma> _Detalle;
        /// <summary>
        /// Set only by the navigation constructor and null otherwise. BtnUpClick and BtnDownClick
        /// dereference it, and they can fire only when the arrows are enabled, which happens only
        /// in that constructor.
        /// </summary>
        frmConsultaComprobantesVentas _frmComprobantes;




        //Declarar controles necesarios
        ToolStripMenuItem tsiMostrarSeriesDeProductos;
        private Controles.Button btnUp;
        private Controles.Button btnDown;
        private Controles.Label lblstatusgrid;

        /// <summary>
        /// Loaded once when the field is initialised, before any constructor body runs. It supplies
        /// the price decimals for grcPrecioUnitario and the tax percentage shown by
        /// SettingPieFactura.
        /// </summary>
        Parametro _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
        
        #region Controles Designer
        public Controles.DateBox txtFecha;
        public Controles.TextBox txtNombreCliente;
        public Controles.TextBox txtNombreVendedor;
        public Controles.TextBox txtCodigoVendedor;
        public Controles.TextBox txtBodega;
        public Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        public Controles.TextBox txtCodigoCliente;
        public Controles.DateBox txtFechaVencimiento;
        public Controles.TextBox txtFormaPago;
        private Controles.Label label9;
        public Controles.TextBox txtIdentificacion;
        private Controles.Label label5;
        private Controles.Label label11;
        private Controles.Label label1;
        private Controles.Label label4;
        private Controles.ToolStripMenuItem documentoToolStripMenuItem;
        private Controles.ToolStripMenuItem guardarToolStripMenuItem;
      private Controles.MenuStrip MenuStrip;
        private Controles.Label label6;
      private Controles.Label label3;
      private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
      private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
      private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
      private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
      private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
      private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
      private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
      private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
      private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
      private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private Controles.Button btnCerrar;
        private Controles.Button btnOpciones;
        private Controles.ContextMenuStrip mnuOpciones;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuAuditoria;
        private Controles.Label txtMiscelaneos;
        private Controles.Label txtDescuentoExcentos;
        private Controles.Label txtDescuentoNoGravados;
        private Controles.Label txtDescuentoGravados;
        private Controles.Label txtDescuento;
        private Controles.Label label16;
        private Controles.Label txtExcentos;
        private Controles.Label Exentos;
        private Controles.Label label2;
        private Controles.Label label7;
        private Controles.Label label13;
        private Controles.Label txtNoGravados;
        private Controles.Label lblNoGravados;
        private Controles.Label txtGravados;
        private Controles.Label lblGravados;
        private Controles.Label txtSubtotal;
        private Controles.Label lblSubtotal;
        private Controles.Label txtImpuesto;
        public Controles.Label txtTotal;
        private Controles.Label label8;
        private Controles.Label label10;
        private Controles.Label label23;
        private Controles.DataGridViewEdicion grdDetalle;
      private Controles.DataGridViewTextBoxColumn grcCodigoProducto;
      private Controles.DataGridViewTextBoxColumn grcNombreProducto;
      private Controles.DataGridViewTextBoxColumn grcNombreUnidad;
      private Controles.DataGridViewTextBoxColumn grcCantidad;
      private Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
      private DataGridViewTextBoxColumn grcDescuentoUnitario;
      private Controles.DataGridViewTextBoxColumn grcImpuesto;
      private DataGridViewTextBoxColumn grcSubtotal;
      private DataGridViewTextBoxColumn grcSubtotalDescuento;
      private DataGridViewTextBoxColumn grcSubtotalNeto;
      private DataGridViewTextBoxColumn grcSubtotalIVA;
      private Controles.DataGridViewTextBoxColumn grcTotal;
      private System.ComponentModel.IContainer components = null;


        #endregion
        #region Constructores
        /// <summary>
        /// Opens the form without navigation: btnUp and btnDown keep the Enabled = false set in
        /// InitializeComponent.
        /// </summary>
        public frmConsultaProforma(int ventaId)
       {
        try
        {
            InitializeComponent();
            
            MostrarDatos(ventaId);
            
            // Set after the data is bound and overrides the designer's "N2"; with 4 price decimals
            // the format is "N4" and 1234.5 displays as 1,234.5000.
            grcPrecioUnitario.DefaultCellStyle.Format = "N" + this._Parametros.Numero_Decimales_Precios;
            SettingPieFactura();
          
        }
        catch (Exception error)
        {
            MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
       }

    /// <summary>
    /// Navigation variant: frmComprobantes must have a current row in its grdDetalle, whose index
    /// locates this proforma in the caller's list.
    /// </summary>
    public frmConsultaProforma(int ventaId, frmConsultaComprobantesVentas frmComprobantes)
    {
        try
        {
            this._frmComprobantes = frmComprobantes;
        
            InitializeComponent();

            MostrarDatos(ventaId);

            // The navigation constructor uses the same number format. With 2 decimals the
            // format is "N2", with no currency symbol.
            grcPrecioUnitario.DefaultCellStyle.Format = "N" + this._Parametros.Numero_Decimales_Precios;
            SettingPieFactura();
            // Both arrows are switched on first so that ValidarBotones only has to turn off the
            // one at an edge. If the caller's grid has no current row, the index access throws and
            // the catch below shows the message.
            btnUp.Enabled = true;
            btnDown.Enabled = true;
            ValidarBotones(frmComprobantes.grdDetalle.CurrentRow.Index, frmComprobantes.grdDetalle.Rows.Count);
        }
        catch (Exception error)
        {
            MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    #endregion Constructores

    #region Metodos

        /// <summary>
        /// The header must load before the detail; each step reports its own errors, so a header
        /// failure still lets the grid reload.
        /// </summary>
        private void MostrarDatos(Int32 idcdv)
        {
            try
            {
                Cabecera(idcdv);
                ConsultarDetalle(idcdv);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }  
        }
        private void MostrarSeries()
      {
        try
            {
                // An empty grid has no CurrentRow, so the method stops here before indexing
                // _Detalle.
                if (this.grdDetalle.RowCount <= 0) { MessageBox.Show("Seleccione un producto."); return; }
           
                
                // The current grid row index picks the _Detalle item, and its DetalleProformaId
                // selects the serial numbers passed to the dialog.
                Ixmezo.Negocio.Winforms.frmConsultaSeriesProducto frm =  new Ixmezo.Negocio.Winforms.frmConsultaSeriesProducto(Ixmezo.Negocio.Ventas.DetalleSerieProductoProforma.Get().Consultar(this._Detalle[this.grdDetalle.CurrentRow.Index].DetalleProformaId));
            frm.ShowDialog();
                
            }
        catch (Exception error)
        {
            
            MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }

      private void Cabecera(Int32 ventaId)
      {
          try
          {
              
                _Proforma = Ixmezo.Negocio.Ventas.Proformas.Get().Consultar(ventaId);
              
                // The warehouse id comes from a separate lookup by ProformaId, and the resulting
                // list may be empty, which the check further down allows for.
                List<Ixmezo.Entidades.Bodega> bodega = Ixmezo.Negocio.Sistema.Bodegas.Get().Consultar(Ixmezo.Negocio.Ventas.Proformas.Get().ObtenerBodegaId(this._Proforma[0].ProformaId));
                Tercero cliente = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Proforma[0].TerceroId)[0];
                FormaPago formaPago = Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(_Proforma[0].FormaPagoId)[0];
              
                Tercero vendedor = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Proforma[0].VendedorId)[0];
                Ixmezo.Entidades.TerceroVendedor tv = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(_Proforma[0].VendedorId)[0];

                // For Serie "001" and Numero 45, the title becomes "Consulta de Proforma Nº.:
                // 001-45".
                Text = "Consulta de Proforma Nº.: ";
                Text = Text + _Proforma[0].Serie + "-" + _Proforma[0].Numero;
                
                if (bodega.Count > 0)
                {
                    txtBodega.Text = bodega[0].Nombre;
                }
                
                txtFecha.Text = _Proforma[0].FechaEmision.ToShortDateString();
                txtFechaVencimiento.Text = _Proforma[0].FechaVencimiento.ToShortDateString();
                txtFormaPago.Text = formaPago.Nombre;
                txtCodigoCliente.Text = cliente.Codigo;
                txtNombreCliente.Text = cliente.Nombre;
                txtIdentificacion.Text = cliente.Identificacion;
                txtNotas.Text = _Proforma[0].Notas;

                // The amounts use plain ToString with the current culture and no fixed decimals,
                // so 12.5 shows as "12.5" rather than in the designer's "0.00" pattern.
                txtGravados.Text = _Proforma[0].Gravados.ToString();
                txtNoGravados.Text = _Proforma[0].NoGravados.ToString();
                txtExcentos.Text = _Proforma[0].Excentos.ToString();
                txtDescuentoGravados.Text = _Proforma[0].DescuentoGravados.ToString();
                txtDescuentoNoGravados.Text =  _Proforma[0].DescuentoNoGravados.ToString();
                txtDescuentoExcentos.Text = _Proforma[0].DescuentoExcentos.ToString();
                txtDescuento.Text = _Proforma[0].Descuento.ToString();
                txtSubtotal.Text = _Proforma[0].Subtotal.ToString();
                txtImpuesto.Text = _Proforma[0].IVA.ToString();
                txtMiscelaneos.Text = _Proforma[0].Miscelaneos.ToString();
                txtTotal.Text = _Proforma[0].Total.ToString();
                
                txtNombreVendedor.Text = vendedor.Nombre;
                txtCodigoVendedor.Text = tv.Codigo;

            }
            catch (Exception error)
            { MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); }
      }

      /// <summary>
      /// Replacing the DataSource rebinds the grid, so row count and order always follow the
      /// freshly queried list.
      /// </summary>
      private void ConsultarDetalle(Int32 ventaId)
      {
          _Detalle = Ixmezo.Negocio.Ventas.DetalleProforma.Get().Consultar(ventaId);
          grdDetalle.DataSource = _Detalle;
      }
    #endregion Metodos

    #region Eventos
     private void btnCerrar_Click(object sender, EventArgs e) {
        this.Close();
     }

    private void Imprimir()
    {
        try
        {
            // Any exception from printing is replaced by a fixed message; the original error text
            // is not shown.
            Ixmezo.Reportes.ImpresionComprobante.Imprimir(14, this._Proforma[0].ProformaId, false);
        }
        catch (Exception)
        {
            MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    
        void Button1Click(object sender, EventArgs e)
        {
            this.Close();
        }


        void ImprimirComprobanteDeProformaToolStripMenuItemClick(object sender, EventArgs e)
        {
            
        }

    void ImprimirNotaDeEntregaToolStripMenuItemClick(object sender, EventArgs e)
    {
    }

    
        private void tsiMostrarSeriesDeEsteProducto_Click(object sender, EventArgs e)
        {
            MostrarSeries();
        }

    
    void GuardarToolStripMenuItemClick(object sender, EventArgs e)
      {
      }

    void ContextMenuStripOpening(object sender, CancelEventArgs e)
      {
      }





            /// <summary>
            /// Setting CurrentCell to column 1 of the row above moves the caller's CurrentRow,
            /// whose new index then picks the entry in its _Proformas list. The button is enabled
            /// only when the index is above 0, so index - 1 stays in range.
            /// </summary>
            private void BtnUpClick(object sender, EventArgs e)
            {
                this._frmComprobantes.grdDetalle.CurrentCell =
                       this._frmComprobantes.grdDetalle.Rows[this._frmComprobantes.grdDetalle.CurrentRow.Index - 1].Cells[1];
               this.MostrarDatos(this._frmComprobantes._Proformas[this._frmComprobantes.grdDetalle.CurrentRow.Index].ProformaId);
                ValidarBotones(this._frmComprobantes.grdDetalle.CurrentRow.Index,this._frmComprobantes.grdDetalle.Rows.Count);
            }


            /// <summary>
            /// Mirror of BtnUpClick: ValidarBotones disables this button on the last row, so index
            /// + 1 never passes Rows.Count - 1.
            /// </summary>
            private void BtnDownClick(object sender, EventArgs e)
            {
                this._frmComprobantes.grdDetalle.CurrentCell =
                       this._frmComprobantes.grdDetalle.Rows[this._frmComprobantes.grdDetalle.CurrentRow.Index + 1].Cells[1];
                MostrarDatos(this._frmComprobantes._Proformas[this._frmComprobantes.grdDetalle.CurrentRow.Index].ProformaId);
                ValidarBotones(this._frmComprobantes.grdDetalle.CurrentRow.Index, this._frmComprobantes.grdDetalle.Rows.Count);
            }


            /// <summary>
            /// Disables an arrow at each end of the caller's list. With Count 5, index 0 gives up
            /// off and down on, index 4 gives up on and down off, and index 2 leaves both on. With
            /// Count 1 and index 0, both are off.
            /// </summary>
            private void ValidarBotones(Int32 CurrentIndex, Int32 Count)
            {


                try
                {
                    if (CurrentIndex > 0)
                    {
                        btnUp.Enabled = true;
                    }
                    if (CurrentIndex == 0)
                    {
                        btnUp.Enabled = false;
                    }
                    if (CurrentIndex < Count - 1)
                    {
                        btnDown.Enabled = true;
                    }
                    if (CurrentIndex == Count - 1)
                    {
                        btnDown.Enabled = false;
                    }

                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }



        #region Pie
      /// <summary>
      /// With a tax percentage of 12, the footer label reads "Gravados: 12 %".
      /// </summary>
      private void SettingPieFactura()
        {
            try
            {
                lblGravados.Text = "Gravados: " + _Parametros.Porcentaje_Impuesto_Producto + " %";
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Pie
      

      
    /// <summary>
    /// Wired to the grid's context menu item; grdDetalle_CellContextMenuStripNeeded has already
    /// moved the current row to the clicked row.
    /// </summary>
    private void tsiMostrarSeriesDeProducto_Click(object sender, EventArgs e)
        {
            MostrarSeries();
        }

    private void btnCerrar_Click_1(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Not wrapped in try/catch, so a failure opening the audit dialog propagates out of the menu
    /// click.
    /// </summary>
    private void Auditoria()
    {
        Sistema.frmConsultaAuditoriaDocumento frm =
            new Sistema.frmConsultaAuditoriaDocumento(6,
                                                      _Proforma[0].ProformaId);
        frm.ShowDialog();
    }

    private void mnuImprimir_Click(object sender, EventArgs e)
    {
        Imprimir();
    }

    private void mnuAuditoria_Click(object sender, EventArgs e)
    {
        Auditoria();
    }

    private void btnOpciones_Click(object sender, EventArgs e)
    {
        // The menu opens at the cursor position converted to coordinates relative to btnOpciones.
        mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));
    }
    /// <summary>
    /// A right-click on a data row makes that row current before the context menu shows, so
    /// MostrarSeries acts on it. Header clicks carry RowIndex -1 and are ignored.
    /// </summary>
    private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
    {
        if (e.RowIndex < 0) return;
        grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[0];
        grdDetalle.Select();
    }

    /// <summary>
    /// Uses CurrentRow rather than e.RowIndex, so a double-click on the column header opens the
    /// series of the row already selected.
    /// </summary>
    private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (!(_Detalle.Count > 0)) return;

            Ixmezo.Negocio.Inventario.Winforms.frmConsultaSeriesProducto frm = new Ixmezo.Negocio.Inventario.Winforms.frmConsultaSeriesProducto(6, _Detalle[grdDetalle.CurrentRow.Index].DetalleProformaId);
            frm.ShowDialog();
    }
    #endregion
    #region Disposed
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        // components is only assigned by designer-created components that need it and can be null
        // here, hence the check.
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion disposed
    #region Initialize Component
    /// <summary>
    /// Builds the layout: grcPrecioUnitario is the only column whose designer format gets replaced
    /// at runtime, and the grid's grc columns bind to detail properties through DataPropertyName.
    /// All header fields are ReadOnly, and btnCerrar is the CancelButton, so Esc closes the window.
    /// </summary>
    void InitializeComponent()
      {
          DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
          DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
          ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConsultaProforma));
          this.txtFecha = new Controles.DateBox();
          this.label6 = new Controles.Label();
          this.txtNombreCliente = new Controles.TextBox();
          this.label3 = new Controles.Label();
          this.contextMenuStrip = new Controles.ContextMenuStrip();
          this.tsiMostrarSeriesDeProductos = new ToolStripMenuItem();
          this.MenuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
          this.documentoToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
          this.guardarToolStripMenuItem = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
          this.txtIdentificacion = new Controles.TextBox();
          this.txtCodigoVendedor = new Controles.TextBox();
          this.txtNombreVendedor = new Controles.TextBox();
          this.label4 = new Controles.Label();
          this.txtFormaPago = new Controles.TextBox();
          this.label1 = new Controles.Label();
          this.label11 = new Controles.Label();
          this.txtBodega = new Controles.TextBox();
          this.txtNotas = new Controles.TextBox();
          this.label5 = new Controles.Label();
          this.txtFechaVencimiento = new Controles.DateBox();
          this.label9 = new Controles.Label();
          this.txtCodigoCliente = new Controles.TextBox();
          this.lblstatusgrid = new Controles.Label();
          this.btnDown = new Ixmezo.Winforms.Controles.Button();
          this.btnUp = new Ixmezo.Winforms.Controles.Button();
          this.dataGridViewTextBoxColumn1 = new Controles.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn2 = new Controles.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn3 = new Controles.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn4 = new Controles.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn5 = new Controles.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn9 = new Controles.DataGridViewTextBoxColumn();
          this.dataGridViewTextBoxColumn10 = new Controles.DataGridViewTextBoxColumn();
          this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
          this.btnOpciones = new Ixmezo.Winforms.Controles.Button();
          this.mnuOpciones = new Ixmezo.Winforms.Controles.ContextMenuStrip();
          this.mnuImprimir = new ToolStripMenuItem();
          this.mnuAuditoria = new ToolStripMenuItem();
          this.txtMiscelaneos = new Controles.Label();
          this.txtDescuentoExcentos = new Controles.Label();
          this.txtDescuentoNoGravados = new Controles.Label();
          this.txtDescuentoGravados = new Controles.Label();
          this.txtDescuento = new Controles.Label();
          this.label16 = new Controles.Label();
          this.txtExcentos = new Controles.Label();
          this.Exentos = new Controles.Label();
          this.label2 = new Controles.Label();
          this.label7 = new Controles.Label();
          this.label13 = new Controles.Label();
          this.txtNoGravados = new Controles.Label();
          this.lblNoGravados = new Controles.Label();
          this.txtGravados = new Controles.Label();
          this.lblGravados = new Controles.Label();
          this.txtSubtotal = new Controles.Label();
          this.lblSubtotal = new Controles.Label();
          this.txtImpuesto = new Controles.Label();
          this.txtTotal = new Controles.Label();
          this.label8 = new Controles.Label();
          this.label10 = new Controles.Label();
          this.label23 = new Controles.Label();
          this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
          this.grcCodigoProducto = new Controles.DataGridViewTextBoxColumn();
          this.grcNombreProducto = new Controles.DataGridViewTextBoxColumn();
          this.grcNombreUnidad = new Controles.DataGridViewTextBoxColumn();
          this.grcCantidad = new Controles.DataGridViewTextBoxColumn();
          this.grcPrecioUnitario = new Controles.DataGridViewTextBoxColumn();
          this.grcDescuentoUnitario = new DataGridViewTextBoxColumn();
          this.grcImpuesto = new Controles.DataGridViewTextBoxColumn();
          this.grcSubtotal = new DataGridViewTextBoxColumn();
          this.grcSubtotalDescuento = new DataGridViewTextBoxColumn();
          this.grcSubtotalNeto = new DataGridViewTextBoxColumn();
          this.grcSubtotalIVA = new DataGridViewTextBoxColumn();
          this.grcTotal = new Controles.DataGridViewTextBoxColumn();
          this.contextMenuStrip.SuspendLayout();
          this.MenuStrip.SuspendLayout();
          this.mnuOpciones.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
          this.SuspendLayout();
          // 
          // txtFecha
          // 
          this.txtFecha.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
          this.txtFecha.AutoSelectText = true;
          this.txtFecha.AutoTab = true;
          this.txtFecha.BackColor = System.Drawing.Color.White;
          this.txtFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
          this.txtFecha.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
          this.txtFecha.ForeColor = System.Drawing.Color.Black;
          this.txtFecha.Location = new System.Drawing.Point(669, 9);
          this.txtFecha.Mask = "00/00/0000";
          this.txtFecha.Name = "txtFecha";
          this.txtFecha.PromptChar = ' ';
          this.txtFecha.ReadOnly = true;
          this.txtFecha.Size = new System.Drawing.Size(89, 21);
          this.txtFecha.TabIndex = 1;
          this.txtFecha.TextAlign = HorizontalAlignment.Right;
          // 
          // label6
          // 
          this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
          this.label6.AutoSize = true;
          this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label6.Location = new System.Drawing.Point(628, 12);
          this.label6.Name = "label6";
          this.label6.Size = new System.Drawing.Size(40, 13);
          this.label6.TabIndex = 48;
          this.label6.Text = "Fecha:";
          this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtNombreCliente
          // 
          this.txtNombreCliente.AcceptsReturn = true;
          this.txtNombreCliente.AutoTab = true;
          this.txtNombreCliente.BackColor = System.Drawing.Color.White;
          this.txtNombreCliente.ForeColor = System.Drawing.Color.Black;
          this.txtNombreCliente.Location = new System.Drawing.Point(437, 10);
          this.txtNombreCliente.Name = "txtNombreCliente";
          this.txtNombreCliente.ReadOnly = true;
          this.txtNombreCliente.Size = new System.Drawing.Size(186, 20);
          this.txtNombreCliente.TabIndex = 2;
          // 
          // label3
          // 
          this.label3.AutoSize = true;
          this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label3.Location = new System.Drawing.Point(207, 15);
          this.label3.Name = "label3";
          this.label3.Size = new System.Drawing.Size(42, 13);
          this.label3.TabIndex = 40;
          this.label3.Text = "Cliente:";
          this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // contextMenuStrip
          // 
          this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiMostrarSeriesDeProductos});
          this.contextMenuStrip.Name = "contextMenuStrip";
          this.contextMenuStrip.Size = new System.Drawing.Size(216, 26);
          this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripOpening);
          // 
          // tsiMostrarSeriesDeProductos
          // 
          this.tsiMostrarSeriesDeProductos.Name = "tsiMostrarSeriesDeProductos";
          this.tsiMostrarSeriesDeProductos.Size = new System.Drawing.Size(215, 22);
          this.tsiMostrarSeriesDeProductos.Text = "Mostrar series de producto";
          this.tsiMostrarSeriesDeProductos.Click += new System.EventHandler(this.tsiMostrarSeriesDeProducto_Click);
          // 
          // MenuStrip	
          // 
          this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentoToolStripMenuItem});
          this.MenuStrip.Location = new System.Drawing.Point(5, 5);
          this.MenuStrip.Name = "MenuStrip";
          this.MenuStrip.Size = new System.Drawing.Size(778, 24);
          this.MenuStrip.TabIndex = 70;
          this.MenuStrip.Text = "MenuStrip";
          this.MenuStrip.Visible = false;
          // 
          // documentoToolStripMenuItem
          // 
          this.documentoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarToolStripMenuItem});
          this.documentoToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
          this.documentoToolStripMenuItem.Name = "documentoToolStripMenuItem";
          this.documentoToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
          this.documentoToolStripMenuItem.Text = "&Documento";
          // 
          // guardarToolStripMenuItem
          // 
          this.guardarToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
          this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
          this.guardarToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.G)));
          this.guardarToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
          this.guardarToolStripMenuItem.Text = "&Guardar";
          this.guardarToolStripMenuItem.Click += new System.EventHandler(this.GuardarToolStripMenuItemClick);
          // 
          // txtIdentificacion
          // 
          this.txtIdentificacion.AcceptsReturn = true;
          this.txtIdentificacion.AutoTab = true;
          this.txtIdentificacion.BackColor = System.Drawing.Color.White;
          this.txtIdentificacion.ForeColor = System.Drawing.Color.Black;
          this.txtIdentificacion.Location = new System.Drawing.Point(344, 10);
          this.txtIdentificacion.Name = "txtIdentificacion";
          this.txtIdentificacion.ReadOnly = true;
          this.txtIdentificacion.Size = new System.Drawing.Size(90, 20);
          this.txtIdentificacion.TabIndex = 11;
          // 
          // txtCodigoVendedor
          // 
          this.txtCodigoVendedor.AcceptsReturn = true;
          this.txtCodigoVendedor.AutoTab = true;
          this.txtCodigoVendedor.BackColor = System.Drawing.Color.White;
          this.txtCodigoVendedor.CharacterCasing = CharacterCasing.Upper;
          this.txtCodigoVendedor.ForeColor = System.Drawing.Color.Black;
          this.txtCodigoVendedor.Location = new System.Drawing.Point(404, 35);
          this.txtCodigoVendedor.Name = "txtCodigoVendedor";
          this.txtCodigoVendedor.ReadOnly = true;
          this.txtCodigoVendedor.Size = new System.Drawing.Size(34, 20);
          this.txtCodigoVendedor.TabIndex = 12;
          // 
          // txtNombreVendedor
          // 
          this.txtNombreVendedor.AcceptsReturn = true;
          this.txtNombreVendedor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
          this.txtNombreVendedor.AutoTab = true;
          this.txtNombreVendedor.BackColor = System.Drawing.Color.White;
          this.txtNombreVendedor.ForeColor = System.Drawing.Color.Black;
          this.txtNombreVendedor.Location = new System.Drawing.Point(441, 35);
          this.txtNombreVendedor.Name = "txtNombreVendedor";
          this.txtNombreVendedor.ReadOnly = true;
          this.txtNombreVendedor.Size = new System.Drawing.Size(317, 20);
          this.txtNombreVendedor.TabIndex = 4;
          // 
          // label4
          // 
          this.label4.AutoSize = true;
          this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label4.Location = new System.Drawing.Point(344, 40);
          this.label4.Name = "label4";
          this.label4.Size = new System.Drawing.Size(56, 13);
          this.label4.TabIndex = 75;
          this.label4.Text = "Vendedor:";
          this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtFormaPago
          // 
          this.txtFormaPago.AcceptsReturn = true;
          this.txtFormaPago.AutoTab = true;
          this.txtFormaPago.BackColor = System.Drawing.Color.White;
          this.txtFormaPago.ForeColor = System.Drawing.Color.Black;
          this.txtFormaPago.Location = new System.Drawing.Point(252, 36);
          this.txtFormaPago.Name = "txtFormaPago";
          this.txtFormaPago.ReadOnly = true;
          this.txtFormaPago.Size = new System.Drawing.Size(90, 20);
          this.txtFormaPago.TabIndex = 3;
          // 
          // label1
          // 
          this.label1.AutoSize = true;
          this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label1.Location = new System.Drawing.Point(164, 40);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(82, 13);
          this.label1.TabIndex = 79;
          this.label1.Text = "Forma de Pago:";
          this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // label11
          // 
          this.label11.AutoSize = true;
          this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label11.Location = new System.Drawing.Point(26, 7);
          this.label11.Name = "label11";
          this.label11.Size = new System.Drawing.Size(47, 13);
          this.label11.TabIndex = 81;
          this.label11.Text = "Bodega:";
          this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtBodega
          // 
          this.txtBodega.AcceptsReturn = true;
          this.txtBodega.AutoTab = true;
          this.txtBodega.BackColor = System.Drawing.Color.White;
          this.txtBodega.ForeColor = System.Drawing.Color.Black;
          this.txtBodega.Location = new System.Drawing.Point(71, 8);
          this.txtBodega.Name = "txtBodega";
          this.txtBodega.ReadOnly = true;
          this.txtBodega.Size = new System.Drawing.Size(121, 20);
          this.txtBodega.TabIndex = 83;
          // 
          // txtNotas
          // 
          this.txtNotas.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
          this.txtNotas.AutoTab = true;
          this.txtNotas.BackColor = System.Drawing.Color.White;
          this.txtNotas.Location = new System.Drawing.Point(4, 322);
          this.txtNotas.Multiline = true;
          this.txtNotas.Name = "txtNotas";
          this.txtNotas.ReadOnly = true;
          this.txtNotas.ScrollBars = ScrollBars.Vertical;
          this.txtNotas.Size = new System.Drawing.Size(776, 34);
          this.txtNotas.TabIndex = 115;
          // 
          // label5
          // 
          this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
          this.label5.AutoSize = true;
          this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label5.Location = new System.Drawing.Point(6, 305);
          this.label5.Name = "label5";
          this.label5.Size = new System.Drawing.Size(38, 13);
          this.label5.TabIndex = 116;
          this.label5.Text = "Notas:";
          this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtFechaVencimiento
          // 
          this.txtFechaVencimiento.AutoSelectText = true;
          this.txtFechaVencimiento.AutoTab = true;
          this.txtFechaVencimiento.BackColor = System.Drawing.Color.White;
          this.txtFechaVencimiento.Cursor = System.Windows.Forms.Cursors.IBeam;
          this.txtFechaVencimiento.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
          this.txtFechaVencimiento.ForeColor = System.Drawing.Color.Black;
          this.txtFechaVencimiento.Location = new System.Drawing.Point(71, 35);
          this.txtFechaVencimiento.Mask = "00/00/0000";
          this.txtFechaVencimiento.Name = "txtFechaVencimiento";
          this.txtFechaVencimiento.PromptChar = ' ';
          this.txtFechaVencimiento.ReadOnly = true;
          this.txtFechaVencimiento.Size = new System.Drawing.Size(76, 21);
          this.txtFechaVencimiento.TabIndex = 121;
          this.txtFechaVencimiento.TextAlign = HorizontalAlignment.Right;
          // 
          // label9
          // 
          this.label9.AutoSize = true;
          this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label9.Location = new System.Drawing.Point(32, 38);
          this.label9.Name = "label9";
          this.label9.Size = new System.Drawing.Size(41, 13);
          this.label9.TabIndex = 122;
          this.label9.Text = "Vence:";
          this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtCodigoCliente
          // 
          this.txtCodigoCliente.AcceptsReturn = true;
          this.txtCodigoCliente.AutoTab = true;
          this.txtCodigoCliente.BackColor = System.Drawing.Color.White;
          this.txtCodigoCliente.ForeColor = System.Drawing.Color.Black;
          this.txtCodigoCliente.Location = new System.Drawing.Point(252, 10);
          this.txtCodigoCliente.Name = "txtCodigoCliente";
          this.txtCodigoCliente.ReadOnly = true;
          this.txtCodigoCliente.Size = new System.Drawing.Size(90, 20);
          this.txtCodigoCliente.TabIndex = 123;
          // 
          // lblstatusgrid
          // 
          this.lblstatusgrid.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
          this.lblstatusgrid.BackColor = System.Drawing.SystemColors.Info;
          this.lblstatusgrid.BorderStyle = BorderStyle.Fixed3D;
          this.lblstatusgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.lblstatusgrid.ForeColor = System.Drawing.Color.Black;
          this.lblstatusgrid.Location = new System.Drawing.Point(-1, 281);
          this.lblstatusgrid.Name = "lblstatusgrid";
          this.lblstatusgrid.Size = new System.Drawing.Size(790, 20);
          this.lblstatusgrid.TabIndex = 160;
          this.lblstatusgrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // btnDown
          // 
          this.btnDown.Enabled = false;
          this.btnDown.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Abajo;
          this.btnDown.Location = new System.Drawing.Point(761, 31);
          this.btnDown.Name = "btnDown";
          this.btnDown.Size = new System.Drawing.Size(25, 25);
          this.btnDown.TabIndex = 163;
          this.btnDown.UseVisualStyleBackColor = true;
          this.btnDown.Click += new System.EventHandler(this.BtnDownClick);
          // 
          // btnUp
          // 
          this.btnUp.Enabled = false;
          this.btnUp.Image = global::Ixmezo.Winforms.Properties.Resources.Flecha_Arriba;
          this.btnUp.Location = new System.Drawing.Point(761, 4);
          this.btnUp.Name = "btnUp";
          this.btnUp.Size = new System.Drawing.Size(25, 25);
          this.btnUp.TabIndex = 162;
          this.btnUp.UseVisualStyleBackColor = true;
          this.btnUp.Click += new System.EventHandler(this.BtnUpClick);
          // 
          // dataGridViewTextBoxColumn1
          // 
          this.dataGridViewTextBoxColumn1.DataPropertyName = "CodigoProducto";
          this.dataGridViewTextBoxColumn1.FillWeight = 80F;
          this.dataGridViewTextBoxColumn1.HeaderText = "Código";
          this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
          this.dataGridViewTextBoxColumn1.ReadOnly = true;
          this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn1.Width = 86;
          // 
          // dataGridViewTextBoxColumn2
          // 
          this.dataGridViewTextBoxColumn2.DataPropertyName = "NombreProducto";
          this.dataGridViewTextBoxColumn2.FillWeight = 230F;
          this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
          this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
          this.dataGridViewTextBoxColumn2.ReadOnly = true;
          this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn2.Width = 249;
          // 
          // dataGridViewTextBoxColumn3
          // 
          this.dataGridViewTextBoxColumn3.DataPropertyName = "NombreUnidadMedida";
          dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
          this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle8;
          this.dataGridViewTextBoxColumn3.FillWeight = 60F;
          this.dataGridViewTextBoxColumn3.HeaderText = "Unidad";
          this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
          this.dataGridViewTextBoxColumn3.ReadOnly = true;
          this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn3.Width = 64;
          // 
          // dataGridViewTextBoxColumn4
          // 
          this.dataGridViewTextBoxColumn4.DataPropertyName = "cantidad";
          dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle9.Format = "N2";
          dataGridViewCellStyle9.NullValue = null;
          this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle9;
          this.dataGridViewTextBoxColumn4.FillWeight = 70F;
          this.dataGridViewTextBoxColumn4.HeaderText = "Cantidad";
          this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
          this.dataGridViewTextBoxColumn4.ReadOnly = true;
          this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn4.Width = 76;
          // 
          // dataGridViewTextBoxColumn5
          // 
          this.dataGridViewTextBoxColumn5.DataPropertyName = "preciounitario";
          dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle10.Format = "N2";
          dataGridViewCellStyle10.NullValue = null;
          this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle10;
          this.dataGridViewTextBoxColumn5.FillWeight = 70F;
          this.dataGridViewTextBoxColumn5.HeaderText = "Precio Unitario";
          this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
          this.dataGridViewTextBoxColumn5.ReadOnly = true;
          this.dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn5.Width = 76;
          // 
          // dataGridViewTextBoxColumn6
          // 
          this.dataGridViewTextBoxColumn6.DataPropertyName = "PorcentajeDescuento";
          dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle11.Format = "N2";
          this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle11;
          this.dataGridViewTextBoxColumn6.FillWeight = 30F;
          this.dataGridViewTextBoxColumn6.HeaderText = "- %";
          this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
          this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn6.Width = 32;
          // 
          // dataGridViewTextBoxColumn7
          // 
          this.dataGridViewTextBoxColumn7.DataPropertyName = "ValorDescuento";
          dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle1.Format = "N2";
          this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle1;
          this.dataGridViewTextBoxColumn7.FillWeight = 60F;
          this.dataGridViewTextBoxColumn7.HeaderText = "Valor Descuento";
          this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
          this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn7.Width = 65;
          // 
          // dataGridViewTextBoxColumn8
          // 
          this.dataGridViewTextBoxColumn8.DataPropertyName = "porcentajeimpuesto";
          this.dataGridViewTextBoxColumn8.FillWeight = 30F;
          this.dataGridViewTextBoxColumn8.HeaderText = "% Imp.";
          this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
          this.dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn8.Width = 32;
          // 
          // dataGridViewTextBoxColumn9
          // 
          this.dataGridViewTextBoxColumn9.DataPropertyName = "impuesto";
          dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
          this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle12;
          this.dataGridViewTextBoxColumn9.FillWeight = 30F;
          this.dataGridViewTextBoxColumn9.HeaderText = "Imp";
          this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
          this.dataGridViewTextBoxColumn9.ReadOnly = true;
          this.dataGridViewTextBoxColumn9.Resizable = DataGridViewTriState.True;
          this.dataGridViewTextBoxColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn9.Width = 32;
          // 
          // dataGridViewTextBoxColumn10
          // 
          this.dataGridViewTextBoxColumn10.DataPropertyName = "SubTotalNeto";
          dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle13.Format = "N2";
          dataGridViewCellStyle13.NullValue = null;
          this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle13;
          this.dataGridViewTextBoxColumn10.FillWeight = 70F;
          this.dataGridViewTextBoxColumn10.HeaderText = "Total";
          this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
          this.dataGridViewTextBoxColumn10.ReadOnly = true;
          this.dataGridViewTextBoxColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;
          this.dataGridViewTextBoxColumn10.Width = 76;
          // 
          // btnCerrar
          // 
          this.btnCerrar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.btnCerrar.DialogResult = DialogResult.Cancel;
          this.btnCerrar.Location = new System.Drawing.Point(699, 405);
          this.btnCerrar.Name = "btnCerrar";
          this.btnCerrar.Size = new System.Drawing.Size(81, 25);
          this.btnCerrar.TabIndex = 219;
          this.btnCerrar.Text = "&Cerrar";
          this.btnCerrar.TextImageRelation = TextImageRelation.ImageBeforeText;
          this.btnCerrar.UseVisualStyleBackColor = true;
          this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click_1);
          // 
          // btnOpciones
          // 
          this.btnOpciones.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
          this.btnOpciones.Image = ((System.Drawing.Image)(resources.GetObject("btnOpciones.Image")));
          this.btnOpciones.Location = new System.Drawing.Point(5, 405);
          this.btnOpciones.Name = "btnOpciones";
          this.btnOpciones.Size = new System.Drawing.Size(25, 25);
          this.btnOpciones.TabIndex = 250;
          this.btnOpciones.UseVisualStyleBackColor = true;
          this.btnOpciones.Click += new System.EventHandler(this.btnOpciones_Click);
          // 
          // mnuOpciones
          // 
          this.mnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuAuditoria});
          this.mnuOpciones.Name = "mnuOpciones";
          this.mnuOpciones.Size = new System.Drawing.Size(124, 48);
          // 
          // mnuImprimir
          // 
          this.mnuImprimir.Name = "mnuImprimir";
          this.mnuImprimir.Size = new System.Drawing.Size(123, 22);
          this.mnuImprimir.Text = "&Imprimir";
          this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
          // 
          // mnuAuditoria
          // 
          this.mnuAuditoria.Name = "mnuAuditoria";
          this.mnuAuditoria.Size = new System.Drawing.Size(123, 22);
          this.mnuAuditoria.Text = "&Auditoria";
          this.mnuAuditoria.Click += new System.EventHandler(this.mnuAuditoria_Click);
          // 
          // txtMiscelaneos
          // 
          this.txtMiscelaneos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtMiscelaneos.BackColor = System.Drawing.SystemColors.Info;
          this.txtMiscelaneos.BorderStyle = BorderStyle.Fixed3D;
          this.txtMiscelaneos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtMiscelaneos.ForeColor = System.Drawing.Color.Black;
          this.txtMiscelaneos.Location = new System.Drawing.Point(646, 379);
          this.txtMiscelaneos.Name = "txtMiscelaneos";
          this.txtMiscelaneos.Size = new System.Drawing.Size(64, 20);
          this.txtMiscelaneos.TabIndex = 273;
          this.txtMiscelaneos.Text = "0.00";
          this.txtMiscelaneos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtDescuentoExcentos
          // 
          this.txtDescuentoExcentos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtDescuentoExcentos.BackColor = System.Drawing.SystemColors.Info;
          this.txtDescuentoExcentos.BorderStyle = BorderStyle.Fixed3D;
          this.txtDescuentoExcentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtDescuentoExcentos.ForeColor = System.Drawing.Color.Black;
          this.txtDescuentoExcentos.Location = new System.Drawing.Point(362, 379);
          this.txtDescuentoExcentos.Name = "txtDescuentoExcentos";
          this.txtDescuentoExcentos.Size = new System.Drawing.Size(64, 20);
          this.txtDescuentoExcentos.TabIndex = 272;
          this.txtDescuentoExcentos.Text = "0.00";
          this.txtDescuentoExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtDescuentoNoGravados
          // 
          this.txtDescuentoNoGravados.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtDescuentoNoGravados.BackColor = System.Drawing.SystemColors.Info;
          this.txtDescuentoNoGravados.BorderStyle = BorderStyle.Fixed3D;
          this.txtDescuentoNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtDescuentoNoGravados.ForeColor = System.Drawing.Color.Black;
          this.txtDescuentoNoGravados.Location = new System.Drawing.Point(289, 379);
          this.txtDescuentoNoGravados.Name = "txtDescuentoNoGravados";
          this.txtDescuentoNoGravados.Size = new System.Drawing.Size(64, 20);
          this.txtDescuentoNoGravados.TabIndex = 271;
          this.txtDescuentoNoGravados.Text = "0.00";
          this.txtDescuentoNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtDescuentoGravados
          // 
          this.txtDescuentoGravados.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtDescuentoGravados.BackColor = System.Drawing.SystemColors.Info;
          this.txtDescuentoGravados.BorderStyle = BorderStyle.Fixed3D;
          this.txtDescuentoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtDescuentoGravados.ForeColor = System.Drawing.Color.Black;
          this.txtDescuentoGravados.Location = new System.Drawing.Point(220, 379);
          this.txtDescuentoGravados.Name = "txtDescuentoGravados";
          this.txtDescuentoGravados.Size = new System.Drawing.Size(64, 20);
          this.txtDescuentoGravados.TabIndex = 270;
          this.txtDescuentoGravados.Text = "0.00";
          this.txtDescuentoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtDescuento
          // 
          this.txtDescuento.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtDescuento.BackColor = System.Drawing.SystemColors.Info;
          this.txtDescuento.BorderStyle = BorderStyle.Fixed3D;
          this.txtDescuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtDescuento.ForeColor = System.Drawing.Color.Black;
          this.txtDescuento.Location = new System.Drawing.Point(434, 379);
          this.txtDescuento.Name = "txtDescuento";
          this.txtDescuento.Size = new System.Drawing.Size(64, 20);
          this.txtDescuento.TabIndex = 269;
          this.txtDescuento.Text = "0.00";
          this.txtDescuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // label16
          // 
          this.label16.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.label16.AutoSize = true;
          this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label16.Location = new System.Drawing.Point(433, 363);
          this.label16.Name = "label16";
          this.label16.Size = new System.Drawing.Size(59, 13);
          this.label16.TabIndex = 268;
          this.label16.Text = "Descuento";
          this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtExcentos
          // 
          this.txtExcentos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtExcentos.BackColor = System.Drawing.SystemColors.Info;
          this.txtExcentos.BorderStyle = BorderStyle.Fixed3D;
          this.txtExcentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtExcentos.ForeColor = System.Drawing.Color.Black;
          this.txtExcentos.Location = new System.Drawing.Point(150, 380);
          this.txtExcentos.Name = "txtExcentos";
          this.txtExcentos.Size = new System.Drawing.Size(64, 20);
          this.txtExcentos.TabIndex = 267;
          this.txtExcentos.Text = "0.00";
          this.txtExcentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // Exentos
          // 
          this.Exentos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.Exentos.AutoSize = true;
          this.Exentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.Exentos.Location = new System.Drawing.Point(149, 361);
          this.Exentos.Name = "Exentos";
          this.Exentos.Size = new System.Drawing.Size(51, 13);
          this.Exentos.TabIndex = 266;
          this.Exentos.Text = "Excentos";
          this.Exentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // label2
          // 
          this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.label2.AutoSize = true;
          this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label2.Location = new System.Drawing.Point(361, 361);
          this.label2.Name = "label2";
          this.label2.Size = new System.Drawing.Size(64, 13);
          this.label2.TabIndex = 265;
          this.label2.Text = "D/Excentos";
          this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // label7
          // 
          this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.label7.AutoSize = true;
          this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label7.Location = new System.Drawing.Point(287, 362);
          this.label7.Name = "label7";
          this.label7.Size = new System.Drawing.Size(63, 13);
          this.label7.TabIndex = 264;
          this.label7.Text = "D/No Grav.";
          this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // label13
          // 
          this.label13.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.label13.AutoSize = true;
          this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label13.Location = new System.Drawing.Point(218, 361);
          this.label13.Name = "label13";
          this.label13.Size = new System.Drawing.Size(66, 13);
          this.label13.TabIndex = 263;
          this.label13.Text = "D/Gravados";
          this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtNoGravados
          // 
          this.txtNoGravados.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtNoGravados.BackColor = System.Drawing.SystemColors.Info;
          this.txtNoGravados.BorderStyle = BorderStyle.Fixed3D;
          this.txtNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
          this.txtNoGravados.Location = new System.Drawing.Point(78, 380);
          this.txtNoGravados.Name = "txtNoGravados";
          this.txtNoGravados.Size = new System.Drawing.Size(64, 20);
          this.txtNoGravados.TabIndex = 262;
          this.txtNoGravados.Text = "0.00";
          this.txtNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // lblNoGravados
          // 
          this.lblNoGravados.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.lblNoGravados.AutoSize = true;
          this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.lblNoGravados.Location = new System.Drawing.Point(78, 361);
          this.lblNoGravados.Name = "lblNoGravados";
          this.lblNoGravados.Size = new System.Drawing.Size(70, 13);
          this.lblNoGravados.TabIndex = 261;
          this.lblNoGravados.Text = "No Gravados";
          this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtGravados
          // 
          this.txtGravados.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtGravados.BackColor = System.Drawing.SystemColors.Info;
          this.txtGravados.BorderStyle = BorderStyle.Fixed3D;
          this.txtGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtGravados.ForeColor = System.Drawing.Color.Black;
          this.txtGravados.Location = new System.Drawing.Point(6, 380);
          this.txtGravados.Name = "txtGravados";
          this.txtGravados.Size = new System.Drawing.Size(64, 20);
          this.txtGravados.TabIndex = 260;
          this.txtGravados.Text = "0.00";
          this.txtGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // lblGravados
          // 
          this.lblGravados.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.lblGravados.AutoSize = true;
          this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.lblGravados.Location = new System.Drawing.Point(5, 361);
          this.lblGravados.Name = "lblGravados";
          this.lblGravados.Size = new System.Drawing.Size(53, 13);
          this.lblGravados.TabIndex = 259;
          this.lblGravados.Text = "Gravados";
          this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtSubtotal
          // 
          this.txtSubtotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
          this.txtSubtotal.BorderStyle = BorderStyle.Fixed3D;
          this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
          this.txtSubtotal.Location = new System.Drawing.Point(505, 379);
          this.txtSubtotal.Name = "txtSubtotal";
          this.txtSubtotal.Size = new System.Drawing.Size(64, 20);
          this.txtSubtotal.TabIndex = 258;
          this.txtSubtotal.Text = "0.00";
          this.txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // lblSubtotal
          // 
          this.lblSubtotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.lblSubtotal.AutoSize = true;
          this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.lblSubtotal.Location = new System.Drawing.Point(505, 361);
          this.lblSubtotal.Name = "lblSubtotal";
          this.lblSubtotal.Size = new System.Drawing.Size(46, 13);
          this.lblSubtotal.TabIndex = 257;
          this.lblSubtotal.Text = "Subtotal";
          this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtImpuesto
          // 
          this.txtImpuesto.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtImpuesto.BackColor = System.Drawing.SystemColors.Info;
          this.txtImpuesto.BorderStyle = BorderStyle.Fixed3D;
          this.txtImpuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtImpuesto.ForeColor = System.Drawing.Color.Black;
          this.txtImpuesto.Location = new System.Drawing.Point(576, 379);
          this.txtImpuesto.Name = "txtImpuesto";
          this.txtImpuesto.Size = new System.Drawing.Size(64, 20);
          this.txtImpuesto.TabIndex = 255;
          this.txtImpuesto.Text = "0.00";
          this.txtImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // txtTotal
          // 
          this.txtTotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
          this.txtTotal.BorderStyle = BorderStyle.Fixed3D;
          this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.txtTotal.ForeColor = System.Drawing.Color.Black;
          this.txtTotal.Location = new System.Drawing.Point(714, 379);
          this.txtTotal.Name = "txtTotal";
          this.txtTotal.Size = new System.Drawing.Size(64, 20);
          this.txtTotal.TabIndex = 253;
          this.txtTotal.Text = "0.00";
          this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // label8
          // 
          this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.label8.AutoSize = true;
          this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label8.Location = new System.Drawing.Point(716, 361);
          this.label8.Name = "label8";
          this.label8.Size = new System.Drawing.Size(31, 13);
          this.label8.TabIndex = 252;
          this.label8.Text = "Total";
          this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // label10
          // 
          this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.label10.AutoSize = true;
          this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label10.Location = new System.Drawing.Point(645, 362);
          this.label10.Name = "label10";
          this.label10.Size = new System.Drawing.Size(66, 13);
          this.label10.TabIndex = 254;
          this.label10.Text = "Miscelaneos";
          this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // label23
          // 
          this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
          this.label23.AutoSize = true;
          this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
          this.label23.Location = new System.Drawing.Point(575, 363);
          this.label23.Name = "label23";
          this.label23.Size = new System.Drawing.Size(24, 13);
          this.label23.TabIndex = 256;
          this.label23.Text = "IVA";
          this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
          // 
          // grdDetalle
          // 
          this.grdDetalle.AllowUserToAddRows = false;
          this.grdDetalle.AllowUserToDeleteRows = false;
          this.grdDetalle.AllowUserToResizeRows = false;
          this.grdDetalle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
          this.grdDetalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
          this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
          this.grdDetalle.BorderStyle = BorderStyle.None;
          dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
          dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
          this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
          this.grdDetalle.ColumnHeadersHeight = 35;
          this.grdDetalle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
          this.grdDetalle.Columns.AddRange(new DataGridViewColumn[] {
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
          this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
          this.grdDetalle.EditMode = DataGridViewEditMode.EditOnKeystroke;
          this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(224)))), ((Int32)(((Byte)(224)))), ((Int32)(((Byte)(224)))));
          this.grdDetalle.ImeMode = ImeMode.On;
          this.grdDetalle.Location = new System.Drawing.Point(0, 71);
          this.grdDetalle.MultiSelect = false;
          this.grdDetalle.Name = "grdDetalle";
          this.grdDetalle.RowHeadersVisible = false;
          this.grdDetalle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
          this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(255)))), ((Int32)(((Byte)(241)))), ((Int32)(((Byte)(150)))));
          this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
          this.grdDetalle.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
          this.grdDetalle.ShowCellToolTips = false;
          this.grdDetalle.Size = new System.Drawing.Size(788, 209);
          this.grdDetalle.TabIndex = 274;
          this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
          this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
          // 
          // grcCodigoProducto
          // 
          this.grcCodigoProducto.DataPropertyName = "CodigoProducto";
          this.grcCodigoProducto.FillWeight = 80F;
          this.grcCodigoProducto.HeaderText = "Código";
          this.grcCodigoProducto.Name = "grcCodigoProducto";
          this.grcCodigoProducto.ReadOnly = true;
          this.grcCodigoProducto.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcNombreProducto
          // 
          this.grcNombreProducto.DataPropertyName = "NombreProducto";
          this.grcNombreProducto.HeaderText = "Descripción";
          this.grcNombreProducto.Name = "grcNombreProducto";
          this.grcNombreProducto.ReadOnly = true;
          this.grcNombreProducto.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcNombreUnidad
          // 
          this.grcNombreUnidad.DataPropertyName = "NombreUnidadMedida";
          dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
          this.grcNombreUnidad.DefaultCellStyle = dataGridViewCellStyle3;
          this.grcNombreUnidad.FillWeight = 60F;
          this.grcNombreUnidad.HeaderText = "Unidad";
          this.grcNombreUnidad.Name = "grcNombreUnidad";
          this.grcNombreUnidad.ReadOnly = true;
          this.grcNombreUnidad.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcCantidad
          // 
          this.grcCantidad.DataPropertyName = "cantidad";
          dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle4.Format = "N2";
          dataGridViewCellStyle4.NullValue = null;
          this.grcCantidad.DefaultCellStyle = dataGridViewCellStyle4;
          this.grcCantidad.FillWeight = 60F;
          this.grcCantidad.HeaderText = "Cantidad";
          this.grcCantidad.Name = "grcCantidad";
          this.grcCantidad.ReadOnly = true;
          this.grcCantidad.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcPrecioUnitario
          // 
          this.grcPrecioUnitario.DataPropertyName = "PrecioUnitario";
          dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle5.Format = "N2";
          dataGridViewCellStyle5.NullValue = null;
          this.grcPrecioUnitario.DefaultCellStyle = dataGridViewCellStyle5;
          this.grcPrecioUnitario.FillWeight = 60F;
          this.grcPrecioUnitario.HeaderText = "Precio Unitario";
          this.grcPrecioUnitario.Name = "grcPrecioUnitario";
          this.grcPrecioUnitario.ReadOnly = true;
          this.grcPrecioUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcDescuentoUnitario
          // 
          this.grcDescuentoUnitario.DataPropertyName = "DescuentoUnitario";
          dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle16.Format = "N2";
          this.grcDescuentoUnitario.DefaultCellStyle = dataGridViewCellStyle16;
          this.grcDescuentoUnitario.FillWeight = 60F;
          this.grcDescuentoUnitario.HeaderText = "Descuento Unitario";
          this.grcDescuentoUnitario.Name = "grcDescuentoUnitario";
          this.grcDescuentoUnitario.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcImpuesto
          // 
          this.grcImpuesto.DataPropertyName = "NombreImpuestoValorAgregado";
          dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
          this.grcImpuesto.DefaultCellStyle = dataGridViewCellStyle14;
          this.grcImpuesto.FillWeight = 40F;
          this.grcImpuesto.HeaderText = "IVA";
          this.grcImpuesto.Name = "grcImpuesto";
          this.grcImpuesto.Resizable = DataGridViewTriState.True;
          this.grcImpuesto.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcSubtotal
          // 
          this.grcSubtotal.DataPropertyName = "Subtotal";
          dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle15.Format = "N2";
          this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle15;
          this.grcSubtotal.FillWeight = 60F;
          this.grcSubtotal.HeaderText = "Subtotal";
          this.grcSubtotal.Name = "grcSubtotal";
          this.grcSubtotal.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcSubtotalDescuento
          // 
          this.grcSubtotalDescuento.DataPropertyName = "SubtotalDescuento";
          dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle17.Format = "N2";
          this.grcSubtotalDescuento.DefaultCellStyle = dataGridViewCellStyle17;
          this.grcSubtotalDescuento.FillWeight = 60F;
          this.grcSubtotalDescuento.HeaderText = "Subtotal Descuento";
          this.grcSubtotalDescuento.Name = "grcSubtotalDescuento";
          this.grcSubtotalDescuento.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcSubtotalNeto
          // 
          this.grcSubtotalNeto.DataPropertyName = "SubtotalNeto";
          dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle18.Format = "N2";
          this.grcSubtotalNeto.DefaultCellStyle = dataGridViewCellStyle18;
          this.grcSubtotalNeto.FillWeight = 60F;
          this.grcSubtotalNeto.HeaderText = "Subtotal Neto";
          this.grcSubtotalNeto.Name = "grcSubtotalNeto";
          this.grcSubtotalNeto.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcSubtotalIVA
          // 
          this.grcSubtotalIVA.DataPropertyName = "SubtotalIVA";
          dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle19.Format = "N2";
          this.grcSubtotalIVA.DefaultCellStyle = dataGridViewCellStyle19;
          this.grcSubtotalIVA.FillWeight = 60F;
          this.grcSubtotalIVA.HeaderText = "Subtotal IVA";
          this.grcSubtotalIVA.Name = "grcSubtotalIVA";
          this.grcSubtotalIVA.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // grcTotal
          // 
          this.grcTotal.DataPropertyName = "Total";
          dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
          dataGridViewCellStyle20.Format = "N2";
          dataGridViewCellStyle20.NullValue = null;
          this.grcTotal.DefaultCellStyle = dataGridViewCellStyle20;
          this.grcTotal.FillWeight = 60F;
          this.grcTotal.HeaderText = "Total";
          this.grcTotal.Name = "grcTotal";
          this.grcTotal.ReadOnly = true;
          this.grcTotal.SortMode = DataGridViewColumnSortMode.NotSortable;
          // 
          // frmConsultaProforma
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = AutoScaleMode.Font;
          this.CancelButton = this.btnCerrar;
          this.ClientSize = new System.Drawing.Size(788, 435);
          this.Controls.Add(this.grdDetalle);
          this.Controls.Add(this.txtMiscelaneos);
          this.Controls.Add(this.txtDescuentoExcentos);
          this.Controls.Add(this.txtDescuentoNoGravados);
          this.Controls.Add(this.txtDescuentoGravados);
          this.Controls.Add(this.txtDescuento);
          this.Controls.Add(this.label16);
          this.Controls.Add(this.txtExcentos);
          this.Controls.Add(this.Exentos);
          this.Controls.Add(this.label2);
          this.Controls.Add(this.label7);
          this.Controls.Add(this.label13);
          this.Controls.Add(this.txtNoGravados);
          this.Controls.Add(this.lblNoGravados);
          this.Controls.Add(this.txtGravados);
          this.Controls.Add(this.lblGravados);
          this.Controls.Add(this.txtSubtotal);
          this.Controls.Add(this.lblSubtotal);
          this.Controls.Add(this.txtImpuesto);
          this.Controls.Add(this.txtTotal);
          this.Controls.Add(this.label8);
          this.Controls.Add(this.label10);
          this.Controls.Add(this.label23);
          this.Controls.Add(this.btnOpciones);
          this.Controls.Add(this.btnCerrar);
          this.Controls.Add(this.btnDown);
          this.Controls.Add(this.btnUp);
          this.Controls.Add(this.lblstatusgrid);
          this.Controls.Add(this.txtCodigoCliente);
          this.Controls.Add(this.txtFechaVencimiento);
          this.Controls.Add(this.label9);
          this.Controls.Add(this.txtNotas);
          this.Controls.Add(this.txtBodega);
          this.Controls.Add(this.label11);
          this.Controls.Add(this.label5);
          this.Controls.Add(this.txtFormaPago);
          this.Controls.Add(this.label1);
          this.Controls.Add(this.txtCodigoVendedor);
          this.Controls.Add(this.txtNombreVendedor);
          this.Controls.Add(this.label4);
          this.Controls.Add(this.txtIdentificacion);
          this.Controls.Add(this.txtFecha);
          this.Controls.Add(this.label6);
          this.Controls.Add(this.txtNombreCliente);
          this.Controls.Add(this.label3);
          this.Controls.Add(this.MenuStrip);
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.MaximizeBox = true;
          this.Name = "frmConsultaProforma";
          this.Text = "Consulta de Proforma ";
          this.contextMenuStrip.ResumeLayout(false);
          this.MenuStrip.ResumeLayout(false);
          this.MenuStrip.PerformLayout();
          this.mnuOpciones.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

      }
      #endregion
    }
}
