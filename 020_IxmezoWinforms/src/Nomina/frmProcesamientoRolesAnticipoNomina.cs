/*
 * A modal dialog that collects the settings for processing advance payroll rolls for a given year
 * and month over a list of payroll contracts supplied by the caller. The constructor stores the
 * contracts, year and month, builds the controls, and fills the three combo boxes from
 * business-layer queries. It then sets defaults for the issue date, the accounting account and the
 * issue point. The process button passes the stored list and the selected values to
 * RolesAnticipoNomina.ProcesarAnticipos. On success it sets OkReturn and closes; on failure it
 * shows the exception message and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Negocio.Nomina;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Winforms;
using ContratoNomina = Ixmezo.Clases.ContratoNomina;

namespace Ixmezo.Winforms.Nomina
{
    public class frmProcesamientoRolesAnticipoNomina : Modal
    {
        #region Controles

        private Controles.Button btnCerrar;
        private Controles.Button btnProcesar;
        private Controles.Label label1;
        private Controles.Label label4;
        private Controles.PictureBox pictureBox1;
        private Controles.ComboBox cboCuentasContables;
        private Controles.Label label9;
        private Controles.ComboBox cboMetodosPago;
        private Controles.Label label8;
        private Controles.ComboBox cboPuntosEmision;
        private Controles.Label label6;
        private Controles.Label label5;
        private Controles.Button btnCalendario;
        public Controles.DateBox txtFechaEmision;
        private IContainer components = null;

        #endregion

        #region Atributos

        private int _Anio = 0;
        private int _Mes = 0;
        /// <summary>
        /// The constructor replaces this empty list with the caller's list reference, so the
        /// caller's own list is what gets processed.
        /// </summary>
        private List<ContratoNomina> _ContratosNomina = new List<ContratoNomina>();

        #endregion

        #region Constructores

        public frmProcesamientoRolesAnticipoNomina(List<ContratoNomina> contratosNomina, int anio, int mes)
        {
            _Anio = anio;
            _Mes = mes;
            _ContratosNomina = contratosNomina;

            // Must run before the Consultar calls, because they assign data sources to combo boxes
            // that are only created here.
            InitializeComponent();
            ConsultarPuntosEmision();
            ConsultarMetodosPago();
            ConsultarCuentasContable();

            // The default issue date comes from Ixmezo.Negocio.Sistema.DateTime, not
            // System.DateTime.
            txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            // Preselects the accounting account of payment method 1, the same single method listed
            // in cboMetodosPago. This only works because ConsultarCuentasContable has already
            // bound the account list.
            cboCuentasContables.SelectedValue = MetodosPago.Get().Consultar(1).CuentaContableId;

            // Only a positive configured id overrides the issue point; otherwise the selection
            // left by data binding stays.
            if (Variables.PuntoEmision_Usuario.PuntoEmisionComprobanteEgresoId > 0)
            {
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionComprobanteEgresoId;
            }
        }

        #endregion

        #region Metodos

        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the data source and members are being bound and true once
                // binding has finished.
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarMetodosPago()
        {
            try
            {
                var metodos = new List<MetodoPago>();
                // Only payment method 1 is offered, so this combo always holds exactly one entry
                // when the query succeeds.
                metodos.Add(MetodosPago.Get().Consultar(1));
                cboMetodosPago.Tag = false;
                cboMetodosPago.DataSource = metodos;
                cboMetodosPago.DisplayMember = "Nombre";
                cboMetodosPago.ValueMember = "MetodoPagoId";
                cboMetodosPago.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarCuentasContable()
        {
            try
            {
                cboCuentasContables.DataSource = Ixmezo.Negocio.Sistema.CuentasContables.Get().ConsultarOrdenNombrePorGenero(GeneroCuentaContable.Activo);
                cboCuentasContables.DisplayMember = "Nombre";
                cboCuentasContables.ValueMember = "CuentaContableId";
                cboCuentasContables.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Generar()
        {
            try
            {
                // Convert.ToInt32 of a null SelectedValue yields 0, while a blank or incomplete
                // masked date makes Convert.ToDateTime throw. Either failure reaches the catch
                // below, where it is shown as a message.
                RolesAnticipoNomina.Get().ProcesarAnticipos(_ContratosNomina, Convert.ToInt32(cboPuntosEmision.SelectedValue), Convert.ToDateTime(txtFechaEmision.Text),
                                                            Convert.ToInt32(cboMetodosPago.SelectedValue), Convert.ToInt32(cboCuentasContables.SelectedValue), 
                                                            _Anio, _Mes);
                // OkReturn is set only after processing returns without an exception, so the
                // caller can tell success from cancel.
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            // The designer also makes this button the form's CancelButton with
            // DialogResult.Cancel, so Escape closes the dialog without setting OkReturn.
            Close();
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            // The calendar opens at the current text, and the chosen date is written back as a
            // short date string.
            txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
        }

        private void btnProcesar_Click(object sender, EventArgs e)
        {
            Generar();
        }

        private void frmProcesamientoRolesAnticipoNomina_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Diseño

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the three button Click handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmProcesamientoRolesAnticipoNomina));
            this.btnCerrar = new Controles.Button();
            this.btnProcesar = new Controles.Button();
            this.label1 = new Controles.Label();
            this.label4 = new Controles.Label();
            this.pictureBox1 = new Controles.PictureBox();
            this.cboCuentasContables = new Controles.ComboBox();
            this.label9 = new Controles.Label();
            this.cboMetodosPago = new Controles.ComboBox();
            this.label8 = new Controles.Label();
            this.cboPuntosEmision = new Controles.ComboBox();
            this.label6 = new Controles.Label();
            this.label5 = new Controles.Label();
            this.btnCalendario = new Controles.Button();
            this.txtFechaEmision = new Controles.DateBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCerrar.DialogResult = DialogResult.Cancel;
            this.btnCerrar.Location = new Point(482, 206);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new Size(80, 25);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "&Cancelar";
            this.btnCerrar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new EventHandler(this.btnCerrar_Click);
            // 
            // btnProcesar
            // 
            this.btnProcesar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnProcesar.Image = Properties.Resources.Rayo_Rojo;
            this.btnProcesar.Location = new Point(396, 206);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new Size(80, 25);
            this.btnProcesar.TabIndex = 4;
            this.btnProcesar.Text = "&Generar";
            this.btnProcesar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnProcesar.UseVisualStyleBackColor = true;
            this.btnProcesar.Click += new EventHandler(this.btnProcesar_Click);
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(33, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(229, 28);
            this.label1.TabIndex = 214;
            this.label1.Text = "Esta ventana le generar el rol de anticipo de quincena";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(33, 14);
            this.label4.Name = "label4";
            this.label4.Size = new Size(134, 13);
            this.label4.TabIndex = 216;
            this.label4.Text = "Rol Anticipo Quincena";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.Industria;
            this.pictureBox1.Location = new Point(11, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(16, 16);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 215;
            this.pictureBox1.TabStop = false;
            // 
            // cboCuentasContables
            // 
            this.cboCuentasContables.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.cboCuentasContables.AutoTab = false;
            this.cboCuentasContables.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCuentasContables.FormattingEnabled = true;
            this.cboCuentasContables.Location = new Point(117, 165);
            this.cboCuentasContables.Name = "cboCuentasContables";
            this.cboCuentasContables.Size = new Size(445, 21);
            this.cboCuentasContables.TabIndex = 348;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(19, 169);
            this.label9.Name = "label9";
            this.label9.Size = new Size(89, 13);
            this.label9.TabIndex = 349;
            this.label9.Text = "Cuenta Contable:";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboMetodosPago
            // 
            this.cboMetodosPago.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboMetodosPago.AutoTab = false;
            this.cboMetodosPago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMetodosPago.FormattingEnabled = true;
            this.cboMetodosPago.Location = new Point(117, 138);
            this.cboMetodosPago.Name = "cboMetodosPago";
            this.cboMetodosPago.Size = new Size(119, 21);
            this.cboMetodosPago.TabIndex = 346;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(29, 141);
            this.label8.Name = "label8";
            this.label8.Size = new Size(79, 13);
            this.label8.TabIndex = 347;
            this.label8.Text = "Métodos Pago:";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new Point(118, 81);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new Size(119, 21);
            this.cboPuntosEmision.TabIndex = 344;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(31, 85);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 13);
            this.label6.TabIndex = 345;
            this.label6.Text = "Punto Emisión:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(29, 114);
            this.label5.Name = "label5";
            this.label5.Size = new Size(79, 13);
            this.label5.TabIndex = 343;
            this.label5.Text = "Fecha Emisión:";
            // 
            // btnCalendario
            // 
            this.btnCalendario.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCalendario.Image = Properties.Resources.Calendario;
            this.btnCalendario.Location = new Point(196, 108);
            this.btnCalendario.Name = "btnCalendario";
            this.btnCalendario.Size = new Size(24, 24);
            this.btnCalendario.TabIndex = 342;
            this.btnCalendario.TabStop = false;
            this.btnCalendario.UseVisualStyleBackColor = true;
            this.btnCalendario.Click += new EventHandler(this.btnCalendario_Click);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = Color.White;
            this.txtFechaEmision.BorderColor = SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = Cursors.IBeam;
            this.txtFechaEmision.Font = new Font("Tahoma", 11F, FontStyle.Bold, GraphicsUnit.World);
            this.txtFechaEmision.Location = new Point(117, 110);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new Size(76, 21);
            this.txtFechaEmision.TabIndex = 341;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = HorizontalAlignment.Right;
            // 
            // frmProcesamientoRolesAnticipoNomina
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new Size(571, 242);
            this.Controls.Add(this.cboCuentasContables);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboMetodosPago);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnCalendario);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnProcesar);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProcesamientoRolesAnticipoNomina";
            this.Text = "Rol Anticipo Quincena";
            this.Load += new EventHandler(this.frmProcesamientoRolesAnticipoNomina_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
