/*
 * A modal form that loads one export invoice by series and number, shows its stored export data,
 * lets the user edit it, and saves it back. The constructor fills the two combos and sets both
 * dates to the system date. The search button, or Enter in the number box, calls BuscarDocumento,
 * which clears the loaded state, queries the sale, its export data, the port and the customs
 * district, then fills the controls and sets ComprobanteId. Guardar validates the fields, builds
 * the DAE string from the district code, the sale year, the regimen code and the correlativo, and
 * passes everything to ModificarDatosAdicionales. Each combo's Tag turns off prefix rebuilding
 * while that combo is being bound.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    public class frmEdicionDatosAdicionalesExportacion : Formularios.Modal
    {
        private Controles.Label label5;
        private Controles.Button btnGuardar;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label1;
        private Controles.Label label2;
        public Controles.NumericBox txtNumero;
        private Controles.MaskedTextBox txtSerie;
        private Controles.Button btnBuscar;
        private Controles.GroupBox groupBox1;
        private Controles.TextBox txtDeclaracionAduaneraExportacion;
        private Controles.Label label34;
        private Controles.TextBox txtContenedores;
        private Controles.Label label3;
        private Controles.TextBox txtGuiaEmbarque;
        private Controles.Label label4;
        private Controles.TextBox txtNumeroContrato;
        private Controles.Label label6;
        private Controles.TextBox txtNumeroCertificadoOrigen;
        private Controles.Label label7;
        private Controles.Panel panel1;
        public Controles.DateBox txtFechaEmbarque;
        private Controles.Label label8;
        private Controles.Label label9;
        private Controles.ComboBox cboTipoExportacion;
        private Controles.Label lblDistritoAduanero;
        private Controles.ComboBox cboRegimenExportacion;
        /// <summary>
        /// Read-only; the suffix box's TextChanged handler keeps it equal to that box, and Guardar
        /// saves its text as the correlativo.
        /// </summary>
        private Controles.TextBox txtNumeroCorrelativo;
        private Controles.Label label10;
        private Controles.TextBox txtDeclaracionAduaneraExportacion_1;
        public Controles.DateBox txtFechaEmision;
        private Controles.Label label11;
        private Controles.CheckBox chkModificar;
        private Controles.Button btnCerrar;
        //Variables
        Boolean Comprobante = false;
        /// <summary>
        /// VentaId of the loaded invoice; 0 means none is loaded, and Guardar refuses to save in
        /// that case.
        /// </summary>
        Int32 ComprobanteId = 0;
        /// <summary>
        /// Cleared on each search and set from the found sale; no other code shown here reads it.
        /// </summary>
        Int32 PuntoEmisionId = 0;
        /// <summary>
        /// Only its year is used, as the second DAE segment; until a search succeeds it holds the
        /// time the form was created.
        /// </summary>
        DateTime FechaEmisionVenta = DateTime.Now;
        /// <summary>
        /// First DAE segment. A search replaces it only when the export data's port maps to a
        /// district, so otherwise it keeps whatever the previous search left.
        /// </summary>
        String CodigoDistritoAduanero = "028";

        /// <summary>
        /// Bound as the combo DataSource, so a combo's SelectedIndex is also the index into this
        /// list, which ConfigurarDAE relies on.
        /// </summary>
        List<TipoExportacion> _TipoExportacion = new List<TipoExportacion>();
        List<RegimenExportacion> _RegimenExportacion = new List<RegimenExportacion>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because the queries bind to combos it creates; any
        /// failure is shown in a message box and the form still opens.
        /// </summary>
        public frmEdicionDatosAdicionalesExportacion()
        {
            try
            {
                InitializeComponent();

                ConsultarTiposExportacion();
                ConsultarRegimenExportacion();

                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaEmbarque.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins district, sale year, regimen code and the suffix box with dashes, e.g. "028",
        /// yyyy, code "R" and suffix "123" give "028-yyyy-R-123". With no regimen selected,
        /// SelectedIndex is -1 and the list indexer throws, which Guardar's catch reports.
        /// </summary>
        private String ConfigurarDAE()
        {
            String Codigo_1 = _RegimenExportacion[cboRegimenExportacion.SelectedIndex].Codigo;
            String DAE = CodigoDistritoAduanero + "-" + FechaEmisionVenta.Year.ToString() + "-" + Codigo_1 + "-" + txtDeclaracionAduaneraExportacion_1.Text;

            return DAE;
        }

        /// <summary>
        /// Same first three segments as ConfigurarDAE without the number, written to the prefix
        /// box; it runs on combo changes once binding is done and when the loaded data has no DAE.
        /// </summary>
        private void ConfigurarPrefijoDAE()
        {
            String Codigo_1 = _RegimenExportacion[cboRegimenExportacion.SelectedIndex].Codigo;
            String DAE = CodigoDistritoAduanero + "-" + FechaEmisionVenta.Year.ToString() + "-" + Codigo_1;

            txtDeclaracionAduaneraExportacion.Text = DAE;
        }

        private void ConsultarTiposExportacion()
        {
            try
            {
                _TipoExportacion = Negocio.Sistema.TiposExportacion.Get().ConsultarOrdenCodigo();

                // Setting DataSource raises SelectedIndexChanged; while Tag is false the handler
                // skips ConfigurarPrefijoDAE. This matters in the constructor, where this runs
                // before the regimen list is loaded and indexing it would throw.
                cboTipoExportacion.Tag = false;
                cboTipoExportacion.DataSource = _TipoExportacion;
                cboTipoExportacion.DisplayMember = "Nombre";
                cboTipoExportacion.ValueMember = "TipoExportacionId";
                
                cboTipoExportacion.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarRegimenExportacion()
        {
            try
            {
                _RegimenExportacion = Negocio.Sistema.RegimenesExportacion.Get().ConsultarOrdenCodigo();

                // Same guard as for the type combo, lifted only after DisplayMember and
                // ValueMember are set.
                cboRegimenExportacion.Tag = false;
                cboRegimenExportacion.DataSource = _RegimenExportacion;
                cboRegimenExportacion.DisplayMember = "Nombre";
                cboRegimenExportacion.ValueMember = "RegimenExportacionId";

                cboRegimenExportacion.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only document id 6 is handled; any other id leaves Comprobante false and ends at the
        /// "not found" message. The state is cleared first, so a failed search leaves Guardar
        /// disabled.
        /// </summary>
        private void BuscarDocumento(Int32 documentoId, String serie, Int32 numero)
        {
            Comprobante = false;
            ComprobanteId = 0;
            PuntoEmisionId = 0;
            ConfigurarControles(0);

            switch (documentoId)
            {
                case 6:
                    List<Venta> Factura = Negocio.Ventas.Ventas.Get().ConsultarPorNumero(documentoId, serie, numero);

                    if (Factura.Count > 0)
                    {
                        // Enabled as soon as a sale matches, even on the early returns below;
                        // Guardar's own check of Comprobante and ComprobanteId then blocks saving.
                        btnGuardar.Enabled = true;
                        panel1.Enabled = true;

                        if (Factura[0].Exportacion.ToUpper().Equals("N"))
                        {
                            MessageBox.Show("La venta seleccionada no es de exportación.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            var DAES = Negocio.Ventas.DatosExportacionVenta.Get().ConsultarPorVenta(Factura[0].VentaId);

                            if (DAES.Count > 0)
                            {
                                // Setting SelectedValue fires the combo handlers, which rebuild
                                // the prefix with the old district and date; the prefix is set
                                // again further down once both are updated.
                                cboTipoExportacion.SelectedValue = DAES[0].TipoExportacionId;
                                cboRegimenExportacion.SelectedValue = DAES[0].RegimenExportacionId;
                                txtContenedores.Text = DAES[0].Contenedores;
                                txtGuiaEmbarque.Text = DAES[0].GuiaEmbarque;
                                txtNumeroCorrelativo.Text = DAES[0].NumeroCorrelativo;
                                txtNumeroContrato.Text = DAES[0].NumeroContrato;
                                txtNumeroCertificadoOrigen.Text = DAES[0].NumeroCertificadoOrigen;
                                txtFechaEmbarque.Text = DAES[0].FechaEmbarque.ToShortDateString();

                                // The port of the export data decides the district code; if either
                                // lookup returns nothing, the current code is kept.
                                var puertos = Negocio.Sistema.Puertos.Get().Consultar(DAES[0].PuertoEmbarqueId);

                                if (puertos.Count > 0)
                                {
                                    var distritoAduanero = Negocio.Sistema.DistritoAduaneroPorPuerto.Get().ConsultarPorPuerto(puertos[0].PuertoId);

                                    if (distritoAduanero.Count > 0)
                                    {
                                        CodigoDistritoAduanero = distritoAduanero[0].Codigo;
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("La venta seleccionada no tiene datos de exportación.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }

                            ComprobanteId = Factura[0].VentaId;
                            PuntoEmisionId = Factura[0].PuntoEmisionId;
                            // Must be set before ConfigurarPrefijoDAE below so the prefix uses the
                            // sale's year rather than the form's opening date.
                            FechaEmisionVenta = Factura[0].FechaEmision;
                            txtFechaEmision.Text = Factura[0].FechaEmision.ToShortDateString();

                            if (String.IsNullOrEmpty(DAES[0].DeclaracionAduaneraExportacion))
                            {
                                ConfigurarPrefijoDAE();
                            }
                            else
                            {
                                // Keeps the first 11 characters of the stored DAE: a 3-character
                                // district, a 4-digit year and a 2-character code with their two
                                // dashes. A stored value shorter than 11 characters makes
                                // Substring throw.
                                txtDeclaracionAduaneraExportacion.Text = DAES[0].DeclaracionAduaneraExportacion.Substring(0, 11);
                            }

                            // Seeds the suffix from the stored correlativo; from then on its
                            // TextChanged handler copies each edit back into the correlativo box.
                            txtDeclaracionAduaneraExportacion_1.Text = txtNumeroCorrelativo.Text;

                            Comprobante = true;
                        }
                    }
                    break;
            }
            if (Comprobante)
            {
                ConfigurarControles(1);
            }
            else
            {
                MessageBox.Show("Documento no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumero.Focus();
            }
        }

        /// <summary>
        /// 0 disables Guardar and 1 enables it; any other value changes nothing.
        /// </summary>
        private void ConfigurarControles(int orden)
        {
            if (orden == 0)
            {
                btnGuardar.Enabled = false;
            }
            if (orden == 1)
            {
                btnGuardar.Enabled = true;
            }
        }

        private void Guardar()
        {
            try
            {
                // The checks run in order; the first failing one shows a message, focuses its
                // control where it has one, and stops the save.
                if (!Comprobante || ComprobanteId == 0)
                {
                    MessageBox.Show("Seleccione un documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (String.IsNullOrEmpty(txtContenedores.Text))
                {
                    MessageBox.Show("Ingrese el(los) números de los contenedores.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtContenedores.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtGuiaEmbarque.Text))
                {
                    MessageBox.Show("Ingrese el número de guía de embarque.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtGuiaEmbarque.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtNumeroContrato.Text))
                {
                    MessageBox.Show("Ingrese el número de contrato.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroContrato.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtNumeroCertificadoOrigen.Text))
                {
                    MessageBox.Show("Ingrese el número de certificado de origen.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroCertificadoOrigen.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtFechaEmbarque.Text))
                {
                    MessageBox.Show("Ingrese la fecha de embarque...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmbarque.Focus();
                    return;
                }

                // Parses with the current culture, the same one ToShortDateString used to fill the
                // box. A parse failure or a rejection by the business validation reaches the catch
                // below.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmbarque.Text));

                var DAE = ConfigurarDAE();

                // With the box checked, the hand-edited prefix replaces the computed one. Suffix
                // and correlativo are kept equal, so only the prefix can differ from
                // ConfigurarDAE's result.
                if (chkModificar.Checked)
                {
                    DAE = txtDeclaracionAduaneraExportacion.Text + "-" + txtNumeroCorrelativo.Text;
                }

                // SelectedValue holds the id named in ValueMember, so the ids are passed rather
                // than the names shown.
                Negocio.Ventas.DatosExportacionVenta.Get().ModificarDatosAdicionales(ComprobanteId, Convert.ToInt32(cboTipoExportacion.SelectedValue.ToString()), Convert.ToInt32(cboRegimenExportacion.SelectedValue.ToString()), DAE, txtContenedores.Text, txtGuiaEmbarque.Text, txtNumeroCorrelativo.Text, txtNumeroContrato.Text, txtNumeroCertificadoOrigen.Text, Convert.ToDateTime(txtFechaEmbarque.Text));

                // Clears the inputs for the next search. Comprobante and ComprobanteId stay set,
                // but Guardar stays disabled until a search succeeds again.
                txtNumero.Text = "0";
                txtDeclaracionAduaneraExportacion.Text = null;
                txtContenedores.Text = null;
                txtGuiaEmbarque.Text = null;
                txtNumeroContrato.Text = null;
                txtNumeroCertificadoOrigen.Text = null;
                txtFechaEmbarque.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtNumero.Focus();

                btnGuardar.Enabled = false;
                panel1.Enabled = false;
                ConfigurarControles(0);

                MessageBox.Show("Registro modificado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "--------Eventos

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on text that is not an integer, which the catch below
                // reports without searching.
                BuscarDocumento(6, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Tag is false only while the combo is being bound; this combo's value is not part of the
        /// prefix, but the rebuild still runs.
        /// </summary>
        private void cboTipoExportacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(cboTipoExportacion.Tag))
            {
                ConfigurarPrefijoDAE();
            }
        }

        /// <summary>
        /// Rebuilds the prefix when the regimen changes, because the regimen code is its third
        /// segment.
        /// </summary>
        private void cboRegimenExportacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(cboRegimenExportacion.Tag))
            {
                ConfigurarPrefijoDAE();
            }
        }

        /// <summary>
        /// Keeps the read-only correlativo box equal to the suffix box, so the correlativo saved
        /// and the suffix of the DAE match.
        /// </summary>
        private void txtDeclaracionAduaneraExportacion_1_TextChanged(object sender, EventArgs e)
        {
            txtNumeroCorrelativo.Text = txtDeclaracionAduaneraExportacion_1.Text;
        }

        /// <summary>
        /// Unlocks the prefix box only while checked; Guardar uses its text only in that state too.
        /// </summary>
        private void chkModificar_CheckedChanged(object sender, EventArgs e)
        {
            txtDeclaracionAduaneraExportacion.Enabled = chkModificar.Checked;
            txtDeclaracionAduaneraExportacion.ReadOnly = !chkModificar.Checked;
        }
        
        /// <summary>
        /// Same search as the button, but with no try/catch here; a non-numeric number or a failed
        /// query propagates out of the handler.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                BuscarDocumento(6, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns txtNumero because that control was created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// The layout starts with panel1 and Guardar disabled until a search succeeds. The
        /// design-time items in both combos are replaced when the constructor binds their
        /// DataSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionDatosAdicionalesExportacion));
            this.panel1 = new Ixmezo.Winforms.Controles.Panel();
            this.chkModificar = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtDeclaracionAduaneraExportacion_1 = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumeroCorrelativo = new Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.cboTipoExportacion = new Ixmezo.Winforms.Controles.ComboBox();
            this.lblDistritoAduanero = new Ixmezo.Winforms.Controles.Label();
            this.cboRegimenExportacion = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtFechaEmbarque = new Ixmezo.Winforms.Controles.DateBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtDeclaracionAduaneraExportacion = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumeroCertificadoOrigen = new Ixmezo.Winforms.Controles.TextBox();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroContrato = new Ixmezo.Winforms.Controles.TextBox();
            this.txtContenedores = new Ixmezo.Winforms.Controles.TextBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtGuiaEmbarque = new Ixmezo.Winforms.Controles.TextBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkModificar);
            this.panel1.Controls.Add(this.txtFechaEmision);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtDeclaracionAduaneraExportacion_1);
            this.panel1.Controls.Add(this.txtNumeroCorrelativo);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cboTipoExportacion);
            this.panel1.Controls.Add(this.lblDistritoAduanero);
            this.panel1.Controls.Add(this.cboRegimenExportacion);
            this.panel1.Controls.Add(this.txtFechaEmbarque);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtDeclaracionAduaneraExportacion);
            this.panel1.Controls.Add(this.txtNumeroCertificadoOrigen);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtNumeroContrato);
            this.panel1.Controls.Add(this.txtContenedores);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtGuiaEmbarque);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(17, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 317);
            this.panel1.TabIndex = 333;
            // 
            // chkModificar
            // 
            this.chkModificar.AutoSize = true;
            this.chkModificar.Location = new System.Drawing.Point(316, 91);
            this.chkModificar.Name = "chkModificar";
            this.chkModificar.Size = new System.Drawing.Size(15, 14);
            this.chkModificar.TabIndex = 334;
            this.chkModificar.UseVisualStyleBackColor = true;
            this.chkModificar.CheckedChanged += new System.EventHandler(this.chkModificar_CheckedChanged);
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Enabled = false;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.txtFechaEmision.Location = new System.Drawing.Point(227, 6);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 342;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Location = new System.Drawing.Point(140, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 343;
            this.label11.Text = "Fecha Factura:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeclaracionAduaneraExportacion_1
            // 
            this.txtDeclaracionAduaneraExportacion_1.AutoTab = true;
            this.txtDeclaracionAduaneraExportacion_1.Location = new System.Drawing.Point(337, 87);
            this.txtDeclaracionAduaneraExportacion_1.Name = "txtDeclaracionAduaneraExportacion_1";
            this.txtDeclaracionAduaneraExportacion_1.Size = new System.Drawing.Size(132, 20);
            this.txtDeclaracionAduaneraExportacion_1.TabIndex = 341;
            this.txtDeclaracionAduaneraExportacion_1.TextChanged += new System.EventHandler(this.txtDeclaracionAduaneraExportacion_1_TextChanged);
            // 
            // txtNumeroCorrelativo
            // 
            this.txtNumeroCorrelativo.AutoTab = true;
            this.txtNumeroCorrelativo.Location = new System.Drawing.Point(227, 285);
            this.txtNumeroCorrelativo.Name = "txtNumeroCorrelativo";
            this.txtNumeroCorrelativo.ReadOnly = true;
            this.txtNumeroCorrelativo.Size = new System.Drawing.Size(497, 20);
            this.txtNumeroCorrelativo.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(161, 288);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 340;
            this.label10.Text = "Correlativo:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(129, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 338;
            this.label9.Text = "Tipo Exportación:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTipoExportacion
            // 
            this.cboTipoExportacion.AutoTab = false;
            this.cboTipoExportacion.BackColor = System.Drawing.Color.White;
            this.cboTipoExportacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoExportacion.ForeColor = System.Drawing.Color.Black;
            this.cboTipoExportacion.FormattingEnabled = true;
            this.cboTipoExportacion.Items.AddRange(new object[] {
            "Embarque",
            "Destino"});
            this.cboTipoExportacion.Location = new System.Drawing.Point(227, 33);
            this.cboTipoExportacion.Name = "cboTipoExportacion";
            this.cboTipoExportacion.Size = new System.Drawing.Size(240, 21);
            this.cboTipoExportacion.TabIndex = 8;
            this.cboTipoExportacion.TabStop = false;
            this.cboTipoExportacion.SelectedIndexChanged += new System.EventHandler(this.cboTipoExportacion_SelectedIndexChanged);
            // 
            // lblDistritoAduanero
            // 
            this.lblDistritoAduanero.AutoSize = true;
            this.lblDistritoAduanero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDistritoAduanero.Location = new System.Drawing.Point(167, 63);
            this.lblDistritoAduanero.Name = "lblDistritoAduanero";
            this.lblDistritoAduanero.Size = new System.Drawing.Size(52, 13);
            this.lblDistritoAduanero.TabIndex = 336;
            this.lblDistritoAduanero.Text = "Régimen:";
            this.lblDistritoAduanero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboRegimenExportacion
            // 
            this.cboRegimenExportacion.AutoTab = false;
            this.cboRegimenExportacion.BackColor = System.Drawing.Color.White;
            this.cboRegimenExportacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegimenExportacion.ForeColor = System.Drawing.Color.Black;
            this.cboRegimenExportacion.FormattingEnabled = true;
            this.cboRegimenExportacion.Items.AddRange(new object[] {
            "Embarque",
            "Destino"});
            this.cboRegimenExportacion.Location = new System.Drawing.Point(227, 60);
            this.cboRegimenExportacion.Name = "cboRegimenExportacion";
            this.cboRegimenExportacion.Size = new System.Drawing.Size(496, 21);
            this.cboRegimenExportacion.TabIndex = 9;
            this.cboRegimenExportacion.TabStop = false;
            this.cboRegimenExportacion.SelectedIndexChanged += new System.EventHandler(this.cboRegimenExportacion_SelectedIndexChanged);
            // 
            // txtFechaEmbarque
            // 
            this.txtFechaEmbarque.AutoSelectText = true;
            this.txtFechaEmbarque.AutoTab = true;
            this.txtFechaEmbarque.BackColor = System.Drawing.Color.White;
            this.txtFechaEmbarque.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmbarque.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.txtFechaEmbarque.Location = new System.Drawing.Point(227, 258);
            this.txtFechaEmbarque.Mask = "00/00/0000";
            this.txtFechaEmbarque.Name = "txtFechaEmbarque";
            this.txtFechaEmbarque.PromptChar = ' ';
            this.txtFechaEmbarque.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmbarque.TabIndex = 6;
            this.txtFechaEmbarque.TabStop = false;
            this.txtFechaEmbarque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(131, 261);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 334;
            this.label8.Text = "Fecha Embarque:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeclaracionAduaneraExportacion
            // 
            this.txtDeclaracionAduaneraExportacion.AutoTab = true;
            this.txtDeclaracionAduaneraExportacion.Enabled = false;
            this.txtDeclaracionAduaneraExportacion.Location = new System.Drawing.Point(227, 87);
            this.txtDeclaracionAduaneraExportacion.Name = "txtDeclaracionAduaneraExportacion";
            this.txtDeclaracionAduaneraExportacion.ReadOnly = true;
            this.txtDeclaracionAduaneraExportacion.Size = new System.Drawing.Size(84, 20);
            this.txtDeclaracionAduaneraExportacion.TabIndex = 1;
            this.txtDeclaracionAduaneraExportacion.Text = "028-2016-040";
            // 
            // txtNumeroCertificadoOrigen
            // 
            this.txtNumeroCertificadoOrigen.AutoTab = true;
            this.txtNumeroCertificadoOrigen.Location = new System.Drawing.Point(227, 232);
            this.txtNumeroCertificadoOrigen.Name = "txtNumeroCertificadoOrigen";
            this.txtNumeroCertificadoOrigen.Size = new System.Drawing.Size(497, 20);
            this.txtNumeroCertificadoOrigen.TabIndex = 5;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label34.Location = new System.Drawing.Point(1, 90);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(221, 13);
            this.label34.TabIndex = 324;
            this.label34.Text = "Declaración Aduanera de Exportación (DAE):";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(112, 235);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 332;
            this.label7.Text = "Certificado de Origen:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(145, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 326;
            this.label3.Text = "Contenedores:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumeroContrato
            // 
            this.txtNumeroContrato.AutoTab = true;
            this.txtNumeroContrato.Location = new System.Drawing.Point(227, 206);
            this.txtNumeroContrato.Name = "txtNumeroContrato";
            this.txtNumeroContrato.Size = new System.Drawing.Size(497, 20);
            this.txtNumeroContrato.TabIndex = 4;
            // 
            // txtContenedores
            // 
            this.txtContenedores.AutoTab = true;
            this.txtContenedores.Location = new System.Drawing.Point(227, 113);
            this.txtContenedores.Multiline = true;
            this.txtContenedores.Name = "txtContenedores";
            this.txtContenedores.Size = new System.Drawing.Size(496, 60);
            this.txtContenedores.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(116, 209);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 330;
            this.label6.Text = "Número de Contrato:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(94, 183);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 328;
            this.label4.Text = "Guía de Embarque (B/L):";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGuiaEmbarque
            // 
            this.txtGuiaEmbarque.AutoTab = true;
            this.txtGuiaEmbarque.Location = new System.Drawing.Point(227, 180);
            this.txtGuiaEmbarque.Name = "txtGuiaEmbarque";
            this.txtGuiaEmbarque.Size = new System.Drawing.Size(497, 20);
            this.txtGuiaEmbarque.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(39, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(198, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Datos Adicionales de Exportación";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(589, 399);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 8;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(36, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(215, 39);
            this.label2.TabIndex = 10;
            this.label2.Text = "Esta ventana le permitirá editar los Datos Adicionales de Exportación.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(35, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(20, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNumero);
            this.groupBox1.Controls.Add(this.btnBuscar);
            this.groupBox1.Controls.Add(this.txtSerie);
            this.groupBox1.Location = new System.Drawing.Point(577, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(176, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Factura";
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = true;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(72, 22);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumero.Size = new System.Drawing.Size(62, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(140, 19);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar.TabIndex = 292;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.Location = new System.Drawing.Point(18, 22);
            this.txtSerie.Mask = "999999";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(49, 20);
            this.txtSerie.TabIndex = 0;
            this.txtSerie.Text = "001001";
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Enabled = true;
            this.btnCerrar.Location = new System.Drawing.Point(673, 399);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 334;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmEdicionDatosAdicionalesExportacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(773, 437);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionDatosAdicionalesExportacion";
            this.Text = "Datos Adicionales de Exportación";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
