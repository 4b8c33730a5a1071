/*
 * Shows the balance lines of a chosen accounting exercise in a grid, lets the user link each line
 * to an accounting account or a formula, and offers reload, save, import and export of that
 * mapping, plus TXT generation. The constructor turns a year into an exercise id, fills the
 * exercise combo, selects that id and loads the grid through ConsultarDetalle. _SaldoEri is the
 * grid's data through _BindingSource, and most actions call the business layer and then
 * ConsultarDetalle to rebuild that list, the total and the info line. Grid row indexes are used
 * directly as indexes into _SaldoEri, so row order must match list order. The combo's Tag holds a
 * bool that blocks reloads while the combo is being filled.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Clases = Ixmezo.Clases;
using Negocio = Ixmezo.Negocio.Winforms;
using Controles = Ixmezo.Winforms.Controles;
using Entidades = Ixmezo.Entidades;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    ///     Clase frmSaldosEri
    ///     <para>Fecha de Creación: 20/04/2015</para>
    ///     <para>Fecha de Modificación: 20/04/2015</para>
    /// </summary>
    public class frmSaldosEri : Formularios.Edicion
    {
        #region VARIABLES GLOBALES
        Entidades.Parametro _Parametros;//Parametros del Sistema
       
        //LISTAS y BINDING SOURCE
        List<Clases.SaldoEri> _SaldoEri = new List<Clases.SaldoEri>();
        /// <summary>
        /// Wraps whichever list _SaldoEri currently holds. Each reload gives it a new DataSource
        /// instead of changing the old list, so code that kept a reference to an earlier list would
        /// miss later data.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();
        private Controles.DataGridView grdDetalle;
       
        private Controles.Button btnConsultar;
        private Controles.Label label2;
        private Controles.Label label1;
        private Controles.PictureBox pictureBox1;
        private Controles.ComboBox cboEjerciciosContables;
        private Controles.Label label7;
        private Controles.Label label3;
        private Controles.NumericBox txtTotal;
        private Controles.Button btnGenerar;
        private Controles.Button btnExportar;
        private Controles.Button btnImportar;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem mnuModificarCuentaContable;
        private ToolStripMenuItem mnuEliminarCuentaContable;
        private FolderBrowserDialog FolderBrowserDialog;
        private OpenFileDialog odlgFile;
        private Controles.Label txtInfo;
        private Controles.Button btnCerrar;
        private Controles.CheckBox chkMostrarCuentaContable;
        private Controles.Button btnModificarCuenta;
        private Controles.Button button3;
        public Controles.Button btnGuardar;
        public Controles.Button btnCargarEstadoResultados;
        private Controles.CheckBox chkGuardarCuentasFormulas;
        private DataGridViewTextBoxColumn grcCodigo;
        private DataGridViewTextBoxColumn grcNombre;
        private DataGridViewTextBoxColumn grcSaldo;
        private Controles.DataGridViewTextBoxColumn grcCodigoCuentaContable;
        private Controles.DataGridViewTextBoxColumn grcNombreCuentaContable;
        private DataGridViewTextBoxColumn grcFormula;
        private Controles.Button bntModificarFormula;
        private Controles.CheckBox chkExcluirCuentasNoRelacionadas;
        
        //VARIABLES DE CAPTURA 
        int EjercicioContableId = 0;
        /// <summary>
        /// Set true only as the last step of a ConsultarDetalle that gets through without an
        /// exception. btnConsultar_Click clears it first, so its success message appears only when
        /// the query really finished.
        /// </summary>
        bool _ConsultaCorrecta = false;
        #endregion

        #region METODOS INICIALES

        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="ejercicio">int con el año del ejercicio</param>
        public frmSaldosEri(int ejercicio)
        {
            try
            {
               // Controls are created before the exercise id is resolved, so a failed lookup
               // below still leaves the form with its controls and the later steps are skipped by the catch.
               InitializeComponent();
               // Looks up every exercise that belongs to the year passed in.
               List<Entidades.EjercicioContable> listaEjercicios=Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(ejercicio);
               // Takes the first exercise returned for the year; an empty list throws here and the
               // error box is shown, skipping the remaining steps.
               EjercicioContableId = listaEjercicios[0].EjercicioContableId;
                _Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // The combo needs its data source and ValueMember before the id can be selected on
                // the next line.
                ConsultarEjerciciosContables();
                // Tag is already true at this point, so if this changes the selected index the
                // change handler loads the grid itself.
                cboEjerciciosContables.SelectedValue = EjercicioContableId;
                // Still needed when the wanted exercise is already at index 0 after binding. In
                // that case setting SelectedValue raises no change event and nothing else loads
                // the grid.
                ConsultarDetalle();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void CargarEstadoResultados()
        {
            try
            {
                // DialogResult.No.ToString() is "No". The dialog has only Yes and No buttons, so
                // any answer other than No goes ahead.
                string pregunta = MessageBox.Show("Si se cargan el estado de resultados se borrarán todo los datos ingresados manualmente. Los cambios se harán permanentemente cuando se haga clic en el botón [Guardar]. ¿Desea continuar?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                if (pregunta == "No") return;
                // This replaces the in-memory list only, and nothing is stored until Guardar runs.
                // The 5 is passed through unchanged. txtTotal and txtInfo keep the values from the
                // previous ConsultarDetalle.
                _SaldoEri = Negocio.Contabilidad.SaldoEri.Get().CargarEstadoResultados(Convert.ToInt32(cboEjerciciosContables.SelectedValue),5);
                _BindingSource.DataSource = _SaldoEri;
                grdDetalle.DataSource = _BindingSource;
                grdDetalle.Focus();
                MessageBox.Show("Proceso realizado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
                
        public void Guardar()
        {
            try
            {
                string pregunta = MessageBox.Show("Los cambios se guardarán permanentemente. ¿Desea continuar?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (pregunta == "No") return;
                // Sends the whole current list, including lines loaded by CargarEstadoResultados,
                // together with the state of the checkbox.
                Negocio.Contabilidad.SaldoEri.Get().Guardar(_SaldoEri,chkGuardarCuentasFormulas.Checked);
                // Reloads from storage so the grid, total and counters show what was actually
                // saved.
                ConsultarDetalle();
                // Clears the option after each successful save, so the next save sends false
                // unless the box is ticked again. If the save throws, this line is skipped and the
                // box stays as it was.
                chkGuardarCuentasFormulas.Checked = false;
                MessageBox.Show("Proceso realizado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarEjerciciosContables()
        {
            try
            {
                // Setting DataSource can raise SelectedIndexChanged before DisplayMember and
                // ValueMember are set. At that moment SelectedValue would be a whole item, not an
                // int, so the handler must not call ConsultarDetalle yet.
                cboEjerciciosContables.Tag = false;
                cboEjerciciosContables.DataSource = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();
                cboEjerciciosContables.DisplayMember = "Descripcion";
                cboEjerciciosContables.ValueMember = "EjercicioContableId";
                // After this the change handler reloads the grid on every selection. The handler
                // casts Tag to bool, so Tag must hold a bool before any index change.
                cboEjerciciosContables.Tag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarFormula()
        {
            try
            {
                // An empty list means there is no row to act on. CurrentRow.Index then selects the
                // matching line of _SaldoEri.
                if (_SaldoEri.Count > 0)
                {
                    Ixmezo.Winforms.Sistema.frmEdicionFormulaEri frm = new Sistema.frmEdicionFormulaEri(_SaldoEri[grdDetalle.CurrentRow.Index].EriId);
                    frm.ShowDialog();
                    // The grid is reloaded only when the dialog reports OkReturn. A cancelled
                    // dialog leaves the grid as it was.
                    if (frm.OkReturn)
                    {
                        ConsultarDetalle();
                        MessageBox.Show("Proceso realizado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        /// <summary>
        /// Procedimiento que carga el detalle en el grid segun filtro seleccionado 
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                // Stays 0 when nothing is selected, so the check below rejects both a missing
                // selection and a non-positive id.
                int ejercicioId = 0;
                if (cboEjerciciosContables.SelectedIndex >= 0)
                {
                    ejercicioId = Convert.ToInt32(cboEjerciciosContables.SelectedValue);
                }
                if (ejercicioId <= 0)
                {
                    MessageBox.Show("Seleccione un ejercicio contable...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEjerciciosContables.Focus();
                    return;
                }
                decimal saldo = 0.00M;
                // The second argument is the state of the "exclude unrelated accounts" box.
                // Ticking it has no effect until the next call here.
                _SaldoEri = Negocio.Contabilidad.SaldoEri.Get().Consultar(ejercicioId, chkExcluirCuentasNoRelacionadas.Checked); //Obtenemos el estado de resultados
                int contadorCuentasAsignadas = 0;
                // Sums every Saldo and counts the lines with a linked account (CuentaContableId >
                // 0). For example, lines with 100, -40 and 15.5, two of them with accounts, give a
                // total of 75.5 and a count of 2.
                foreach (Clases.SaldoEri eri in _SaldoEri)
                {
                    saldo += Convert.ToDecimal(eri.Saldo);
                    if (eri.CuentaContableId > 0) contadorCuentasAsignadas += 1;
                }
                txtTotal.Text = saldo.ToString();
                // For example, 12 lines with 4 linked accounts give "12 registro(s) consultados/4
                // cuenta(s) asignada(s).".
                txtInfo.Text = _SaldoEri.Count + " registro(s) consultados/" + contadorCuentasAsignadas + " cuenta(s) asignada(s).";
                _BindingSource.DataSource = _SaldoEri;
                grdDetalle.DataSource = _BindingSource;
                grdDetalle.Focus();
                // Asks the bound grid to re-read every item. The false means the shape of the list
                // has not changed.
                _BindingSource.ResetBindings(false);
                _ConsultaCorrecta = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Procedimiento que genera el archivo TXT del ejercicio contable seleccionado
        /// </summary>
        private void Generar()
        {
            try
            {
                // The user confirms before the exercise selection is checked, so "No" exits even
                // when no exercise is selected.
                string pregunta = MessageBox.Show("¿Desea generar el archivo TXT?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (pregunta == "No") return;
                int ejercicioId = 0;
                if (cboEjerciciosContables.SelectedIndex >= 0)
                {
                    ejercicioId = Convert.ToInt32(cboEjerciciosContables.SelectedValue);
                }
                if (ejercicioId <= 0)
                {
                    MessageBox.Show("Seleccione un ejercicio contable...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEjerciciosContables.Focus();
                    return;
                }
                // The business layer builds the file and returns the name shown in the message.
                string archivo = Negocio.Contabilidad.SaldoEri.Get().GenerarTxt(ejercicioId);
                MessageBox.Show("Archivo [" + archivo+ "] exportado satisfactoriamente...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            try
            {
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarCuentaContable()
        {
            try
            {
                if (_SaldoEri.Count > 0)
                {
                    // The using block disposes the lookup dialog whatever the answer. The
                    // arguments are passed through unchanged.
                    using (Ixmezo.Negocio.Winforms.frmConsultaCuentasContable frm = new Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(1, null))
                    {
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            // ValReturn must hold a boxed int. Any other type makes the cast
                            // throw, and the catch shows the error, so no account is changed and
                            // the grid is not reloaded.
                            Ixmezo.Negocio.Sistema.Eri.Get().ModificarCuentaContable(_SaldoEri[grdDetalle.CurrentRow.Index].EriId, (int)frm.ValReturn);
                            ConsultarDetalle();
                            MessageBox.Show("Proceso realizado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void EliminarCuentaContable()
        {
            try
            {
                if (_SaldoEri.Count > 0)
                {                    
                    // Writing 0 removes the link. In this form only ids > 0 count as assigned and
                    // get highlighted. There is no confirmation step before the change is made.
                    Ixmezo.Negocio.Sistema.Eri.Get().ModificarCuentaContable(_SaldoEri[grdDetalle.CurrentRow.Index].EriId, 0);
                    ConsultarDetalle();
                    MessageBox.Show("Proceso realizado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Procediemiento que exporta las cuentas contabales del eri en un archivo XML a un directorio seleccionado por 
        /// el usuario
        /// </summary>
        private void Exportar()
        {
            try
            {
                // The login is lowercased, so "Admin" and "ROOT" also pass. A null login throws
                // here and the catch shows the error.
                if (!Entorno.Variables.Login.ToLower().Equals("root")&& !Entorno.Variables.Login.ToLower().Equals("admin"))
                {
                    MessageBox.Show("Esta operación solo puede ser realizada por el usuario admin.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Show the FolderBrowserDialog.
                FolderBrowserDialog.Description = "Seleccione el directorio.";
                // The browser opens at the computer root and offers no new-folder button, so the
                // target folder must already exist.
                FolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                FolderBrowserDialog.ShowNewFolderButton = false;
                string carpeta;
                DialogResult result = FolderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    carpeta = FolderBrowserDialog.SelectedPath;
                    // No selection check is done here. A null SelectedValue throws on ToString and
                    // the catch shows the error.
                    Negocio.Contabilidad.SaldoEri.Get().ExportarCuentasContables(Convert.ToInt32(cboEjerciciosContables.SelectedValue.ToString()),carpeta);
                    MessageBox.Show("Proceso realizado satisfactoriamente. ", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Procediemiento que importa las cuentas contabales del eri en un archivo XML
        /// </summary>
        private void Importar()
        {
            try
            {
                if (!Entorno.Variables.Login.ToLower().Equals("root") && !Entorno.Variables.Login.ToLower().Equals("admin"))
                {
                    MessageBox.Show("Esta operación solo puede ser realizada por el usuario admin.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Show the OpenFileDialog.
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xls";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;
                // Nothing happens when the dialog is cancelled.
                if (odlgFile.ShowDialog() == DialogResult.OK)
                {
                    string archivo = odlgFile.FileName;
                    Negocio.Contabilidad.SaldoEri.Get().ImportarCuentasContables(Convert.ToInt32(cboEjerciciosContables.SelectedValue.ToString()), archivo);
                    // Reloads so the imported account links show up in the grid, counters and
                    // highlighting.
                    ConsultarDetalle();
                    MessageBox.Show("Proceso realizado satisfactoriamente. ", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region EVENTOS
        private void cboBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Cleared before the query so the previous result cannot trigger the message below.
            _ConsultaCorrecta = false;
            ConsultarDetalle();
            if (_ConsultaCorrecta) MessageBox.Show("Proceso realizado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        private void txtPatrimonio_NumericValueChanged(object sender, EventArgs e)
        {
        }
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header clicks (RowIndex -1) are ignored.
            if (e.RowIndex < 0) return;
            // Moves the current cell to the right-clicked row. Without this, the menu actions
            // would use CurrentRow and could act on a different row than the one clicked.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
            grdDetalle.Select();
        }
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            Generar();
        }
        /// <summary>
        /// Uses the same exercise checks as ConsultarDetalle, then updates the balances through
        /// SaldoEfe and reloads the grid to show the new values.
        /// </summary>
        private void btnActualizarSaldos_Click(object sender, EventArgs e)
        {
            try
            {
                int ejercicioId = 0;
                if (cboEjerciciosContables.SelectedIndex >= 0)
                {
                    ejercicioId = Convert.ToInt32(cboEjerciciosContables.SelectedValue);
                }
                if (ejercicioId <= 0)
                {
                    MessageBox.Show("Seleccione un ejercicio contable...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboEjerciciosContables.Focus();
                    return;
                }
                // If this throws, the grid is not reloaded and only the error is shown.
                Negocio.Contabilidad.SaldoEfe.Get().ModificarSaldos(ejercicioId);
                ConsultarDetalle();
                MessageBox.Show("Proceso realizado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuModificarCuentaContable_Click(object sender, EventArgs e)
        {
            ModificarCuentaContable();
        }
        private void mnuEliminarCuentaContable_Click(object sender, EventArgs e)
        {
            EliminarCuentaContable();
        }
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarCuentaContable();
        }
        private void btnImportar_Click(object sender, EventArgs e)
        {
            Importar();
        }
        private void btnExportar_Click(object sender, EventArgs e)
        {
            Exportar();
        }
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The account code, account name and formula columns start hidden and are shown or hidden
        /// together by this one checkbox.
        /// </summary>
        private void chkMostrarCuentaContable_CheckedChanged(object sender, EventArgs e)
        {
            grcCodigoCuentaContable.Visible = chkMostrarCuentaContable.Checked;
            grcNombreCuentaContable.Visible = chkMostrarCuentaContable.Checked;
            this.grcFormula.Visible = chkMostrarCuentaContable.Checked;
        }
        private void btnModificarCuenta_Click(object sender, EventArgs e)
        {
            ModificarCuentaContable();
        }
        private void button3_Click(object sender, EventArgs e)
        {
            EliminarCuentaContable();
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }
        private void btnCargarEstadoResultados_Click(object sender, EventArgs e)
        {
            CargarEstadoResultados();
        }
        private void grdDetalle_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The row index is used directly as an index into _SaldoEri, so highlighting is
                // correct only while grid rows keep the list's order.
                if (_SaldoEri.Count > 0)
                {
                    // A line is highlighted in violet when it has either a linked account (id > 0)
                    // or a non-empty formula. For example, a line with account id 0 and formula ""
                    // keeps the default colours.
                    if (_SaldoEri[e.RowIndex].CuentaContableId > 0 || !string.IsNullOrEmpty(_SaldoEri[e.RowIndex].Formula))
                    {
                        e.CellStyle.ForeColor = System.Drawing.Color.Black;
                        e.CellStyle.BackColor = System.Drawing.Color.Violet;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkGuardarCuentasFormulas_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void bntModificarFormula_Click(object sender, EventArgs e)
        {
            ModificarFormula();
        }

        private void cboEjerciciosContables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips reloading while ConsultarEjerciciosContables is still binding the combo, when
            // Tag is false.
            if ((bool)cboEjerciciosContables.Tag)
            {
                ConsultarDetalle();
            }
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Holds components created with it, here the context menu and txtTotal, so Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not during
            // finalization.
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
        /// Each grid column binds by DataPropertyName to a SaldoEri property: Codigo, Nombre,
        /// Saldo, CuentaContableCodigo, CuentaContableNombre and Formula. Renaming a property
        /// empties its column without an error. Saldo is shown right-aligned with format N2 and
        /// cannot be sorted. The context menu is attached to the whole grid. btnCerrar starts
        /// hidden, and chkExcluirCuentasNoRelacionadas has no handler. Grid cells are not set
        /// read-only and enter edit mode when entered.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaldosEri));
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSaldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCodigoCuentaContable = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreCuentaContable = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFormula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuModificarCuentaContable = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarCuentaContable = new System.Windows.Forms.ToolStripMenuItem();
            this.btnConsultar = new Ixmezo.Winforms.Controles.Button();
            this.cboEjerciciosContables = new Ixmezo.Winforms.Controles.ComboBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
            this.btnExportar = new Ixmezo.Winforms.Controles.Button();
            this.btnImportar = new Ixmezo.Winforms.Controles.Button();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.txtInfo = new Ixmezo.Winforms.Controles.Label();
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.chkMostrarCuentaContable = new Ixmezo.Winforms.Controles.CheckBox();
            this.btnModificarCuenta = new Ixmezo.Winforms.Controles.Button();
            this.button3 = new Ixmezo.Winforms.Controles.Button();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnCargarEstadoResultados = new Ixmezo.Winforms.Controles.Button();
            this.chkGuardarCuentasFormulas = new Ixmezo.Winforms.Controles.CheckBox();
            this.bntModificarFormula = new Ixmezo.Winforms.Controles.Button();
            this.chkExcluirCuentasNoRelacionadas = new Ixmezo.Winforms.Controles.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ixmezo.Winforms.Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(15, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(37, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Saldos ERI";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(259, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mantenimiento de saldos Eri generados en el sistema.";
            // 
            // grdDetalle
            // 
            this.grdDetalle.AllowUserToAddRows = false;
            this.grdDetalle.AllowUserToDeleteRows = false;
            this.grdDetalle.AllowUserToResizeColumns = false;
            this.grdDetalle.AllowUserToResizeRows = false;
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalle.ColumnHeadersHeight = 35;
            this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcCodigo,
            this.grcNombre,
            this.grcSaldo,
            this.grcCodigoCuentaContable,
            this.grcNombreCuentaContable,
            this.grcFormula});
            this.grdDetalle.ContextMenuStrip = this.contextMenuStrip;
            this.grdDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalle.Location = new System.Drawing.Point(0, 76);
            this.grdDetalle.MultiSelect = false;
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.RowHeadersVisible = false;
            this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalle.ShowCellToolTips = false;
            this.grdDetalle.Size = new System.Drawing.Size(1037, 270);
            this.grdDetalle.TabIndex = 46;
            this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
            this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
            this.grdDetalle.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdDetalle_CellFormatting);
            // 
            // grcCodigo
            // 
            this.grcCodigo.DataPropertyName = "Codigo";
            this.grcCodigo.HeaderText = "Código";
            this.grcCodigo.Name = "grcCodigo";
            this.grcCodigo.Width = 65;
            // 
            // grcNombre
            // 
            this.grcNombre.DataPropertyName = "Nombre";
            this.grcNombre.HeaderText = "Nombre";
            this.grcNombre.Name = "grcNombre";
            this.grcNombre.Width = 69;
            // 
            // grcSaldo
            // 
            this.grcSaldo.DataPropertyName = "Saldo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.grcSaldo.DefaultCellStyle = dataGridViewCellStyle2;
            this.grcSaldo.HeaderText = "Saldo";
            this.grcSaldo.Name = "grcSaldo";
            this.grcSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcSaldo.Width = 40;
            // 
            // grcCodigoCuentaContable
            // 
            this.grcCodigoCuentaContable.DataPropertyName = "CuentaContableCodigo";
            this.grcCodigoCuentaContable.FillWeight = 58.33775F;
            this.grcCodigoCuentaContable.HeaderText = "Codigo Cta. Contable";
            this.grcCodigoCuentaContable.Name = "grcCodigoCuentaContable";
            this.grcCodigoCuentaContable.Visible = false;
            this.grcCodigoCuentaContable.Width = 121;
            // 
            // grcNombreCuentaContable
            // 
            this.grcNombreCuentaContable.DataPropertyName = "CuentaContableNombre";
            this.grcNombreCuentaContable.FillWeight = 182.3055F;
            this.grcNombreCuentaContable.HeaderText = "Descripción Cta. Contable";
            this.grcNombreCuentaContable.Name = "grcNombreCuentaContable";
            this.grcNombreCuentaContable.Visible = false;
            this.grcNombreCuentaContable.Width = 104;
            // 
            // grcFormula
            // 
            this.grcFormula.DataPropertyName = "Formula";
            this.grcFormula.HeaderText = "Fórmula";
            this.grcFormula.Name = "grcFormula";
            this.grcFormula.Visible = false;
            this.grcFormula.Width = 69;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuModificarCuentaContable,
            this.mnuEliminarCuentaContable});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(218, 48);
            // 
            // mnuModificarCuentaContable
            // 
            this.mnuModificarCuentaContable.Name = "mnuModificarCuentaContable";
            this.mnuModificarCuentaContable.Size = new System.Drawing.Size(217, 22);
            this.mnuModificarCuentaContable.Text = "Modificar Cuenta Contable";
            this.mnuModificarCuentaContable.Click += new System.EventHandler(this.mnuModificarCuentaContable_Click);
            // 
            // mnuEliminarCuentaContable
            // 
            this.mnuEliminarCuentaContable.Name = "mnuEliminarCuentaContable";
            this.mnuEliminarCuentaContable.Size = new System.Drawing.Size(217, 22);
            this.mnuEliminarCuentaContable.Text = "Eliminar Cuenta Contable";
            this.mnuEliminarCuentaContable.Click += new System.EventHandler(this.mnuEliminarCuentaContable_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultar.Location = new System.Drawing.Point(949, 404);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(80, 25);
            this.btnConsultar.TabIndex = 53;
            this.btnConsultar.Text = "&Consultar";
            this.btnConsultar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConsultar.UseVisualStyleBackColor = true;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // cboEjerciciosContables
            // 
            this.cboEjerciciosContables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEjerciciosContables.AutoTab = false;
            this.cboEjerciciosContables.BackColor = System.Drawing.Color.White;
            this.cboEjerciciosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEjerciciosContables.ForeColor = System.Drawing.Color.Black;
            this.cboEjerciciosContables.FormattingEnabled = true;
            this.cboEjerciciosContables.Location = new System.Drawing.Point(919, 49);
            this.cboEjerciciosContables.Name = "cboEjerciciosContables";
            this.cboEjerciciosContables.Size = new System.Drawing.Size(110, 21);
            this.cboEjerciciosContables.TabIndex = 71;
            this.cboEjerciciosContables.TabStop = false;
            this.cboEjerciciosContables.SelectedIndexChanged += new System.EventHandler(this.cboEjerciciosContables_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(863, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 72;
            this.label7.Text = "Ejercicio:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(888, 381);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "Total:";
            // 
            // txtTotal
            // 
            this.txtTotal.AllowNegative = true;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.AutoSelectText = true;
            this.txtTotal.AutoTab = true;
            this.txtTotal.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtTotal.EnterFocusColor = System.Drawing.Color.White;
            this.txtTotal.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotal.Location = new System.Drawing.Point(928, 378);
            this.txtTotal.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.NumericPrecision = 50;
            this.txtTotal.NumericScaleOnFocus = 2;
            this.txtTotal.NumericScaleOnLostFocus = 2;
            this.txtTotal.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabIndex = 76;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.ZeroIsValid = true;
            // 
            // btnGenerar
            // 
            this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerar.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerar.Image")));
            this.btnGenerar.Location = new System.Drawing.Point(627, 16);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(150, 25);
            this.btnGenerar.TabIndex = 75;
            this.btnGenerar.Text = "Generar Archivo TXT";
            this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerar.UseVisualStyleBackColor = true;
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnExportar
            // 
            this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportar.Image = ((System.Drawing.Image)(resources.GetObject("btnExportar.Image")));
            this.btnExportar.Location = new System.Drawing.Point(783, 16);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(120, 25);
            this.btnExportar.TabIndex = 81;
            this.btnExportar.Text = "&Exportar Cuentas";
            this.btnExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportar.UseVisualStyleBackColor = true;
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportar.Image = ((System.Drawing.Image)(resources.GetObject("btnImportar.Image")));
            this.btnImportar.Location = new System.Drawing.Point(909, 16);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(120, 25);
            this.btnImportar.TabIndex = 82;
            this.btnImportar.Text = "&Importar Cuentas";
            this.btnImportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.SystemColors.Info;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfo.ForeColor = System.Drawing.Color.Black;
            this.txtInfo.Location = new System.Drawing.Point(2, 348);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(1035, 20);
            this.txtInfo.TabIndex = 133;
            this.txtInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.Location = new System.Drawing.Point(517, 31);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 134;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Visible = false;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // chkMostrarCuentaContable
            // 
            this.chkMostrarCuentaContable.AutoSize = true;
            this.chkMostrarCuentaContable.Location = new System.Drawing.Point(18, 55);
            this.chkMostrarCuentaContable.Name = "chkMostrarCuentaContable";
            this.chkMostrarCuentaContable.Size = new System.Drawing.Size(185, 17);
            this.chkMostrarCuentaContable.TabIndex = 136;
            this.chkMostrarCuentaContable.Text = "Mostrar Cuenta Contable/Fórmula";
            this.chkMostrarCuentaContable.UseVisualStyleBackColor = true;
            this.chkMostrarCuentaContable.CheckedChanged += new System.EventHandler(this.chkMostrarCuentaContable_CheckedChanged);
            // 
            // btnModificarCuenta
            // 
            this.btnModificarCuenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnModificarCuenta.Location = new System.Drawing.Point(290, 404);
            this.btnModificarCuenta.Name = "btnModificarCuenta";
            this.btnModificarCuenta.Size = new System.Drawing.Size(100, 25);
            this.btnModificarCuenta.TabIndex = 159;
            this.btnModificarCuenta.Text = "Modificar Cuenta";
            this.btnModificarCuenta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnModificarCuenta.UseVisualStyleBackColor = true;
            this.btnModificarCuenta.Click += new System.EventHandler(this.btnModificarCuenta_Click);
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button3.Location = new System.Drawing.Point(396, 404);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 25);
            this.button3.TabIndex = 160;
            this.button3.Text = "Quitar Cuenta";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(8, 404);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 162;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCargarEstadoResultados
            // 
            this.btnCargarEstadoResultados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCargarEstadoResultados.Image = ((System.Drawing.Image)(resources.GetObject("btnCargarEstadoResultados.Image")));
            this.btnCargarEstadoResultados.Location = new System.Drawing.Point(94, 404);
            this.btnCargarEstadoResultados.Name = "btnCargarEstadoResultados";
            this.btnCargarEstadoResultados.Size = new System.Drawing.Size(190, 25);
            this.btnCargarEstadoResultados.TabIndex = 161;
            this.btnCargarEstadoResultados.Text = "&Cargar Estado de Resultados";
            this.btnCargarEstadoResultados.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCargarEstadoResultados.UseVisualStyleBackColor = true;
            this.btnCargarEstadoResultados.Click += new System.EventHandler(this.btnCargarEstadoResultados_Click);
            // 
            // chkGuardarCuentasFormulas
            // 
            this.chkGuardarCuentasFormulas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkGuardarCuentasFormulas.AutoSize = true;
            this.chkGuardarCuentasFormulas.Location = new System.Drawing.Point(638, 409);
            this.chkGuardarCuentasFormulas.Name = "chkGuardarCuentasFormulas";
            this.chkGuardarCuentasFormulas.Size = new System.Drawing.Size(159, 17);
            this.chkGuardarCuentasFormulas.TabIndex = 163;
            this.chkGuardarCuentasFormulas.Text = "Guardar Cuentas y Fórmulas";
            this.chkGuardarCuentasFormulas.UseVisualStyleBackColor = true;
            this.chkGuardarCuentasFormulas.CheckedChanged += new System.EventHandler(this.chkGuardarCuentasFormulas_CheckedChanged);
            // 
            // bntModificarFormula
            // 
            this.bntModificarFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bntModificarFormula.Image = ((System.Drawing.Image)(resources.GetObject("bntModificarFormula.Image")));
            this.bntModificarFormula.Location = new System.Drawing.Point(502, 404);
            this.bntModificarFormula.Name = "bntModificarFormula";
            this.bntModificarFormula.Size = new System.Drawing.Size(130, 25);
            this.bntModificarFormula.TabIndex = 164;
            this.bntModificarFormula.Text = "Modificar Fórmula";
            this.bntModificarFormula.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bntModificarFormula.UseVisualStyleBackColor = true;
            this.bntModificarFormula.Click += new System.EventHandler(this.bntModificarFormula_Click);
            // 
            // chkExcluirCuentasNoRelacionadas
            // 
            this.chkExcluirCuentasNoRelacionadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkExcluirCuentasNoRelacionadas.AutoSize = true;
            this.chkExcluirCuentasNoRelacionadas.Location = new System.Drawing.Point(8, 377);
            this.chkExcluirCuentasNoRelacionadas.Name = "chkExcluirCuentasNoRelacionadas";
            this.chkExcluirCuentasNoRelacionadas.Size = new System.Drawing.Size(184, 17);
            this.chkExcluirCuentasNoRelacionadas.TabIndex = 165;
            this.chkExcluirCuentasNoRelacionadas.Text = "Excluir Cuentas No Relacionadas";
            this.chkExcluirCuentasNoRelacionadas.UseVisualStyleBackColor = true;
            // 
            // frmSaldosEri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 437);
            this.Controls.Add(this.chkExcluirCuentasNoRelacionadas);
            this.Controls.Add(this.bntModificarFormula);
            this.Controls.Add(this.chkGuardarCuentasFormulas);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCargarEstadoResultados);
            this.Controls.Add(this.btnModificarCuenta);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.chkMostrarCuentaContable);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.btnGenerar);
            this.Controls.Add(this.cboEjerciciosContables);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnConsultar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdDetalle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.Name = "frmSaldosEri";
            this.TabText = "ERI";
            this.Text = "ERI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
