/*
 * Base form for editing the code and name of a product classification; a subclass supplies four
 * hooks that reach the data layer. The constructor calls these hooks before the subclass
 * constructor's own body has run: CodigoSugerido in Agregar mode to fill the code, and Consultar
 * otherwise to fill code and name from the returned array. Guardar requires a name. It then either
 * calls Agregar and returns the new id, or calls Modificar and returns the existing id. Any
 * exception is shown and the form stays open.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The code and name of a classification of products (a line or a class): proposed when added, read when
    /// modified; saving hands back its id.
    /// </summary>
    public abstract class frmEdicionClasificacion : Modal
    {
        private readonly Modo Modo;
        private readonly int Id;

        private Ixmezo.Winforms.Controles.Label lblCodigo;
        private Ixmezo.Winforms.Controles.Label lblNombre;
        private Ixmezo.Winforms.Controles.TextBox txtCodigo;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        protected frmEdicionClasificacion(Modo modo, int id, string titulo)
        {
            try
            {
                Modo = modo;
                Id = id;
                InitializeComponent();
                Text = titulo;
                if (modo == Modo.Agregar)
                {
                    txtCodigo.Text = CodigoSugerido();
                }
                else
                {
                    // The array is read as [0] code and [1] name. A shorter array throws and ends
                    // in the catch.
                    string[] registro = Consultar(id);
                    txtCodigo.Text = registro[0];
                    txtNombre.Text = registro[1];
                }
            }
            catch (Exception ex)
            {
                // The constructor does not rethrow, so the form opens with whatever fields were
                // filled before the error.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected abstract string CodigoSugerido();

        /// <summary>
        /// The code and name of the classification with this id.
        /// </summary>
        protected abstract string[] Consultar(int id);

        protected abstract int Agregar(string codigo, string nombre);

        protected abstract void Modificar(int id, string codigo, string nombre);

        private void InitializeComponent()
        {
            this.lblCodigo = new Ixmezo.Winforms.Controles.Label();
            this.lblNombre = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(12, 15);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Código:";
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(12, 41);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Text = "Nombre:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(80, 12);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(80, 20);
            this.txtCodigo.TabIndex = 0;
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(80, 38);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(260, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(174, 70);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 2;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(260, 70);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 3;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmEdicionClasificacion
            // 
            this.ClientSize = new System.Drawing.Size(352, 107);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEdicionClasificacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name is checked; the code goes to Agregar or Modificar unchanged, even
                // when empty.
                if (string.IsNullOrEmpty(txtNombre.Text))
                {
                    MessageBox.Show("Ingrese un nombre.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNombre.Focus();
                    return;
                }
                if (Modo == Modo.Agregar)
                {
                    ValReturn = Agregar(txtCodigo.Text, txtNombre.Text);
                }
                else
                {
                    Modificar(Id, txtCodigo.Text, txtNombre.Text);
                    // Modificar returns nothing, so the existing id is handed back, and ValReturn
                    // is an id in both modes.
                    ValReturn = Id;
                }
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
