/*
 * Gives a report a cascading canton-and-parish parameter. Cantons load once, ordered by name, into
 * the first combo. Choosing a canton reloads that canton's parishes into the second combo and
 * records its current parish, whose id goes into the control's Tag, which ObtenerValor returns.
 * Each combo's own Tag is a guard flag that stays false while it is bound, so binding events are
 * ignored and explicit calls drive the cascade instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Winforms;

namespace Ixmezo.Reportes.Controles {
    public class Parroquia : Base {
        private Ixmezo.Winforms.Controles.ComboBox cboCantones;
        private Ixmezo.Winforms.Controles.ComboBox cboParroquias;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label2;
        private List<Canton> _Cantones = new List<Canton>();
        private List<Entidades.Parroquia> _Parroquias = new List<Entidades.Parroquia>();
        /// <summary>
        /// Both ids start at 0 and stay 0 until a selection passes the guards.
        /// </summary>
        private Int32 _CantonId = 0;
        private Int32 _ParroquiaId = 0;

        private bool doParroquia = false;
        private bool doOrder = false;

        private string _NombreParametro = null;
        private System.ComponentModel.IContainer components = null;

        public Parroquia() {
            InitializeComponent();
            ConsultarCantones();
            SeleccionarCanton();
            // This replaces the string that SeleccionarParroquia stored with the boxed Int32.
            // Right after construction ObtenerValor returns an Int32 (0 if nothing was selected),
            // and after a later change it returns a string.
            Tag = _ParroquiaId;
            Nombre = "Parroquia";
        }

        public void ConsultarCantones() {
            try {
                // Binding the list below raises SelectedIndexChanged, and the false flag makes
                // SeleccionarCanton return so the constructor can run it once afterwards.
                cboCantones.Tag = false;
                _Cantones = Cantones.Get().ConsultarOrdenNombre();
                cboCantones.DataSource = _Cantones;
                cboCantones.DisplayMember = "Nombre";
                cboCantones.ValueMember = "CantonId";
                cboCantones.Tag = true;
            } catch (Exception Ex) {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ConsultarParroquias(Int32 cantonId) {
            try {
                cboParroquias.Tag = false;
                // A failed query leaves this flag false, so parish selection stops updating until
                // a later load succeeds.
                _Parroquias = Parroquias.Get().ConsultarPorCanton(cantonId);
                cboParroquias.DataSource = _Parroquias;
                cboParroquias.DisplayMember = "Nombre";
                cboParroquias.ValueMember = "ParroquiaId";
                cboParroquias.Tag = true;
            } catch (Exception Ex) {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SeleccionarCanton() {
            if (!Convert.ToBoolean(cboCantones.Tag))
                return;

            if (cboCantones.SelectedIndex < 0)
                return;

            // SelectedValue comes from the CantonId member of the bound Canton.
            _CantonId = Convert.ToInt32(cboCantones.SelectedValue);
            ConsultarParroquias(_CantonId);
            // Called explicitly because the guard ignored the parish events raised while
            // rebinding.
            SeleccionarParroquia();
        }

        private void SeleccionarParroquia() {
            if (!Convert.ToBoolean(cboParroquias.Tag))
                return;

            // An empty parish list leaves SelectedIndex at -1, so the id and Tag keep the values
            // from the previous canton.
            if (cboParroquias.SelectedIndex < 0)
                return;

            _ParroquiaId = Convert.ToInt32(cboParroquias.SelectedValue);
            this.Tag = _ParroquiaId.ToString();
        }


        private void cboCantones_SelectedIndexChanged(object sender, EventArgs e) {
            SeleccionarCanton();
        }

        private void cboParroquias_SelectedIndexChanged(object sender, EventArgs e) {
            SeleccionarParroquia();
        }

        /// <summary>
        /// Este método le asigna el nombre del parámetro.
        /// </summary>
        /// <param name="nombreParametro"></param>
        public override void AsignarNombreParametro(string nombreParametro) {
            _NombreParametro = nombreParametro;
        }

        /// <summary>
        /// Este método devuelve el nombre del parámetro.
        /// </summary>
        /// <returns></returns>
        public override string ObtenerNombreParametro() {
            return _NombreParametro;
        }

        /// <summary>
        /// Este método devuelve el valor seleccionado para el reporte.
        /// </summary>
        /// <returns></returns>
        public override object ObtenerValor() {
            return Tag;
        }


        /// <summary>
        /// Este método devuelve el texto seleccionado para el reporte.
        /// </summary>
        /// <returns></returns>
        public override string ObtenerTexto() {
            // Uses the combos' display texts, so an empty list gives an empty name after its
            // label.
            return "Cantón: " + cboCantones.Text + ", Parroquia: " + cboParroquias.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cboParroquias = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboCantones = new Ixmezo.Winforms.Controles.ComboBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.SuspendLayout();
            // 
            // cboParroquias
            // 
            this.cboParroquias.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboParroquias.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboParroquias.AutoTab = false;
            this.cboParroquias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParroquias.FormattingEnabled = true;
            this.cboParroquias.Location = new System.Drawing.Point(361, 0);
            this.cboParroquias.Name = "cboParroquias";
            this.cboParroquias.Size = new System.Drawing.Size(236, 21);
            this.cboParroquias.TabIndex = 9;
            this.cboParroquias.SelectedIndexChanged += new System.EventHandler(this.cboParroquias_SelectedIndexChanged);
            // 
            // cboCantones
            // 
            this.cboCantones.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCantones.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCantones.AutoTab = false;
            this.cboCantones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCantones.FormattingEnabled = true;
            this.cboCantones.Location = new System.Drawing.Point(100, 0);
            this.cboCantones.Name = "cboCantones";
            this.cboCantones.Size = new System.Drawing.Size(198, 21);
            this.cboCantones.TabIndex = 8;
            this.cboCantones.SelectedIndexChanged += new System.EventHandler(this.cboCantones_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Cantón:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(304, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Parroquia:";
            // 
            // ClaseProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboCantones);
            this.Controls.Add(this.cboParroquias);
            this.Name = "ClaseProducto";
            this.Size = new System.Drawing.Size(711, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
