/*
 * A modal dialog that lists the active payroll contracts in a grid where only the check box column
 * is editable. Aceptar commits any pending edit, returns the whole list in ValReturn with OkReturn
 * set, and closes. Cancelar or Escape just closes. A failed load shows the error and sets Valid to
 * false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Nomina;
using Ixmezo.Winforms.Formularios;
using ContratoNomina = Ixmezo.Clases.ContratoNomina;

namespace Ixmezo.Winforms.Nomina
{
    /// <summary>
    /// Los contratos activos, para marcar los que reciben su rol de pagos del mes (ejercicio y
    /// periodo). ValReturn lleva la lista con la marca Seleccionado de cada contrato.
    /// </summary>
    public class frmConsultaContratos : Modal
    {
        /// <summary>
        /// The grid is bound to this same list, so the check marks are written onto these objects.
        /// </summary>
        private List<ContratoNomina> Contratos = new List<ContratoNomina>();
        private DataGridView grdDetalle;
        private Controles.Button btnAceptar;
        private Controles.Button btnCancelar;

        public frmConsultaContratos(int ejercicio, int periodo)
        {
            InitializeComponent();
            // The period is padded to two digits, so periodo 3 shows as "03".
            Text = "Contratos - " + periodo.ToString("00") + "/" + ejercicio;
            try
            {
                Contratos = ContratosNomina.Get().ConsultarActivos();
                grdDetalle.DataSource = Contratos;
            }
            catch (Exception ex)
            {
                Valid = false;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Aceptar()
        {
            // Without EndEdit, a box checked just before Aceptar might not reach the list yet.
            grdDetalle.EndEdit();
            ValReturn = Contratos;
            OkReturn = true;
            Close();
        }

        private DataGridViewColumn Columna(string propiedad, string titulo, int ancho)
        {
            // Seleccionado is the only check box column. Every other column is read-only text.
            DataGridViewColumn columna = propiedad == "Seleccionado" ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn { ReadOnly = true };
            columna.DataPropertyName = propiedad;
            columna.Name = propiedad;
            columna.HeaderText = titulo;
            columna.Width = ancho;
            return columna;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            grdDetalle = new DataGridView
            {
                Location = new Point(12, 12), Size = new Size(620, 300), AutoGenerateColumns = false, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            grdDetalle.Columns.AddRange(new[] { Columna("Seleccionado", "", 30), Columna("TerceroIdentificacion", "Identificación", 110),
                Columna("TerceroNombre", "Empleado", 220), Columna("CargoNominaNombre", "Cargo", 150), Columna("Sueldo", "Sueldo", 90) });
            btnAceptar = new Controles.Button { Text = "&Aceptar", Location = new Point(466, 322), Size = new Size(80, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancelar = new Controles.Button { Text = "&Cancelar", Location = new Point(552, 322), Size = new Size(80, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { grdDetalle, btnAceptar, btnCancelar });
            btnAceptar.Click += (s, e) => Aceptar();
            btnCancelar.Click += (s, e) => Close();

            ClientSize = new Size(644, 360);
            CancelButton = btnCancelar;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmConsultaContratos";
            ResumeLayout(false);
        }
    }
}
