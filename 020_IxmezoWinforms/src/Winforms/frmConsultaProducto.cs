/*
 * Runs a modal product search and returns the chosen product's id. The constructors set the search
 * mode and text, and may run a first search. The user then searches again with the Buscar button
 * or the Enter key. ConsultarDetalle turns the text into a pattern with % wildcards, queries
 * products by code or by name, and binds the result list to the grid while keeping it in
 * _Productos. Accepting reads the current grid row, takes the product at the same index in
 * _Productos, stores its id in ValReturn, sets OkReturn and closes; cancelling closes without
 * setting either.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// Product look-up: searches by code or by name ("*" stands for any text) and hands back the
    /// chosen ProductoId in ValReturn. Order 1 searches by code and 2 by name at once with the given
    /// text; order 0 only readies the name search. With activosInactivos, inactive products are
    /// listed too.
    /// </summary>
    public class frmConsultaProducto : Modal
    {
        /// <summary>
        /// Fixed at construction; it decides which query variant every search uses.
        /// </summary>
        private readonly bool ActivosInactivos;
        private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();

        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        private Ixmezo.Winforms.Controles.RadioButton rbtCodigo;
        private Ixmezo.Winforms.Controles.RadioButton rbtNombre;
        private Ixmezo.Winforms.Controles.TextBox txtCadena;
        private Ixmezo.Winforms.Controles.Button btnBuscar;
        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcClaseProducto;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        /// <summary>
        /// Opens in name mode with no text and runs no search until the user asks.
        /// </summary>
        public frmConsultaProducto() : this(0, null)
        {
        }

        public frmConsultaProducto(int orden) : this(orden, null)
        {
        }

        public frmConsultaProducto(int orden, string cadena) : this(orden, cadena, false)
        {
        }

        public frmConsultaProducto(int orden, string cadena, bool activosInactivos)
        {
            // If the first search throws, the error is shown and the form is still built, with an
            // empty grid.
            try
            {
                ActivosInactivos = activosInactivos;
                InitializeComponent();
                txtCadena.Text = cadena;
                // Any orden other than 1, including 0, selects the name search.
                rbtCodigo.Checked = orden == 1;
                rbtNombre.Checked = orden != 1;
                if (orden == 1 || orden == 2)
                {
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.rbtCodigo = new Ixmezo.Winforms.Controles.RadioButton();
            this.rbtNombre = new Ixmezo.Winforms.Controles.RadioButton();
            this.txtCadena = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombre = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcUnidadMedida = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcClaseProducto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtCodigo);
            this.groupBox1.Controls.Add(this.rbtNombre);
            this.groupBox1.Location = new System.Drawing.Point(7, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(757, 48);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buscar Por";
            // 
            // rbtCodigo
            // 
            this.rbtCodigo.AutoSize = true;
            this.rbtCodigo.Location = new System.Drawing.Point(7, 20);
            this.rbtCodigo.Name = "rbtCodigo";
            this.rbtCodigo.Text = "Código";
            // 
            // rbtNombre
            // 
            this.rbtNombre.AutoSize = true;
            this.rbtNombre.Location = new System.Drawing.Point(100, 20);
            this.rbtNombre.Name = "rbtNombre";
            this.rbtNombre.Text = "Nombre";
            // 
            // txtCadena
            // 
            this.txtCadena.AutoTab = false;
            this.txtCadena.Location = new System.Drawing.Point(7, 64);
            this.txtCadena.Name = "txtCadena";
            this.txtCadena.Size = new System.Drawing.Size(671, 20);
            this.txtCadena.TabIndex = 1;
            this.txtCadena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCadena_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(684, 61);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(80, 25);
            this.btnBuscar.TabIndex = 2;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcUnidadMedida,
            this.grcClaseProducto});
            this.grdDetalle.Location = new System.Drawing.Point(7, 92);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.ReadOnly = true;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalle.Size = new System.Drawing.Size(757, 200);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "Codigo";
            this.grcCodigo.FillWeight = 40F;
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            // 
            // grcUnidadMedida
            // 
            this.grcUnidadMedida.DataPropertyName = "NombreUnidadMedida";
            this.grcUnidadMedida.FillWeight = 40F;
            this.grcUnidadMedida.HeaderText = "Unidad";
            this.grcUnidadMedida.Name = "grcUnidadMedida";
            // 
            // grcClaseProducto
            // 
            this.grcClaseProducto.DataPropertyName = "NombreClaseProducto";
            this.grcClaseProducto.FillWeight = 60F;
            this.grcClaseProducto.HeaderText = "Clase";
            this.grcClaseProducto.Name = "grcClaseProducto";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Enabled = false;
            this.btnAceptar.Location = new System.Drawing.Point(598, 300);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(684, 300);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmConsultaProducto
            // 
            this.ClientSize = new System.Drawing.Size(772, 333);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtCadena);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmConsultaProducto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consulta de Productos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Lists the products whose code or name matches the text; an empty text lists them all.
        /// </summary>
        private void ConsultarDetalle()
        {
            // Every "*" becomes "%", and a trailing one is added, so the match is by prefix. For
            // example, "LE*CHE" becomes "LE%CHE%", and empty or null text becomes "%".
            string cadena = (string.IsNullOrEmpty(txtCadena.Text) ? "*" : txtCadena.Text + "*").Replace("*", "%");
            if (rbtCodigo.Checked)
            {
                _Productos = ActivosInactivos ? Negocio.Sistema.Productos.Get().ConsultarCodigoActivosInactivos(cadena) : Negocio.Sistema.Productos.Get().ConsultarCodigo(cadena);
            }
            else
            {
                _Productos = ActivosInactivos ? Negocio.Sistema.Productos.Get().ConsultarNombreActivosInactivos(cadena) : Negocio.Sistema.Productos.Get().ConsultarNombre(cadena);
            }
            // The grid binds the same list, so grid row n is _Productos[n], which Aceptar relies
            // on.
            grdDetalle.DataSource = _Productos;
            // Accepting is possible only after a search that returned rows.
            btnAceptar.Enabled = _Productos.Count > 0;
        }

        private void Aceptar()
        {
            // The warning covers an empty result and a grid with no current row.
            if (_Productos.Count == 0 || grdDetalle.CurrentRow == null)
            {
                MessageBox.Show("Seleccione un producto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ValReturn = _Productos[grdDetalle.CurrentRow.Index].ProductoId;
            OkReturn = true;
            Close();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCadena_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search path as the button, including its error message.
            if (e.KeyData.Equals(Keys.Return)) btnBuscar_Click(this, e);
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell accepts whichever row is current.
            Aceptar();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // ValReturn and OkReturn are left untouched.
            Close();
        }
    }
}
