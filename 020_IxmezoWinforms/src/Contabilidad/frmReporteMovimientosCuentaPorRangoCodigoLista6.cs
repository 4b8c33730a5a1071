/*
 * Builds a report of ledger movements for each account code in a numeric range between two dates
 * and shows it in a report viewer. The generate button first checks that both codes have the same
 * length. Generar then walks each integer code, looks the account up and calls
 * ConsultarMovimientos, which recurses through child accounts and runs the stored procedure only
 * on accounts that have no children. Each partial result is merged into the first table of one
 * DataSet, which the viewer receives, and errors from parsing, lookup or the query are shown as a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// Clase para generar el reporte de movimientos por cuentas con rango de codigos.
    /// </summary>
    public class frmReporteMovimientosCuentaPorRangoCodigoLista6 : Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.Button btnGenerar;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtCodigoHasta;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.TextBox txtCodigoDesde;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.Label label3;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.Label label2;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.Button btnfechahasta;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.Button btnfechadesde;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.Label label1;

        /// <summary>
        /// Winformsdesigner generated variable.
        /// </summary>
        private Ixmezo.Winforms.Controles.Label label4;

        /// <summary>
        /// Constructor.
        /// </summary>
        public frmReporteMovimientosCuentaPorRangoCodigoLista6()
        {
            // The controls are created here, so this call must come before the date boxes are
            // filled; with both set to the same day, the default report covers a single day.
            InitializeComponent();
            // Asignar la fecha actual del sistema.
            this.txtFechaDesde.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            this.txtFechaHasta.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
        }

        /// <summary>
        /// Genera el reporte con los movimientos de las cuentas contables
        /// cuyo codigo esta dentro del rango indicado.
        /// </summary>
        void Generar()
        {
                // Any exception raised below, including ones rethrown by ConsultarMovimientos,
                // ends here, so the user sees one message and no report.
                try
                {
                    // Non-numeric text makes Convert.ToInt32 throw a FormatException, which the
                    // catch below shows as a message.
                    int cuentaInicio = Convert.ToInt32(this.txtCodigoDesde.Text);
                    int cuentaFin = Convert.ToInt32(this.txtCodigoHasta.Text);

                    DataSet ds = new DataSet();
                    // Every integer in the range is tried, so "10" to "12" looks up "10", "11" and
                    // "12"; when the start is greater than the end the loop never runs.
                    for (int Cuenta = cuentaInicio; Cuenta <= cuentaFin; Cuenta++)
                    {
                        // The lookup uses Cuenta.ToString(), which has no leading zeros, so a
                        // typed "010" is searched as "10".
                        List<CuentaContable> cuentasContable =
                            CuentasContables.Get().ConsultarCodigoCuentaContable(Cuenta.ToString());

                        // Codes with no matching account are skipped silently, and when several
                        // accounts match only the first one is used.
                        if (cuentasContable.Count > 0)
                        {
                            // The date boxes are parsed again on every pass; text that does not
                            // parse as a date throws and stops the whole report.
                            DataSet dsT = ConsultarMovimientos(cuentasContable[0].CuentaContableId,
                                Convert.ToDateTime(this.txtFechaDesde.Text),
                                Convert.ToDateTime(this.txtFechaHasta.Text));
                            // The first result that has tables becomes the base, and later results
                            // only add rows to its table 0, so they must share that table's
                            // columns.
                            if (ds.Tables.Count == 0)
                            {
                                ds = dsT;
                            }
                            else
                            {
                                for (int i = 0; i < dsT.Tables[0].Rows.Count; i++)
                                {
                                    ds.Tables[0].ImportRow(dsT.Tables[0].Rows[i]);
                                }
                            }
                        }
                    }

                    // If no code matched any account, ds is still the empty DataSet with no tables
                    // when it reaches the viewer.
                    using (frmVisorReporte frm = new frmVisorReporte(ds,
                        @"reportes\contabilidad\rptMovimientosCuentasContablesLista6.rdlc"))
                    {
                        frm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            /// <summary>
        /// Consulta el movimiento de una cuenta contable por sus cuentas contables secundarias.
        /// </summary>
        /// <param name="CuentaContableId">int</param>
        /// <returns>DataSet</returns>
        private DataSet ConsultarMovimientos(int cuentaContableId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                DataSet ds = new DataSet();
                // A non-empty list means the account is a parent, so its own movements are not
                // queried; only its descendants are.
                List<CuentaContable> cuentas = CuentasContables.Get().ConsultarPorCuentaContablePadre(cuentaContableId);
                if (cuentas.Count > 0)
                {
                    foreach (CuentaContable item in cuentas)
                    {
                        // The recursion goes depth first, so rows reach the result in the order
                        // the children are listed, leaf by leaf.
                        DataSet dsT = ConsultarMovimientos(item.CuentaContableId, fechaDesde, fechaHasta);
                        // Same merge as in Generar: the first child's DataSet is reused and the
                        // rows of the others are appended to its table 0.
                        if (ds.Tables.Count == 0)
                        {
                        ds = dsT;
                        }
                        else
                        {
                            for (int i = 0; i < dsT.Tables[0].Rows.Count; i++)
                            {
                                ds.Tables[0].ImportRow(dsT.Tables[0].Rows[i]);
                            }
                        }
                    }
                }
                else
                {
                    // An account with no children is a leaf, and this is the only point where the
                    // database is queried.
                    ds = EjecutarConsulta(cuentaContableId, fechaDesde, fechaHasta);
                }
                return ds;
            }
            catch (Exception)
            {
                // The error goes up to the caller, which shows the message once.
                throw;
            }
        }

        /// <summary>
        /// Consulta el cuentas contables.
        /// </summary>
        /// <param name="CuentaContableId">int</param>
        /// <returns>DataSet</returns>
        public DataSet EjecutarConsulta(int cuentaContableId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            // The call string is built from the account id and the two dates, with each date
            // quoted as text.
            string strConsult = "Call repContabilidadConsultarMovimientosPorCuentaContable (";
            strConsult += cuentaContableId.ToString() + ",'" +  ConvertDateToFormatMySQL(fechaDesde) + 
                            "','" + ConvertDateToFormatMySQL(fechaHasta) + "')";
            return Ixmezo.Negocio.Sistema.Servidor.Get().EjecutarConsulta(strConsult);
        }

        /// <summary>
        /// Conversión de fechas para MySQL.
        /// </summary>
        /// <param name="Date">DateTime</param>
        /// <returns>string</returns>
        public string ConvertDateToFormatMySQL(System.DateTime Date)
        {
            try
            {
                // No zero padding is added, so month 3 and day 7 give "-3-7" rather than "-03-07".
                string dateString = Date.Year.ToString() + "-" + Date.Month.ToString() +
                    "-" + Date.Day.ToString();
                return dateString;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        private void txtCodigoDesde_TextChanged(object sender, EventArgs e)
        {
            // Each edit of the start code copies it into the end code, so to ask for a range the
            // end code has to be typed after the start code.
            this.txtCodigoHasta.Text = this.txtCodigoDesde.Text;
        }

        /// <summary>
        /// Genera el reporte al pulsar el boton.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            // Codes of different length are refused, so "9" to "10" cannot be asked for, although
            // the loop in Generar would accept them.
            if(this.txtCodigoDesde.Text.Length != this.txtCodigoHasta.Text.Length)
            {
                MessageBox.Show("Ambos códigos deben ser de la misma longitud.");
                return;
            }
            Generar();
        }

        /// <summary>
        /// Overridden function. Clear resources.
        /// </summary>
        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-owned components and may be null; the controls themselves
            // are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Winformsdesigner generated function. 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoHasta = new Ixmezo.Winforms.Controles.TextBox();
            this.txtCodigoDesde = new Ixmezo.Winforms.Controles.TextBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
            this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
            this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.SuspendLayout();
            // 
            // btnGenerar
            // 
            this.btnGenerar.Location = new System.Drawing.Point(253, 98);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(75, 23);
            this.btnGenerar.TabIndex = 0;
            this.btnGenerar.Text = "&Generar";
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // txtCodigoHasta
            // 
            this.txtCodigoHasta.AutoTab = true;
            this.txtCodigoHasta.Location = new System.Drawing.Point(221, 52);
            this.txtCodigoHasta.Name = "txtCodigoHasta";
            this.txtCodigoHasta.Size = new System.Drawing.Size(101, 20);
            this.txtCodigoHasta.TabIndex = 1;
            this.txtCodigoHasta.Text = "1";
            // 
            // txtCodigoDesde
            // 
            this.txtCodigoDesde.AutoTab = true;
            this.txtCodigoDesde.Location = new System.Drawing.Point(66, 51);
            this.txtCodigoDesde.Name = "txtCodigoDesde";
            this.txtCodigoDesde.Size = new System.Drawing.Size(103, 20);
            this.txtCodigoDesde.TabIndex = 2;
            this.txtCodigoDesde.Text = "1";
            this.txtCodigoDesde.TextChanged += new System.EventHandler(this.txtCodigoDesde_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(177, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 68;
            this.label3.Text = "Hasta:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "Desde:";
            // 
            // btnfechahasta
            // 
            this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechahasta.Location = new System.Drawing.Point(298, 19);
            this.btnfechahasta.Name = "btnfechahasta";
            this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
            this.btnfechahasta.TabIndex = 66;
            this.btnfechahasta.UseVisualStyleBackColor = true;
            // 
            // txtFechaHasta
            // 
            this.txtFechaHasta.AutoSelectText = true;
            this.txtFechaHasta.AutoTab = true;
            this.txtFechaHasta.BackColor = System.Drawing.Color.White;
            this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaHasta.Location = new System.Drawing.Point(219, 21);
            this.txtFechaHasta.Mask = "00/00/0000";
            this.txtFechaHasta.Name = "txtFechaHasta";
            this.txtFechaHasta.PromptChar = ' ';
            this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
            this.txtFechaHasta.TabIndex = 64;
            this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnfechadesde
            // 
            this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnfechadesde.Location = new System.Drawing.Point(143, 18);
            this.btnfechadesde.Name = "btnfechadesde";
            this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
            this.btnfechadesde.TabIndex = 65;
            this.btnfechadesde.UseVisualStyleBackColor = true;
            // 
            // txtFechaDesde
            // 
            this.txtFechaDesde.AutoSelectText = true;
            this.txtFechaDesde.AutoTab = true;
            this.txtFechaDesde.BackColor = System.Drawing.Color.White;
            this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaDesde.Location = new System.Drawing.Point(64, 19);
            this.txtFechaDesde.Mask = "00/00/0000";
            this.txtFechaDesde.Name = "txtFechaDesde";
            this.txtFechaDesde.PromptChar = ' ';
            this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
            this.txtFechaDesde.TabIndex = 63;
            this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(177, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Hasta:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 69;
            this.label4.Text = "Desde:";
            // 
            // frmReporteMovimientosCuentasContables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 129);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnfechahasta);
            this.Controls.Add(this.txtFechaHasta);
            this.Controls.Add(this.btnfechadesde);
            this.Controls.Add(this.txtFechaDesde);
            this.Controls.Add(this.txtCodigoDesde);
            this.Controls.Add(this.txtCodigoHasta);
            this.Controls.Add(this.btnGenerar);
            this.Name = "frmReporteMovimientosCuentasContables";
            this.TabText = "Movimientos Cuentas";
            this.Text = "Reporte Movimientos Cuentas Contables";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
