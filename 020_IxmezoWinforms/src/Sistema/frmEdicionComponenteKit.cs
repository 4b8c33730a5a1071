/*
 * Builds one kit component from a warehouse picked in a list, a product looked up by its code and
 * a positive quantity. The constructor binds the warehouses ordered by code, with BodegaId as the
 * value. Aceptar checks the product first and the quantity second, stopping with a warning and
 * focus on the failing field. Only when both checks pass does it build a ProductoKit from the
 * first product found and the chosen warehouse, set it as ValReturn and close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// One component of a kit: the warehouse it is taken from, the product (by its code) and the quantity;
    /// accepting hands it back as a ProductoKit.
    /// </summary>
    public class frmEdicionComponenteKit : Modal
    {
        private Ixmezo.Winforms.Controles.Label lblBodega;
        private Ixmezo.Winforms.Controles.Label lblCodigo;
        private Ixmezo.Winforms.Controles.Label lblCantidad;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.TextBox txtCodigo;
        private Ixmezo.Winforms.Controles.NumericBox txtCantidad;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmEdicionComponenteKit()
        {
            try
            {
                InitializeComponent();
                cboBodegas.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblBodega = new Ixmezo.Winforms.Controles.Label();
            this.lblCodigo = new Ixmezo.Winforms.Controles.Label();
            this.lblCantidad = new Ixmezo.Winforms.Controles.Label();
            this.cboBodegas = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCantidad = new Ixmezo.Winforms.Controles.NumericBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lblBodega
            // 
            this.lblBodega.AutoSize = true;
            this.lblBodega.Location = new System.Drawing.Point(12, 15);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Text = "Bodega:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(12, 41);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Código:";
            // 
            // lblCantidad
            // 
            this.lblCantidad.AutoSize = true;
            this.lblCantidad.Location = new System.Drawing.Point(12, 67);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Text = "Cantidad:";
            // 
            // cboBodegas
            // 
            this.cboBodegas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBodegas.Location = new System.Drawing.Point(80, 12);
            this.cboBodegas.Name = "cboBodegas";
            this.cboBodegas.Size = new System.Drawing.Size(260, 21);
            this.cboBodegas.TabIndex = 0;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(80, 38);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(120, 20);
            this.txtCodigo.TabIndex = 1;
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(80, 64);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Size = new System.Drawing.Size(80, 20);
            this.txtCantidad.TabIndex = 2;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(174, 96);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(260, 96);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 4;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmEdicionComponenteKit
            // 
            this.ClientSize = new System.Drawing.Size(352, 133);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblCantidad);
            this.Controls.Add(this.cboBodegas);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtCantidad);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEdicionComponenteKit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Componente del kit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Several products may share the code; only the first one returned is used below.
                List<Ixmezo.Entidades.Producto> productos = Productos.Get().ConsultarPorCodigoProducto(txtCodigo.Text);
                if (productos.Count == 0)
                {
                    MessageBox.Show("No existe un producto con el código " + txtCodigo.Text + ".", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodigo.Focus();
                    return;
                }
                // Text that does not parse as a decimal, such as empty text, throws here and is
                // shown by the catch as an error instead of the warning below.
                decimal cantidad = Convert.ToDecimal(txtCantidad.Text);
                // Zero and negative values are refused, e.g. 0 or -1, while 0.5 passes.
                if (cantidad <= 0)
                {
                    MessageBox.Show("Ingrese una cantidad.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCantidad.Focus();
                    return;
                }
                // BodegaId comes from SelectedValue; with no warehouse loaded it is null, and
                // Convert.ToInt32 yields 0.
                ValReturn = new Ixmezo.Clases.ProductoKit
                {
                    BodegaId = Convert.ToInt32(cboBodegas.SelectedValue),
                    BodegaNombre = cboBodegas.Text,
                    ComponenteId = productos[0].ProductoId,
                    ProductoCodigo = productos[0].Codigo,
                    ProductoNombre = productos[0].Nombre,
                    Cantidad = cantidad
                };
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                // Any error leaves the form open so the user can correct the fields and accept
                // again.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
