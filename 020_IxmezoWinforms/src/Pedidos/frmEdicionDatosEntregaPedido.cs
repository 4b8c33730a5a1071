/*
 * Edits delivery places in a grid that is bound to copies of the given rows, padded with blank
 * rows. btnAceptar_Click commits the pending cell, reads the bound list back, drops the blank rows
 * and returns the list with OkReturn set to true. btnCancelar_Click only sets OkReturn to false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Pedidos
{
    /// <summary>
    /// Where an order is delivered: one row per place (address, phones, reference, location),
    /// starting from the customer's address and phones when the order has none. Accepted, the rows
    /// come back in ValReturn.
    /// </summary>
    public class frmEdicionDatosEntregaPedido : Modal
    {
        /// <summary>
        /// This links the grid to the BindingList of working copies, and btnAceptar_Click reads the
        /// rows back through its DataSource.
        /// </summary>
        private readonly BindingSource _BindingSource = new BindingSource();
        private Ixmezo.Winforms.Controles.DataGridView grdDatos;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmEdicionDatosEntregaPedido(int terceroId, List<Ixmezo.Clases.DatosEntregaPedido> datosEntregaPedido)
        {
            InitializeComponent();
            // Copies of the order's places, so what is typed before Cancelar stays out of the order.
            List<Ixmezo.Clases.DatosEntregaPedido> datos = (datosEntregaPedido ?? new List<Ixmezo.Clases.DatosEntregaPedido>()).ConvertAll(d => (Ixmezo.Clases.DatosEntregaPedido)typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, null));
            if (datos.Count == 0)
            {
                // Every third party that the lookup returns adds one row. When the lookup returns
                // none, only the blank rows remain.
                foreach (Ixmezo.Entidades.Tercero tercero in Negocio.Sistema.Terceros.Get().Consultar(terceroId))
                {
                    datos.Add(new Ixmezo.Clases.DatosEntregaPedido { Direccion = tercero.Direccion, Telefonos = tercero.Telefonos, Referencia = "", Ubicacion = "" });
                }
            }
            // Empty rows below the places take new ones, as the order's lines do; Aceptar leaves out those still empty.
            for (int i = 0; i < 10; i++)
            {
                datos.Add(new Ixmezo.Clases.DatosEntregaPedido());
            }
            // The BindingList holds the same objects as datos, so edits made in the grid land in
            // those copies.
            _BindingSource.DataSource = new System.ComponentModel.BindingList<Ixmezo.Clases.DatosEntregaPedido>(datos);
            grdDatos.DataSource = _BindingSource;
        }

        private void InitializeComponent()
        {
            grdDatos = new Ixmezo.Winforms.Controles.DataGridView();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(grdDatos)).BeginInit();
            SuspendLayout();
            grdDatos.Name = "grdDatos";
            grdDatos.Location = new System.Drawing.Point(9, 9);
            grdDatos.Size = new System.Drawing.Size(600, 200);
            grdDatos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            foreach (string campo in new[] { "Direccion", "Telefonos", "Referencia", "Ubicacion" })
            {
                grdDatos.Columns.Add(new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn { Name = campo, DataPropertyName = campo, HeaderText = campo });
            }
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Location = new System.Drawing.Point(443, 217);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Location = new System.Drawing.Point(529, 217);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Controls.Add(grdDatos);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(618, 251);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Datos de entrega del pedido";
            ((System.ComponentModel.ISupportInitialize)(grdDatos)).EndInit();
            ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // This pushes the value of the cell still being typed into its row before the list is
            // read.
            grdDatos.EndEdit();
            // A new list is built so that RemoveAll does not touch the bound rows.
            List<Ixmezo.Clases.DatosEntregaPedido> datos = new List<Ixmezo.Clases.DatosEntregaPedido>((System.ComponentModel.BindingList<Ixmezo.Clases.DatosEntregaPedido>)_BindingSource.DataSource);
            // The empty rows below the places are no place.
            datos.RemoveAll(d => string.IsNullOrEmpty(d.Direccion + d.Telefonos + d.Referencia + d.Ubicacion));
            OkReturn = true;
            ValReturn = datos;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // ValReturn is not set here, so only OkReturn tells the caller that the edit was
            // dropped.
            OkReturn = false;
            Close();
        }
    }
}
