/*
 * Gives a report a date parameter made of a title label, a masked date box and a calendar button.
 * The box starts at the system service's current date, and the button replaces it with the
 * calendar's choice. ObtenerValor turns whatever the box holds into a quoted MySQL date string for
 * the query, while ObtenerTexto returns the title and the date for display.
 */
using System;
using System.Windows.Forms;

using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Controles;

namespace Ixmezo.Reportes.Controles {
    public class Fecha : Base {
        private Ixmezo.Winforms.Controles.DateBox txtFecha;
        private Ixmezo.Winforms.Controles.Label lblTitulo;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        /// <summary>
        /// The constructor applies this to the label, so it replaces the designer's text until
        /// AsignarTitulo sets another.
        /// </summary>
        private string _Titulo = "Fecha:";
        private string _NombreParametro = null;
        private System.ComponentModel.IContainer components = null;

        public Fecha() {
            InitializeComponent();
            lblTitulo.Text = _Titulo;
            // Fully qualified so the system date service is used rather than System.DateTime,
            // which the using System directive also brings in.
            txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            Nombre = "Fecha";
        }

        public override void AsignarTitulo(string titulo) {
            lblTitulo.Text = titulo;
        }

        private void txtFecha_TextChanged(object sender, EventArgs e) {}

        private void btnCalendario_Click(object sender, EventArgs e) {
            txtFecha.Text = Calendario.Get().Show(txtFecha.Text).ToShortDateString();
            // Tag is refreshed only here, so a date typed by hand leaves Tag unchanged.
            // ObtenerValor re-reads the box instead of using Tag.
            Tag = "'" + Ixmezo.Negocio.Sistema.DateTime.Get().ConvertDateToFormatMySQL(Convert.ToDateTime(txtFecha.Text)) + "'";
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
            // Convert.ToDateTime parses with the current culture, so an incomplete or invalid
            // entry in the masked box throws FormatException to the caller. A valid date is
            // wrapped in single quotes for direct use in SQL text.
            return "'" + Ixmezo.Negocio.Sistema.DateTime.Get().ConvertDateToFormatMySQL(Convert.ToDateTime(txtFecha.Text)) + "'";
        }

        /// <summary>
        /// Este método devuelve el texto seleccionado para el reporte.
        /// </summary>
        /// <returns></returns>
        public override string ObtenerTexto() {
            return lblTitulo.Text + " " + txtFecha.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lblTitulo = new Ixmezo.Winforms.Controles.Label();
            this.txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            this.btnCalendario = new Ixmezo.Winforms.Controles.Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(3, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(91, 13);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Fecha Inicio:";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFecha
            // 
            this.txtFecha.AutoSelectText = true;
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFecha.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFecha.Location = new System.Drawing.Point(100, 0);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.Size = new System.Drawing.Size(76, 21);
            this.txtFecha.TabIndex = 0;
            this.txtFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFecha.TextChanged += new System.EventHandler(this.txtFecha_TextChanged);
            // 
            // btnCalendario
            // 
            this.btnCalendario.Image = Ixmezo.Reportes.Properties.Resources.Calendario;
            this.btnCalendario.Location = new System.Drawing.Point(181, -1);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new System.Drawing.Size(22, 22);
            this.btnCalendario.TabIndex = 7;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new System.EventHandler(this.btnCalendario_Click);
            // 
            // Fecha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.txtFecha);
            this.Name = "Fecha";
            this.Size = new System.Drawing.Size(206, 21);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
