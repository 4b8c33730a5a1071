/*
 * Dialog that creates or edits a category entry of a questionnaire, optionally placed under a
 * parent category. The constructor builds the controls, binds the questionnaire's categories to
 * the combo through ConsultarCategorias and, in modification mode, fills the boxes from the stored
 * record. Choosing a parent copies its code into a read-only box, and Guardar puts that code in
 * front of the typed code before calling Agregar or Modificar. On success it sets OkReturn, hands
 * back the id in ValReturn and closes; any exception is shown in an error box instead.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades.Farming;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Farming;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Properties;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Farming
{
    /// <summary>
    /// Derives from Edicion, whose OkReturn and ValReturn members carry the outcome of the dialog
    /// back to the caller.
    /// </summary>
    public class frmEdicionCategoria:Edicion
    {
        /// <summary>
        /// Chooses between the Agregar and Modificar paths in Guardar, and decides whether the
        /// constructor loads an existing record.
        /// </summary>
        private Modo Modo;
        private Button btncerrar;
        private Button btnguardar;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtCodigoFotPregunta;
        private Label label4;
        private TextBox txtNombre;
        private ComboBox cboCategoria;
        private Label label6;
        private TextBox txtCodigoFotPreguntaPadre;

        private List<Pregunta> _Categorias = new List<Pregunta>();
        /// <summary>
        /// In modification mode this is the id of the record being edited; in insertion mode it
        /// holds the constructor argument until Guardar replaces it with the id returned by
        /// Agregar.
        /// </summary>
        private int PreguntaId = 0;
        /// <summary>
        /// Limits which categories are listed in the combo and is the questionnaire a new category
        /// is added to.
        /// </summary>
        private int CuestionarioId = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Errors raised while loading are shown in a message box and then swallowed, so the form
        /// still opens, possibly only partly filled.
        /// </summary>
        public frmEdicionCategoria(Modo modo, int cuestionarioId, int preguntaId) {
            try {
                Modo = modo;
                CuestionarioId = cuestionarioId;
                PreguntaId = preguntaId;
                InitializeComponent();
                ConsultarCategorias();
                if (Modo == Modo.Modificacion) {
                    PreguntaId = preguntaId;
                    // Only the first row of the result is read.
                    var datos = Preguntas.Get().ConsultarId(preguntaId);
                    if (datos [0].PreguntaPadreId > 0) {
                        txtCodigoFotPreguntaPadre.Text = _Categorias [cboCategoria.SelectedIndex].Codigo;
                        // Setting SelectedValue raises SelectedIndexChanged with Tag already true,
                        // so the handler refreshes the parent code for the chosen parent.
                        cboCategoria.SelectedValue = datos [0].PreguntaPadreId;
                    }
                    else {
                        cboCategoria.SelectedIndex = -1;
                        txtCodigoFotPreguntaPadre.Text = "";
                    }

                    txtCodigoFotPregunta.Text = datos[0].CodigoPregunta;
                    txtNombre.Text = datos[0].Nombre;
                }
                else {
                    // In insertion mode the preguntaId argument is the parent to preselect, not
                    // the record being edited.
                    cboCategoria.SelectedValue = preguntaId;
                }
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets properties on the combo, so it must run after InitializeComponent; the constructor
        /// picks a selection only once this list is bound.
        /// </summary>
        private void ConsultarCategorias() {
            // Tag is a guard flag read by the SelectedIndexChanged handler: it stays false while
            // the list is bound, so selection changes raised during binding do not overwrite the
            // parent code box.
            cboCategoria.Tag = false;
            _Categorias = Preguntas.Get().ConsultarCategorias(CuestionarioId);
            cboCategoria.DataSource = _Categorias;
            cboCategoria.DisplayMember = "Nombre";
            cboCategoria.ValueMember = "PreguntaId";
            cboCategoria.Tag = true;
        }


        /// <summary>
        /// Checks run in order (parent id, parent kind, code, name) and stop at the first failure
        /// with an information box, leaving the form open. Only empty text is rejected; text made
        /// only of spaces passes.
        /// </summary>
        private void Guardar() {
            try {
                int preguntaPadreId = 0;
                // With no selection the parent id stays 0 and the category is saved without a
                // parent.
                if (cboCategoria.SelectedIndex >= 0) {
                    preguntaPadreId = Convert.ToInt32(cboCategoria.SelectedValue);
                    // Rejects a selected row whose bound id is zero or negative.
                    if (preguntaPadreId <= 0) {
                        System.Windows.Forms.MessageBox.Show("Seleccione una categoría..", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    // Genero is compared in upper case, so "Campo" and "campo" are rejected too. A
                    // field cannot hold a category.
                    if (_Categorias [cboCategoria.SelectedIndex].Genero.ToUpper().Equals("CAMPO")) {
                        System.Windows.Forms.MessageBox.Show("Seleccione una categoría para agregar este campo...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                }
                if (string.IsNullOrEmpty(txtCodigoFotPregunta.Text)) {
                    System.Windows.Forms.MessageBox.Show("Ingrese el código...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return;
                }

                    
                if (string.IsNullOrEmpty(txtNombre.Text)) {
                    System.Windows.Forms.MessageBox.Show("Ingrese el nombre...", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                if (Modo == Modo.Insercion) {
                    // The full code is the parent code followed by the own code: parent "01" and
                    // code "03" give "0103". The own code is also passed on its own.
                    PreguntaId = Preguntas.Get().Agregar(CuestionarioId, "String", "Texto", preguntaPadreId, "Categoria", txtCodigoFotPreguntaPadre.Text + txtCodigoFotPregunta.Text, txtCodigoFotPregunta.Text, txtNombre.Text, "", "", "");
                }
                if (Modo == Modo.Modificacion) {
                    Preguntas.Get().Modificar(PreguntaId, "String", "Texto", preguntaPadreId, "Categoria", txtCodigoFotPreguntaPadre.Text + txtCodigoFotPregunta.Text, txtCodigoFotPregunta.Text, txtNombre.Text, "", "", "");
                }
                // Reached only when the Agregar or Modificar call did not throw; an exception
                // skips these lines and keeps the dialog open.
                OkReturn = true;
                // On insertion this is the new id; on modification it is the edited id.
                ValReturn = PreguntaId;
                Close();
            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, System.EventArgs e) {
            Guardar();
        }

        /// <summary>
        /// Closes without setting OkReturn or ValReturn.
        /// </summary>
        private void btnCerrar_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void cboCuentaContablePadre_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Only react once ConsultarCategorias has finished binding. The list index matches the
            // combo index because _Categorias is the DataSource.
            if ((bool)cboCategoria.Tag && cboCategoria.SelectedIndex >= 0) {
                txtCodigoFotPreguntaPadre.Text = _Categorias [cboCategoria.SelectedIndex].Codigo;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the Click and SelectedIndexChanged handlers.
        /// The parent code box is read-only, so only code fills it, and Escape presses Cancelar
        /// because it is the form's CancelButton.
        /// </summary>
        private void InitializeComponent() {
            label2 = new Label();
            label1 = new Label();
            pictureBox1 = new PictureBox();
            btnguardar = new Button();
            btncerrar = new Button();
            label3 = new Label();
            txtCodigoFotPregunta = new TextBox();
            label4 = new Label();
            txtNombre = new TextBox();
            cboCategoria = new ComboBox();
            label6 = new Label();
            txtCodigoFotPreguntaPadre = new TextBox();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(30, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(222, 29);
            label2.TabIndex = 5;
            label2.Text = "Esta ventana le permite configurar las categorías.";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(30, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 13);
            label1.TabIndex = 4;
            label1.Text = "Categoría";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Resources.Industria;
            pictureBox1.Location = new System.Drawing.Point(12, 15);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 16);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            // 
            // btnguardar
            // 
            btnguardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnguardar.Image = Resources.Diskette16;
            btnguardar.Location = new System.Drawing.Point(585, 179);
            btnguardar.Name = "btnguardar";
            btnguardar.Size = new System.Drawing.Size(80, 25);
            btnguardar.TabIndex = 2;
            btnguardar.Text = "&Guardar";
            btnguardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnguardar.UseVisualStyleBackColor = true;
            btnguardar.Click += new System.EventHandler(btnGuardar_Click);
            // 
            // btncerrar
            // 
            btncerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btncerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btncerrar.Location = new System.Drawing.Point(671, 179);
            btncerrar.Name = "btncerrar";
            btncerrar.Size = new System.Drawing.Size(80, 25);
            btncerrar.TabIndex = 3;
            btncerrar.Text = "&Cancelar";
            btncerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btncerrar.UseVisualStyleBackColor = true;
            btncerrar.Click += new System.EventHandler(btnCerrar_Click);
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(23, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(43, 13);
            label3.TabIndex = 67;
            label3.Text = "Codigo:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodigoFotPregunta
            // 
            txtCodigoFotPregunta.AcceptsReturn = true;
            txtCodigoFotPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            txtCodigoFotPregunta.AutoTab = true;
            txtCodigoFotPregunta.BackColor = System.Drawing.Color.White;
            txtCodigoFotPregunta.ForeColor = System.Drawing.Color.Black;
            txtCodigoFotPregunta.Location = new System.Drawing.Point(137, 91);
            txtCodigoFotPregunta.Name = "txtCodigoFotPregunta";
            txtCodigoFotPregunta.Size = new System.Drawing.Size(43, 20);
            txtCodigoFotPregunta.TabIndex = 0;
            txtCodigoFotPregunta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(20, 118);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 13);
            label4.TabIndex = 68;
            label4.Text = "Nombre:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombre
            // 
            txtNombre.AcceptsReturn = true;
            txtNombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtNombre.AutoTab = true;
            txtNombre.BackColor = System.Drawing.Color.White;
            txtNombre.ForeColor = System.Drawing.Color.Black;
            txtNombre.Location = new System.Drawing.Point(73, 116);
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new System.Drawing.Size(678, 20);
            txtNombre.TabIndex = 1;
            // 
            // cboCategoria
            // 
            cboCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            cboCategoria.AutoTab = false;
            cboCategoria.BackColor = System.Drawing.Color.White;
            cboCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCategoria.ForeColor = System.Drawing.Color.Black;
            cboCategoria.FormattingEnabled = true;
            cboCategoria.Items.AddRange(new object[] {
            "Grupo",
            "Detalle"});
            cboCategoria.Location = new System.Drawing.Point(249, 89);
            cboCategoria.Name = "cboCategoria";
            cboCategoria.Size = new System.Drawing.Size(502, 21);
            cboCategoria.TabIndex = 75;
            cboCategoria.TabStop = false;
            cboCategoria.SelectedIndexChanged += new System.EventHandler(cboCuentaContablePadre_SelectedIndexChanged);
            // 
            // label6
            // 
            label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(186, 93);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(57, 13);
            label6.TabIndex = 76;
            label6.Text = "Categoría:";
            // 
            // txtCodigoFotPreguntaPadre
            // 
            txtCodigoFotPreguntaPadre.AcceptsReturn = true;
            txtCodigoFotPreguntaPadre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            txtCodigoFotPreguntaPadre.AutoTab = true;
            txtCodigoFotPreguntaPadre.BackColor = System.Drawing.SystemColors.Info;
            txtCodigoFotPreguntaPadre.ForeColor = System.Drawing.Color.Black;
            txtCodigoFotPreguntaPadre.Location = new System.Drawing.Point(74, 91);
            txtCodigoFotPreguntaPadre.Name = "txtCodigoFotPreguntaPadre";
            txtCodigoFotPreguntaPadre.ReadOnly = true;
            txtCodigoFotPreguntaPadre.Size = new System.Drawing.Size(59, 20);
            txtCodigoFotPreguntaPadre.TabIndex = 71;
            txtCodigoFotPreguntaPadre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmEdicionCategoria
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btncerrar;
            ClientSize = new System.Drawing.Size(759, 212);
            Controls.Add(label6);
            Controls.Add(cboCategoria);
            Controls.Add(label3);
            Controls.Add(txtCodigoFotPregunta);
            Controls.Add(label4);
            Controls.Add(txtNombre);
            Controls.Add(txtCodigoFotPreguntaPadre);
            Controls.Add(btncerrar);
            Controls.Add(btnguardar);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(pictureBox1);
            MinimizeBox = false;
            Name = "frmEdicionCategoria";
            Text = "Edición Categoría";
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
