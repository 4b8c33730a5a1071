/*
 * Loads production order vouchers for a date range, either all types or one chosen type, into the
 * grid, and applies a formula picked from the bottom combo to them. The constructor fills the
 * dates from the shared Variables, sets the cost column headers and loads both combos.
 * ConsultarDetalle replaces _OrdenesProduccion and rebinds the grid through a new BindingSource.
 * Guardar passes that whole list to ModificarFormula, then queries again so the grid shows the
 * result. Select-all and select-none set Seleccionado on every loaded item and then refresh the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Produccion;
using DetalleCostoIndirectoOrdenProduccion = Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion;
using DetalleManoObraDirectaOrdenProduccion = Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion;

namespace Ixmezo.Winforms.Produccion
{
	public partial class frmEdicionFormulaOrdenProduccionLote : Maestro
	{
		#region "Variables"

		private int iRegCount = 0;
		/// <summary>
		/// ConsultarDetalle assigns a new list here instead of filling this one, so a reference
		/// taken before a query keeps the old rows.
		/// </summary>
		public List<ComprobantesOrdenesProduccion> _OrdenesProduccion = new List<ComprobantesOrdenesProduccion>();
		private List<CostoIndirecto> _CostoIndirectoProduccion = new List<CostoIndirecto>();
		/// <summary>
		/// Replaced on each query; MarcarDesmarcar resets whichever instance is current.
		/// </summary>
		BindingSource _BindingSource = new BindingSource();
		int LibroDiarioId = 0;
		List<DetalleCostoIndirectoOrdenProduccion> _DetalleCostoIndirectoOrdenProduccion = new List<DetalleCostoIndirectoOrdenProduccion>();
		List<DetalleManoObraDirectaOrdenProduccion> _DetalleManoObraDirectaOrdenProduccion = new List<DetalleManoObraDirectaOrdenProduccion>();
		#endregion

		#region "Constructores"
		public frmEdicionFormulaOrdenProduccionLote()
		{
			try
			{
				InitializeComponent();
				txtFechaDesde.Text = Variables.FechaDesde.ToShortDateString();
				txtFechaHasta.Text = Variables.FechaHasta.ToShortDateString();
				// 2 gives the CIF captions for the assigned-cost columns; 1 would give MOD, and
				// any other value leaves the designer headers unchanged.
				ConfigurarColumnas(2);
				ConsultarTiposOrdenProduccion();
				ConsultarFormulas();
				// With no formulas loaded, this setter throws and the catch below reports it;
				// everything above has already run.
				cboFormulas.SelectedIndex = 0;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarFormulas()
		{
			try
			{
				cboFormulas.DataSource = FormulasOrdenesProduccion.Get().ConsultarOrdenNombre();
				cboFormulas.DisplayMember = "NombreExtendido";
				// Guardar reads this id back through SelectedValue to look up the formula.
				cboFormulas.ValueMember = "FormulaOrdenProduccionId";
                cboFormulas.Tag = true;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		#endregion

		#region Métodos
		private void MarcarDesmarcar(bool seleccionado)
		{
			try
			{
				foreach (ComprobantesOrdenesProduccion comprobanteOrdenProduccion in _OrdenesProduccion)
				{
					comprobanteOrdenProduccion.Seleccionado = seleccionado;
				}
				// The flag was set on the objects themselves, so the grid is told to re-read every
				// item; false means values changed, not the schema.
				_BindingSource.ResetBindings(false);
				grdDetalle.Refresh();
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConfigurarColumnas(int orden)
		{
			if (orden == 1)
			{
				grcCosto.HeaderText = "MOD Asignado";
				grc_Total.HeaderText = "Total + MOD Asig.";
			}

			if (orden == 2)
			{
				grcCosto.HeaderText = "CIF Asignado";
				grc_Total.HeaderText = "Total + CIF Asig.";
			}
		}

		/// <summary>
		/// Returns true only when the query ran and found at least one row. A missing date, an
		/// empty result and an exception all give false, and btnGenerar_Click then shows its
		/// no-results notice for any of them.
		/// </summary>
		private Boolean ConsultarDetalle()
		{
			try
			{
				// Only empty text is rejected; an unparsable date makes Convert.ToDateTime throw,
				// which ends in the catch.
				if (string.IsNullOrEmpty(txtFechaDesde.Text))
				{
					MessageBox.Show("Ingrese la fecha inicial de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtFechaDesde.Focus();
					return false;
				}
				if (string.IsNullOrEmpty(txtFechaHasta.Text))
				{
					MessageBox.Show("Ingrese la fecha final de la consulta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtFechaHasta.Focus();
					return false;
				}
				if (chkTodosTipos.Checked)
				{
					_OrdenesProduccion = OrdenesProduccion.Get().ConsultarComprobantesPorFecha(Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), false);
				}
				else
				{
					_OrdenesProduccion = OrdenesProduccion.Get().ConsultarComprobantesPorTipoPorFecha(Convert.ToInt32(cboTiposOrdenesProduccion.SelectedValue),
						Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), false);
				}

				// A fresh BindingSource binds the grid to the list just returned rather than to
				// the previous one.
				_BindingSource = new BindingSource();
				_BindingSource.DataSource = _OrdenesProduccion;
				iRegCount = _OrdenesProduccion.Count;
				grdDetalle.DataSource = _BindingSource;
				_BindingSource.ResetBindings(false);
				if (iRegCount > 0)
					return true;
				else
					return false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		private void Guardar()
		{
			try
			{
				// Variables.ProcesarInventarioAutomaticamente is shared state, so it is set from
				// the checkbox only for the ModificarFormula call and then put back to true. If
				// ModificarFormula throws, the catch below also puts it back to true.
				Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
				// Consultar returns a list and its first entry is used; an empty list throws here,
				// and the catch restores the flag.
				OrdenesProduccion.Get().ModificarFormula(_OrdenesProduccion, FormulasOrdenesProduccion.Get().Consultar(Convert.ToInt32(cboFormulas.SelectedValue))[0]);
				Variables.ProcesarInventarioAutomaticamente = true;
				// Reloads so the grid shows the changed formulas; its true or false result is
				// ignored.
				ConsultarDetalle();
				MessageBox.Show("Operación realiada satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception e)
			{
				Variables.ProcesarInventarioAutomaticamente = true;
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarTiposOrdenProduccion()
		{
			try
			{
				cboTiposOrdenesProduccion.DataSource = TiposOrdenProduccion.Get().ConsultarOrdenNombre("S");
				cboTiposOrdenesProduccion.DisplayMember = "Nombre";
				cboTiposOrdenesProduccion.ValueMember = "TipoOrdenProduccionId";
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region "Eventos"
		private void btnGenerar_Click(object sender, EventArgs e)
		{
			try
			{
				if (!ConsultarDetalle())
					MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					grdDetalle.Select();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// RowIndex is -1 for a header double-click, so only data rows open the detail
				// form.
				if (e.RowIndex >= 0 && _OrdenesProduccion.Count > 0)
				{
					// Indexes the list by grid row position, which relies on the grid rows keeping
					// the list's order.
					frmConsultaOrdenProduccion consultaficha = new frmConsultaOrdenProduccion(_OrdenesProduccion[grdDetalle.CurrentRow.Index].OrdenProduccionId);
					consultaficha.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs the same query as the Generar button; the null arguments are never read there.
			btnGenerar_Click(this, null);
		}

		private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
		{
			if (e.RowIndex < 0)
				return;
			// Makes the right-clicked row current before its menu opens, by moving to its third
			// cell.
			grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
			grdDetalle.Select();
		}

		private void btnGuardar_Click(object sender, EventArgs e)
		{
			Guardar();
		}


		private void btnMarcarTodos_Click(object sender, EventArgs e)
		{
			MarcarDesmarcar(true);
		}

		private void btnDesmarcarTodos_Click(object sender, EventArgs e)
		{
			MarcarDesmarcar(false);
		}

		private void chkTodosTipos_CheckedChanged(object sender, EventArgs e)
		{
			// The type combo is usable only while "all types" is cleared; the designer starts the
			// box checked and the combo disabled.
			cboTiposOrdenesProduccion.Enabled = !chkTodosTipos.Checked;
		}

        private void btnCambiarFormula_Click(object sender, EventArgs e)
        {
            // Uses the formula in cboFormulas and the current state of chkProcesarInventario.
            Guardar();
        }
		#endregion		

	}
}
