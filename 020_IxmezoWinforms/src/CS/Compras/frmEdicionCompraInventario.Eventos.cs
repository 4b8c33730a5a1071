/*
 * Event handlers for the purchase edit form: each edited amount is parsed into _Compra and the
 * total is redrawn, with any failure shown in a message box. Choosing an emission point sets the
 * warehouse and fetches numbering, and a new issue date re-runs payment terms, detail and total.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.CS.Compras
{
    public partial class frmEdicionCompraInventario : Edicion
    {
		/// <summary>
		/// Fires on every keystroke, so empty or partial text fails Convert.ToDecimal and shows an
		/// error while _Compra keeps its last parsed value.
		/// </summary>
		private void txtDescuentoNoGravados_TextChanged(object sender, EventArgs e)
		{
			try
			{
				_Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(txtDescuentoNoGravados.Text));
				MostrarTotal();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void txtDescuentoExcentos_TextChanged(object sender, EventArgs e)
		{
			try
			{
				_Compra.AsignarDescuentoExcentos(Convert.ToDecimal(txtDescuentoExcentos.Text));
				MostrarTotal();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
		{
			// Outside Insertado mode the checkbox leaves txtNumero's enabled state untouched.
			if(_Compra.Modo == Ixmezo.Negocio.Sistema.Modo.Insertado)
				txtNumero.Enabled = chkNumeracionManual.Checked;
		}

		private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The handler acts only while the Tag holds true; a null or non-bool Tag throws at
			// this cast.
			if((bool)cboPuntosEmision.Tag)
			{
				List<PuntoEmision> PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().Consultar(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
				// The warehouse follows the first returned emission point; an empty result throws
				// here.
				cboBodegas.SelectedValue = PuntosEmision[0].BodegaId;

				ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
			}
		}

		private void txtFechaEmision_Validated(object sender, EventArgs e)
		{
			// Like the amount fields, unparsable date text is reported instead of thrown out of
			// the handler.
			try
			{
				// The date is set first so the payment-form handler, detail query and total all
				// see the new date.
				_Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
				cboFormasPago_SelectedIndexChanged(this, null);
				ConsultarDetalle();
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void txtICE_TextChanged(object sender, EventArgs e)
		{
			try
			{
				_Compra.AsignarICE(Convert.ToDecimal(txtICE.Text));
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void txtIRBP_TextChanged(object sender, EventArgs e)
		{
			try
			{
				_Compra.AsignarIRBP(Convert.ToDecimal(txtIRBP.Text));
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when called with disposing true, before the
			// base class cleans up.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
