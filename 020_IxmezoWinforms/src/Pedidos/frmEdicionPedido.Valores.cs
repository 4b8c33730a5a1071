/*
 * Handles product picking, the discount, miscellaneous and ICE amounts, and document numbering for
 * the order editing form. Double-clicking a product hides the product panel, assigns that row's
 * product and moves focus to the detail grid. Edits in the value boxes convert the text to a
 * decimal, store it on the order held in _Pedido and refresh the total through MostrarTotal.
 * Pressing Enter in the sale-list combo moves focus, and in the third-party code box starts a
 * search. Each event handler catches any exception and shows its message in an error box titled
 * with the application name.
 */
using System;
using Ixmezo.Winforms.Controles;
using Entidades = Ixmezo.Entidades;
using Negocio = Ixmezo.Negocio;
using Entorno = Ixmezo.Entorno;
using Clases = Ixmezo.Clases;
using System.Windows.Forms;
using Ixmezo.Negocio.Pedidos;
using Ixmezo.Negocio.Sistema;
using Controles = Ixmezo.Winforms.Controles;

namespace Ixmezo.Winforms.Pedidos{
    public partial class frmEdicionPedido : Formularios.Edicion {
        #region 'EVENTOS'
        #region 'PRODUCTOS'

		private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e){
			try {
				this.pnlproductos.Visible = false;
				// The current row's index is used directly as an index into _Productos, so the
				// grid rows must stay in the same order as that list.
				this.AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
				this.grdDetalle.Focus();
			} catch (System.Exception ex) {
				MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#region 'VALORES'

		private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e){
			try {
				// If the text is not a decimal number, Convert.ToDecimal throws, the error box is
				// shown and the total is not refreshed.
				this.AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
				this.MostrarTotal();
			} catch (System.Exception ex) {
				MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void txtMiscelaneos_TextChanged(object sender, EventArgs e) {
			try {
				this._Pedido.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
				this.MostrarTotal();
			} catch (System.Exception ex) {
				MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e) {
			try {
				if (e.KeyData.Equals(Keys.Return)) {
					this.SettingFocus(2);
				}
			} catch (System.Exception ex) {
				MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void txtCodigoTercero_KeyDown(object sender, KeyEventArgs e){
			try {
				if (e.KeyData.Equals(Keys.Return)) {
					// The search runs only when Enter is pressed, not on every keystroke.
					this.BuscarTercero(txtCodigoTercero.Text, 1);
				}
			} catch (System.Exception ex) {
				MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void txtICE_TextChanged(object sender, EventArgs e){
			try {
                _Pedido.AsignarICE(Convert.ToDecimal(txtICE.Text));
				this.MostrarTotal();
			} catch (System.Exception ex) {
				MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#endregion
		#region 'METODOS'

        private void ConsultarNumeracion(int puntoEmisionId) {
            try {
                Ixmezo.Entidades.NumeracionDocumento numeracion = new Ixmezo.Entidades.NumeracionDocumento();
                try {
                    // Fetches the numbering for the order document type at the given emission
                    // point.
                    numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.PEDIDOS_PEDIDO, puntoEmisionId);
                } catch (System.Exception) {
                    // If fetching the numbering fails, a fixed message is shown and the method
                    // returns before _Pedido or the text boxes are changed, so they keep their
                    // previous values.
                    MessageBox.Show("Existe un error con la númeración del documento.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The authorization, series and number are copied onto the order before the series
                // and number text boxes are filled.
                _Pedido.Autorizacion = numeracion.Autorizacion;
                _Pedido.Serie = numeracion.Serie;
                _Pedido.Numero = numeracion.Numero;
                txtSerie.Text = numeracion.Serie;

                if (_Pedido.Modo.Equals(Negocio.Sistema.Modo.Consulta)) {
                    txtNumero.Text = numeracion.Numero.ToString();
                } else {
                    txtNumero.Text = _Pedido.Numero.ToString();
                }
            } catch (System.Exception exception) {
                MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		protected override void Dispose(bool disposing) {
			// The designer components are released only when disposing is true, and the base form
			// always gets its turn afterwards.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        #endregion
    }
}
