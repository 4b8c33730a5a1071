/*
 * Lists, for one product in one warehouse, each price it has under each sales list, with the lists
 * taken in the order ConsultarOrdenOrden returns them, and lets the user pick one. The constructor
 * fills the grid and a parallel list of raw decimal prices in the same loop, so grid row i shows
 * the formatted value of _Precios[i]. Double-click and Aceptar both go through Aceptar, which
 * reads the price at the current row's index. Cancelar closes without setting OkReturn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The prices of one product in one warehouse under each sales list that holds one. The
    /// chosen price is handed back in ValReturn.
    /// </summary>
    public class frmConsultaListasVenta : Modal
    {
        /// <summary>
        /// Unformatted prices in grid-row order. The grid shows them only as N2 text, so the chosen
        /// price is read from here to keep its full decimal value.
        /// </summary>
        private readonly List<decimal> _Precios = new List<decimal>();
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcListaVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultaListasVenta(int bodegaId, int productoId)
        {
            try
            {
                InitializeComponent();
                foreach (ListaVenta lista in Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden())
                {
                    // A list can yield zero or several prices, and each price becomes its own row,
                    // so one list may appear on several rows or on none.
                    foreach (PrecioProducto precio in Negocio.Sistema.PreciosProductos.Get().Consultar(bodegaId, productoId, lista.ListaVentaId))
                    {
                        _Precios.Add(precio.Precio);
                        grdDetalle.Rows.Add(lista.Codigo + " - " + lista.Nombre, precio.Precio.ToString("N2"));
                    }
                }
            }
            catch (Exception ex)
            {
                // The constructor does not rethrow, so the dialog is still built with whatever
                // rows were added before the error.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcListaVenta = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPrecio = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalle
            // 
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcListaVenta,
            this.grcPrecio});
            this.grdDetalle.Location = new System.Drawing.Point(7, 8);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(400, 200);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcListaVenta
            // 
            this.grcListaVenta.HeaderText = "Lista de venta";
            this.grcListaVenta.Name = "grcListaVenta";
            // 
            // grcPrecio
            // 
            this.grcPrecio.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.grcPrecio.HeaderText = "Precio";
            this.grcPrecio.Name = "grcPrecio";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(241, 216);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(327, 216);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmConsultaListasVenta
            // 
            this.ClientSize = new System.Drawing.Size(414, 249);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaListasVenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Precios por lista de venta";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.ResumeLayout(false);
        }

        private void Aceptar()
        {
            if (grdDetalle.CurrentRow == null)
            {
                MessageBox.Show("Seleccione un precio.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Row N maps to _Precios[N] only while the grid rows stay in the order they were
            // added.
            ValReturn = _Precios[grdDetalle.CurrentRow.Index];
            OkReturn = true;
            Close();
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Aceptar();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
