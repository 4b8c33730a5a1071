/*
 * Runs database maintenance for the current company from a form with a progress log. The two
 * buttons each pick an ACTION, store any inputs in fields and start one shared BackgroundWorker;
 * DoWork reads that action and calls the matching business-layer method on the worker thread.
 * Progress and errors come back through SendLog, which moves itself onto the UI thread and appends
 * numbered, coloured lines to txtLog. The worker's handlers are attached in Load, so a run can
 * only start after the form has loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmHerramientasBaseDatos : Ixmezo.Winforms.Formularios.Maestro
    {
        #region Delegados y Eventos
        /// <summary>
        /// Matches the two-argument SendLog so that it can be re-invoked on the UI thread.
        /// </summary>
        private delegate void UpdateRegistrosBarEventHandler(String text, String color);
        #endregion

        #region Propiedades
        /// <summary>
        /// Numbers each log line; it is only incremented on the UI thread inside SendLog.
        /// </summary>
        int LineCounter = 0;
        /// <summary>
        /// Set by a button handler just before RunWorkerAsync and read by bgwWorker_DoWork to
        /// choose the task.
        /// </summary>
        ACTION Accion;
        BackgroundWorker bgwWorker = new BackgroundWorker();
        /// <summary>
        /// Filled from the combos on the UI thread before the worker starts, then read by
        /// CorregirBaseDatos on the worker thread.
        /// </summary>
        int anio = 0, mes = 0;
        #endregion

        #region Constructores y Destructores
        public frmHerramientasBaseDatos()
        {
            InitializeComponent();

            // The delete button is enabled only when the login is "root", compared
            // case-insensitively.
            lblInfo.Text += " " + Ixmezo.Entorno.Variables.Empresa.NombreComercial;
            if (Ixmezo.Entorno.Variables.Login.ToLower().Equals("root"))
                btnBorrarBaseDatos.Enabled = true;
            else
                btnBorrarBaseDatos.Enabled = false;

            // The year list must be bound before SelectedValue can be set to the current year.
            ConsultarEjerciciosContables();
            cboEjerciciosContables.SelectedValue = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Year;
            // Called directly so the period list is loaded for the preselected year; it selects
            // the last item, which the code below then overrides.
            cboEjerciciosContables_SelectedIndexChanged(this, null);

            int m = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Month;
            // Selects the current month by zero-based index, so March (3) selects index 2, and
            // January gives index 0 in either branch.
            if (m > 1)
            {
                // esto es porque comienza a partir del cero...
                cboPeriodosContables.SelectedIndex = (m - 1);
            }
            else
            {
                cboPeriodosContables.SelectedIndex = 0;
            }
        }
        #endregion

        #region Funciones y Procedimientos        
        private void ConsultarEjerciciosContables()
        {
            try
            {
                // Tag is false while the data source is bound, so SelectedIndexChanged events
                // raised during binding skip the period reload; it only becomes true once binding
                // succeeds.
                cboEjerciciosContables.Tag = false;
                cboEjerciciosContables.DataSource = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();
                cboEjerciciosContables.DisplayMember = "Descripcion";
                cboEjerciciosContables.ValueMember = "Ejercicio";
                cboEjerciciosContables.Tag = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void BorrarBaseDatos()
        {
            try
            {
                // Like the other task methods, this catches its own exception and shows it in a
                // message box from the worker thread, so neither DoWork's catch nor e.Error sees
                // it.
                Ixmezo.Negocio.Sistema.BaseDatos.Get().BorrarDatosMovimientos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CorregirBaseDatos()
        {
            try
            {
                // When documents are not selected, the three options in groupBox1 are passed as
                // false whatever their checked state; the cost, stock and price flags and anio and
                // mes are passed in both cases.
                if (chkCorregirDocumentos.Checked)
                    Ixmezo.Negocio.Sistema.BaseDatos.Get().Corregir(bgwWorker,
                        true,
                        chkCorregirCosto.Checked, chkCorregirStock.Checked, chkCorregirPrecios.Checked,
                        chkComprasSujetasNoSujetasRetencion.Checked,
                        chkCuentasPorPagarSaldos.Checked, chkCuentasPorCobrarSaldos.Checked,
                        anio, mes);
                else
                    Ixmezo.Negocio.Sistema.BaseDatos.Get().Corregir(bgwWorker,
                        false,
                        chkCorregirCosto.Checked, chkCorregirStock.Checked, chkCorregirPrecios.Checked,
                        false, false, false,
                        anio, mes);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CorregirRegistrosSaldosIniciales()
        {
            try
            {
                Ixmezo.Negocio.Sistema.BaseDatos.Get().CorregirRegistrosBodegas();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CorregirStockSaldosIniciales()
        {
            try
            {
                Ixmezo.Negocio.Sistema.BaseDatos.Get().CorregirSaldoBodegas();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region BackgroundWorker
        private void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Exactly one branch runs, chosen by the value in Accion.
                if (Accion == ACTION.ELIMINAR_DATOS_MOVIMIENTOS)
                    BorrarBaseDatos();

                if (Accion == ACTION.CORREGIR)
                    CorregirBaseDatos();

                if (Accion == ACTION.CORREGIR_REGISTROS_SALDOS_INICIALES)
                    CorregirRegistrosSaldosIniciales();

                if (Accion == ACTION.CORREGIR_STOCK_SALDOS_INICIALES)
                    CorregirStockSaldosIniciales();
            }
            catch (Exception ex)
            {
                SendLog(ex.Message, "rojo");
            }
        }
        private void bgwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Only the correct button is re-enabled here; the delete button is never disabled
                // while a run is in progress.
                btnCorregirBaseDatos.Enabled = true;
                if (e.Error != null)
                {
                    SendLog(e.Error.Message, "rojo");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        private void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            String porcentage = e.ProgressPercentage.ToString();
            // Logs the shared Ixmezo.Entorno.Variables.MensajeBgwWorker text instead of the
            // reported percentage.
            SendLog(Ixmezo.Entorno.Variables.MensajeBgwWorker);
        }
        private void SendLog(String mensaje)
        {
            SendLog(mensaje, null);
        }
        private void SendLog(String mensaje, String color)
        {
            try
            {
                if (String.IsNullOrEmpty(color))
                    color = "negro";

                // Calls from the worker thread are marshalled to the UI thread, where they
                // re-enter this same method with the same message and colour.
                if (txtLog.InvokeRequired)
                {
                    UpdateRegistrosBarEventHandler x = new UpdateRegistrosBarEventHandler(SendLog);
                    Invoke(x, new Object[] { mensaje, color });
                }
                else
                {
                    String fecha = "[" + DateTime.Now.ToString() + "] ";
                    StringBuilder sb = new StringBuilder();
                    // Each entry has the form "N.- message" followed by a line break.
                    sb.Append(++LineCounter + ".- " + mensaje);
                    sb.Append(Environment.NewLine);    // agrega un salto de linea...

                    txtLog.AppendText(sb.ToString());
                    // Selects the text just added so it can be coloured: the selection starts
                    // sb.Length - 1 characters before the end and spans sb.Length characters, so a
                    // 10-character entry starts 9 characters before the end.
                    txtLog.Select(txtLog.TextLength - (sb.Length - 1), sb.Length);

                    // An unknown colour name leaves the selection colour unchanged.
                    switch (color)
                    {
                        case "naranja":
                            txtLog.SelectionColor = System.Drawing.Color.DarkOrange;
                            break;
                        case "negro":
                            txtLog.SelectionColor = System.Drawing.Color.Black;
                            break;
                        case "rojo":
                            txtLog.SelectionColor = System.Drawing.Color.Red;
                            break;
                        case "azul":
                            txtLog.SelectionColor = System.Drawing.Color.Blue;
                            break;
                        case "verde":
                            txtLog.SelectionColor = System.Drawing.Color.Green;
                            break;
                    }
                    // Moves the caret to the end so the next append is not coloured by this
                    // selection and the newest line scrolls into view.
                    txtLog.SelectionStart = txtLog.TextLength;
                    txtLog.ScrollToCaret();
                }
            }
            catch (Exception x)
            {
                System.Diagnostics.Debug.WriteLine(x.Message);
            }
        }
        #endregion

        #region Eventos de Controles
        /// <summary>
        /// The checks run in order and any failure stops the action: the server must be LOCALHOST,
        /// the login root, and the company must not issue electronic receipts ("S").
        /// </summary>
        private void btnBorrarBaseDatos_Click(object sender, EventArgs e)
        {
            // validar que sea el servidor
            if (!Ixmezo.Entorno.Variables.ServidorBaseDatos.ToUpper().Equals("LOCALHOST"))
            {
                MessageBox.Show("Esta operación sólo se la puede realizar en el servidor de base de datos.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Ixmezo.Entorno.Variables.Login.ToLower().Equals("root"))
            {
                MessageBox.Show("Esta operación solo puede ser realizada por el usuario root.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // los comprobantes electronicos...
            if (Ixmezo.Entorno.Variables.Empresa.ComprobantesElectronicos.ToUpper().Equals("S"))
            {
                MessageBox.Show("Esta empresa esta emitiendo comprobantes electrónicos en ambiente de producción.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            String bd = Ixmezo.Entorno.Variables.BaseDatos;
            // Variables.BaseDatos is switched to the system database just for this query, which
            // looks up the company database by name, and is then restored.
            Ixmezo.Entorno.Variables.BaseDatos = Ixmezo.Entorno.Variables.BaseDatosSistema;
            List<Ixmezo.Entidades.BaseDato> Consulta = Ixmezo.Negocio.Sistema.BaseDatos.Get().Consultar(bd);
            Ixmezo.Entorno.Variables.BaseDatos = bd;

            // Consulta[0] requires the query to return at least one row.
            if (Consulta[0].Bloqueada.ToUpper().Equals("S"))
            {
                MessageBox.Show("Esta base de datos actualmente se encuentra bloqueadda.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                String resp = MessageBox.Show("Si borra la información de la base de datos esta no podrán recuperarse nuevamente. ¿Desea realizar la acción?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1).ToString();

                // The dialog result is compared through its ToString() name.
                if (resp == "No")
                    return;

                MessageBox.Show("Antes de realizar esta operación es recomendable respaldar la información de las bases de datos. Se abrirá una ventana para que realice un respaldo.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The busy check runs only after the confirmation dialogs, so a running task makes
                // the click do nothing without any message.
                if (bgwWorker.IsBusy)
                    return;

                Accion = ACTION.ELIMINAR_DATOS_MOVIMIENTOS;
                bgwWorker.RunWorkerAsync();
            }
        }
        private void btnCorregiBaseDatos_Click(object sender, EventArgs e)
        {
            if (bgwWorker.IsBusy)
                return;

            anio = Convert.ToInt32(cboEjerciciosContables.SelectedValue);
            // The period index becomes a month number: index 0 becomes 1 and index 11 becomes 12,
            // while index 12 becomes 0.
            mes = cboPeriodosContables.SelectedIndex;

            if (mes == 12)
                mes = 0;
            
            else
                mes++;

            // Disabled until bgwWorker_RunWorkerCompleted turns it back on.
            btnCorregirBaseDatos.Enabled = false;

            Accion = ACTION.CORREGIR;
            bgwWorker.RunWorkerAsync();
        }
        private void frmHerramientasBaseDatos_Load(object sender, EventArgs e)
        {
            bgwWorker.WorkerReportsProgress = true;
            bgwWorker.WorkerSupportsCancellation = true;
            bgwWorker.DoWork += new DoWorkEventHandler(bgwWorker_DoWork);
            bgwWorker.ProgressChanged += new ProgressChangedEventHandler(bgwWorker_ProgressChanged);
            bgwWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwWorker_RunWorkerCompleted);
        }
        private void cboEjerciciosContables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the reload while ConsultarEjerciciosContables is still binding years.
            if (((Boolean)cboEjerciciosContables.Tag) == true)
            {
                List<Ixmezo.Entidades.EjercicioContable> Consulta = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(Convert.ToInt32(cboEjerciciosContables.SelectedValue));

                if (Consulta.Count > 0)
                {
                    List<Ixmezo.Entidades.PeriodoContable> consultaPeriodos = Ixmezo.Negocio.Sistema.PeriodosContables.Get().ConsultarPorEjercicio(Consulta[0].EjercicioContableId);
                    Ixmezo.Entidades.PeriodoContable periodo = new Ixmezo.Entidades.PeriodoContable();
                    periodo.PeriodoContableId = 0;
                    periodo.Periodo = (Consulta[0].Ejercicio * 100);
                    periodo.Descripcion = "Todos";
                    consultaPeriodos.Add(periodo);

                    cboPeriodosContables.DataSource = consultaPeriodos;
                    cboPeriodosContables.ValueMember = "Periodo";
                    cboPeriodosContables.DisplayMember = "Descripcion";
                    cboPeriodosContables.SelectedIndex = consultaPeriodos.Count - 1;
                }
            }
        }
        private void chkCorregirDocumentos_CheckedChanged(object sender, EventArgs e)
        {
            // The year and period combos and the three options in groupBox1 can only be used when
            // documents are selected.
            cboEjerciciosContables.Enabled = chkCorregirDocumentos.Checked;
            cboPeriodosContables.Enabled = chkCorregirDocumentos.Checked;
            groupBox1.Enabled = chkCorregirDocumentos.Checked;
        }
        #endregion
    }

    /// <summary>
    /// The task the worker of frmHerramientasBaseDatos runs, set by the button pressed.
    /// </summary>
    enum ACTION
    {
        ELIMINAR_DATOS_MOVIMIENTOS,
        CORREGIR,
        /// <summary>
        /// Only the first two values are set by this form's buttons; DoWork also routes these two
        /// values to their own methods.
        /// </summary>
        CORREGIR_REGISTROS_SALDOS_INICIALES,
        CORREGIR_STOCK_SALDOS_INICIALES
    }
}
