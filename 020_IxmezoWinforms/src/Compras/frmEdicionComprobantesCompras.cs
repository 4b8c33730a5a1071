/*
 * Queries purchase documents for a chosen emission point by number range or date range, optionally
 * limited to one supplier, and lets the supplier be reassigned on the purchase invoices that were
 * found. ConsultarDetalle is the central step. It validates the two combos and the active range
 * fields, calls one of the business-layer query variants, and stores the result in the list field
 * for that document kind. It then wraps that list in a new BindingSource bound to the grid.
 * TerceroId is shared state: the supplier search sets it, and both the queries and
 * ModificarTercero read it. ModificarTercero only acts after a purchase-invoice query has bound
 * _Compras, and it re-queries afterwards to show the new data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using WinFormsUI.Docking;
using ClasesEntidades = Ixmezo.Clases;

namespace Ixmezo.Winforms.Compras
{
	public class frmEdicionComprobantesCompras : DockContent
	{
		/// <summary>
		/// Supplier filter shared by the query and the supplier change; 0 means no supplier is
		/// chosen, so the queries use their all-suppliers variants.
		/// </summary>
		private int TerceroId = 0;

		/// <summary>
		/// Row count of the list bound by the last successful query; btnGenerar_Click reads it to
		/// decide between the no-results message and focusing the grid.
		/// </summary>
		private int iRegCount = 0;

		/// <summary>
		/// ConsultarDetalle replaces this with a new instance on every successful query, so its
		/// DataSource always identifies which list is currently shown.
		/// </summary>
		private BindingSource _BindingSource = new BindingSource();

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Result of the last query for document ids 1, 9 or 59; its items' Seleccionado flags back
		/// the checkbox column.
		/// </summary>
		public List<ClasesEntidades.ComprobantesCompra> _Compras;

		public List<ClasesEntidades.ComprobantesNotaCreditoCompra> _NotasCreditoCompra;

		public List<ClasesEntidades.ComprobantesNotaDebitoCompra> _NotasDebitoCompra;

		public Ixmezo.Winforms.Controles.DateBox txtFechaDesde;
		private Ixmezo.Winforms.Controles.Button btnfechadesde;
		public Ixmezo.Winforms.Controles.DateBox txtFechaHasta;
		private Ixmezo.Winforms.Controles.Button btnfechahasta;
		private Ixmezo.Winforms.Controles.Label label2;
		private Ixmezo.Winforms.Controles.Label label3;
		private Ixmezo.Winforms.Controles.GroupBox grpfechas;
		public Ixmezo.Winforms.Controles.NumericBox txtNumeroDesde;
		public Ixmezo.Winforms.Controles.NumericBox txtNumeroHasta;
		private Ixmezo.Winforms.Controles.Label label5;
		private Ixmezo.Winforms.Controles.Label label4;
		private Ixmezo.Winforms.Controles.GroupBox grpnumeros;
		private Ixmezo.Winforms.Controles.Label txtstatus;
		public Ixmezo.Winforms.Controles.DataGridView grdDetalle;
		private Ixmezo.Winforms.Controles.ComboBox cboComprobantes;
		private Ixmezo.Winforms.Controles.RadioButton rbtNumeros;
		private Ixmezo.Winforms.Controles.RadioButton rbtFecha;
		private Ixmezo.Winforms.Controles.CheckBox chkAnulados;
		private Ixmezo.Winforms.Controles.Button btnGenerar;
		private Ixmezo.Winforms.Controles.GroupBox groupBox2;
		private Ixmezo.Winforms.Controles.GroupBox groupBox1;
		private Ixmezo.Winforms.Controles.Button btnBuscar;
		private Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
		private Ixmezo.Winforms.Controles.Label label7;
		private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
		private Ixmezo.Winforms.Controles.Label label1;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaDocumento;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcDestino;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcIdentificacionTercero;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreTercero;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcAutorizacionReferencia;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieReferencia;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumeroReferencia;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcFormaPago;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreEstadoDocumento;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcGravados;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcNoGravados;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuento;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcIVA;
		private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
		private System.Windows.Forms.DataGridViewTextBoxColumn grcSujetaRetencion;
		private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
		private Ixmezo.Winforms.Controles.Button btnMarcarTodos;
		private Ixmezo.Winforms.Controles.Button btnDesmarcarTodos;
		private Ixmezo.Winforms.Controles.Button btnCambiarProveedor;

		/// <summary>
		/// Fills both combos before seeding the range fields. The date fields take the
		/// environment's default range, and the number fields start at "1". Any failure is shown as
		/// a message, leaving the form open with whatever loaded.
		/// </summary>
		public frmEdicionComprobantesCompras()
		{
			try
			{
				InitializeComponent();
				ConsultarDocumentos();
				ConsultarPuntosEmision(); 
				txtFechaDesde.Text = Ixmezo.Entorno.Variables.FechaDesde.ToShortDateString();
				txtFechaHasta.Text = Ixmezo.Entorno.Variables.FechaHasta.ToShortDateString();
				txtNumeroDesde.Text = "1";
				txtNumeroHasta.Text = "1";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Sets Seleccionado on every item of _Compras, then calls ResetBindings(false) so the grid
		/// re-reads the values; false means only values changed, not the property schema. If no
		/// invoice query has run yet, _Compras is null and the resulting exception is shown as a
		/// message.
		/// </summary>
		private void MarcarDesmarcar(bool seleccionado)
		{
			try
			{
				foreach (ClasesEntidades.ComprobantesCompra comprobanteCompra in this._Compras)
				{
					comprobanteCompra.Seleccionado = seleccionado;
				}
				this._BindingSource.ResetBindings(false);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Runs its checks in order: first a supplier must be chosen (TerceroId &gt; 0). Next, the
		/// grid must currently show _Compras. The reference check matters because _Compras can
		/// still hold an older invoice list after a credit or debit note query has rebound the
		/// grid.
		/// </summary>
		private void ModificarTercero()
		{
			try
			{
				if (TerceroId <= 0)
				{
					MessageBox.Show("Seleccione un nuevo estado de documento...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (this._Compras == null || !object.ReferenceEquals(this._BindingSource.DataSource, this._Compras))
				{
					MessageBox.Show("Consulte primero comprobantes de compra...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					// Passes the whole _Compras list and the new supplier id to the business
					// layer; which items are affected is decided there.
					Ixmezo.Negocio.Compras.Compras.Get().ModificarTercero(_Compras, TerceroId);
					MessageBox.Show("Operación realizada satisfactoriamente.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// Re-runs the query with the current criteria so the grid reflects the change.
					// With TerceroId set, this uses the per-supplier variants.
					ConsultarDetalle();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Adds up the eight amount fields over the list that matches documentoId. Ids 1, 9 and 59
		/// read _Compras, 4 reads _NotasCreditoCompra and 65 reads _NotasDebitoCompra. Any other id
		/// leaves every total at 0.00.
		/// </summary>
		private void Sumar(int documentoId)
		{
			try
			{
				decimal NoGravados = 0.00m;
				decimal Gravados = 0.00m;
				decimal NoObjeto = 0.00m;
				decimal Excentos = 0.00m;
				decimal Descuento = 0.00m;
				decimal Subtotal = 0.00m;
				decimal IVA = 0.00m;
				decimal Total = 0.00m;
				if ((documentoId == 1 || documentoId == 9 || documentoId == 59))
				{
					foreach (ClasesEntidades.ComprobantesCompra item in this._Compras)
					{
						NoGravados = NoGravados + item.NoGravados;
						Gravados = Gravados + item.Gravados;
						NoObjeto = NoObjeto + item.NoObjeto; 
						Excentos = Excentos + item.Excentos;
						Descuento = Descuento + item.Descuento;
						Subtotal = Subtotal + item.Subtotal;
						IVA = IVA + item.IVA;
						Total = Total + item.Total;
					}
				}
				if (documentoId == 4)
				{
					foreach (ClasesEntidades.ComprobantesNotaCreditoCompra _NotasCreditoCompra in this._NotasCreditoCompra)
					{
						NoGravados = NoGravados + _NotasCreditoCompra.NoGravados;
						Gravados = Gravados + _NotasCreditoCompra.Gravados;
						NoObjeto = NoObjeto + _NotasCreditoCompra.NoObjeto;
						Excentos = Excentos + _NotasCreditoCompra.Excentos;
						Descuento = Descuento + _NotasCreditoCompra.Descuento;
						Subtotal = Subtotal + _NotasCreditoCompra.Subtotal;
						IVA = IVA + _NotasCreditoCompra.IVA;
						Total = Total + _NotasCreditoCompra.Total;
					}
				}
				if (documentoId == 65)
				{
					foreach (ClasesEntidades.ComprobantesNotaDebitoCompra _NotasDebitoCompra in this._NotasDebitoCompra)
					{
						NoGravados = NoGravados + _NotasDebitoCompra.NoGravados;
						Gravados = Gravados + _NotasDebitoCompra.Gravados;
						NoObjeto = NoObjeto + _NotasDebitoCompra.NoObjeto;
						Excentos = Excentos + _NotasDebitoCompra.Excentos;
						Descuento = Descuento + _NotasDebitoCompra.Descuento;
						Subtotal = Subtotal + _NotasDebitoCompra.Subtotal;
						IVA = IVA + _NotasDebitoCompra.IVA;
						Total = Total + _NotasDebitoCompra.Total;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Loads the emission points of the current establishment. DisplayMember and ValueMember
		/// are set after DataSource, so until then the combo briefly shows the items' default text.
		/// </summary>
		private void ConsultarPuntosEmision()
		{
			try
			{
				cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
				cboPuntosEmision.DisplayMember = "Nombre";
				cboPuntosEmision.ValueMember = "PuntoEmisionId";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Builds the document combo from exactly five ids, in this order. Each Consultar call
		/// takes element [0], so an id that returns an empty list throws. The catch here then
		/// leaves the combo without a data source, and ConsultarDetalle later reports that no
		/// document is selected.
		/// </summary>
		private void ConsultarDocumentos()
		{
			try
			{
				List<Ixmezo.Entidades.Documento> documentos = new List<Ixmezo.Entidades.Documento>();

				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(59)[0]);
				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(4)[0]);
				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(65)[0]);
				// SelectedValue becomes the DocumentoId that ConsultarDetalle branches on, so the
				// ids here must match the ids checked there and in Sumar.
				cboComprobantes.DataSource = documentos;
				cboComprobantes.DisplayMember = "Nombre";
				cboComprobantes.ValueMember = "DocumentoId";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Returns true only after the grid has been rebound. It returns false after showing either
		/// a validation message or a caught exception's message.
		/// </summary>
		private bool ConsultarDetalle()
		{
			try
			{
				int documentoId = 0;
				int puntoEmisionId = 0;

				// SelectedIndex is checked first because SelectedValue is meaningless with no
				// selection; a missing or non-positive id stops the query.
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
				}
				if (puntoEmisionId <= 0)
				{
					MessageBox.Show("Seleccione un punto de emisión...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
				if (cboComprobantes.SelectedIndex >= 0)
				{
					documentoId = Convert.ToInt32(cboComprobantes.SelectedValue);
				}
				if (documentoId <= 0)
				{
					MessageBox.Show("Seleccione un comprobante...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}
				// The blank checks only apply to the range mode that is active, so hidden fields
				// in the other mode are ignored. Non-numeric or unparsable text passes these
				// checks. It fails later in Convert.ToInt32 or Convert.ToDateTime, and the catch
				// shows that message.
				if (string.IsNullOrEmpty(txtNumeroDesde.Text) && rbtNumeros.Checked.Equals(true))
				{
					MessageBox.Show("Ingrese el número inicial de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtNumeroDesde.Focus();
					return false;
				}
				if (string.IsNullOrEmpty(txtNumeroHasta.Text) && rbtNumeros.Checked.Equals(true))
				{
					MessageBox.Show("Ingrese el número final de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtNumeroHasta.Focus();
					return false;
				}
				if (string.IsNullOrEmpty(txtFechaDesde.Text) && rbtFecha.Checked.Equals(true))
				{
					MessageBox.Show("Ingrese la fecha inicial de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtFechaDesde.Focus();
					return false;
				}
				if (string.IsNullOrEmpty(txtFechaHasta.Text) && rbtFecha.Checked.Equals(true))
				{
					MessageBox.Show("Ingrese la fecha final de la consulta.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtFechaHasta.Focus();
					return false;
				}
				// Each document kind has four query variants: by number or date, each with or
				// without the supplier filter. Purchase invoices also pass the document id and a
				// trailing empty string, while the note queries take neither.
				if ((documentoId == 1 || documentoId == 9 || documentoId == 59))
				{
					if (rbtNumeros.Checked.Equals(true))
					{
						if (TerceroId > 0)
						{
							this._Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorTerceroPorNumero(puntoEmisionId, documentoId, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, "") ;
						}
						else
						{
							this._Compras =Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorNumero(puntoEmisionId, documentoId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked, "");
						}
					}
					if (rbtFecha.Checked.Equals(true))
					{
						if (TerceroId > 0)
						{
							this._Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorTerceroPorFecha(puntoEmisionId, documentoId, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, "");
						}
						else
						{
							this._Compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, documentoId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked, "");
						}
					}
					// A new BindingSource is created rather than reusing the old one. That way
					// ModificarTercero's reference check sees which list is bound, and the grid
					// drops the previous list's binding.
					this._BindingSource = new BindingSource();
					this._BindingSource.DataSource = this._Compras;
					this.iRegCount = this._Compras.Count;
				}
				if (documentoId == 4)
				{
					if (rbtNumeros.Checked.Equals(true))
					{
						if (TerceroId > 0)
						{
							this._NotasCreditoCompra = Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorNumero(puntoEmisionId, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
						}
						else
						{
							this._NotasCreditoCompra =Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorNumero(puntoEmisionId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
						}
					}
					if (rbtFecha.Checked.Equals(true))
					{
						if (TerceroId > 0)
						{
							this._NotasCreditoCompra =Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorFecha(puntoEmisionId, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
						}
						else
						{
							this._NotasCreditoCompra =Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorFecha(puntoEmisionId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
						}
					}
					// Binding the credit-note list here makes the grid's DataSource differ from
					// _Compras, which disables ModificarTercero until invoices are queried again.
					this._BindingSource = new BindingSource();
					this._BindingSource.DataSource = this._NotasCreditoCompra;
					this.iRegCount = this._NotasCreditoCompra.Count;
				}
				if (documentoId == 65)
				{
					if (rbtNumeros.Checked.Equals(true))
					{
						if (TerceroId > 0)
						{
							this._NotasDebitoCompra =Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorNumero(puntoEmisionId, TerceroId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
						}
						else
						{
							this._NotasDebitoCompra =Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorNumero(puntoEmisionId, Convert.ToInt32(txtNumeroDesde.Text), Convert.ToInt32(txtNumeroHasta.Text), chkAnulados.Checked);
						}
					}
					if (rbtFecha.Checked.Equals(true))
					{
						if (TerceroId > 0)
						{
							this._NotasDebitoCompra =Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorFecha(puntoEmisionId, TerceroId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
						}
						else
						{
							this._NotasDebitoCompra =Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorFecha(puntoEmisionId, Convert.ToDateTime(txtFechaDesde.Text), Convert.ToDateTime(txtFechaHasta.Text), chkAnulados.Checked);
						}
					}
					this._BindingSource = new BindingSource();
					this._BindingSource.DataSource = this._NotasDebitoCompra;
					this.iRegCount = this._NotasDebitoCompra.Count;
				}
				// The status text and grid binding run for every document kind after its branch.
				// For example, 12 rows found gives " 12 registro(s) encontrados.".
				txtstatus.Text = " " + this.iRegCount.ToString() + " registro(s) encontrados.";
				grdDetalle.DataSource = this._BindingSource;
				this._BindingSource.ResetBindings(false);
				Sumar(documentoId);
				return true;
				
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
		}
		/// <summary>
		/// Only orden 1 has an effect: it puts the all-suppliers caption into the read-only
		/// supplier box. Any other value leaves the text as it is.
		/// </summary>
		private void SettingCampos(int orden)
		{
			if (orden == 1)
			{
				txtNombreProveedor.Text = "Todos los proveedores...";
			}
		}
		/// <summary>
		/// Chooses the lookup by orden. 0 parses cadbus as an id, while 1, 2 and 3 match code,
		/// identification or name among suppliers. An orden outside 0–3 keeps the empty Tercero
		/// created above. The result overwrites TerceroId and shows as "[identification] name", for
		/// example "[0912] Norte".
		/// </summary>
		private void BuscarTercero(string cadbus, int orden)
		{
			try
			{
				Ixmezo.Entidades.Tercero tercero = new Ixmezo.Entidades.Tercero();
				switch (orden)
				{
					case 0:
						// Convert.ToInt32 throws on non-numeric text. The catch then shows the
						// message and leaves TerceroId and the caption unchanged.
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(Ixmezo.Clases.TipoTercero.Proveedor, cadbus);
						break;
					case 2:
						tercero= Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(Ixmezo.Clases.TipoTercero.Proveedor, cadbus);
						break;
					case 3:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Proveedor, cadbus);
						break;
				}
				TerceroId = tercero.TerceroId;
				txtNombreProveedor.Text = "[" + tercero.Identificacion + "] " + tercero.Nombre;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Resets both number fields to "1" and swaps which of the two overlapping range panels is
		/// visible.
		/// </summary>
		private void rbtNumeros_CheckedChanged(object sender, EventArgs e)
		{
			txtNumeroDesde.Text = "1";
			txtNumeroHasta.Text = "1";
			grpnumeros.Visible = true;
			grpfechas.Visible = false;
		}

		/// <summary>
		/// Builds the first day of the current month in day/month/year order to fit the
		/// "00/00/0000" mask. PadLeft turns month 3 into "03", so the month always fills two
		/// digits.
		/// </summary>
		private void rbtFecha_CheckedChanged(object sender, EventArgs e)
		{
			DateTime dia = Convert.ToDateTime(System.DateTime.Now);
			string dia1 = "01/" + dia.Month.ToString().PadLeft(2, '0') + "/" + dia.Year.ToString();
			txtFechaDesde.Text = Convert.ToString(dia1);
			// The "to" field is filled from the current date and time converted to text.
			txtFechaHasta.Text = Convert.ToString(System.DateTime.Now);
			grpfechas.Visible = true;
			grpnumeros.Visible = false;
		}

		private void btnFechaDesde_Click(object sender, EventArgs e)
		{
			// Opens the shared calendar, seeded with the field's current text, and writes back the
			// chosen date as a short date string.
			txtFechaDesde.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaDesde.Text).ToShortDateString();
		}

		private void btnFechaHasta_Click(object sender, EventArgs e)
		{
			txtFechaHasta.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaHasta.Text).ToShortDateString();
		}

		/// <summary>
		/// ConsultarDetalle returns false only after its own message (validation or error); a
		/// "no results" message appears for an empty result. Otherwise focus moves to the grid.
		/// </summary>
		private void btnGenerar_Click(object sender, EventArgs e)
		{
			try
			{
				if (!ConsultarDetalle())
					return;
				if (this.iRegCount <= 0)
				{
					MessageBox.Show("No existen resultados para los criterios de búsquedas ingresados.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					this.grdDetalle.Select();
				}	
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void cmbComprobantes_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// On a right-click over a data row, moves the current cell to column index 2 of that row
		/// and focuses the grid, so the clicked row becomes the selected one. Header clicks arrive
		/// with RowIndex −1 and are ignored.
		/// </summary>
		private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[2];
			this.grdDetalle.Select();
		}

		private void grdDetalle_SelectionChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the supplier lookup dialog modally. Only when it reports OkReturn is the returned
		/// value looked up as an id (orden 0), which sets TerceroId.
		/// </summary>
		private void btnBuscar_Click(object sender, EventArgs e)
		{
			try
			{
				Ixmezo.Negocio.Winforms.frmConsultaTercero formularioConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Proveedor);
				formularioConsultaTercero.ShowDialog();
				if (formularioConsultaTercero.OkReturn)
				{
					BuscarTercero((formularioConsultaTercero.ValReturn).ToString(), 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Clears the supplier filter and refreshes the caption, then runs the same path as the
		/// Generar button with the current criteria.
		/// </summary>
		private void btnTodosPoveedores_Click(object sender, EventArgs e)
		{
			TerceroId = 0;
			SettingCampos(1);
			btnGenerar_Click(this, null);
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			try
			{
				
				
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Delegates to ModificarTercero, which does its own checks and re-query.
		/// </summary>
		private void btnCambiarProveedor_Click(object sender, EventArgs e)
		{
			ModificarTercero();
		}

		/// <summary>
		/// Both buttons share MarcarDesmarcar; the flag decides whether every invoice row is marked
		/// or cleared.
		/// </summary>
		private void btnMarcarTodos_Click(object sender, EventArgs e)
		{
			MarcarDesmarcar(true);
		}

		private void btnDesmarcarTodos_Click(object sender, EventArgs e)
		{
			MarcarDesmarcar(false);
		}

		/// <summary>
		/// Disposes the designer container, which owns the two numeric boxes created with it. The
		/// base class then releases the form's controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
				
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The number and date panels sit at the same position, and the number
		/// panel starts hidden while rbtFecha starts checked, so the form opens in date mode. Grid
		/// columns bind to entity properties by DataPropertyName, with grcSeleccionado bound to the
		/// Seleccionado flag that MarcarDesmarcar sets. The amount columns use the "N2" format with
		/// two decimals.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cboComprobantes = new Ixmezo.Winforms.Controles.ComboBox();
			this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
			this.rbtFecha = new Ixmezo.Winforms.Controles.RadioButton();
			this.rbtNumeros = new Ixmezo.Winforms.Controles.RadioButton();
			this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
			this.chkAnulados = new Ixmezo.Winforms.Controles.CheckBox();
			this.grdDetalle = new Ixmezo.Winforms.Controles.DataGridView();
			this.grcFechaDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcIdentificacionTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNombreTercero = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcAutorizacionReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcSerieReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNumeroReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcFormaPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNombreEstadoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcGravados = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcNoGravados = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcDescuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
			this.grcSujetaRetencion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
			this.btnGenerar = new Ixmezo.Winforms.Controles.Button();
			this.txtstatus = new Ixmezo.Winforms.Controles.Label();
			this.grpnumeros = new Ixmezo.Winforms.Controles.GroupBox();
			this.label4 = new Ixmezo.Winforms.Controles.Label();
			this.label5 = new Ixmezo.Winforms.Controles.Label();
			this.txtNumeroHasta = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.txtNumeroDesde = new Ixmezo.Winforms.Controles.NumericBox(this.components);
			this.grpfechas = new Ixmezo.Winforms.Controles.GroupBox();
			this.label3 = new Ixmezo.Winforms.Controles.Label();
			this.label2 = new Ixmezo.Winforms.Controles.Label();
			this.btnfechahasta = new Ixmezo.Winforms.Controles.Button();
			this.txtFechaHasta = new Ixmezo.Winforms.Controles.DateBox();
			this.btnfechadesde = new Ixmezo.Winforms.Controles.Button();
			this.txtFechaDesde = new Ixmezo.Winforms.Controles.DateBox();
			this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
			this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
			this.label7 = new Ixmezo.Winforms.Controles.Label();
			this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
			this.label1 = new Ixmezo.Winforms.Controles.Label();
			this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
			this.btnDesmarcarTodos = new Ixmezo.Winforms.Controles.Button();
			this.btnCambiarProveedor = new Ixmezo.Winforms.Controles.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			this.grpnumeros.SuspendLayout();
			this.grpfechas.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboComprobantes
			// 
			this.cboComprobantes.AutoTab = false;
			this.cboComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboComprobantes.FormattingEnabled = true;
			this.cboComprobantes.Location = new System.Drawing.Point(13, 19);
			this.cboComprobantes.Name = "cboComprobantes";
			this.cboComprobantes.Size = new System.Drawing.Size(204, 21);
			this.cboComprobantes.TabIndex = 0;
			this.cboComprobantes.SelectionChangeCommitted += new System.EventHandler(this.cmbComprobantes_SelectedIndexChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.rbtFecha);
			this.groupBox1.Controls.Add(this.rbtNumeros);
			this.groupBox1.Location = new System.Drawing.Point(250, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(195, 73);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Seleccionar por rango de:";
			// 
			// rbtFecha
			// 
			this.rbtFecha.AutoSize = true;
			this.rbtFecha.Checked = true;
			this.rbtFecha.Location = new System.Drawing.Point(115, 34);
			this.rbtFecha.Name = "rbtFecha";
			this.rbtFecha.Size = new System.Drawing.Size(55, 17);
			this.rbtFecha.TabIndex = 1;
			this.rbtFecha.TabStop = true;
			this.rbtFecha.Text = "Fecha";
			this.rbtFecha.UseVisualStyleBackColor = true;
			this.rbtFecha.CheckedChanged += new System.EventHandler(this.rbtFecha_CheckedChanged);
			// 
			// rbtNumeros
			// 
			this.rbtNumeros.AutoSize = true;
			this.rbtNumeros.Location = new System.Drawing.Point(30, 34);
			this.rbtNumeros.Name = "rbtNumeros";
			this.rbtNumeros.Size = new System.Drawing.Size(62, 17);
			this.rbtNumeros.TabIndex = 0;
			this.rbtNumeros.Text = "Número";
			this.rbtNumeros.UseVisualStyleBackColor = true;
			this.rbtNumeros.CheckedChanged += new System.EventHandler(this.rbtNumeros_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chkAnulados);
			this.groupBox2.Controls.Add(this.cboComprobantes);
			this.groupBox2.Location = new System.Drawing.Point(12, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 73);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Comprobante";
			// 
			// chkAnulados
			// 
			this.chkAnulados.AutoSize = true;
			this.chkAnulados.Location = new System.Drawing.Point(13, 46);
			this.chkAnulados.Name = "chkAnulados";
			this.chkAnulados.Size = new System.Drawing.Size(132, 17);
			this.chkAnulados.TabIndex = 1;
			this.chkAnulados.Text = "Documentos anulados";
			this.chkAnulados.UseVisualStyleBackColor = true;
			// 
			// grdDetalle
			// 
			this.grdDetalle.AllowUserToAddRows = false;
			this.grdDetalle.AllowUserToDeleteRows = false;
			this.grdDetalle.AllowUserToResizeRows = false;
			this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdDetalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.grdDetalle.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
			this.grdDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdDetalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.grdDetalle.ColumnHeadersHeight = 35;
			this.grdDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaDocumento,
            this.grcFechaEmision,
            this.grcNumero,
            this.grcDestino,
            this.grcIdentificacionTercero,
            this.grcNombreTercero,
            this.grcAutorizacionReferencia,
            this.grcSerieReferencia,
            this.grcNumeroReferencia,
            this.grcFormaPago,
            this.grcConcepto,
            this.grcNombreEstadoDocumento,
            this.grcGravados,
            this.grcNoGravados,
            this.grcDescuento,
            this.grcSubtotal,
            this.grcIVA,
            this.grcTotal,
            this.grcSujetaRetencion,
            this.grcSeleccionado});
			this.grdDetalle.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.grdDetalle.ImeMode = System.Windows.Forms.ImeMode.On;
			this.grdDetalle.Location = new System.Drawing.Point(-1, 84);
			this.grdDetalle.MultiSelect = false;
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.RowHeadersVisible = false;
			this.grdDetalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
			this.grdDetalle.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.grdDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdDetalle.ShowCellToolTips = false;
			this.grdDetalle.Size = new System.Drawing.Size(789, 257);
			this.grdDetalle.TabIndex = 65;
			this.grdDetalle.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetalle_CellContextMenuStripNeeded);
			this.grdDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalle_CellDoubleClick);
			this.grdDetalle.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
			// 
			// grcFechaDocumento
			// 
			this.grcFechaDocumento.DataPropertyName = "Fecha";
			this.grcFechaDocumento.HeaderText = "Fecha Documento";
			this.grcFechaDocumento.Name = "grcFechaDocumento";
			this.grcFechaDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcFechaDocumento.Width = 91;
			// 
			// grcFechaEmision
			// 
			this.grcFechaEmision.DataPropertyName = "fechaemision";
			this.grcFechaEmision.FillWeight = 50F;
			this.grcFechaEmision.HeaderText = "Fecha Emisión";
			this.grcFechaEmision.Name = "grcFechaEmision";
			this.grcFechaEmision.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcFechaEmision.Width = 74;
			// 
			// grcNumero
			// 
			this.grcNumero.DataPropertyName = "SerieNumero";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcNumero.DefaultCellStyle = dataGridViewCellStyle2;
			this.grcNumero.FillWeight = 80F;
			this.grcNumero.HeaderText = "Numero";
			this.grcNumero.Name = "grcNumero";
			this.grcNumero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNumero.Width = 50;
			// 
			// grcDestino
			// 
			this.grcDestino.DataPropertyName = "Destino";
			this.grcDestino.HeaderText = "Destino";
			this.grcDestino.Name = "grcDestino";
			this.grcDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcDestino.Width = 49;
			// 
			// grcIdentificacionTercero
			// 
			this.grcIdentificacionTercero.DataPropertyName = "IdentificacionTercero";
			this.grcIdentificacionTercero.FillWeight = 70F;
			this.grcIdentificacionTercero.HeaderText = "IdentificacionTercero";
			this.grcIdentificacionTercero.Name = "grcIdentificacionTercero";
			this.grcIdentificacionTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcIdentificacionTercero.Width = 113;
			// 
			// grcNombreTercero
			// 
			this.grcNombreTercero.DataPropertyName = "nombreTercero";
			this.grcNombreTercero.HeaderText = "Proveedor";
			this.grcNombreTercero.Name = "grcNombreTercero";
			this.grcNombreTercero.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNombreTercero.Width = 62;
			// 
			// grcAutorizacionReferencia
			// 
			this.grcAutorizacionReferencia.DataPropertyName = "AutorizacionReferencia";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcAutorizacionReferencia.DefaultCellStyle = dataGridViewCellStyle3;
			this.grcAutorizacionReferencia.FillWeight = 50F;
			this.grcAutorizacionReferencia.HeaderText = "Autorización Referencia";
			this.grcAutorizacionReferencia.Name = "grcAutorizacionReferencia";
			this.grcAutorizacionReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcAutorizacionReferencia.Width = 113;
			// 
			// grcSerieReferencia
			// 
			this.grcSerieReferencia.DataPropertyName = "SerieReferencia";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcSerieReferencia.DefaultCellStyle = dataGridViewCellStyle4;
			this.grcSerieReferencia.FillWeight = 50F;
			this.grcSerieReferencia.HeaderText = "Serie Referencia";
			this.grcSerieReferencia.Name = "grcSerieReferencia";
			this.grcSerieReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcSerieReferencia.Width = 83;
			// 
			// grcNumeroReferencia
			// 
			this.grcNumeroReferencia.DataPropertyName = "NumeroReferencia";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.grcNumeroReferencia.DefaultCellStyle = dataGridViewCellStyle5;
			this.grcNumeroReferencia.FillWeight = 50F;
			this.grcNumeroReferencia.HeaderText = "Número Referencia";
			this.grcNumeroReferencia.Name = "grcNumeroReferencia";
			this.grcNumeroReferencia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNumeroReferencia.Width = 95;
			// 
			// grcFormaPago
			// 
			this.grcFormaPago.DataPropertyName = "NombreFormaPago";
			this.grcFormaPago.HeaderText = "Forma de Pago";
			this.grcFormaPago.Name = "grcFormaPago";
			this.grcFormaPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcFormaPago.Width = 54;
			// 
			// grcConcepto
			// 
			this.grcConcepto.DataPropertyName = "Concepto";
			this.grcConcepto.HeaderText = "Concepto";
			this.grcConcepto.Name = "grcConcepto";
			this.grcConcepto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcConcepto.Width = 59;
			// 
			// grcNombreEstadoDocumento
			// 
			this.grcNombreEstadoDocumento.DataPropertyName = "NombreEstadoDocumento";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.grcNombreEstadoDocumento.DefaultCellStyle = dataGridViewCellStyle6;
			this.grcNombreEstadoDocumento.HeaderText = "Estado";
			this.grcNombreEstadoDocumento.Name = "grcNombreEstadoDocumento";
			this.grcNombreEstadoDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNombreEstadoDocumento.Width = 46;
			// 
			// grcGravados
			// 
			this.grcGravados.DataPropertyName = "Gravados";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			this.grcGravados.DefaultCellStyle = dataGridViewCellStyle7;
			this.grcGravados.FillWeight = 50F;
			this.grcGravados.HeaderText = "Gravados";
			this.grcGravados.Name = "grcGravados";
			this.grcGravados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcGravados.Width = 59;
			// 
			// grcNoGravados
			// 
			this.grcNoGravados.DataPropertyName = "NoGravados";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			this.grcNoGravados.DefaultCellStyle = dataGridViewCellStyle8;
			this.grcNoGravados.FillWeight = 50F;
			this.grcNoGravados.HeaderText = "No Gravados";
			this.grcNoGravados.Name = "grcNoGravados";
			this.grcNoGravados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcNoGravados.Width = 68;
			// 
			// grcDescuento
			// 
			this.grcDescuento.DataPropertyName = "Descuento";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			this.grcDescuento.DefaultCellStyle = dataGridViewCellStyle9;
			this.grcDescuento.FillWeight = 50F;
			this.grcDescuento.HeaderText = "Descuento";
			this.grcDescuento.Name = "grcDescuento";
			this.grcDescuento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcDescuento.Width = 65;
			// 
			// grcSubtotal
			// 
			this.grcSubtotal.DataPropertyName = "Subtotal";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N2";
			this.grcSubtotal.DefaultCellStyle = dataGridViewCellStyle10;
			this.grcSubtotal.FillWeight = 50F;
			this.grcSubtotal.HeaderText = "Subtotal";
			this.grcSubtotal.Name = "grcSubtotal";
			this.grcSubtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcSubtotal.Width = 52;
			// 
			// grcIVA
			// 
			this.grcIVA.DataPropertyName = "IVA";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			this.grcIVA.DefaultCellStyle = dataGridViewCellStyle11;
			this.grcIVA.FillWeight = 50F;
			this.grcIVA.HeaderText = "IVA";
			this.grcIVA.Name = "grcIVA";
			this.grcIVA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcIVA.Width = 30;
			// 
			// grcTotal
			// 
			this.grcTotal.DataPropertyName = "total";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N2";
			this.grcTotal.DefaultCellStyle = dataGridViewCellStyle12;
			this.grcTotal.FillWeight = 50F;
			this.grcTotal.HeaderText = "Total";
			this.grcTotal.Name = "grcTotal";
			this.grcTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcTotal.Width = 37;
			// 
			// grcSujetaRetencion
			// 
			this.grcSujetaRetencion.DataPropertyName = "SujetaRetencion";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.grcSujetaRetencion.DefaultCellStyle = dataGridViewCellStyle13;
			this.grcSujetaRetencion.FillWeight = 60F;
			this.grcSujetaRetencion.HeaderText = "Sujeta Retención";
			this.grcSujetaRetencion.Name = "grcSujetaRetencion";
			this.grcSujetaRetencion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.grcSujetaRetencion.Width = 86;
			// 
			// grcSeleccionado
			// 
			this.grcSeleccionado.DataPropertyName = "Seleccionado";
			this.grcSeleccionado.HeaderText = "!";
			this.grcSeleccionado.Name = "grcSeleccionado";
			this.grcSeleccionado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.grcSeleccionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.grcSeleccionado.Width = 35;
			// 
			// btnGenerar
			// 
			this.btnGenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGenerar.Location = new System.Drawing.Point(699, 402);
			this.btnGenerar.Name = "btnGenerar";
			this.btnGenerar.Size = new System.Drawing.Size(80, 25);
			this.btnGenerar.TabIndex = 5;
			this.btnGenerar.Text = "&Generar";
			this.btnGenerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGenerar.UseVisualStyleBackColor = true;
			this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
			// 
			// txtstatus
			// 
			this.txtstatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtstatus.BackColor = System.Drawing.SystemColors.Info;
			this.txtstatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtstatus.ForeColor = System.Drawing.Color.Black;
			this.txtstatus.Location = new System.Drawing.Point(-1, 343);
			this.txtstatus.Name = "txtstatus";
			this.txtstatus.Size = new System.Drawing.Size(788, 20);
			this.txtstatus.TabIndex = 131;
			this.txtstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpnumeros
			// 
			this.grpnumeros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpnumeros.Controls.Add(this.label4);
			this.grpnumeros.Controls.Add(this.label5);
			this.grpnumeros.Controls.Add(this.txtNumeroHasta);
			this.grpnumeros.Controls.Add(this.txtNumeroDesde);
			this.grpnumeros.Location = new System.Drawing.Point(460, 6);
			this.grpnumeros.Name = "grpnumeros";
			this.grpnumeros.Size = new System.Drawing.Size(318, 71);
			this.grpnumeros.TabIndex = 132;
			this.grpnumeros.TabStop = false;
			this.grpnumeros.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(166, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(38, 13);
			this.label4.TabIndex = 62;
			this.label4.Text = "Hasta:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 36);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 13);
			this.label5.TabIndex = 61;
			this.label5.Text = "Desde:";
			// 
			// txtNumeroHasta
			// 
			this.txtNumeroHasta.AllowNegative = true;
			this.txtNumeroHasta.AutoSelectText = true;
			this.txtNumeroHasta.AutoTab = true;
			this.txtNumeroHasta.BackColor = System.Drawing.Color.White;
			this.txtNumeroHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtNumeroHasta.EnterFocusColor = System.Drawing.Color.White;
			this.txtNumeroHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.txtNumeroHasta.LeaveFocusColor = System.Drawing.Color.White;
			this.txtNumeroHasta.Location = new System.Drawing.Point(207, 31);
			this.txtNumeroHasta.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtNumeroHasta.Name = "txtNumeroHasta";
			this.txtNumeroHasta.NumericPrecision = 50;
			this.txtNumeroHasta.NumericScaleOnFocus = 0;
			this.txtNumeroHasta.NumericScaleOnLostFocus = 0;
			this.txtNumeroHasta.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtNumeroHasta.Size = new System.Drawing.Size(70, 21);
			this.txtNumeroHasta.TabIndex = 1;
			this.txtNumeroHasta.Text = "0";
			this.txtNumeroHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNumeroHasta.ZeroIsValid = true;
			// 
			// txtNumeroDesde
			// 
			this.txtNumeroDesde.AllowNegative = true;
			this.txtNumeroDesde.AutoSelectText = true;
			this.txtNumeroDesde.AutoTab = true;
			this.txtNumeroDesde.BackColor = System.Drawing.Color.White;
			this.txtNumeroDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtNumeroDesde.EnterFocusColor = System.Drawing.Color.White;
			this.txtNumeroDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.txtNumeroDesde.LeaveFocusColor = System.Drawing.Color.White;
			this.txtNumeroDesde.Location = new System.Drawing.Point(52, 32);
			this.txtNumeroDesde.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtNumeroDesde.Name = "txtNumeroDesde";
			this.txtNumeroDesde.NumericPrecision = 50;
			this.txtNumeroDesde.NumericScaleOnFocus = 0;
			this.txtNumeroDesde.NumericScaleOnLostFocus = 0;
			this.txtNumeroDesde.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtNumeroDesde.Size = new System.Drawing.Size(70, 21);
			this.txtNumeroDesde.TabIndex = 0;
			this.txtNumeroDesde.Text = "0";
			this.txtNumeroDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNumeroDesde.ZeroIsValid = true;
			// 
			// grpfechas
			// 
			this.grpfechas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpfechas.Controls.Add(this.label3);
			this.grpfechas.Controls.Add(this.label2);
			this.grpfechas.Controls.Add(this.btnfechahasta);
			this.grpfechas.Controls.Add(this.txtFechaHasta);
			this.grpfechas.Controls.Add(this.btnfechadesde);
			this.grpfechas.Controls.Add(this.txtFechaDesde);
			this.grpfechas.Location = new System.Drawing.Point(460, 6);
			this.grpfechas.Name = "grpfechas";
			this.grpfechas.Size = new System.Drawing.Size(318, 71);
			this.grpfechas.TabIndex = 2;
			this.grpfechas.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(165, 35);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(38, 13);
			this.label3.TabIndex = 62;
			this.label3.Text = "Hasta:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 61;
			this.label2.Text = "Desde:";
			// 
			// btnfechahasta
			// 
			this.btnfechahasta.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
			this.btnfechahasta.Location = new System.Drawing.Point(286, 29);
			this.btnfechahasta.Name = "btnfechahasta";
			this.btnfechahasta.Size = new System.Drawing.Size(24, 24);
			this.btnfechahasta.TabIndex = 60;
			this.btnfechahasta.UseVisualStyleBackColor = true;
			this.btnfechahasta.Click += new System.EventHandler(this.btnFechaHasta_Click);
			// 
			// txtFechaHasta
			// 
			this.txtFechaHasta.AutoSelectText = true;
			this.txtFechaHasta.AutoTab = true;
			this.txtFechaHasta.BackColor = System.Drawing.Color.White;
			this.txtFechaHasta.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFechaHasta.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.txtFechaHasta.Location = new System.Drawing.Point(207, 31);
			this.txtFechaHasta.Mask = "00/00/0000";
			this.txtFechaHasta.Name = "txtFechaHasta";
			this.txtFechaHasta.PromptChar = ' ';
			this.txtFechaHasta.Size = new System.Drawing.Size(76, 21);
			this.txtFechaHasta.TabIndex = 1;
			this.txtFechaHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnfechadesde
			// 
			this.btnfechadesde.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
			this.btnfechadesde.Location = new System.Drawing.Point(131, 28);
			this.btnfechadesde.Name = "btnfechadesde";
			this.btnfechadesde.Size = new System.Drawing.Size(24, 24);
			this.btnfechadesde.TabIndex = 58;
			this.btnfechadesde.UseVisualStyleBackColor = true;
			this.btnfechadesde.Click += new System.EventHandler(this.btnFechaDesde_Click);
			// 
			// txtFechaDesde
			// 
			this.txtFechaDesde.AutoSelectText = true;
			this.txtFechaDesde.AutoTab = true;
			this.txtFechaDesde.BackColor = System.Drawing.Color.White;
			this.txtFechaDesde.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtFechaDesde.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.txtFechaDesde.Location = new System.Drawing.Point(52, 29);
			this.txtFechaDesde.Mask = "00/00/0000";
			this.txtFechaDesde.Name = "txtFechaDesde";
			this.txtFechaDesde.PromptChar = ' ';
			this.txtFechaDesde.Size = new System.Drawing.Size(76, 21);
			this.txtFechaDesde.TabIndex = 0;
			this.txtFechaDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnBuscar
			// 
			this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnBuscar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
			this.btnBuscar.Location = new System.Drawing.Point(495, 370);
			this.btnBuscar.Name = "btnBuscar";
			this.btnBuscar.Size = new System.Drawing.Size(25, 25);
			this.btnBuscar.TabIndex = 160;
			this.btnBuscar.UseVisualStyleBackColor = true;
			this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
			// 
			// txtNombreProveedor
			// 
			this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtNombreProveedor.AutoTab = true;
			this.txtNombreProveedor.BackColor = System.Drawing.Color.White;
			this.txtNombreProveedor.ForeColor = System.Drawing.Color.Black;
			this.txtNombreProveedor.Location = new System.Drawing.Point(97, 373);
			this.txtNombreProveedor.Name = "txtNombreProveedor";
			this.txtNombreProveedor.ReadOnly = true;
			this.txtNombreProveedor.Size = new System.Drawing.Size(392, 20);
			this.txtNombreProveedor.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(14, 376);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(59, 13);
			this.label7.TabIndex = 159;
			this.label7.Text = "Proveedor:";
			// 
			// cboPuntosEmision
			// 
			this.cboPuntosEmision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboPuntosEmision.AutoTab = false;
			this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPuntosEmision.FormattingEnabled = true;
			this.cboPuntosEmision.Location = new System.Drawing.Point(97, 405);
			this.cboPuntosEmision.Name = "cboPuntosEmision";
			this.cboPuntosEmision.Size = new System.Drawing.Size(119, 21);
			this.cboPuntosEmision.TabIndex = 198;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(14, 410);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 13);
			this.label1.TabIndex = 199;
			this.label1.Text = "Punto Emisión:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnMarcarTodos
			// 
			this.btnMarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Seleccionado;
			this.btnMarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMarcarTodos.Location = new System.Drawing.Point(729, 368);
			this.btnMarcarTodos.Name = "btnMarcarTodos";
			this.btnMarcarTodos.Size = new System.Drawing.Size(22, 25);
			this.btnMarcarTodos.TabIndex = 200;
			this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
			// 
			// btnDesmarcarTodos
			// 
			this.btnDesmarcarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDesmarcarTodos.Image = global::Ixmezo.Winforms.Properties.Resources.Deseleccionado;
			this.btnDesmarcarTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDesmarcarTodos.Location = new System.Drawing.Point(754, 368);
			this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
			this.btnDesmarcarTodos.Size = new System.Drawing.Size(22, 25);
			this.btnDesmarcarTodos.TabIndex = 201;
			this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
			// 
			// btnCambiarProveedor
			// 
			this.btnCambiarProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCambiarProveedor.Location = new System.Drawing.Point(526, 370);
			this.btnCambiarProveedor.Name = "btnCambiarProveedor";
			this.btnCambiarProveedor.Size = new System.Drawing.Size(119, 25);
			this.btnCambiarProveedor.TabIndex = 202;
			this.btnCambiarProveedor.Text = "&Cambiar Proveedor";
			this.btnCambiarProveedor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCambiarProveedor.UseVisualStyleBackColor = true;
			this.btnCambiarProveedor.Click += new System.EventHandler(this.btnCambiarProveedor_Click);
			// 
			// frmEdicionComprobantesCompras
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(788, 435);
			this.Controls.Add(this.btnCambiarProveedor);
			this.Controls.Add(this.btnMarcarTodos);
			this.Controls.Add(this.btnDesmarcarTodos);
			this.Controls.Add(this.cboPuntosEmision);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnBuscar);
			this.Controls.Add(this.txtNombreProveedor);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.grpfechas);
			this.Controls.Add(this.txtstatus);
			this.Controls.Add(this.btnGenerar);
			this.Controls.Add(this.grdDetalle);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.grpnumeros);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCo;
			this.Name = "frmEdicionComprobantesCompras";
			this.ShowInTaskbar = false;
			this.TabText = "Edición Compras";
			this.Text = "Edición Compras";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			this.grpnumeros.ResumeLayout(false);
			this.grpnumeros.PerformLayout();
			this.grpfechas.ResumeLayout(false);
			this.grpfechas.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
