/*
 * Shows a questionnaire as an empty grid preview whose columns are its leaf questions. The
 * constructor loads the top-level questions, and CargarPreguntas walks down the question tree from
 * there. Each question without children adds one column named by its path, with ancestor names
 * joined by dots. A StackedHeaderDecorator is attached to the grid only after every column has
 * been added.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades.Farming;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Farming;
using Ixmezo.Winforms.Formularios;
using StackedHeader;

#endregion

namespace Ixmezo.Winforms.Farming
{
    public class frmVistaPreviaFormulario : Modal
    {
        private DataGridView dataGridView1;
        private Ixmezo.Winforms.Controles.Button btnCerrar;
        private System.ComponentModel.IContainer components = null;

        public frmVistaPreviaFormulario(int fotCuestionarioId)
        {
            InitializeComponent();
            var cuestionario = Cuestionarios.Get().Consultar(fotCuestionarioId);
            var preguntas = Preguntas.Get().ConsultarNivel0(fotCuestionarioId);
            CargarPreguntas(true, "", preguntas);
            StackedHeaderDecorator my = new StackedHeaderDecorator(dataGridView1);
        }

        /// <summary>
        /// Recursive; nivel0 is true only for the first call, so top-level names carry no prefix
        /// and deeper names get the parent path, e.g. question "B" under "A" becomes "A.B". A
        /// question with children adds no column of its own. An exception is caught inside the call
        /// where it happens: it ends that call's remaining questions, and callers go on with
        /// theirs.
        /// </summary>
        private void CargarPreguntas(bool nivel0, string columnName, List<Pregunta> campos)
        {
            try
            {
                foreach (Pregunta campo in campos)
                {
                    string name = String.Empty;
                    if (nivel0)
                    {
                        name = campo.Nombre;
                    }
                    else
                    {
                        name = columnName + "." + campo.Nombre;
                    }
                    var lstHijos = Preguntas.Get().ConsultarPorPreguntaPadre(campo.PreguntaId);
                    if (lstHijos.Count > 0)
                    {
                        CargarPreguntas(false, name, lstHijos);
                    }
                    else
                    {
                        // Columns.Add(name, name) uses the dotted path as both the column name and
                        // its header text.
                        dataGridView1.Columns.Add(name, name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmFormulario_Load(object sender, EventArgs e)
        {
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            btnCerrar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new Point(8, 8);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new Size(784, 404);
            dataGridView1.TabIndex = 2;
            // 
            // btnCerrar
            // 
            btnCerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCerrar.Location = new Point(712, 419);
            btnCerrar.Name = "btnCerrar";
            btnCerrar.Size = new Size(80, 23);
            btnCerrar.TabIndex = 5;
            btnCerrar.Text = "Cerrar";
            btnCerrar.UseVisualStyleBackColor = true;
            btnCerrar.Click += btnCerrar_Click;
            // 
            // frmVistaPreviaFormulario
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(btnCerrar);
            Controls.Add(dataGridView1);
            Name = "frmVistaPreviaFormulario";
            Text = "Vista Previa de Formulario";
            Load += frmFormulario_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
