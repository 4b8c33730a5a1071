/*
 * Loads the payroll roles of the year and period picked in two combo boxes, binds them to the grid
 * and shows their summed net total. The year combo fills the period combo, and each period change
 * reloads the grid through ConsultarDetalle. Contract assignment opens a contract picker and
 * processes remunerations for the returned contracts, while the process button reprocesses the
 * roles already loaded, posting them to accounting when chkContabilizar is checked.
 * _RolesPagoNomina is the shared state: ConsultarDetalle replaces it, and totals, printing,
 * marking and the context menu read it. The period number sent everywhere is the period combo's
 * SelectedIndex + 1, so the period list must be in month order.
 */
namespace Ixmezo.Winforms.Nomina
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    using Ixmezo.Clases;
    using Ixmezo.Negocio;
    using Ixmezo.Negocio.Nomina;
    using Ixmezo.Reportes;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Entidades;

    using Ixmezo.Utilitarios;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio.Sistema;
    using ContratoNomina = Ixmezo.Clases.ContratoNomina;
    using RolPagoNomina = Ixmezo.Clases.RolPagoNomina;
    using ComprobantesPrintOut = Ixmezo.Entorno.Constantes.DOCUMENTOS;

    #endregion

    public partial class frmGeneracionRemuneraciones : WinFormsUI.Docking.DockContent
    {
        #region Variables

        /// <summary>
        /// Row count of the last ConsultarDetalle call; it drives the info label text and whether
        /// the general-role print button is shown.
        /// </summary>
        private int iRegCount = 0;

        /// <summary>
        /// Roles of the selected year and period, replaced on every reload. Grid row indexes are
        /// used directly as indexes into this list, so the grid must show it in list order.
        /// </summary>
        private List<RolPagoNomina> _RolesPagoNomina = new List<RolPagoNomina>();

        /// <summary>
        /// Grid binding wrapper; ConsultarDetalle replaces it on each reload instead of reusing it.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        #endregion

        #region Events

        public frmGeneracionRemuneraciones()
        {
            try
            {
                InitializeComponent();

                // Must run before the year is selected, because it sets the combo's Tag to true,
                // and the year handler does nothing until then.
                ConsultarEjerciciosContables();

                /* Selecciona el ejercicio contable actual */
                cboEjerciciosContables.SelectedValue = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Year;
                // Called directly so the period list is filled even when setting SelectedValue
                // leaves the index unchanged and raises no event; the handler ignores its event
                // arguments, so null is accepted.
                cboEjerciciosContables_SelectedIndexChanged(this, null);

                /* Selecciona el periodo contable actual */
                cboPeriodosContables.SelectedIndex = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().Month - 1;


                // Only an "S" value, in any case, shows the hours columns and the attendance
                // checkbox; any other non-empty value hides them. An empty or null value keeps the
                // designer state, with the hours columns hidden and the checkbox visible.
                if (!string.IsNullOrEmpty(Ixmezo.Entorno.Variables.Parametros.Calcular_Asistencia_Nomina))
                {
                    if (Ixmezo.Entorno.Variables.Parametros.Calcular_Asistencia_Nomina.ToUpper().Equals("S"))
                    {
                        this.grcHorasExtraordinarias.Visible = true;
                        this.grcHorasSuplementarias.Visible = true;
                        this.chkAsistencia.Visible = true;
                    }
                    else
                    {
                        this.grcHorasExtraordinarias.Visible = false;
                        this.grcHorasSuplementarias.Visible = false;
                        this.chkAsistencia.Visible = false;
                    }
                }

                // Loads the grid even when the period assignment above raised no change event;
                // when it did, this is a second load of the same data.
                this.ConsultarDetalle();

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows or hides the seven hour-cost and time columns. The two hours columns are not
        /// touched here; only the constructor's parameter check sets them.
        /// </summary>
        private void ConfigurarColumnasAsistencia(bool visible)
        {
            try
            {
                grcCostoHora.Visible = visible;
                grcIncrementoHoraSuplementaria.Visible = visible;
                grcCostoHoraSuplementaria.Visible = visible;
                grcTiempoSuplementario.Visible = visible;
                grcIncrementoHoraExtraordinaria.Visible = visible;
                grcCostoHoraExtraordinaria.Visible = visible;
                grcTiempoExtraordinario.Visible = visible;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// AsignarContratos
        /// </summary>
        private void AsignarContratos()
        {
            try
            {
                int seleccionados = 0;
                // The month sent is the zero-based period index plus one, for example index 2
                // becomes period 3.
                frmConsultaContratos frmCC = new frmConsultaContratos(Convert.ToInt32(cboEjerciciosContables.SelectedValue), cboPeriodosContables.SelectedIndex + 1);
                frmCC.ShowDialog();
                if (frmCC.OkReturn) 
                {
                    // Counts the selected contracts in the list the dialog returned. If ValReturn
                    // is not a List<ContratoNomina>, the cast throws and the outer catch shows the
                    // message.
                    foreach (ContratoNomina contrato in (List<ContratoNomina>)frmCC.ValReturn)
                    {
                        if (contrato.Seleccionado)
                        {
                            seleccionados += 1;
                        }
                    }

                    // With no contract selected the user is warned and nothing is processed or
                    // reloaded.
                    if (!(seleccionados > 0))
                    {
                        MessageBox.Show("Seleccione uno o varios registros por favor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    /* Metodo procesar remuneraciones de los contratos seleccionados */
                    Procesar((List<ContratoNomina>)frmCC.ValReturn);
                    ConsultarDetalle();
                    MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Procesar
        /// </summary>
        /// <param name="contratoNomina">List<ContratoNomina></param>
        private void Procesar(List<ContratoNomina> contratoNomina)
        {
            try
            {
                /* Procesar remuneraciones de los contratos seleccionados */
                RolesPagoNomina.Get().ProcesarRemuneraciones(contratoNomina, Convert.ToInt32(cboEjerciciosContables.SelectedValue), cboPeriodosContables.SelectedIndex + 1);
                this.ConsultarDetalle();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Procesar
        /// </summary>
        private void Procesar()
        {
            try
            {
                // Reprocesses every role currently loaded, not only marked ones, and passes the
                // Contabilizar checkbox state. Errors are reported here and not rethrown, so
                // callers continue normally after a failure.
                RolesPagoNomina.Get().ProcesarRemuneraciones(this._RolesPagoNomina, Convert.ToInt32(cboEjerciciosContables.SelectedValue), cboPeriodosContables.SelectedIndex + 1, chkContabilizar.Checked);
                this.ConsultarDetalle();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// ConsultarEjerciciosContables
        /// </summary>
        private void ConsultarEjerciciosContables()
        {
            try
            {
                // Tag is false while the data source is swapped, because assigning DataSource can
                // raise SelectedIndexChanged before ValueMember is set; the year handler skips its
                // work while Tag is false. If the query throws, Tag stays false and the period
                // list is never filled.
                cboEjerciciosContables.Tag = false;
                cboEjerciciosContables.DataSource = EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();
                cboEjerciciosContables.DisplayMember = "Descripcion";
                cboEjerciciosContables.ValueMember = "Ejercicio";
                cboEjerciciosContables.Tag = true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// ConsultarDetalle
        /// </summary>
        /// <returns>bool</returns>
        private bool ConsultarDetalle()
        {

            bool bRetorno = false;

            try
            {

                // The year comes from the combo's bound Ejercicio value and the period from the
                // index plus one.
                _RolesPagoNomina = RolesPagoNomina.Get().Consultar(Convert.ToInt32(cboEjerciciosContables.SelectedValue), cboPeriodosContables.SelectedIndex + 1);

                _BindingSource = new BindingSource();
                _BindingSource.DataSource = _RolesPagoNomina;

                iRegCount = _RolesPagoNomina.Count;
                txtInfo.Text = " " + iRegCount.ToString() + " registro(s) encontrados.";

                // Assigned after the new binding source is fully set up, so the grid never binds a
                // source that has no data.
                grdDetalle.DataSource = _BindingSource;

                // false tells the grid that only values changed, not the column schema.
                _BindingSource.ResetBindings(false);

                // Must follow the list replacement above, because Sumar reads _RolesPagoNomina.
                Sumar();

                // Returns true only when rows exist, which btnConsultar_Click uses to pick its
                // message. The general-role print button is visible only in that case.
                if (iRegCount > 0)
                {
                    this.btnImprimirRolGeneral.Visible = true;
                    return true;
                }
                else
                {
                    this.btnImprimirRolGeneral.Visible = false;

                    return bRetorno;
                }

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return bRetorno;
            }

        }

        /// <summary>
        /// Sumar
        /// </summary>
        private void Sumar()
        {
            try
            {
                // Adds each role's Total. For example 400.50 + 380.00 - 10.25 gives 770.25. An
                // empty list gives "0.00", since the 0.00m literal keeps two decimals in ToString.
                decimal monto = 0.00m;

                foreach (RolPagoNomina registro in _RolesPagoNomina)
                {
                    monto += registro.Total;
                }

                txtTotal.Text = monto.ToString();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// ImprimirRolGeneral
        /// </summary>
        private void ImprimirRolGeneral()
        {
            try
            {
                // Turns the loaded list into a DataSet that feeds the local report file named
                // below.
                DataSet ds = DataSetUtilities.ToDataSet<RolPagoNomina>(_RolesPagoNomina);

                frmVisorReporte frmImpresion = new frmVisorReporte(ds, @"Reportes\Nomina\rptConsultaRolesPagoNominaPorPeriodo.rdlc");

                frmImpresion.ShowDialog();
                // Forms shown with ShowDialog are not disposed when closed, so it is done
                // explicitly here.
                frmImpresion.Dispose();

                frmImpresion = null;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// ImprimirRolesIndividuales
        /// </summary>
        private void ImprimirRolesIndividuales()
        {
            try
            {
                // Opens one modal print dialog per loaded role, each after the previous one
                // closes. An exception stops the remaining roles.
                foreach (var entidad in _RolesPagoNomina)
                {
                    var frm = new frmImpresionComprobante((int)ComprobantesPrintOut.RolesPagoNomina, entidad.RolPagoNominaId);
                    frm.ShowDialog();
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Metodos para eventos

        /// <summary>
        /// btnConsultar_Click
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // Consultar y verificar si tiene registros los filtros por defecto
                if (!ConsultarDetalle())
                {
                    System.Windows.Forms.MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    // Enfocar el grid de resultados
                    this.grdDetalle.Select();

                }
                // Shown after both branches, so it also appears after the "no results" notice.
                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// grdDetalle_CellDoubleClick
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (_RolesPagoNomina.Count > 0)
                {
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// btnImprimir_Click
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets Seleccionado on every loaded role, then refreshes the grid values so the change is
        /// displayed.
        /// </summary>
        private void MarcarDesmarcar(bool seleccionado)
        {
            try
            {
                foreach (var item in this._RolesPagoNomina)
                {
                    item.Seleccionado = seleccionado;
                }
                _BindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// cboEjerciciosContables_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void cboEjerciciosContables_SelectedIndexChanged(object sender, EventArgs e)
        {
			// The cast needs Tag to hold a bool. ConsultarEjerciciosContables sets it before any
			// selection is made in the constructor.
			if ((bool)cboEjerciciosContables.Tag)
            {
				// Only the first matching year record is used. When none matches, the period combo
				// keeps its previous list.
				var consultado = EjerciciosContables.Get().ConsultarPorEjercicio(Convert.ToInt32(cboEjerciciosContables.SelectedValue));
				if (consultado.Count > 0)
                {
                    var resultado = PeriodosContables.Get().ConsultarPorEjercicio(consultado[0].EjercicioContableId);

                    // Assigning the data source can raise the period combo's SelectedIndexChanged,
                    // which reloads the grid for the new year.
                    cboPeriodosContables.DataSource = resultado;
                    cboPeriodosContables.ValueMember = "Periodo";
                    cboPeriodosContables.DisplayMember = "Descripcion";
                }
            }
        }

        /// <summary>
        /// btnCalendario_Click
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// btnMarcarTodos_Click
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnMarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(true);
        }

        /// <summary>
        /// btnDesmarcarTodos_Click
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            MarcarDesmarcar(false);
        }

        private void btnGenerarRemuneraciones_Click(object sender, EventArgs e)
        {
     
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Negative row indexes belong to the header row and get no handling.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Moves the current cell to the identification column of the right-clicked row, so
            // CurrentRow points at that row when a menu item runs.
            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[1];
            this.grdDetalle.Select();
        }
        #endregion

        #region Menu

        private void mnuConsultarComprobantesDeEgreso_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow.Index is used as the list index. With no current row the access
                // throws and the catch shows the message.
                frmEdicionEgresosRolAnticipoNomina frm = new frmEdicionEgresosRolAnticipoNomina(_RolesPagoNomina[this.grdDetalle.CurrentRow.Index].RolPagoNominaId);
                frm.ShowDialog();

                // Reloads after the dialog closes so the grid reflects any change made there.
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuRelacionarComprobanteEgreso_Click(object sender, EventArgs e)
        {

        }

        #endregion

        private void btnAsignarContratos_Click(object sender, EventArgs e)
        {
            AsignarContratos();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Procesar();
            // Shown after every Procesar call, because Procesar reports its own errors and returns
            // normally.
            MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnImprimir_Click_1(object sender, EventArgs e)
        {
            this.ImprimirRolGeneral();
        }

        private void chkAsistencia_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the checkbox state onto the attendance cost and time columns.
            ConfigurarColumnasAsistencia(this.chkAsistencia.Checked);
        }

        private void cboPeriodosContables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every period change reloads the grid, including changes raised when the year handler
            // replaces the period list.
            this.ConsultarDetalle();
        }

        private void btnImprimirRolesIndividuales_Click(object sender, EventArgs e)
        {
            // Prints every loaded role, whatever its Seleccionado value.
            this.ImprimirRolesIndividuales();
        }
    }
}
