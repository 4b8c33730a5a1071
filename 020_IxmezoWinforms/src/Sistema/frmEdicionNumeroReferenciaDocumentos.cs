/*
 * Lets the user find one document by type, series and number, then overwrite the authorization,
 * series and number it refers to. The constructor fills the type combo. The search button passes
 * the chosen type, series and number to BuscarDocumento, which stores the match in the form's
 * fields and unlocks the edit group. Guardar sends those stored fields, not the search boxes, so a
 * successful search must come before a save. Every search first locks the edit group, and a
 * successful save locks it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    public class frmEdicionNumeroReferenciaDocumentos : Modal
    {
        private Controles.Label label5;
        private Controles.Button btnCerrar;
        private Controles.Button btnGuardar;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label1;
        private Controles.Label label2;
        private Controles.ComboBox cboDocumentos;
        public Controles.NumericBox txtNumeroActual;
        public Controles.NumericBox txtNumeroNuevo;
        private Controles.Label label4;
        private Controles.MaskedTextBox txtSerieActual;
        private Controles.Button btnBuscar;
        private Controles.GroupBox groupBox1;
        private Controles.Label label6;
        private Controles.GroupBox grpNumeracion;
        private Controles.MaskedTextBox txtSerieNuevo;
        private Ixmezo.Winforms.Controles.TextBox txtAutorizacionNuevo;

        /// <summary>
        /// These three fields hold the result of the last search, and Guardar reads them.
        /// ComprobanteDocumentoId changes only when a search finds a match.
        /// </summary>
        private bool Comprobante = false;
        private int ComprobanteId = 0;
        private int ComprobanteDocumentoId = 0;

        private System.ComponentModel.IContainer components = null;

        public frmEdicionNumeroReferenciaDocumentos()
        {
            try
            {
                InitializeComponent();

                // The order of these adds sets the order of the combo. Each add takes the first
                // element returned for its id.
                List<Documento> Documentos = new List<Documento>();
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(48)[0]);
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
                Documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(59)[0]);

                // Binding by DocumentoId makes SelectedValue the document's id. btnBuscar_Click
                // converts it to the int that BuscarDocumento switches on, and its four cases
                // match the four ids added here.
                cboDocumentos.DataSource = Documentos;
                cboDocumentos.DisplayMember = "Nombre";
                cboDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// BuscarDocumento calls this both to blank the edit group to "0", "" and "0" and to copy
        /// in a found record's reference values.
        /// </summary>
        private void AsignarNumeracion(string autorizacion, string serie, string numero)
        {
            txtAutorizacionNuevo.Text = autorizacion;
            txtSerieNuevo.Text = serie;
            txtNumeroNuevo.Text = numero.ToString();
        }

        private void BuscarDocumento(int documentoId, string serie, int numero)
        {
            // The previous result is cleared and the group locked before the lookup. Without this,
            // a failed search would leave an earlier id that Guardar would still accept.
            Comprobante = false;
            ComprobanteId = 0;
            AsignarNumeracion("0", "", "0");
            ConfigurarControles(0);

            // Type 48 is looked up in RetencionesImpuesto by series and number only. The other
            // three types go through Compras and also pass the type. In every case only the first
            // match is used.
            switch(documentoId)
            {
                case 48:
                    List<RetencionImpuesto> DevFac = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(serie, numero);
                    if (DevFac.Count > 0)
                    {
                        ComprobanteId = DevFac[0].RetencionImpuestoId;
                        AsignarNumeracion(DevFac[0].AutorizacionReferencia, DevFac[0].SerieReferencia, DevFac[0].NumeroReferencia);
                        Comprobante = true;
                    }
                    break;

                case 1:
                    List<Compra> Fac = Ixmezo.Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (Fac.Count > 0)
                    {
                        ComprobanteId = Fac[0].CompraId;
                        AsignarNumeracion(Fac[0].AutorizacionReferencia, Fac[0].SerieReferencia, Fac[0].NumeroReferencia);
                        Comprobante = true;
                    }
                    break;

                case 9:
                    List<Compra> Liq = Ixmezo.Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (Liq.Count > 0)
                    {
                        ComprobanteId = Liq[0].CompraId;
                        AsignarNumeracion(Liq[0].AutorizacionReferencia, Liq[0].SerieReferencia, Liq[0].NumeroReferencia);
                        Comprobante = true;
                    }
                    break;

                case 59:
                    List<Compra> Not = Ixmezo.Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (Not.Count > 0)
                    {
                        ComprobanteId = Not[0].CompraId;
                        AsignarNumeracion(Not[0].AutorizacionReferencia, Not[0].SerieReferencia, Not[0].NumeroReferencia);
                        Comprobante = true;
                    }
                    break;
            }

            // Suppose type 1, series "001001" and number 25 match a purchase. Then ComprobanteId
            // takes its CompraId, its references fill the edit group, and the group and save
            // button unlock. On a miss, only the message and the refocus happen.
            if (Comprobante)
            {
                ComprobanteDocumentoId = documentoId;
                ConfigurarControles(1);
            }
            else
            {
                MessageBox.Show("Documento no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumeroActual.Focus();
            }
        }

        /// <summary>
        /// Only 0 (lock) and 1 (unlock) change anything. Any other value leaves both controls as
        /// they are.
        /// </summary>
        private void ConfigurarControles(int orden)
        {
            if (orden == 0)
            {
                grpNumeracion.Enabled = false;
                btnGuardar.Enabled = false;
            }
            if (orden == 1)
            {
                grpNumeracion.Enabled = true;
                btnGuardar.Enabled = true;
            }
        }

        private void Guardar()
        {
            try
            {
                // This blocks a save until a search has succeeded, since only a hit sets both
                // values.
                if (!Comprobante || ComprobanteId == 0)
                {
                    MessageBox.Show("Seleccione un documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The box accepts negatives and zero, so an entry such as "-5" or "0" is rejected
                // here and focus returns to it.
                if (Convert.ToInt32(txtNumeroNuevo.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el nuevo número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNumeroNuevo.Focus();
                    return;
                }

                // The document type is the one that was searched, so changing the combo after a
                // search does not alter which type is sent with the found id.
                Ixmezo.Negocio.Sistema.Comprobantes.Get().ModificarNumeroReferencia(
                    ComprobanteDocumentoId,
                    ComprobanteId,
                    txtAutorizacionNuevo.Text,
                    txtSerieNuevo.Text,
                    Convert.ToInt32(txtNumeroNuevo.Text)
                );

                // After a save, the number boxes and the new authorization and series go back to
                // their designer defaults. The search series box keeps what was typed.
                txtNumeroActual.Text = "0";
                txtAutorizacionNuevo.Text = "0";
                txtNumeroNuevo.Text = "0";
                txtSerieNuevo.Text = "001001";
                txtNumeroActual.Focus();

                ConfigurarControles(0);
                MessageBox.Show("Registro modificado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The series is passed as the masked text, for example "001001". The number text is
            // converted to int for the lookup.
            int documentoId = Convert.ToInt32(cboDocumentos.SelectedValue.ToString());
            string serie = txtSerieActual.Text;
            int numero = Convert.ToInt32(txtNumeroActual.Text);

            BuscarDocumento(documentoId, serie, numero);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Codigo generado por el Diiseñador de Windows Forms

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container also owns the two NumericBox controls, which were built with it in
            // InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two groups. The search group holds the type combo, the series box, the number box
        /// and the search button. The edit group holds the new authorization, series and number,
        /// and starts disabled, as does the save button. Both series boxes use a six-digit mask
        /// that defaults to "001001".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.grpNumeracion = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtSerieNuevo = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtNumeroNuevo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtNumeroActual = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.txtSerieActual = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.cboDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtAutorizacionNuevo = new Ixmezo.Winforms.Controles.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpNumeracion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(30, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(151, 54);
            this.label2.TabIndex = 10;
            this.label2.Text = "Esta ventana le permitirá editar las numeraciones de los documentos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(14, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // btnGuardar
            // 
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Location = new System.Drawing.Point(372, 225);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.Text = "&Cambiar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(458, 225);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "&Cancelar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(33, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(250, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Numeración de Referencia de Documentos";
            // 
            // grpNumeracion
            // 
            this.grpNumeracion.Controls.Add(this.txtAutorizacionNuevo);
            this.grpNumeracion.Controls.Add(this.txtSerieNuevo);
            this.grpNumeracion.Controls.Add(this.txtNumeroNuevo);
            this.grpNumeracion.Controls.Add(this.label6);
            this.grpNumeracion.Controls.Add(this.label4);
            this.grpNumeracion.Enabled = false;
            this.grpNumeracion.Location = new System.Drawing.Point(32, 119);
            this.grpNumeracion.Name = "grpNumeracion";
            this.grpNumeracion.Size = new System.Drawing.Size(506, 77);
            this.grpNumeracion.TabIndex = 295;
            this.grpNumeracion.TabStop = false;
            this.grpNumeracion.Text = "Nueva Numeración";
            // 
            // txtSerieNuevo
            // 
            this.txtSerieNuevo.AutoSelectText = true;
            this.txtSerieNuevo.AutoTab = true;
            this.txtSerieNuevo.Location = new System.Drawing.Point(350, 38);
            this.txtSerieNuevo.Mask = "999999";
            this.txtSerieNuevo.Name = "txtSerieNuevo";
            this.txtSerieNuevo.Size = new System.Drawing.Size(49, 20);
            this.txtSerieNuevo.TabIndex = 2;
            this.txtSerieNuevo.Text = "001001";
            // 
            // txtNumeroNuevo
            // 
            this.txtNumeroNuevo.AcceptsReturn = true;
            this.txtNumeroNuevo.AllowNegative = true;
            this.txtNumeroNuevo.AutoSelectText = true;
            this.txtNumeroNuevo.AutoTab = true;
            this.txtNumeroNuevo.BackColor = System.Drawing.Color.White;
            this.txtNumeroNuevo.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroNuevo.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroNuevo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroNuevo.Location = new System.Drawing.Point(404, 38);
            this.txtNumeroNuevo.MaxLength = 9;
            this.txtNumeroNuevo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroNuevo.Name = "txtNumeroNuevo";
            this.txtNumeroNuevo.NumericPrecision = 50;
            this.txtNumeroNuevo.NumericScaleOnFocus = 0;
            this.txtNumeroNuevo.NumericScaleOnLostFocus = 0;
            this.txtNumeroNuevo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroNuevo.Size = new System.Drawing.Size(81, 20);
            this.txtNumeroNuevo.TabIndex = 3;
            this.txtNumeroNuevo.Text = "0";
            this.txtNumeroNuevo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroNuevo.ZeroIsValid = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(408, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 294;
            this.label6.Text = "Número";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 289;
            this.label4.Text = "Autorización";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNumeroActual);
            this.groupBox1.Controls.Add(this.btnBuscar);
            this.groupBox1.Controls.Add(this.txtSerieActual);
            this.groupBox1.Controls.Add(this.cboDocumentos);
            this.groupBox1.Location = new System.Drawing.Point(322, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 94);
            this.groupBox1.TabIndex = 293;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Documento";
            // 
            // txtNumeroActual
            // 
            this.txtNumeroActual.AcceptsReturn = true;
            this.txtNumeroActual.AllowNegative = true;
            this.txtNumeroActual.AutoSelectText = true;
            this.txtNumeroActual.AutoTab = true;
            this.txtNumeroActual.BackColor = System.Drawing.Color.White;
            this.txtNumeroActual.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroActual.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroActual.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroActual.Location = new System.Drawing.Point(67, 55);
            this.txtNumeroActual.MaxLength = 9;
            this.txtNumeroActual.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroActual.Name = "txtNumeroActual";
            this.txtNumeroActual.NumericPrecision = 50;
            this.txtNumeroActual.NumericScaleOnFocus = 0;
            this.txtNumeroActual.NumericScaleOnLostFocus = 0;
            this.txtNumeroActual.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroActual.Size = new System.Drawing.Size(103, 20);
            this.txtNumeroActual.TabIndex = 1;
            this.txtNumeroActual.Text = "0";
            this.txtNumeroActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroActual.ZeroIsValid = true;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(176, 52);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar.TabIndex = 292;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtSerieActual
            // 
            this.txtSerieActual.AutoSelectText = true;
            this.txtSerieActual.AutoTab = true;
            this.txtSerieActual.Location = new System.Drawing.Point(13, 55);
            this.txtSerieActual.Mask = "999999";
            this.txtSerieActual.Name = "txtSerieActual";
            this.txtSerieActual.Size = new System.Drawing.Size(49, 20);
            this.txtSerieActual.TabIndex = 0;
            this.txtSerieActual.Text = "001001";
            // 
            // cboDocumentos
            // 
            this.cboDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDocumentos.AutoTab = true;
            this.cboDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentos.FormattingEnabled = true;
            this.cboDocumentos.Location = new System.Drawing.Point(13, 25);
            this.cboDocumentos.Name = "cboDocumentos";
            this.cboDocumentos.Size = new System.Drawing.Size(188, 21);
            this.cboDocumentos.TabIndex = 13;
            this.cboDocumentos.TabStop = false;
            // 
            // txtAutorizacionNuevo
            // 
            this.txtAutorizacionNuevo.AutoTab = true;
            this.txtAutorizacionNuevo.Location = new System.Drawing.Point(6, 38);
            this.txtAutorizacionNuevo.Name = "txtAutorizacionNuevo";
            this.txtAutorizacionNuevo.Size = new System.Drawing.Size(340, 20);
            this.txtAutorizacionNuevo.TabIndex = 295;
            // 
            // frmEdicionNumeroReferenciaDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 258);
            this.Controls.Add(this.grpNumeracion);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmEdicionNumeroReferenciaDocumentos";
            this.Text = "Numeración de Referencia de Documentos";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpNumeracion.ResumeLayout(false);
            this.grpNumeracion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
