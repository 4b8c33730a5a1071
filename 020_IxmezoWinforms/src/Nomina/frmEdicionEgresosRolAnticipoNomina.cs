/*
 * Lists, in a read-only grid, the advance rolls of a pay roll's contract for that roll's fiscal
 * year and month, and opens an edit dialog for each disbursement that pays the advance roll
 * double-clicked. The constructor resolves the roll, then its accounting period, then the fiscal
 * year holding that period, and binds the query result to the grid. Any lookup failure sets Valid
 * to false and shows the error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Nomina;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Nomina
{
    /// <summary>
    /// Los roles de anticipo del contrato de un rol de pagos en su mes; con doble clic se
    /// modifica el monto que paga cada comprobante de egreso (libro de caja) de un rol.
    /// </summary>
    public class frmEdicionEgresosRolAnticipoNomina : Modal
    {
        private DataGridView grdDetalle;
        private Controles.Button btnCerrar;

        public frmEdicionEgresosRolAnticipoNomina(int rolPagoNominaId)
        {
            InitializeComponent();
            try
            {
                // Indexing [0] throws when no roll matches, which lands in the catch below.
                Ixmezo.Entidades.RolPagoNomina rol = RolesPagoNomina.Get().Consultar(rolPagoNominaId)[0];
                Ixmezo.Entidades.PeriodoContable periodo = Ixmezo.Negocio.Sistema.PeriodosContables.Get().Consultar(rol.PeriodoContableId)[0];
                // Find returns null when no year matches the period, so the next line throws and
                // is caught.
                Ixmezo.Entidades.EjercicioContable ejercicio = Ixmezo.Negocio.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente().Find(e => e.EjercicioContableId == periodo.EjercicioContableId);
                // The modulo keeps the last two decimal digits, e.g. 202403 % 100 gives 3.
                grdDetalle.DataSource = RolesAnticipoNomina.Get().Consultar(rol.ContratoNominaId, ejercicio.Ejercicio, periodo.Periodo % 100);
            }
            catch (Exception ex)
            {
                Valid = false;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the disbursement that pays the chosen advance roll, to change the amount it pays.
        /// </summary>
        private void ModificarEgreso()
        {
            try
            {
                // With no selected row the double click does nothing.
                if (grdDetalle.CurrentRow == null) return;
                Ixmezo.Entidades.RolAnticipoNomina rol = (Ixmezo.Entidades.RolAnticipoNomina)grdDetalle.CurrentRow.DataBoundItem;
                // Dialogs open one after another, each waiting for the previous to close.
                foreach (Ixmezo.Entidades.LibroCaja_RolAnticipoNomina egreso in RolesAnticipoNomina.Get().ConsultarEgresos(rol.RolAnticipoNominaId))
                    new frmEdicionEgresoRolAnticipoNomina(rol.RolAnticipoNominaId, egreso.LibroCajaId, egreso.Monto).ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            grdDetalle = new DataGridView
            {
                Location = new Point(12, 12), Size = new Size(560, 240), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            btnCerrar = new Controles.Button { Text = "&Cerrar", Location = new Point(492, 262), Size = new Size(80, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { grdDetalle, btnCerrar });
            btnCerrar.Click += (s, e) => Close();
            grdDetalle.CellDoubleClick += (s, e) => ModificarEgreso();

            ClientSize = new Size(584, 300);
            CancelButton = btnCerrar;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmEdicionEgresosRolAnticipoNomina";
            Text = "Comprobantes de egreso de anticipos";
            ResumeLayout(false);
        }
    }
}
