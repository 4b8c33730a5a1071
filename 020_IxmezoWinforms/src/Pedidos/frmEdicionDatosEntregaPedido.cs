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
        private readonly BindingSource _BindingSource = new BindingSource();
        private Ixmezo.Winforms.Controles.DataGridView grdDatos;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmEdicionDatosEntregaPedido(int terceroId, List<Ixmezo.Clases.DatosEntregaPedido> datosEntregaPedido)
        {
            InitializeComponent();
            List<Ixmezo.Clases.DatosEntregaPedido> datos = new List<Ixmezo.Clases.DatosEntregaPedido>(datosEntregaPedido ?? new List<Ixmezo.Clases.DatosEntregaPedido>());
            if (datos.Count == 0)
            {
                foreach (Ixmezo.Entidades.Tercero tercero in Negocio.Sistema.Terceros.Get().Consultar(terceroId))
                {
                    datos.Add(new Ixmezo.Clases.DatosEntregaPedido { Direccion = tercero.Direccion, Telefonos = tercero.Telefonos, Referencia = "", Ubicacion = "" });
                }
            }
            _BindingSource.DataSource = new System.ComponentModel.BindingList<Ixmezo.Clases.DatosEntregaPedido>(datos) { AllowNew = true };
            // The grid makes its columns as it binds, which under Mono is once it is shown.
            grdDatos.ColumnAdded += (o, e) => e.Column.Visible = e.Column.DataPropertyName == "Direccion" || e.Column.DataPropertyName == "Telefonos" || e.Column.DataPropertyName == "Referencia" || e.Column.DataPropertyName == "Ubicacion";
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
            grdDatos.AutoGenerateColumns = true;
            grdDatos.AllowUserToAddRows = true;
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
            grdDatos.EndEdit();
            List<Ixmezo.Clases.DatosEntregaPedido> datos = new List<Ixmezo.Clases.DatosEntregaPedido>((System.ComponentModel.BindingList<Ixmezo.Clases.DatosEntregaPedido>)_BindingSource.DataSource);
            // The row the grid adds as Enter takes the cursor below the last place is no place.
            datos.RemoveAll(d => string.IsNullOrEmpty(d.Direccion + d.Telefonos + d.Referencia + d.Ubicacion));
            OkReturn = true;
            ValReturn = datos;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            OkReturn = false;
            Close();
        }
    }
}
