/*
 * Adds or edits one unit of measure in a fixed-size dialog. The constructor fills the fields
 * either with a suggested code (Agregar mode) or with the stored unit read by its id. The save
 * button then sends the fields to UnidadesMedida's Agregar or Modificar and closes with OkReturn
 * set. The factor box is editable only for a "N" unit and starts at 1.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// Adds or modifies a unit of measure: a basic unit ("S"), or a unit of a basic unit ("N") with
    /// its factor to that basic unit.
    /// </summary>
    public class frmEdicionUnidadMedida : Modal
    {
        private readonly Modo Modo;
        /// <summary>
        /// Passed only to Agregar, because Modificar takes no such argument, so this form never
        /// changes an existing unit's basic flag.
        /// </summary>
        private readonly string Basica;
        /// <summary>
        /// Read by the constructor lookup and by Modificar only; in Agregar mode its value is
        /// ignored.
        /// </summary>
        private readonly int UnidadMedidaId;
        /// <summary>
        /// Sent to both Agregar and Modificar, so added and modified units alike are tied to this
        /// basic unit.
        /// </summary>
        private readonly int UnidadMedidaBasicaId;

        private Ixmezo.Winforms.Controles.Label lblCodigo;
        private Ixmezo.Winforms.Controles.Label lblNombre;
        private Ixmezo.Winforms.Controles.Label lblFactor;
        private Ixmezo.Winforms.Controles.TextBox txtCodigo;
        private Ixmezo.Winforms.Controles.TextBox txtNombre;
        private Ixmezo.Winforms.Controles.NumericBox txtFactor;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnCerrar;

        public frmEdicionUnidadMedida(Modo modo, string basica, int unidadMedidaId, int unidadMedidaBasicaId)
        {
            try
            {
                Modo = modo;
                Basica = basica;
                UnidadMedidaId = unidadMedidaId;
                UnidadMedidaBasicaId = unidadMedidaBasicaId;
                InitializeComponent();
                // Only the exact string "N" enables the factor; null, "S" or lower-case "n" lock
                // it.
                txtFactor.Enabled = basica == "N";
                // Default before any load; in modify mode it is overwritten by the stored factor
                // below.
                txtFactor.Monto = 1;
                if (modo == Modo.Agregar)
                {
                    txtCodigo.Text = UnidadesMedida.Get().CodigoSugerido();
                }
                else
                {
                    // Takes element [0], so an id with no match throws and the catch shows the
                    // message while code and name stay empty.
                    UnidadMedida unidad = UnidadesMedida.Get().Consultar(unidadMedidaId)[0];
                    txtCodigo.Text = unidad.Codigo;
                    txtNombre.Text = unidad.Nombre;
                    txtFactor.Monto = unidad.Factor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblCodigo = new Ixmezo.Winforms.Controles.Label();
            this.lblNombre = new Ixmezo.Winforms.Controles.Label();
            this.lblFactor = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigo = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFactor = new Ixmezo.Winforms.Controles.NumericBox();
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
            // lblFactor
            // 
            this.lblFactor.AutoSize = true;
            this.lblFactor.Location = new System.Drawing.Point(12, 67);
            this.lblFactor.Name = "lblFactor";
            this.lblFactor.Text = "Factor:";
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
            // txtFactor
            // 
            this.txtFactor.AllowNegative = false;
            this.txtFactor.Location = new System.Drawing.Point(80, 64);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.NumericScaleOnFocus = 4;
            this.txtFactor.NumericScaleOnLostFocus = 4;
            this.txtFactor.Size = new System.Drawing.Size(80, 20);
            this.txtFactor.TabIndex = 2;
            this.txtFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(174, 96);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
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
            // frmEdicionUnidadMedida
            // 
            this.ClientSize = new System.Drawing.Size(352, 133);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblFactor);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.txtFactor);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEdicionUnidadMedida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unidad de medida";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name is validated; a name of spaces passes, and an empty one returns
                // with focus on the box and the dialog still open.
                if (string.IsNullOrEmpty(txtNombre.Text))
                {
                    MessageBox.Show("Ingrese un nombre.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNombre.Focus();
                    return;
                }
                if (Modo == Modo.Agregar)
                {
                    UnidadesMedida.Get().Agregar(txtCodigo.Text, txtNombre.Text, Basica, txtFactor.Monto, UnidadMedidaBasicaId);
                }
                else
                {
                    UnidadesMedida.Get().Modificar(UnidadMedidaId, txtCodigo.Text, txtNombre.Text, txtFactor.Monto, UnidadMedidaBasicaId);
                }
                // Reached only after the business call returned, so a failure leaves OkReturn
                // unset and the dialog open.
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
            // Closes without setting OkReturn.
            Close();
        }
    }
}
