/*
 * Gives a report a list parameter filled from a SQL query. The constructor replaces
 * @EstablecimientoId in the query, runs it through the server object, binds the first result table
 * to the combo, widens the combo to fit its texts, and then records the initial selection. The
 * combo's Tag acts as a guard flag that is false while binding, so selection events raised during
 * loading are ignored. The control's own Tag holds the chosen value id as a string, which
 * ObtenerValor returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;

namespace Ixmezo.Reportes.Controles {
    public class Opcion : Base {
        private string _Sql;
        private string _DisplayMember;
        private string _ValueMember;
        private Ixmezo.Winforms.Controles.ComboBox cboOpciones;
        private Ixmezo.Winforms.Controles.Label lblTitulo;
        /// <summary>
        /// Keeps the query result so SeleccionarOpcion can read a row by the combo's selected
        /// index.
        /// </summary>
        private DataSet _Opciones = new DataSet();
        private string _NombreParametro = null;
        private System.ComponentModel.IContainer components = null;

        public Opcion(string sql, string displayMember, string valueMember) {
            InitializeComponent();
            // Plain text substitution puts the id into the SQL as a literal. With establishment 3,
            // "WHERE EstablecimientoId = @EstablecimientoId" becomes "WHERE EstablecimientoId =
            // 3".
            _Sql = AsignarVariablesEntorno(sql);
            _DisplayMember = displayMember;
            _ValueMember = valueMember;
            ConsultarOpciones(_Sql, _DisplayMember, _ValueMember);
            // This call is needed because the guard ignored any selection made while binding. If
            // the query failed, the guard stays false and Tag stays null.
            SeleccionarOpcion();
            Nombre = "Opcion";
        }

        /// <summary>
        /// Este método consulta las opciones del parámetro.
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="displayMember"></param>
        /// <param name="valueMember"></param>
        public void ConsultarOpciones(string sql, string displayMember, string valueMember) {
            try {

                // Setting DataSource below raises SelectedIndexChanged, and this false flag makes
                // those calls return early.
                cboOpciones.Tag = false;
                _Opciones = Servidor.Get().EjecutarConsulta(sql);

                // A result with no tables throws here and lands in the catch, which only shows the
                // message.
                cboOpciones.DataSource = _Opciones.Tables[0];
                cboOpciones.DisplayMember = displayMember;
                cboOpciones.ValueMember = valueMember;

                int maxwidth = 0;
                int anchoTexto = 0;
                Graphics graphics = cboOpciones.CreateGraphics();
                Font font = cboOpciones.Font;
                // Scrollbar width is added to each measured text only when the list holds more
                // items than the drop-down shows at once.
                int vertScrollBarWidth = (cboOpciones.Items.Count > cboOpciones.MaxDropDownItems)
                    ? SystemInformation.VerticalScrollBarWidth : 0;


                for (int i = 0; i < _Opciones.Tables[0].Rows.Count; i++) {
                    anchoTexto = (int)(graphics.MeasureString(_Opciones.Tables[0].Rows[i][displayMember].ToString(), font).Width) + vertScrollBarWidth;
                    // Texts wider than 530 are skipped rather than capped. Widths 120, 600 and 300
                    // give 300, so the combo width becomes 315, and an empty result gives 15.
                    if (anchoTexto > maxwidth && anchoTexto <= 530) {
                        maxwidth = anchoTexto;
                    }
                }
                graphics.Dispose();
                cboOpciones.Width = maxwidth + 15;

                // Set true only after loading and sizing succeed, so any exception above leaves
                // selection handling off.
                cboOpciones.Tag = true;
            } catch (Exception Ex) {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void AsignarTitulo(string titulo) {
            lblTitulo.Text = titulo;
        }

        private void SeleccionarOpcion() {
            if (!Convert.ToBoolean(cboOpciones.Tag))
                return;

            if (cboOpciones.SelectedIndex < 0)
                return;

            // The value column must hold text that parses as Int32, and anything else throws
            // FormatException, which nothing here catches.
            Int32 valorId = Convert.ToInt32(cboOpciones.SelectedValue.ToString());
            string valor = _Opciones.Tables[0].Rows[cboOpciones.SelectedIndex][_DisplayMember].ToString();

            Tag = valorId.ToString();
        }

        private void cboOpciones_SelectedIndexChanged(object sender, EventArgs e) {
            SeleccionarOpcion();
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
            // Null until a selection is recorded, then the selected id as a string.
            return Tag;
        }



        private string AsignarVariablesEntorno(string sql) {
            sql = sql.Replace("@EstablecimientoId", Variables.Establecimiento.EstablecimientoId.ToString());
            return sql;
        }

        /// <summary>
        /// Este método devuelve el texto seleccionado para el reporte.
        /// </summary>
        /// <returns></returns>
        public override string ObtenerTexto() {
            return lblTitulo.Text + " " + cboOpciones.Text;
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
            this.lblTitulo = new Ixmezo.Winforms.Controles.Label();
            this.cboOpciones = new Ixmezo.Winforms.Controles.ComboBox();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(3, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(91, 13);
            this.lblTitulo.TabIndex = 57;
            this.lblTitulo.Text = "Título:";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboOpciones
            // 
            this.cboOpciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOpciones.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOpciones.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOpciones.AutoTab = false;
            this.cboOpciones.FormattingEnabled = true;
            this.cboOpciones.Location = new System.Drawing.Point(100, 1);
            this.cboOpciones.Name = "cboOpciones";
            this.cboOpciones.Size = new System.Drawing.Size(531, 21);
            this.cboOpciones.TabIndex = 8;
            this.cboOpciones.SelectedIndexChanged += new System.EventHandler(this.cboOpciones_SelectedIndexChanged);
            // 
            // Opcion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.cboOpciones);
            this.Name = "Opcion";
            this.Size = new System.Drawing.Size(634, 22);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
