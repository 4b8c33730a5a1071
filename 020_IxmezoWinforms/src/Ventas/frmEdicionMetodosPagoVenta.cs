/*
 * Runs a modal dialog that edits how one sale (Venta) is paid. It shows the totals, the amount per
 * payment method and a grid of payment rows bound to the sale's DetalleMetodoPagoVenta list, and
 * it writes every choice back into the Venta passed to the constructor. Adding a payment opens a
 * method picker and then a sub-dialog for that method, whose result is appended to the sale;
 * removing a payment deletes the grid's current row by index. After each change MostrarDatos
 * refreshes the labels and the grid. Aceptar checks the selections, copies the displayed values
 * into the sale and sets OkReturn before closing; Cancel closes with OkReturn false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Configuracion;
using Ixmezo.Clases;
using Ixmezo.Reportes;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Negocio.Ventas;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
	/// <summary>
	/// The dialog derives from Modal, which supplies the OkReturn flag set by Aceptar and
	/// btnCancelar_Click and read by callers after ShowDialog.
	/// </summary>
	public class frmEdicionMetodosPagoVenta : Modal
	{
		public System.DateTime ProximaFecha;
		/// <summary>
		/// The sale given to the constructor; every read and write in this form goes through it,
		/// including the sub-dialogs opened from here.
		/// </summary>
		private Ixmezo.Negocio.Ventas.Venta _Venta;
		public bool FlagMontos = false;
		/// <summary>
		/// Set when the program opens the dialog on its own, from a sale form's save.
		/// </summary>
		public bool Sistema { get; set; }
		private Ixmezo.Winforms.Controles.Button btnPagosCreditos;
		public Ixmezo.Winforms.Controles.Label txtGeneral_PagosPrevios;
		private Ixmezo.Winforms.Controles.TabControl tabControl;
		private Ixmezo.Winforms.Controles.TextBox txtGeneral_Referencia;
		private Ixmezo.Winforms.Controles.Label txtGeneral_TotalFactura;
		public Ixmezo.Winforms.Controles.Label txtGeneral_Saldo;
		private Ixmezo.Winforms.Controles.DateBox txtGeneral_FechaVencimiento;
		private Ixmezo.Winforms.Controles.Label label27;
		private Ixmezo.Winforms.Controles.Label label26;
		private Ixmezo.Winforms.Controles.Label label25;
		private Ixmezo.Winforms.Controles.PictureBox pictureBox2;
		private Ixmezo.Winforms.Controles.Label label24;
		private Ixmezo.Winforms.Controles.CheckBox chkDiferir;
		private Ixmezo.Winforms.Controles.Button btnDiferir;
		private Ixmezo.Winforms.Controles.Label label15;
		private Ixmezo.Winforms.Controles.Label label13;
		private Ixmezo.Winforms.Controles.Button btncancelar;
		private Ixmezo.Winforms.Controles.Button btnaceptar;
		private Ixmezo.Winforms.Controles.Label label1;
		private Ixmezo.Winforms.Controles.TabPage tabMetodosPago;
		public Ixmezo.Winforms.Controles.DataGridView grdDetallePago;
		private Ixmezo.Winforms.Controles.ContextMenuStrip mnuTipoPago;
		private System.Windows.Forms.ToolStripMenuItem mnuAgregar;
		private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
		private Ixmezo.Winforms.Controles.CheckBox chkContabilizar;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTipoPago;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionPago;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaVencimientoPago;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCocneptoPago;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcCuentaCorrientePago;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumentoPago;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCuentaContablePago;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoPago;
		private Ixmezo.Winforms.Controles.Button btnEliminarMetodoPago;
		private Ixmezo.Winforms.Controles.Button btnAgregarMetodoPago;
		private Ixmezo.Winforms.Controles.NumericBox txtNumeroComprobante;
		public Ixmezo.Winforms.Controles.TextBox txtSerieComprobante;
		private Ixmezo.Winforms.Controles.Label label8;
		private Ixmezo.Winforms.Controles.Label lblReferencia;
		private Ixmezo.Winforms.Controles.Label label21;
		private Ixmezo.Winforms.Controles.TextBox txtAutorizacionComprobante;
		private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
		private Ixmezo.Winforms.Controles.Label label2;
		private Ixmezo.Winforms.Controles.NumericBox txtGeneral_MontoGiro;
		private Ixmezo.Winforms.Controles.Label label36;
		private Ixmezo.Winforms.Controles.NumericBox txtGeneral_MontoRetenciones;
		private Ixmezo.Winforms.Controles.Label lblCheques;
		private Ixmezo.Winforms.Controles.NumericBox txtGeneral_MontoTarjetasCredito;
		private Ixmezo.Winforms.Controles.Label lblEfectivo;
		private Ixmezo.Winforms.Controles.Label label38;
		private Ixmezo.Winforms.Controles.Label label37;
		private Ixmezo.Winforms.Controles.NumericBox txtGeneral_MontoDepositos;
		private Ixmezo.Winforms.Controles.NumericBox txtGeneral_MontoEfectivo;
		private Ixmezo.Winforms.Controles.NumericBox txtGeneral_MontoCheques;
		private System.ComponentModel.IContainer components = null;
		public Ixmezo.Winforms.Controles.ComboBox cboTiposVenta;
		private Ixmezo.Winforms.Controles.Label lblTipoVenta;
		/// <summary>
		/// Installment list; this form only clears it, once at load and again whenever the defer
		/// checkbox changes.
		/// </summary>
		public System.Collections.ArrayList Cuotas = new System.Collections.ArrayList();
		public Ixmezo.Winforms.Controles.ComboBox cboTiposMetodoPago;
		private Ixmezo.Winforms.Controles.Label label3;
		/// <summary>
		/// The grid binds through this source to the sale's payment detail list;
		/// ResetBindings(false) after each change makes the grid reread that list.
		/// </summary>
		private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
		private System.Windows.Forms.CheckBox chkValidarIdentificacion;
		
		/// <summary>
		/// Sets the culture, builds the controls and then loads the sale into them; any exception
		/// is shown in a message box and the form is still created, possibly only partly filled.
		/// </summary>
		public frmEdicionMetodosPagoVenta(Ixmezo.Negocio.Ventas.Venta venta)
		{
			try
			{
				Sistema = true;
				_Venta = venta;

				// The culture is changed before InitializeComponent so that controls are created
				// with it; it stays on the UI thread after this form closes, and the
				// ToShortDateString here and Convert.ToDateTime in Aceptar both use its dd/MM/yyyy
				// pattern.
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");

				System.Globalization.CultureInfo dtfi = new System.Globalization.CultureInfo("es-PE", true);
				dtfi.DateTimeFormat.DateSeparator = "/";
				dtfi.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
				dtfi.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";

				System.Threading.Thread.CurrentThread.CurrentCulture = dtfi;
				System.Threading.Thread.CurrentThread.CurrentUICulture = dtfi;
				InitializeComponent();
				// The due date is the emission date plus the payment terms' days, so terms of 30
				// days put the due date 30 days after emission.
				_Venta.FechaVencimiento = _Venta.FechaEmision.AddDays(_Venta.FormaPago.Dias);
				// The credits button is enabled only when the sale has at least one credit.
				if (_Venta.Creditos.Count > 0)
				{
					btnPagosCreditos.Enabled = true;
				}
				else
				{
					btnPagosCreditos.Enabled = false;
				}
				// When the first process returned for id 1 has Contabilizar "S" (in any case),
				// posting is pre-checked; with an empty list the box keeps its designer default.
				List<Proceso> ListaProcesos = Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(1);
				if (ListaProcesos.Count > 0)
				{
					if (ListaProcesos[0].Contabilizar.ToUpper().Equals("S"))
					{
						chkContabilizar.Checked = true;
					}
				}
				this.Text = _Venta.FormaPago.Nombre;
				txtGeneral_TotalFactura.Text = _Venta.Total.ToString();
				_Venta.FechaVencimiento = _Venta.FechaEmision.AddDays(_Venta.FormaPago.Dias);
				txtGeneral_FechaVencimiento.Text = _Venta.FechaVencimiento.ToShortDateString();

				string _FechaServidor = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
				txtGeneral_Referencia.Text = _Venta.ReferenciaPago;
				// The handler is detached while Checked is set from the sale, because
				// chkDiferir_CheckedChanged would otherwise reset the sale's installment interval,
				// count and value.
				chkDiferir.CheckedChanged -= this.chkDiferir_CheckedChanged;
				chkDiferir.Checked = _Venta.DiferirPago;
				btnDiferir.Enabled = chkDiferir.Checked;
				chkDiferir.CheckedChanged += this.chkDiferir_CheckedChanged;

				Cuotas.Clear();

				// Balance calculation is switched on only while the cash amount and the balance
				// are computed, then off while MostrarDatos fills the boxes, and on again before
				// the grid is bound.
				_Venta.ActivarCalculoSaldo();
				_Venta.CalcularMontoEfectivo();
				_Venta.CalcularSaldo();
				_Venta.DesactivarCalculoSaldo();
				MostrarDatos();
				txtGeneral_MontoEfectivo.Focus();
				_Venta.ActivarCalculoSaldo();
				ConsultarDetalleMetodosPago();

				txtAutorizacionComprobante.Text = _Venta.Autorizacion;
				txtSerieComprobante.Text = _Venta.Serie;
				txtNumeroComprobante.Text = _Venta.Numero.ToString();

				// For points of issue with electronic receipts ("S") the authorization box is
				// locked; Aceptar checks the authorization format only when the flag is "N".
				if (_Venta.PuntoEmision.ComprobantesElectronicos.Equals("S"))
				{
					txtAutorizacionComprobante.Enabled = false;
				}

				// The sale-type combo is shown only when Gestionar_Tipo_Venta is "S". New sales
				// start on the blank item (id 0), which Aceptar rejects, and existing sales
				// preselect their stored type.
				if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Tipo_Venta.ToUpper().Equals("S"))
				{
					ConsultarTiposVenta();

					lblTipoVenta.Visible = true;
					cboTiposVenta.Visible = true;

					if (_Venta.Modo == Modo.Insertar)
					{
						cboTiposVenta.SelectedValue = 0;
					}
					else
					{
						cboTiposVenta.SelectedValue = _Venta.TipoVentaId;
					}
				}
				else
				{
					lblTipoVenta.Visible = false;
					cboTiposVenta.Visible = false;
				}
				ConsultarTiposMetodosPago();
				// Starts on the blank payment-type entry, id 0, which ConsultarTiposMetodoPago
				// appends.
				cboTiposMetodoPago.SelectedValue = 0;

				// Only identification type 1 lets the user toggle validation, seeded from the
				// global setting. For other types the box is forced off, and Aceptar writes that
				// false back to Variables.ValidarIdentificacion.
				if (_Venta.Tercero.TipoIdentificacionId == 1)
                {
					chkValidarIdentificacion.Enabled = true;
					chkValidarIdentificacion.Checked = Variables.ValidarIdentificacion;
                }
				else
                {
					chkValidarIdentificacion.Enabled = false;
					chkValidarIdentificacion.Checked = false;
				}

			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Loads the sale types ordered by code and appends an id-0 item as the "nothing chosen"
		/// entry at the end. Tag is false while the binding is set and true afterwards.
		/// </summary>
		private void ConsultarTiposVenta()
		{
			try
			{
				List<TipoVenta> Lista = TiposVenta.Get().ConsultarOrdenCodigo();
				TipoVenta Item = new TipoVenta();
				Item.TipoVentaId = 0;
				Item.Codigo = "";
				Item.TipoVentaId = 0;

				Lista.Add(Item);

				cboTiposVenta.Tag = false;
				cboTiposVenta.DataSource = Lista;
				cboTiposVenta.DisplayMember = "Nombre";
				cboTiposVenta.ValueMember = "TipoVentaId";
				cboTiposVenta.Tag = true;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Same pattern for payment-method types: the catalogue ordered by code, plus a blank id-0
		/// entry that Aceptar treats as "no type chosen".
		/// </summary>
		private void ConsultarTiposMetodosPago()
		{
			try
			{
				List<TipoMetodoPago> Lista = TiposMetodosPago.Get().ConsultarOrdenCodigo();
				TipoMetodoPago Item = new TipoMetodoPago();
				Item.TipoMetodoPagoId = 0;
				Item.Codigo = "";
				Item.Nombre = "";

				Lista.Add(Item);

				cboTiposMetodoPago.Tag = false;
				cboTiposMetodoPago.DataSource = Lista;
				cboTiposMetodoPago.DisplayMember = "Nombre";
				cboTiposMetodoPago.ValueMember = "TipoMetodoPagoId";
				cboTiposMetodoPago.Tag = true;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Points the binding source at the sale's detail list and binds the grid to it, so grid
		/// row indexes follow list order.
		/// </summary>
		private void ConsultarDetalleMetodosPago()
		{
			try
			{
				_BindingSource.DataSource = _Venta.DetalleMetodoPagoVenta;
				grdDetallePago.DataSource = _BindingSource;
				_BindingSource.ResetBindings(false);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Called by other code to show and enable the manual-numbering checkbox, which the
		/// designer hides, and to seed it from the sale; checking it unlocks the number box.
		/// </summary>
		public void ActivarNumeracionManual()
		{
			try
			{
				chkNumeracionManual.Checked = _Venta.NumeracionManual;
				chkNumeracionManual.Visible = true;
				chkNumeracionManual.Enabled = true;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Takes the method id returned by the picker. Each handled id opens its own sub-dialog
		/// and, only if that dialog returns OkReturn, passes the same id and the dialog's values to
		/// the matching sale method; the dialog is then disposed and the display refreshed. Ids 5
		/// and any unlisted id do nothing.
		/// </summary>
		private void ConfigurarMetodoPago(int metodoPagoId)
		{
			switch (metodoPagoId)
			{
				case 1:
					frmEdicionPagoEfectivo frmPago = new frmEdicionPagoEfectivo(_Venta.FechaEmision);
					frmPago.ShowDialog();

					if (frmPago.OkReturn)
					{
						_Venta.AsignarMontoEfectivo(frmPago.Monto);
					}
					frmPago.Dispose();
					MostrarDatos();
					break;
				case 9:
					frmEdicionPagoGiro frmPagoTransferencia;
					// With more than one payment row already present the transfer dialog is given
					// the emission date; otherwise it is given the sale total.
					if (_Venta.DetalleMetodoPagoVenta.Count > 1)
					{
						frmPagoTransferencia = new frmEdicionPagoGiro(_Venta.FechaEmision);
					}
					else
					{
						frmPagoTransferencia = new frmEdicionPagoGiro(_Venta.Total);
					}

					frmPagoTransferencia.ShowDialog();
					if (frmPagoTransferencia.OkReturn)
					{
						_Venta.AgregarDetalleGiro(9, frmPagoTransferencia.CuentaContableId, frmPagoTransferencia.Fecha, frmPagoTransferencia.FechaVencimiento, frmPagoTransferencia.Monto);
					}
					frmPagoTransferencia.Dispose();
					MostrarDatos();
					break;
				case 2:
					// The cheque dialog receives the customer's name besides the emission date;
					// the last argument passed to AgregarDetalleCheque is an empty string.
					frmEdicionPagoCheque frmCheque = new frmEdicionPagoCheque(_Venta.FechaEmision, _Venta.Tercero.Nombre);
					frmCheque.ShowDialog();

					if (frmCheque.OkReturn)
					{
						_Venta.AgregarDetalleCheque(2, frmCheque.CuentaContableId, frmCheque.BancoId, frmCheque.FechaVencimiento, frmCheque.NumeroDocumento, frmCheque.Titular, frmCheque.Monto, "");
					}
					frmCheque.Dispose();
					MostrarDatos();
					break;
				case 4:
					frmEdicionPagoTarjetaCredito_Ingreso frmTrjtCredito = new frmEdicionPagoTarjetaCredito_Ingreso(_Venta.FechaEmision);
					frmTrjtCredito.ShowDialog();

					if (frmTrjtCredito.OkReturn)
					{
						_Venta.AgregarDetalleTarjetaCredito(4, frmTrjtCredito.CuentaContableId, frmTrjtCredito.TarjetaCreditoId, frmTrjtCredito.Fecha, frmTrjtCredito.NumeroDocumento, frmTrjtCredito.Monto);
					}
					frmTrjtCredito.Dispose();
					MostrarDatos();
					break;
				case 3:
					frmEdicionPagoDeposito frmDeposito = new frmEdicionPagoDeposito(_Venta.FechaEmision);
					frmDeposito.ShowDialog();

					if (frmDeposito.OkReturn)
					{
						_Venta.AgregarDetalleDeposito(3, frmDeposito.CuentaContableId, frmDeposito.CuentaCorrienteId, frmDeposito.FechaVencimiento, frmDeposito.NumeroDocumento, frmDeposito.Monto);
					}
					frmDeposito.Dispose();
					MostrarDatos();
					break;
				case 5:
					break;
				case 6:
					frmEdicionPagoRetencionIVA frmRetencionIVA = new frmEdicionPagoRetencionIVA(_Venta.FechaEmision);
					frmRetencionIVA.ShowDialog();

					if (frmRetencionIVA.OkReturn)
					{
						// Both retention cases pass 0 as the third argument, where the cheque,
						// card and deposit cases pass a bank, card or account id.
						_Venta.AgregarDetalleRetencionIVA(6, frmRetencionIVA.CuentaContableId, 0, frmRetencionIVA.FechaVencimiento, frmRetencionIVA.NumeroDocumento, frmRetencionIVA.Monto);
					}
					frmRetencionIVA.Dispose();
					MostrarDatos();
					break;
				case 7:
					frmEdicionPagoRetencionRenta frmRetencionRenta = new frmEdicionPagoRetencionRenta(_Venta.FechaEmision);
					frmRetencionRenta.ShowDialog();

					if (frmRetencionRenta.OkReturn)
					{
						_Venta.AgregarDetalleRetencionRenta(7, frmRetencionRenta.CuentaContableId, 0, frmRetencionRenta.FechaVencimiento, frmRetencionRenta.NumeroDocumento, frmRetencionRenta.Monto);
					}
					frmRetencionRenta.Dispose();
					MostrarDatos();
					break;
			}
		}

		/// <summary>
		/// Removes the row at the grid's current row index, which matches the list index because
		/// the grid is bound straight to the list; with an empty list nothing happens.
		/// </summary>
		private void EliminarTipoPago()
		{
			try
			{
				if (_Venta.DetalleMetodoPagoVenta.Count > 0)
				{
					_Venta.EliminarDetalleMetodoPago(grdDetallePago.CurrentRow.Index);
					MostrarDatos();
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Writes the sale's amounts into the boxes while balance calculation is off. The cash
		/// box's Tag is false during this, so its TextChanged handler does not feed the value back
		/// into the sale and call this method again.
		/// </summary>
		private void MostrarDatos()
		{
			try
			{
				_Venta.DesactivarCalculoSaldo();
				txtGeneral_MontoEfectivo.Tag = false;
				txtGeneral_PagosPrevios.Text = _Venta.PagosPrevios.ToString();
				txtGeneral_MontoEfectivo.Text = _Venta.ObtenerValor(1).ToString();
				txtGeneral_MontoCheques.Text = _Venta.ObtenerValor(2).ToString();
				txtGeneral_MontoDepositos.Text = _Venta.ObtenerValor(3).ToString();
				txtGeneral_MontoTarjetasCredito.Text = _Venta.ObtenerValor(4).ToString();
				txtGeneral_MontoGiro.Text = _Venta.ObtenerValor(9).ToString();

				decimal montoRetenciones;
				decimal montoRetenciones2;
				decimal montoRetencionesTotal;
				// The single retention box shows the sum of methods 6 and 7; for example 12.00 and
				// 3.50 display as 15.50.
				montoRetenciones = _Venta.ObtenerValor(6);
				montoRetenciones2 = _Venta.ObtenerValor(7);
				montoRetencionesTotal = montoRetenciones + montoRetenciones2;
				txtGeneral_MontoRetenciones.Text = montoRetencionesTotal.ToString();

				txtGeneral_Saldo.Text = _Venta.Saldo.ToString();

				_Venta.ActivarCalculoSaldo();
				txtGeneral_MontoEfectivo.Tag = true;
				_BindingSource.ResetBindings(false);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs the acceptance checks in order, and any failing check returns early and leaves the
		/// dialog open. Exceptions are shown in a message box and also leave it open.
		/// </summary>
		private void Aceptar()
		{
			try
			{
				// A total over 50 with identification type 4 asks for confirmation with No as the
				// default button, and answering No stays in the dialog.
				if (_Venta.Total > 50 && _Venta.Tercero.TipoIdentificacionId == 4)
				{
					string dlgResult = MessageBox.Show("La factura a CONSUMIDOR FINAL excede el valor de $ 50. ¿Desea Continuar?"
																, Variables.TituloAplicacion
																, MessageBoxButtons.YesNo
																, MessageBoxIcon.Exclamation
																, MessageBoxDefaultButton.Button2).ToString();
					if (dlgResult == "No")
					{
						return;
					}
				}
				// The payment-type rules apply only when the catalogue has entries.
				List<TipoMetodoPago> Lista = TiposMetodosPago.Get().ConsultarOrdenCodigo();
				if (Lista.Count > 0)
				{
					if (!string.IsNullOrEmpty(cboTiposMetodoPago.SelectedValue.ToString()))
					{
						_Venta.TipoMetodoPagoId = System.Convert.ToInt32(cboTiposMetodoPago.SelectedValue);
					}
					else
					{
						_Venta.TipoMetodoPagoId = 0;
					}

					// A sale on terms (Dias above 0) with nothing paid yet (Saldo equals Total)
					// needs a payment type. A total over 1000 needs one regardless, so a total of
					// 1200 with type 0 is stopped.
					if (_Venta.FormaPago.Dias > 0 && _Venta.Saldo == _Venta.Total && _Venta.TipoMetodoPagoId <= 0)
					{
						MessageBox.Show("Seleccione un tipo de método de pago en venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						cboTiposMetodoPago.Focus();
						return;
					}

					if (_Venta.Total > 1000 && _Venta.TipoMetodoPagoId <= 0 )
					{
						MessageBox.Show("Seleccione un tipo de método de pago en venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						cboTiposMetodoPago.Focus();
						return;
					}
				}
				_Venta.TipoMetodoPagoId = System.Convert.ToInt32(cboTiposMetodoPago.SelectedValue.ToString());
				if (_Venta.PuntoEmision.ComprobantesElectronicos.Equals("N"))
				{
					Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionComprobante.Text, "Error en el formato de la autorización del número del documento.");
				}
				_Venta.Autorizacion = txtAutorizacionComprobante.Text;
				// The balance is recalculated and redisplayed before the sale's CalculoSaldo flag
				// decides whether accepting can go on; if it is false, MensajeCalculoSaldo is
				// shown.
				_Venta.CalcularSaldo();
				_Venta.DesactivarCalculoSaldo();
				MostrarDatos();
				_Venta.ActivarCalculoSaldo();

				if (!_Venta.CalculoSaldo)
				{
					MessageBox.Show(_Venta.MensajeCalculoSaldo, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				_Venta._Contabilizar = chkContabilizar.Checked;
				// Previous payments, balance and due date are parsed back from the displayed
				// texts, so they use the culture set in the constructor.
				_Venta.PagosPrevios = System.Convert.ToDecimal(txtGeneral_PagosPrevios.Text);
				_Venta.Saldo = System.Convert.ToDecimal(txtGeneral_Saldo.Text);
				_Venta.FechaVencimiento = System.Convert.ToDateTime(txtGeneral_FechaVencimiento.Text);
				Ixmezo.Entorno.Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
				//Asignando Monto Entrega y Cambio
				if (Variables.Parametros.Mostrar_Ventana_Cambio.ToUpper().Equals("S") && System.Convert.ToDecimal(txtGeneral_MontoEfectivo.Text) > 0)
				{
					Ixmezo.Ventas.frmConsultaCambio frmCambio = new Ixmezo.Ventas.frmConsultaCambio(_Venta.MontoEntrega, _Venta.Cambio, System.Convert.ToDecimal(txtGeneral_MontoEfectivo.Text));
					frmCambio.ShowDialog();

					if (frmCambio.OkReturn)
					{
						_Venta.MontoEntrega = frmCambio.MontoEntrega;
						_Venta.Cambio = frmCambio.Cambio;
					}
					else
					{
						return;
					}
				}
				_Venta.ReferenciaPago = txtGeneral_Referencia.Text;
				// When sale types are managed, the combo's value is copied whenever an item is
				// selected, and a resulting id of 0 or less, including the blank item, blocks
				// acceptance.
				if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Tipo_Venta.ToUpper().Equals("S"))
				{
					if (cboTiposVenta.SelectedIndex >= 0)
					{
						_Venta.TipoVentaId = System.Convert.ToInt32(cboTiposVenta.SelectedValue);
					}

					if (_Venta.TipoVentaId <= 0)
					{
						MessageBox.Show("Seleccione un tipo de Venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						cboTiposVenta.Focus();
						return;
					}
				}

				OkReturn = true;
				this.Close();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the method picker and passes its ValReturn as an integer id to
		/// ConfigurarMetodoPago. The display is refreshed even when the picker is cancelled, and
		/// focus returns to the accept button.
		/// </summary>
		private void AgregarMetodoPago()
		{
			frmConsultaMetodosPago frmMetodos = new frmConsultaMetodosPago();
			frmMetodos.ShowDialog();

			if (frmMetodos.OkReturn)
			{
				ConfigurarMetodoPago(System.Convert.ToInt32(frmMetodos.ValReturn));
			}
			frmMetodos.Dispose();
			MostrarDatos();
			this.btnaceptar.Focus();
		}

		#region "Eventos"
		
		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			// Cancel still writes the displayed due date into the sale before closing, when it is a valid date.
			System.DateTime fechaVencimiento;
			if (System.DateTime.TryParse(txtGeneral_FechaVencimiento.Text, out fechaVencimiento))
			{
				_Venta.FechaVencimiento = fechaVencimiento;
			}
			OkReturn = false;
			this.Close();
		}
		
		private void btnAceptar_Click(object sender, System.EventArgs e)
		{
			Aceptar();
		}
		
		/// <summary>
		/// Enter accepts the dialog; the null EventArgs is never read by btnAceptar_Click.
		/// </summary>
		private void txtMontoPago_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyData == System.Windows.Forms.Keys.Return))
			{
				btnAceptar_Click(this, null);
			}
		}
		
		private void txtMontoPago_Enter(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Requires the displayed balance to be above 0. If the interval or the installment count
		/// is 0, both are set to 30 days and one installment, so an interval of 0 with 3
		/// installments becomes 30 days and 1. The sale is then marked as deferred.
		/// </summary>
		private void btnDiferir_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (System.Convert.ToDecimal(txtGeneral_Saldo.Text) <= 0)
				{
					MessageBox.Show("Saldo debe ser mayor a 0.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				if (_Venta.IntervaloDias == 0 || _Venta.NumeroCuotas == 0)
				{
					_Venta.IntervaloDias = 30;
					_Venta.NumeroCuotas = 1;
				}
				_Venta.DiferirPago = true;
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Every toggle resets the plan to interval 0, one installment and value 0, and clears
		/// Cuotas. A later btnDiferir click therefore always finds interval 0 and applies its
		/// 30-day, one-installment default.
		/// </summary>
		private void chkDiferir_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				_Venta.IntervaloDias = 0;
				_Venta.NumeroCuotas = 1;
				_Venta.ValorCuota = 0;
				Cuotas.Clear();

				if (chkDiferir.Checked.Equals(true)) 
				{
					btnDiferir.Enabled = true;
					_Venta.DiferirPago = true;
				}
				else
				{
					btnDiferir.Enabled = false;
					_Venta.DiferirPago = false;
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs only when Tag is true, that is for edits outside MostrarDatos; the typed cash
		/// amount is assigned to the sale, the balance recalculated and the display refreshed.
		/// </summary>
		private void txtGeneral_MontoEfectivo_TextChanged(object sender, EventArgs e)
		{
			if ((bool)(txtGeneral_MontoEfectivo.Tag))
			{
				_Venta.AsignarMontoEfectivo(System.Convert.ToDecimal(txtGeneral_MontoEfectivo.Text));
				_Venta.CalcularSaldo();
				MostrarDatos();
			}
		}

		/// <summary>
		/// After the credits dialog closes, the sale's PagosPrevios value is shown, passed to
		/// AgregarPagoPrevio and the display refreshed.
		/// </summary>
		private void btnPagosCreditos_Click(object sender, EventArgs e)
		{
			try
			{
				frmConsultaCreditos frmCargarPagosCredito = new frmConsultaCreditos(_Venta);
				frmCargarPagosCredito.ShowDialog();
				txtGeneral_PagosPrevios.Text = _Venta.PagosPrevios.ToString();
				_Venta.AgregarPagoPrevio(_Venta.PagosPrevios);
				MostrarDatos();
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
			
		private void mnuAgregar_Click(object sender, EventArgs e)
		{
			AgregarMetodoPago();
		}

		private void mnuEliminar_Click(object sender, EventArgs e)
		{
			EliminarTipoPago();
		}

		/// <summary>
		/// A right-click on a data row makes its first cell current, so the context menu's Eliminar
		/// removes the row under the pointer; header cells (row -1) are ignored.
		/// </summary>
		private void grdDetallePago_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			grdDetallePago.CurrentCell = grdDetallePago.Rows[e.RowIndex].Cells[0];
			grdDetallePago.Select();
		}

		private void btnAgregarMetodoPago_Click(object sender, EventArgs e)
		{
			AgregarMetodoPago();
			this.btnaceptar.Focus();
		}

		private void btnEliminarMetodoPago_Click(object sender, EventArgs e)
		{
			EliminarTipoPago();
		}

		/// <summary>
		/// The receipt number box is editable only while manual numbering is checked.
		/// </summary>
		private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
		{
			txtNumeroComprobante.Enabled = chkNumeracionManual.Checked;
		}

		/// <summary>
		/// Disposes the component container that owns the numeric boxes, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region "Código generado por el Diseñador de Windows Forms"
		
		/// <summary>
		/// Designer layout. Most amount boxes and their labels are created hidden and read-only;
		/// grid columns bind by DataPropertyName to the detail items' properties, with amounts
		/// formatted N2. The cancel button is the form's CancelButton, so Esc runs
		/// btnCancelar_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionMetodosPagoVenta));
			this.label1 = new Ixmezo.Winforms.Controles.Label();
			this.btnaceptar = new Ixmezo.Winforms.Controles.Button();
			this.btncancelar = new Ixmezo.Winforms.Controles.Button();
			this.label13 = new Ixmezo.Winforms.Controles.Label();
			this.label15 = new Ixmezo.Winforms.Controles.Label();
			this.txtGeneral_TotalFactura = new Ixmezo.Winforms.Controles.Label();
			this.txtGeneral_FechaVencimiento = new Ixmezo.Winforms.Controles.DateBox();
			this.txtGeneral_Saldo = new Ixmezo.Winforms.Controles.Label();
			this.txtGeneral_Referencia = new Ixmezo.Winforms.Controles.TextBox();
			this.btnDiferir = new Ixmezo.Winforms.Controles.Button();
			this.chkDiferir = new Ixmezo.Winforms.Controles.CheckBox();
			this.label24 = new Ixmezo.Winforms.Controles.Label();
			this.pictureBox2 = new Ixmezo.Winforms.Controles.PictureBox();
			this.label25 = new Ixmezo.Winforms.Controles.Label();
			this.label26 = new Ixmezo.Winforms.Controles.Label();
			this.label27 = new Ixmezo.Winforms.Controles.Label();
			this.tabControl = new Ixmezo.Winforms.Controles.TabControl();
			this.tabMetodosPago = new Ixmezo.Winforms.Controles.TabPage();
			this.label2 = new Ixmezo.Winforms.Controles.Label();
			this.txtGeneral_MontoGiro = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.label36 = new Ixmezo.Winforms.Controles.Label();
			this.txtGeneral_MontoRetenciones = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.lblCheques = new Ixmezo.Winforms.Controles.Label();
			this.txtGeneral_MontoTarjetasCredito = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.lblEfectivo = new Ixmezo.Winforms.Controles.Label();
			this.label38 = new Ixmezo.Winforms.Controles.Label();
			this.label37 = new Ixmezo.Winforms.Controles.Label();
			this.txtGeneral_MontoDepositos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.btnPagosCreditos = new Ixmezo.Winforms.Controles.Button();
			this.txtGeneral_MontoEfectivo = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.txtGeneral_MontoCheques = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.btnEliminarMetodoPago = new Ixmezo.Winforms.Controles.Button();
			this.btnAgregarMetodoPago = new Ixmezo.Winforms.Controles.Button();
			this.grdDetallePago = new Ixmezo.Winforms.Controles.DataGridView();
			this.grcTipoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcFechaEmisionPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcFechaVencimientoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCocneptoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCuentaCorrientePago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNumeroDocumentoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcCuentaContablePago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcMontoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mnuTipoPago = new Ixmezo.Winforms.Controles.ContextMenuStrip();
			this.mnuAgregar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
			this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
			this.txtAutorizacionComprobante = new Ixmezo.Winforms.Controles.TextBox();
			this.txtNumeroComprobante = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.txtSerieComprobante = new Ixmezo.Winforms.Controles.TextBox();
			this.label8 = new Ixmezo.Winforms.Controles.Label();
			this.lblReferencia = new Ixmezo.Winforms.Controles.Label();
			this.label21 = new Ixmezo.Winforms.Controles.Label();
			this.txtGeneral_PagosPrevios = new Ixmezo.Winforms.Controles.Label();
			this.chkContabilizar = new Ixmezo.Winforms.Controles.CheckBox();
			this.cboTiposVenta = new Ixmezo.Winforms.Controles.ComboBox();
			this.lblTipoVenta = new Ixmezo.Winforms.Controles.Label();
			this.cboTiposMetodoPago = new Ixmezo.Winforms.Controles.ComboBox();
			this.label3 = new Ixmezo.Winforms.Controles.Label();
			this.chkValidarIdentificacion = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabMetodosPago.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).BeginInit();
			this.mnuTipoPago.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(486, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Total Factura:";
			// 
			// btnaceptar
			// 
			this.btnaceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnaceptar.Location = new System.Drawing.Point(498, 383);
			this.btnaceptar.Name = "btnaceptar";
			this.btnaceptar.Size = new System.Drawing.Size(80, 25);
			this.btnaceptar.TabIndex = 0;
			this.btnaceptar.Text = "&Aceptar";
			this.btnaceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnaceptar.UseVisualStyleBackColor = true;
			this.btnaceptar.Click += new System.EventHandler(this.btnAceptar_Click);
			// 
			// btncancelar
			// 
			this.btncancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btncancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btncancelar.Location = new System.Drawing.Point(584, 383);
			this.btncancelar.Name = "btncancelar";
			this.btncancelar.Size = new System.Drawing.Size(80, 25);
			this.btncancelar.TabIndex = 2;
			this.btncancelar.Text = "&Cancelar";
			this.btncancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btncancelar.UseVisualStyleBackColor = true;
			this.btncancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// label13
			// 
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(532, 335);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(43, 13);
			this.label13.TabIndex = 102;
			this.label13.Text = "Saldo:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(532, 95);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(41, 13);
			this.label15.TabIndex = 106;
			this.label15.Text = "Vence:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtGeneral_TotalFactura
			// 
			this.txtGeneral_TotalFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGeneral_TotalFactura.BackColor = System.Drawing.Color.Black;
			this.txtGeneral_TotalFactura.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtGeneral_TotalFactura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGeneral_TotalFactura.ForeColor = System.Drawing.Color.White;
			this.txtGeneral_TotalFactura.Location = new System.Drawing.Point(577, 68);
			this.txtGeneral_TotalFactura.Name = "txtGeneral_TotalFactura";
			this.txtGeneral_TotalFactura.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_TotalFactura.TabIndex = 2;
			this.txtGeneral_TotalFactura.Text = "0.00";
			this.txtGeneral_TotalFactura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtGeneral_FechaVencimiento
			// 
			this.txtGeneral_FechaVencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGeneral_FechaVencimiento.AutoSelectText = true;
			this.txtGeneral_FechaVencimiento.AutoTab = true;
			this.txtGeneral_FechaVencimiento.BackColor = System.Drawing.Color.White;
			this.txtGeneral_FechaVencimiento.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtGeneral_FechaVencimiento.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtGeneral_FechaVencimiento.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.txtGeneral_FechaVencimiento.Location = new System.Drawing.Point(576, 91);
			this.txtGeneral_FechaVencimiento.Mask = "00/00/0000";
			this.txtGeneral_FechaVencimiento.Name = "txtGeneral_FechaVencimiento";
			this.txtGeneral_FechaVencimiento.PromptChar = ' ';
			this.txtGeneral_FechaVencimiento.Size = new System.Drawing.Size(86, 21);
			this.txtGeneral_FechaVencimiento.TabIndex = 3;
			this.txtGeneral_FechaVencimiento.TabStop = false;
			this.txtGeneral_FechaVencimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtGeneral_Saldo
			// 
			this.txtGeneral_Saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGeneral_Saldo.BackColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_Saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtGeneral_Saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGeneral_Saldo.ForeColor = System.Drawing.Color.Black;
			this.txtGeneral_Saldo.Location = new System.Drawing.Point(579, 331);
			this.txtGeneral_Saldo.Name = "txtGeneral_Saldo";
			this.txtGeneral_Saldo.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_Saldo.TabIndex = 110;
			this.txtGeneral_Saldo.Text = "0.00";
			this.txtGeneral_Saldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtGeneral_Referencia
			// 
			this.txtGeneral_Referencia.AcceptsReturn = true;
			this.txtGeneral_Referencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGeneral_Referencia.AutoTab = true;
			this.txtGeneral_Referencia.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtGeneral_Referencia.Location = new System.Drawing.Point(11, 357);
			this.txtGeneral_Referencia.Name = "txtGeneral_Referencia";
			this.txtGeneral_Referencia.Size = new System.Drawing.Size(653, 20);
			this.txtGeneral_Referencia.TabIndex = 1;
			this.txtGeneral_Referencia.TabStop = false;
			// 
			// btnDiferir
			// 
			this.btnDiferir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDiferir.Enabled = false;
			this.btnDiferir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDiferir.Location = new System.Drawing.Point(129, 155);
			this.btnDiferir.Name = "btnDiferir";
			this.btnDiferir.Size = new System.Drawing.Size(125, 22);
			this.btnDiferir.TabIndex = 111;
			this.btnDiferir.TabStop = false;
			this.btnDiferir.Text = "&Saldo en Cuotas";
			this.btnDiferir.UseVisualStyleBackColor = true;
			this.btnDiferir.Visible = false;
			this.btnDiferir.Click += new System.EventHandler(this.btnDiferir_Click);
			// 
			// chkDiferir
			// 
			this.chkDiferir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkDiferir.AutoSize = true;
			this.chkDiferir.Enabled = false;
			this.chkDiferir.Location = new System.Drawing.Point(322, 116);
			this.chkDiferir.Name = "chkDiferir";
			this.chkDiferir.Size = new System.Drawing.Size(15, 14);
			this.chkDiferir.TabIndex = 112;
			this.chkDiferir.TabStop = false;
			this.chkDiferir.UseVisualStyleBackColor = true;
			this.chkDiferir.Visible = false;
			this.chkDiferir.CheckedChanged += new System.EventHandler(this.chkDiferir_CheckedChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.BackColor = System.Drawing.Color.White;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new System.Drawing.Point(47, 20);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(118, 13);
			this.label24.TabIndex = 174;
			this.label24.Text = "Guardar documento";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.White;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox2.Image = global::Ixmezo.Winforms.Properties.Resources.Diskette32;
			this.pictureBox2.Location = new System.Drawing.Point(9, 14);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 177;
			this.pictureBox2.TabStop = false;
			// 
			// label25
			// 
			this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label25.BackColor = System.Drawing.SystemColors.Control;
			this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label25.Location = new System.Drawing.Point(-2, 62);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(678, 1);
			this.label25.TabIndex = 178;
			this.label25.Text = "000";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.BackColor = System.Drawing.Color.White;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(47, 33);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(270, 13);
			this.label26.TabIndex = 175;
			this.label26.Text = "Esta ventana le permite definir los pagos del documento";
			// 
			// label27
			// 
			this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label27.BackColor = System.Drawing.Color.White;
			this.label27.Location = new System.Drawing.Point(0, -3);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(675, 67);
			this.label27.TabIndex = 176;
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabMetodosPago);
			this.tabControl.Location = new System.Drawing.Point(4, 118);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(664, 210);
			this.tabControl.TabIndex = 0;
			this.tabControl.TabStop = false;
			// 
			// tabMetodosPago
			// 
			this.tabMetodosPago.Controls.Add(this.label2);
			this.tabMetodosPago.Controls.Add(this.txtGeneral_MontoGiro);
			this.tabMetodosPago.Controls.Add(this.label36);
			this.tabMetodosPago.Controls.Add(this.txtGeneral_MontoRetenciones);
			this.tabMetodosPago.Controls.Add(this.lblCheques);
			this.tabMetodosPago.Controls.Add(this.txtGeneral_MontoTarjetasCredito);
			this.tabMetodosPago.Controls.Add(this.lblEfectivo);
			this.tabMetodosPago.Controls.Add(this.label38);
			this.tabMetodosPago.Controls.Add(this.label37);
			this.tabMetodosPago.Controls.Add(this.txtGeneral_MontoDepositos);
			this.tabMetodosPago.Controls.Add(this.btnPagosCreditos);
			this.tabMetodosPago.Controls.Add(this.txtGeneral_MontoEfectivo);
			this.tabMetodosPago.Controls.Add(this.txtGeneral_MontoCheques);
			this.tabMetodosPago.Controls.Add(this.btnEliminarMetodoPago);
			this.tabMetodosPago.Controls.Add(this.btnAgregarMetodoPago);
			this.tabMetodosPago.Controls.Add(this.grdDetallePago);
			this.tabMetodosPago.Controls.Add(this.btnDiferir);
			this.tabMetodosPago.Location = new System.Drawing.Point(4, 22);
			this.tabMetodosPago.Name = "tabMetodosPago";
			this.tabMetodosPago.Size = new System.Drawing.Size(656, 184);
			this.tabMetodosPago.TabIndex = 7;
			this.tabMetodosPago.Text = "Métodos de Pago";
			this.tabMetodosPago.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(533, 129);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 323;
			this.label2.Text = "Giro:";
			this.label2.Visible = false;
			// 
			// txtGeneral_MontoGiro
			// 
			this.txtGeneral_MontoGiro.AllowNegative = true;
			this.txtGeneral_MontoGiro.AutoSelectText = true;
			this.txtGeneral_MontoGiro.AutoTab = true;
			this.txtGeneral_MontoGiro.BackColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoGiro.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtGeneral_MontoGiro.Enabled = false;
			this.txtGeneral_MontoGiro.EnterFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoGiro.ForeColor = System.Drawing.Color.Black;
			this.txtGeneral_MontoGiro.LeaveFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoGiro.Location = new System.Drawing.Point(566, 126);
			this.txtGeneral_MontoGiro.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtGeneral_MontoGiro.Name = "txtGeneral_MontoGiro";
			this.txtGeneral_MontoGiro.NumericPrecision = 50;
			this.txtGeneral_MontoGiro.NumericScaleOnFocus = 2;
			this.txtGeneral_MontoGiro.NumericScaleOnLostFocus = 2;
			this.txtGeneral_MontoGiro.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtGeneral_MontoGiro.ReadOnly = true;
			this.txtGeneral_MontoGiro.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_MontoGiro.TabIndex = 322;
			this.txtGeneral_MontoGiro.TabStop = false;
			this.txtGeneral_MontoGiro.Text = "0.00";
			this.txtGeneral_MontoGiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGeneral_MontoGiro.Visible = false;
			this.txtGeneral_MontoGiro.ZeroIsValid = true;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.ForeColor = System.Drawing.Color.Black;
			this.label36.Location = new System.Drawing.Point(492, 37);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(70, 13);
			this.label36.TabIndex = 321;
			this.label36.Text = "Retenciones:";
			this.label36.Visible = false;
			// 
			// txtGeneral_MontoRetenciones
			// 
			this.txtGeneral_MontoRetenciones.AllowNegative = true;
			this.txtGeneral_MontoRetenciones.AutoSelectText = true;
			this.txtGeneral_MontoRetenciones.AutoTab = true;
			this.txtGeneral_MontoRetenciones.BackColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoRetenciones.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtGeneral_MontoRetenciones.Enabled = false;
			this.txtGeneral_MontoRetenciones.EnterFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoRetenciones.ForeColor = System.Drawing.Color.Black;
			this.txtGeneral_MontoRetenciones.LeaveFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoRetenciones.Location = new System.Drawing.Point(565, 33);
			this.txtGeneral_MontoRetenciones.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtGeneral_MontoRetenciones.Name = "txtGeneral_MontoRetenciones";
			this.txtGeneral_MontoRetenciones.NumericPrecision = 50;
			this.txtGeneral_MontoRetenciones.NumericScaleOnFocus = 2;
			this.txtGeneral_MontoRetenciones.NumericScaleOnLostFocus = 2;
			this.txtGeneral_MontoRetenciones.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtGeneral_MontoRetenciones.ReadOnly = true;
			this.txtGeneral_MontoRetenciones.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_MontoRetenciones.TabIndex = 320;
			this.txtGeneral_MontoRetenciones.TabStop = false;
			this.txtGeneral_MontoRetenciones.Text = "0.00";
			this.txtGeneral_MontoRetenciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGeneral_MontoRetenciones.Visible = false;
			this.txtGeneral_MontoRetenciones.ZeroIsValid = true;
			// 
			// lblCheques
			// 
			this.lblCheques.AutoSize = true;
			this.lblCheques.ForeColor = System.Drawing.Color.Black;
			this.lblCheques.Location = new System.Drawing.Point(510, 82);
			this.lblCheques.Name = "lblCheques";
			this.lblCheques.Size = new System.Drawing.Size(52, 13);
			this.lblCheques.TabIndex = 315;
			this.lblCheques.Text = "Cheques:";
			this.lblCheques.Visible = false;
			// 
			// txtGeneral_MontoTarjetasCredito
			// 
			this.txtGeneral_MontoTarjetasCredito.AllowNegative = true;
			this.txtGeneral_MontoTarjetasCredito.AutoSelectText = true;
			this.txtGeneral_MontoTarjetasCredito.AutoTab = true;
			this.txtGeneral_MontoTarjetasCredito.BackColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoTarjetasCredito.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtGeneral_MontoTarjetasCredito.Enabled = false;
			this.txtGeneral_MontoTarjetasCredito.EnterFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoTarjetasCredito.ForeColor = System.Drawing.Color.Black;
			this.txtGeneral_MontoTarjetasCredito.LeaveFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoTarjetasCredito.Location = new System.Drawing.Point(566, 56);
			this.txtGeneral_MontoTarjetasCredito.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtGeneral_MontoTarjetasCredito.Name = "txtGeneral_MontoTarjetasCredito";
			this.txtGeneral_MontoTarjetasCredito.NumericPrecision = 50;
			this.txtGeneral_MontoTarjetasCredito.NumericScaleOnFocus = 2;
			this.txtGeneral_MontoTarjetasCredito.NumericScaleOnLostFocus = 2;
			this.txtGeneral_MontoTarjetasCredito.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtGeneral_MontoTarjetasCredito.ReadOnly = true;
			this.txtGeneral_MontoTarjetasCredito.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_MontoTarjetasCredito.TabIndex = 316;
			this.txtGeneral_MontoTarjetasCredito.TabStop = false;
			this.txtGeneral_MontoTarjetasCredito.Text = "0.00";
			this.txtGeneral_MontoTarjetasCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGeneral_MontoTarjetasCredito.Visible = false;
			this.txtGeneral_MontoTarjetasCredito.ZeroIsValid = true;
			// 
			// lblEfectivo
			// 
			this.lblEfectivo.AutoSize = true;
			this.lblEfectivo.ForeColor = System.Drawing.Color.Black;
			this.lblEfectivo.Location = new System.Drawing.Point(513, 13);
			this.lblEfectivo.Name = "lblEfectivo";
			this.lblEfectivo.Size = new System.Drawing.Size(49, 13);
			this.lblEfectivo.TabIndex = 313;
			this.lblEfectivo.Text = "Efectivo:";
			this.lblEfectivo.Visible = false;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.ForeColor = System.Drawing.Color.Black;
			this.label38.Location = new System.Drawing.Point(463, 60);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(99, 13);
			this.label38.TabIndex = 317;
			this.label38.Text = "Tarjetas de Crédito:";
			this.label38.Visible = false;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.ForeColor = System.Drawing.Color.Black;
			this.label37.Location = new System.Drawing.Point(505, 106);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(57, 13);
			this.label37.TabIndex = 319;
			this.label37.Text = "Depósitos:";
			this.label37.Visible = false;
			// 
			// txtGeneral_MontoDepositos
			// 
			this.txtGeneral_MontoDepositos.AllowNegative = true;
			this.txtGeneral_MontoDepositos.AutoSelectText = true;
			this.txtGeneral_MontoDepositos.AutoTab = true;
			this.txtGeneral_MontoDepositos.BackColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoDepositos.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtGeneral_MontoDepositos.Enabled = false;
			this.txtGeneral_MontoDepositos.EnterFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoDepositos.ForeColor = System.Drawing.Color.Black;
			this.txtGeneral_MontoDepositos.LeaveFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoDepositos.Location = new System.Drawing.Point(566, 102);
			this.txtGeneral_MontoDepositos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtGeneral_MontoDepositos.Name = "txtGeneral_MontoDepositos";
			this.txtGeneral_MontoDepositos.NumericPrecision = 50;
			this.txtGeneral_MontoDepositos.NumericScaleOnFocus = 2;
			this.txtGeneral_MontoDepositos.NumericScaleOnLostFocus = 2;
			this.txtGeneral_MontoDepositos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtGeneral_MontoDepositos.ReadOnly = true;
			this.txtGeneral_MontoDepositos.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_MontoDepositos.TabIndex = 318;
			this.txtGeneral_MontoDepositos.TabStop = false;
			this.txtGeneral_MontoDepositos.Text = "0.00";
			this.txtGeneral_MontoDepositos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGeneral_MontoDepositos.Visible = false;
			this.txtGeneral_MontoDepositos.ZeroIsValid = true;
			// 
			// btnPagosCreditos
			// 
			this.btnPagosCreditos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPagosCreditos.Enabled = false;
			this.btnPagosCreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPagosCreditos.Location = new System.Drawing.Point(3, 155);
			this.btnPagosCreditos.Name = "btnPagosCreditos";
			this.btnPagosCreditos.Size = new System.Drawing.Size(120, 22);
			this.btnPagosCreditos.TabIndex = 135;
			this.btnPagosCreditos.TabStop = false;
			this.btnPagosCreditos.Text = "(-) Pagos/Créditos";
			this.btnPagosCreditos.UseVisualStyleBackColor = true;
			this.btnPagosCreditos.Visible = false;
			this.btnPagosCreditos.Click += new System.EventHandler(this.btnPagosCreditos_Click);
			// 
			// txtGeneral_MontoEfectivo
			// 
			this.txtGeneral_MontoEfectivo.AllowNegative = true;
			this.txtGeneral_MontoEfectivo.AutoSelectText = true;
			this.txtGeneral_MontoEfectivo.AutoTab = false;
			this.txtGeneral_MontoEfectivo.BackColor = System.Drawing.Color.White;
			this.txtGeneral_MontoEfectivo.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtGeneral_MontoEfectivo.EnterFocusColor = System.Drawing.Color.White;
			this.txtGeneral_MontoEfectivo.ForeColor = System.Drawing.Color.Black;
			this.txtGeneral_MontoEfectivo.LeaveFocusColor = System.Drawing.Color.White;
			this.txtGeneral_MontoEfectivo.Location = new System.Drawing.Point(565, 10);
			this.txtGeneral_MontoEfectivo.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtGeneral_MontoEfectivo.Name = "txtGeneral_MontoEfectivo";
			this.txtGeneral_MontoEfectivo.NumericPrecision = 50;
			this.txtGeneral_MontoEfectivo.NumericScaleOnFocus = 2;
			this.txtGeneral_MontoEfectivo.NumericScaleOnLostFocus = 2;
			this.txtGeneral_MontoEfectivo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtGeneral_MontoEfectivo.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_MontoEfectivo.TabIndex = 312;
			this.txtGeneral_MontoEfectivo.Text = "0.00";
			this.txtGeneral_MontoEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGeneral_MontoEfectivo.Visible = false;
			this.txtGeneral_MontoEfectivo.ZeroIsValid = true;
			// 
			// txtGeneral_MontoCheques
			// 
			this.txtGeneral_MontoCheques.AllowNegative = true;
			this.txtGeneral_MontoCheques.AutoSelectText = true;
			this.txtGeneral_MontoCheques.AutoTab = true;
			this.txtGeneral_MontoCheques.BackColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoCheques.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtGeneral_MontoCheques.Enabled = false;
			this.txtGeneral_MontoCheques.EnterFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoCheques.ForeColor = System.Drawing.Color.Black;
			this.txtGeneral_MontoCheques.LeaveFocusColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_MontoCheques.Location = new System.Drawing.Point(566, 79);
			this.txtGeneral_MontoCheques.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtGeneral_MontoCheques.Name = "txtGeneral_MontoCheques";
			this.txtGeneral_MontoCheques.NumericPrecision = 50;
			this.txtGeneral_MontoCheques.NumericScaleOnFocus = 2;
			this.txtGeneral_MontoCheques.NumericScaleOnLostFocus = 2;
			this.txtGeneral_MontoCheques.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtGeneral_MontoCheques.ReadOnly = true;
			this.txtGeneral_MontoCheques.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_MontoCheques.TabIndex = 314;
			this.txtGeneral_MontoCheques.TabStop = false;
			this.txtGeneral_MontoCheques.Text = "0.00";
			this.txtGeneral_MontoCheques.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGeneral_MontoCheques.Visible = false;
			this.txtGeneral_MontoCheques.ZeroIsValid = true;
			// 
			// btnEliminarMetodoPago
			// 
			this.btnEliminarMetodoPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEliminarMetodoPago.Location = new System.Drawing.Point(626, 155);
			this.btnEliminarMetodoPago.Name = "btnEliminarMetodoPago";
			this.btnEliminarMetodoPago.Size = new System.Drawing.Size(25, 25);
			this.btnEliminarMetodoPago.TabIndex = 299;
			this.btnEliminarMetodoPago.TabStop = false;
			this.btnEliminarMetodoPago.Text = "-";
			this.btnEliminarMetodoPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnEliminarMetodoPago.UseVisualStyleBackColor = true;
			this.btnEliminarMetodoPago.Click += new System.EventHandler(this.btnEliminarMetodoPago_Click);
			// 
			// btnAgregarMetodoPago
			// 
			this.btnAgregarMetodoPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAgregarMetodoPago.Location = new System.Drawing.Point(599, 155);
			this.btnAgregarMetodoPago.Name = "btnAgregarMetodoPago";
			this.btnAgregarMetodoPago.Size = new System.Drawing.Size(25, 25);
			this.btnAgregarMetodoPago.TabIndex = 298;
			this.btnAgregarMetodoPago.TabStop = false;
			this.btnAgregarMetodoPago.Text = "+";
			this.btnAgregarMetodoPago.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAgregarMetodoPago.UseVisualStyleBackColor = true;
			this.btnAgregarMetodoPago.Click += new System.EventHandler(this.btnAgregarMetodoPago_Click);
			// 
			// grdDetallePago
			// 
			this.grdDetallePago.AllowUserToAddRows = false;
			this.grdDetallePago.AllowUserToDeleteRows = false;
			this.grdDetallePago.AllowUserToResizeColumns = false;
			this.grdDetallePago.AllowUserToResizeRows = false;
			this.grdDetallePago.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.grdDetallePago.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grdDetallePago.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grdDetallePago.BorderStyle = System.Windows.Forms.BorderStyle.None;
			DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdDetallePago.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
			this.grdDetallePago.ColumnHeadersHeight = 22;
			this.grdDetallePago.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdDetallePago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcTipoPago,
            this.grcFechaEmisionPago,
            this.grcFechaVencimientoPago,
            this.grcCocneptoPago,
            this.grcCuentaCorrientePago,
            this.grcNumeroDocumentoPago,
            this.grcCuentaContablePago,
            this.grcMontoPago});
			this.grdDetallePago.ContextMenuStrip = this.mnuTipoPago;
			DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			DataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			DataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			DataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			DataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdDetallePago.DefaultCellStyle = DataGridViewCellStyle4;
			this.grdDetallePago.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.grdDetallePago.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.grdDetallePago.ImeMode = System.Windows.Forms.ImeMode.On;
			this.grdDetallePago.Location = new System.Drawing.Point(3, 3);
			this.grdDetallePago.MultiSelect = false;
			this.grdDetallePago.Name = "grdDetallePago";
			this.grdDetallePago.ReadOnly = true;
			DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			DataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			DataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdDetallePago.RowHeadersDefaultCellStyle = DataGridViewCellStyle5;
			this.grdDetallePago.RowHeadersVisible = false;
			this.grdDetallePago.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdDetallePago.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
			this.grdDetallePago.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.grdDetallePago.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.grdDetallePago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.grdDetallePago.ShowCellToolTips = false;
			this.grdDetallePago.Size = new System.Drawing.Size(650, 146);
			this.grdDetallePago.TabIndex = 297;
			this.grdDetallePago.TabStop = false;
			this.grdDetallePago.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetallePago_CellContextMenuStripNeeded);
			// 
			// grcTipoPago
			// 
			this.grcTipoPago.DataPropertyName = "NombreMetodoPago";
			this.grcTipoPago.FillWeight = 70F;
			this.grcTipoPago.HeaderText = "Tipo";
			this.grcTipoPago.Name = "grcTipoPago";
			this.grcTipoPago.ReadOnly = true;
			this.grcTipoPago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.grcTipoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcFechaEmisionPago
			// 
			this.grcFechaEmisionPago.DataPropertyName = "FechaEmision";
			DataGridViewCellStyle6.Format = "d";
			this.grcFechaEmisionPago.DefaultCellStyle = DataGridViewCellStyle6;
			this.grcFechaEmisionPago.FillWeight = 76F;
			this.grcFechaEmisionPago.HeaderText = "Fecha";
			this.grcFechaEmisionPago.Name = "grcFechaEmisionPago";
			this.grcFechaEmisionPago.ReadOnly = true;
			this.grcFechaEmisionPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcFechaVencimientoPago
			// 
			this.grcFechaVencimientoPago.DataPropertyName = "FechaVencimiento";
			DataGridViewCellStyle7.Format = "d";
			this.grcFechaVencimientoPago.DefaultCellStyle = DataGridViewCellStyle7;
			this.grcFechaVencimientoPago.FillWeight = 76F;
			this.grcFechaVencimientoPago.HeaderText = "Vence";
			this.grcFechaVencimientoPago.Name = "grcFechaVencimientoPago";
			this.grcFechaVencimientoPago.ReadOnly = true;
			this.grcFechaVencimientoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcFechaVencimientoPago.Visible = false;
			// 
			// grcCocneptoPago
			// 
			this.grcCocneptoPago.DataPropertyName = "Concepto";
			this.grcCocneptoPago.HeaderText = "Concepto";
			this.grcCocneptoPago.Name = "grcCocneptoPago";
			this.grcCocneptoPago.ReadOnly = true;
			this.grcCocneptoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcCuentaCorrientePago
			// 
			this.grcCuentaCorrientePago.DataPropertyName = "NumeroCuentaCorriente";
			this.grcCuentaCorrientePago.HeaderText = "Cta. Cte.";
			this.grcCuentaCorrientePago.Name = "grcCuentaCorrientePago";
			this.grcCuentaCorrientePago.ReadOnly = true;
			this.grcCuentaCorrientePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcNumeroDocumentoPago
			// 
			this.grcNumeroDocumentoPago.DataPropertyName = "NumeroDocumento";
			this.grcNumeroDocumentoPago.FillWeight = 70F;
			this.grcNumeroDocumentoPago.HeaderText = "No. Doc.";
			this.grcNumeroDocumentoPago.Name = "grcNumeroDocumentoPago";
			this.grcNumeroDocumentoPago.ReadOnly = true;
			// 
			// grcCuentaContablePago
			// 
			this.grcCuentaContablePago.DataPropertyName = "CodigoCuentaContable";
			this.grcCuentaContablePago.FillWeight = 80F;
			this.grcCuentaContablePago.HeaderText = "Cuenta Contable";
			this.grcCuentaContablePago.Name = "grcCuentaContablePago";
			this.grcCuentaContablePago.ReadOnly = true;
			this.grcCuentaContablePago.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.grcCuentaContablePago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// grcMontoPago
			// 
			this.grcMontoPago.DataPropertyName = "Monto";
			DataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			DataGridViewCellStyle8.Format = "N2";
			this.grcMontoPago.DefaultCellStyle = DataGridViewCellStyle8;
			this.grcMontoPago.FillWeight = 70F;
			this.grcMontoPago.HeaderText = "Importe";
			this.grcMontoPago.Name = "grcMontoPago";
			this.grcMontoPago.ReadOnly = true;
			this.grcMontoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// mnuTipoPago
			// 
			this.mnuTipoPago.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregar,
            this.mnuEliminar});
			this.mnuTipoPago.Name = "mnuTipoPago";
			this.mnuTipoPago.Size = new System.Drawing.Size(118, 48);
			// 
			// mnuAgregar
			// 
			this.mnuAgregar.Name = "mnuAgregar";
			this.mnuAgregar.Size = new System.Drawing.Size(117, 22);
			this.mnuAgregar.Text = "&Agregar";
			this.mnuAgregar.Click += new System.EventHandler(this.mnuAgregar_Click);
			// 
			// mnuEliminar
			// 
			this.mnuEliminar.Name = "mnuEliminar";
			this.mnuEliminar.Size = new System.Drawing.Size(117, 22);
			this.mnuEliminar.Text = "&Eliminar";
			this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
			// 
			// chkNumeracionManual
			// 
			this.chkNumeracionManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkNumeracionManual.AutoSize = true;
			this.chkNumeracionManual.Enabled = false;
			this.chkNumeracionManual.Location = new System.Drawing.Point(479, 93);
			this.chkNumeracionManual.Name = "chkNumeracionManual";
			this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
			this.chkNumeracionManual.TabIndex = 311;
			this.chkNumeracionManual.TabStop = false;
			this.chkNumeracionManual.UseVisualStyleBackColor = true;
			this.chkNumeracionManual.Visible = false;
			this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
			// 
			// txtAutorizacionComprobante
			// 
			this.txtAutorizacionComprobante.AutoTab = true;
			this.txtAutorizacionComprobante.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtAutorizacionComprobante.Location = new System.Drawing.Point(7, 90);
			this.txtAutorizacionComprobante.Name = "txtAutorizacionComprobante";
			this.txtAutorizacionComprobante.Size = new System.Drawing.Size(324, 20);
			this.txtAutorizacionComprobante.TabIndex = 310;
			this.txtAutorizacionComprobante.TabStop = false;
			// 
			// txtNumeroComprobante
			// 
			this.txtNumeroComprobante.AllowNegative = true;
			this.txtNumeroComprobante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNumeroComprobante.AutoSelectText = true;
			this.txtNumeroComprobante.AutoTab = true;
			this.txtNumeroComprobante.BackColor = System.Drawing.Color.White;
			this.txtNumeroComprobante.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtNumeroComprobante.Enabled = false;
			this.txtNumeroComprobante.EnterFocusColor = System.Drawing.Color.White;
			this.txtNumeroComprobante.LeaveFocusColor = System.Drawing.Color.White;
			this.txtNumeroComprobante.Location = new System.Drawing.Point(401, 90);
			this.txtNumeroComprobante.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtNumeroComprobante.Name = "txtNumeroComprobante";
			this.txtNumeroComprobante.NumericPrecision = 50;
			this.txtNumeroComprobante.NumericScaleOnFocus = 0;
			this.txtNumeroComprobante.NumericScaleOnLostFocus = 0;
			this.txtNumeroComprobante.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtNumeroComprobante.Size = new System.Drawing.Size(71, 20);
			this.txtNumeroComprobante.TabIndex = 309;
			this.txtNumeroComprobante.TabStop = false;
			this.txtNumeroComprobante.Text = "0";
			this.txtNumeroComprobante.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNumeroComprobante.ZeroIsValid = true;
			// 
			// txtSerieComprobante
			// 
			this.txtSerieComprobante.AcceptsReturn = true;
			this.txtSerieComprobante.AutoTab = false;
			this.txtSerieComprobante.BackColor = System.Drawing.SystemColors.Info;
			this.txtSerieComprobante.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.txtSerieComprobante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSerieComprobante.Enabled = false;
			this.txtSerieComprobante.Location = new System.Drawing.Point(337, 90);
			this.txtSerieComprobante.Name = "txtSerieComprobante";
			this.txtSerieComprobante.ReadOnly = true;
			this.txtSerieComprobante.Size = new System.Drawing.Size(58, 20);
			this.txtSerieComprobante.TabIndex = 305;
			this.txtSerieComprobante.TabStop = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(334, 74);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(34, 13);
			this.label8.TabIndex = 307;
			this.label8.Text = "Serie:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblReferencia
			// 
			this.lblReferencia.AutoSize = true;
			this.lblReferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReferencia.Location = new System.Drawing.Point(400, 74);
			this.lblReferencia.Name = "lblReferencia";
			this.lblReferencia.Size = new System.Drawing.Size(47, 13);
			this.lblReferencia.TabIndex = 306;
			this.lblReferencia.Text = "Número:";
			this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(7, 74);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(68, 13);
			this.label21.TabIndex = 308;
			this.label21.Text = "Autorización:";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtGeneral_PagosPrevios
			// 
			this.txtGeneral_PagosPrevios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGeneral_PagosPrevios.BackColor = System.Drawing.SystemColors.Info;
			this.txtGeneral_PagosPrevios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtGeneral_PagosPrevios.Enabled = false;
			this.txtGeneral_PagosPrevios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGeneral_PagosPrevios.ForeColor = System.Drawing.Color.Black;
			this.txtGeneral_PagosPrevios.Location = new System.Drawing.Point(228, 114);
			this.txtGeneral_PagosPrevios.Name = "txtGeneral_PagosPrevios";
			this.txtGeneral_PagosPrevios.Size = new System.Drawing.Size(85, 20);
			this.txtGeneral_PagosPrevios.TabIndex = 3;
			this.txtGeneral_PagosPrevios.Text = "0.00";
			this.txtGeneral_PagosPrevios.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.txtGeneral_PagosPrevios.Visible = false;
			// 
			// chkContabilizar
			// 
			this.chkContabilizar.AutoSize = true;
			this.chkContabilizar.Location = new System.Drawing.Point(367, 116);
			this.chkContabilizar.Name = "chkContabilizar";
			this.chkContabilizar.Size = new System.Drawing.Size(80, 17);
			this.chkContabilizar.TabIndex = 179;
			this.chkContabilizar.TabStop = false;
			this.chkContabilizar.Text = "Contabilizar";
			this.chkContabilizar.UseVisualStyleBackColor = true;
			this.chkContabilizar.Visible = false;
			// 
			// cboTiposVenta
			// 
			this.cboTiposVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboTiposVenta.AutoTab = false;
			this.cboTiposVenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTiposVenta.FormattingEnabled = true;
			this.cboTiposVenta.Location = new System.Drawing.Point(212, 387);
			this.cboTiposVenta.Name = "cboTiposVenta";
			this.cboTiposVenta.Size = new System.Drawing.Size(130, 21);
			this.cboTiposVenta.TabIndex = 333;
			this.cboTiposVenta.TabStop = false;
			// 
			// lblTipoVenta
			// 
			this.lblTipoVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblTipoVenta.AutoSize = true;
			this.lblTipoVenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTipoVenta.Location = new System.Drawing.Point(144, 391);
			this.lblTipoVenta.Name = "lblTipoVenta";
			this.lblTipoVenta.Size = new System.Drawing.Size(62, 13);
			this.lblTipoVenta.TabIndex = 334;
			this.lblTipoVenta.Text = "Tipo Venta:";
			this.lblTipoVenta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboTiposMetodoPago
			// 
			this.cboTiposMetodoPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cboTiposMetodoPago.AutoTab = false;
			this.cboTiposMetodoPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTiposMetodoPago.FormattingEnabled = true;
			this.cboTiposMetodoPago.Location = new System.Drawing.Point(156, 331);
			this.cboTiposMetodoPago.Name = "cboTiposMetodoPago";
			this.cboTiposMetodoPago.Size = new System.Drawing.Size(370, 21);
			this.cboTiposMetodoPago.TabIndex = 335;
			this.cboTiposMetodoPago.TabStop = false;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(10, 335);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(140, 13);
			this.label3.TabIndex = 336;
			this.label3.Text = "Tipo Método Pago (Crédito):";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkValidarIdentificacion
			// 
			this.chkValidarIdentificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkValidarIdentificacion.AutoSize = true;
			this.chkValidarIdentificacion.Checked = true;
			this.chkValidarIdentificacion.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkValidarIdentificacion.Enabled = false;
			this.chkValidarIdentificacion.Location = new System.Drawing.Point(14, 390);
			this.chkValidarIdentificacion.Name = "chkValidarIdentificacion";
			this.chkValidarIdentificacion.Size = new System.Drawing.Size(127, 17);
			this.chkValidarIdentificacion.TabIndex = 337;
			this.chkValidarIdentificacion.Text = "Validar Identificación:";
			this.chkValidarIdentificacion.UseVisualStyleBackColor = true;
			// 
			// frmEdicionMetodosPagoVenta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btncancelar;
			this.ClientSize = new System.Drawing.Size(673, 416);
			this.ControlBox = false;
			this.Controls.Add(this.chkValidarIdentificacion);
			this.Controls.Add(this.cboTiposMetodoPago);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cboTiposVenta);
			this.Controls.Add(this.lblTipoVenta);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.chkNumeracionManual);
			this.Controls.Add(this.txtGeneral_Saldo);
			this.Controls.Add(this.txtAutorizacionComprobante);
			this.Controls.Add(this.txtGeneral_PagosPrevios);
			this.Controls.Add(this.txtGeneral_Referencia);
			this.Controls.Add(this.chkContabilizar);
			this.Controls.Add(this.txtNumeroComprobante);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.txtSerieComprobante);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.lblReferencia);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.chkDiferir);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.btncancelar);
			this.Controls.Add(this.btnaceptar);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.txtGeneral_FechaVencimiento);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.txtGeneral_TotalFactura);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmEdicionMetodosPagoVenta";
			this.Text = "Torrono® Pagos";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabMetodosPago.ResumeLayout(false);
			this.tabMetodosPago.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).EndInit();
			this.mnuTipoPago.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        #endregion
    }
}
