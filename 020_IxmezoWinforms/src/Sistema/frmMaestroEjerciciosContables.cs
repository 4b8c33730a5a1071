/*
 * Lists the accounting periods returned by the business layer in a read-only grid and runs period
 * operations on the selected row: open and close, erase balances, carry balances forward, correct
 * costs, and open statement windows for the selected year. The list in _EjerciciosContables is
 * both the grid's data source and the lookup table for actions, which read the entry at
 * grdDetalle.CurrentRow.Index, so grid row order must match list order. Every operation first asks
 * for confirmation with No as the default button, and reports its own errors in a message box.
 * Open and close reload the list afterwards so the grid shows the new state.
 */
using System;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Contabilidad;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmMaestroEjerciciosContables : Maestro
    {
        /// <summary>
        /// InitializeComponent has to run before the two queries, because both assign data sources
        /// to controls it creates; the outer catch only shows an error raised by
        /// InitializeComponent itself, since each query catches its own.
        /// </summary>
        public frmMaestroEjerciciosContables()
        {
            try
            {
                InitializeComponent();
                ConsultarDetalle();
                ConsultarComprobanteDiario();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaced by each ConsultarDetalle call rather than modified in place; row indexes from
        /// the grid are used as indexes into this list.
        /// </summary>
        List<EjercicioContable> _EjerciciosContables = new List<EjercicioContable>();

        /// <summary>
        /// Setting DataSource replaces the "SI"/"NO" items added by the designer, so the combo
        /// lists the business-layer records, showing Nombre and holding SiNoId as the value.
        /// </summary>
        private void ConsultarComprobanteDiario()
        {
            try
            {
                cboComprobanteDiario.DataSource =       Ixmezo.Negocio.Winforms.SiNo.Get().Consultar();
                cboComprobanteDiario.DisplayMember =    "Nombre";
                cboComprobanteDiario.ValueMember =      "SiNoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // Assigning the new list to DataSource rebinds the grid. If the query throws, both
                // the field and the grid keep their previous contents.
                _EjerciciosContables = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicio();
                grdDetalle.DataSource = _EjerciciosContables;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Cerrar()
        {
            try
            {
                // DialogResult.ToString() yields "No" when the user picks No, which is also the
                // default button, so pressing Enter cancels.
                string answer = MessageBox.Show("¿Está seguro que desea realizar la acción?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                if (answer == "No")
                    return;

                // With an empty list there is no row to index, so the method stops before reading
                // CurrentRow.
                if (!(_EjerciciosContables.Count > 0))
                {
                    MessageBox.Show("Seleccione un registro...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Sends the EjercicioContableId of the current row; the reload that follows
                // refreshes the Estado column with the state the business layer now holds.
                Ixmezo.Negocio.Sistema.EjerciciosContables.Get().Cerrar(_EjerciciosContables[grdDetalle.CurrentRow.Index].EjercicioContableId);
                ConsultarDetalle();

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Abrir()
        {
            try
            {
                string answer = MessageBox.Show("¿Está seguro de realizar esta acción?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                if (answer == "No")
                    return;

                if (!(_EjerciciosContables.Count > 0))
                {
                    MessageBox.Show("Seleccione un registro...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Same sequence as closing: the current row's id goes to the business layer, then
                // the grid is reloaded.
                Ixmezo.Negocio.Sistema.EjerciciosContables.Get().Abrir(_EjerciciosContables[grdDetalle.CurrentRow.Index].EjercicioContableId);
                ConsultarDetalle();

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PasarSaldos()
        {
            try
            {
                string answer = MessageBox.Show("Esta acción tardará varios minutos. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                if (answer == "No")
                    return;

                // EnviarMensaje stays off for the whole call and is set back on only after it
                // returns; on failure the catch block turns it on again.
                Variables.EnviarMensaje = false;
                // Receives the id of the selected period; the button caption built in
                // grdDetalle_SelectionChanged names the following year as the destination.
                Ixmezo.Negocio.Sistema.EjerciciosContables.Get().PasarSaldos(_EjerciciosContables[grdDetalle.CurrentRow.Index].EjercicioContableId);
                Variables.EnviarMensaje = true;

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // After a failure both EnviarMensaje and GenerarAuditoria end up true, whatever
                // point the call reached before throwing.
                Variables.EnviarMensaje = true;
                Variables.GenerarAuditoria = true;

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Corregir()
        {
            try
            {
                string answer = MessageBox.Show("Esta acción tardará varios minutos. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                if (answer == "No")
                    return;

                Variables.EnviarMensaje = false;
                // Unlike the other operations, this one passes the Ejercicio value rather than the
                // id, together with the two checkboxes; by designer default, production orders are
                // unchecked and posting is checked.
                Ixmezo.Negocio.Sistema.EjerciciosContables.Get().Corregir(_EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio, chkOrdenesProduccion.Checked, chkContabilizar.Checked);
                Variables.EnviarMensaje = true;

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Variables.EnviarMensaje = true;
                Variables.GenerarAuditoria = true;

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EliminarSaldos()
        {
            try
            {
                string answer = MessageBox.Show("Esta acción tardará varios segundos. ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

                if (answer == "No")
                    return;

                // EliminarSaldos switches EnviarMensaje off and back on. Its catch block also
                // restores the flag.
                Variables.EnviarMensaje = false;
                // Passes the id of the current row. The grid is not reloaded afterwards, unlike
                // after opening or closing.
                Ixmezo.Negocio.Sistema.EjerciciosContables.Get().EliminarSaldos(_EjerciciosContables[grdDetalle.CurrentRow.Index].EjercicioContableId);
                Variables.EnviarMensaje = true;

                MessageBox.Show("Operación realizada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Only EnviarMensaje is restored here; GenerarAuditoria is left as it was.
                Variables.EnviarMensaje = true;

                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAbrir_Click(object sender, EventArgs e)
        {
            Abrir();
        }

        private void mnuCerrar_Click(object sender, EventArgs e)
        {
            Cerrar();
        }

        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A negative RowIndex means the header row was right-clicked, so the current row is
            // left unchanged.
            if (e.RowIndex < 0)
                return;
            // Moving the current cell to column 1 (Descripcion) of the clicked row makes the menu
            // items act on the row under the pointer. e.ContextMenuStrip is left as is, so the
            // grid's own contextMenuStrip is shown.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[1];
            grdDetalle.Select();
        }

        /// <summary>
        /// Corregir handles its own exceptions, so this catch only sees errors raised outside its
        /// try block.
        /// </summary>
        private void btnCorregir_Click(object sender, EventArgs e)
        {
            try
            {
                Corregir();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPasarSaldos_Click(object sender, EventArgs e)
        {
            try
            {
                PasarSaldos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empty; the grid and combo are filled in the constructor instead.
        /// </summary>
        private void frmMaestroEjerciciosContables_Load(object sender, EventArgs e)
        {

        }

        private void mnuEliminarSaldos_Click(object sender, EventArgs e)
        {
            try
            {
                EliminarSaldos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            // Mono raises this event while the list is bound, before there is a current row.
            if (grdDetalle.CurrentRow == null)
                return;

            // The caption names the year after the selected one: a row with Ejercicio 5 gives
            // "&Pasar Saldos al Ejercicio 6". The other captions below use the selected year
            // unchanged.
            btnPasarSaldos.Text =   "&Pasar Saldos al Ejercicio " + (_EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio + 1).ToString();

            btnFlujoEfectivo.Text = "Flujo Efectivo " + _EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio.ToString();
            btnECP.Text =           "ECP " +            _EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio.ToString();
            btnEFE.Text =           "EFE " +            _EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio.ToString();
            btnERI.Text =           "ERI " +            _EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio.ToString();
            btnESF.Text =           "ESF " +            _EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio.ToString();
        }

        private void btnECP_Click(object sender, EventArgs e)
        {
            // Each statement window receives the selected year, as the main window's menu gives it,
            // and opens modally, so this form waits until it is closed.
            frmSaldosEcp f = new frmSaldosEcp(_EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio);
            f.ShowDialog();
        }

        private void btnEFE_Click(object sender, EventArgs e)
        {
            frmSaldosEfe f = new frmSaldosEfe(_EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio);
            f.ShowDialog();
        }

        private void btnERI_Click(object sender, EventArgs e)
        {
            frmSaldosEri f = new frmSaldosEri(_EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio);
            f.ShowDialog();
        }

        private void btnESF_Click(object sender, EventArgs e)
        {
            frmSaldosEsf f = new frmSaldosEsf(_EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio);
            f.ShowDialog();
        }

        private void btnFlujoEfectivo_Click(object sender, EventArgs e)
        {
            // Like the other statement buttons, this reads the Ejercicio of the current row and
            // waits in ShowDialog until the window closes.
            frmFlujoEfectivo f = new frmFlujoEfectivo(_EjerciciosContables[grdDetalle.CurrentRow.Index].Ejercicio);
            f.ShowDialog();
        }

    }
}
