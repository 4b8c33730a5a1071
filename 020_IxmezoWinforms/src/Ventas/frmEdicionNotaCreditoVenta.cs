/*
 * Edits a sales credit note through one NotaCreditoVenta object held in _NotaCreditoVenta, which
 * every method reads or changes. The constructor checks access, loads parameters, fills the
 * document and emission-point combos, binds the journal-entry grid and shows the numbering.
 * Pressing Enter in the note number or the referenced document number runs a lookup; on success
 * ConfigurarCampos(2) copies the loaded note, sale or purchase into the fields. The amount boxes
 * push values into the object and MostrarTotal redisplays its totals. Guardar checks the fields in
 * a fixed order, copies them into the object, saves it, prints the journal entry and clears the
 * form through ConfigurarCampos(0).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Mensajes;
using DateTime = System.DateTime;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;
using NotaCreditoVenta = Ixmezo.Negocio.Ventas.NotaCreditoVenta;
using Productos = Ixmezo.Clases.Productos;
using TerceroVendedor = Ixmezo.Entidades.TerceroVendedor;
using ComprobanteDiario = Ixmezo.Negocio.Contabilidad.ComprobanteDiario;
using Button = Ixmezo.Winforms.Controles.Button;
using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using GroupBox = Ixmezo.Winforms.Controles.GroupBox;
using Label = Ixmezo.Winforms.Controles.Label;
using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using ToolStripMenuItem = Ixmezo.Winforms.Controles.ToolStripMenuItem;

namespace Ixmezo.Winforms.Ventas
{
	/// <summary>
	/// Edit form built on Edicion, which supplies the inherited Valid, OkReturn and TabText members
	/// used here; combos set Tag to false while their data sources are assigned so that their
	/// selection handlers skip those changes.
	/// </summary>
	public class frmEdicionNotaCreditoVenta : Edicion
	{
		/// <summary>
		/// The mode chooses the tab caption and which numbering fields can be edited; a new mode
		/// enables nothing extra, while Editar lets the user type an existing note number and load
		/// it.
		/// </summary>
		public frmEdicionNotaCreditoVenta(Modo modo)
		{
			try
			{
				int documentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO;
				_Modo = modo;
				// Replaces the object built by the field initializer, so none of the later steps
				// use that earlier instance.
				_NotaCreditoVenta = new NotaCreditoVenta(documentoId, 0);
				_NotaCreditoVenta.DocumentoId = documentoId;
				_NotaCreditoVenta.Modo = modo;
				_NotaCreditoVenta.Inventario = false;
				// When access is refused the constructor returns before InitializeComponent, so no
				// controls exist; callers must check Valid before showing the form, as
				// mnuAgregarTercero_Click does for frmEdicionTercero.
				Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();
				if (!Valid)
				{
					return;
				}
				InitializeComponent();
				// Parameters are reloaded before SettingPieFactura reads
				// Calcular_Descuento_Por_Producto_Venta from them.
				Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
				txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
				// The document combo must be filled here because the last step of the constructor
				// reads its selected value.
				ConsultarDocumentos();
				ConsultarPuntosEmision();
				ConsultarDetalle();
				SettingPieFactura();
				if (modo.Equals(Modo.Nuevo))
				{
					base.TabText = "Agregar Nota/Crédito";
				}
				else
				{
					base.TabText = "Modificar Nota/Crédito";
				}
				Text = base.TabText;
				// In Editar the referenced document's serie and number stay disabled until
				// chkCambiarDocumentoVenta is ticked, and the focus goes to the note number so
				// Enter can load a saved note.
				if (_NotaCreditoVenta.Modo.Equals(Modo.Editar))
				{
					cboPuntosEmision.Enabled = true;
					txtSerieVenta.Enabled = false;
					txtNumeroVenta.Enabled = false;
					chkCambiarDocumentoVenta.Enabled = true;
					txtNumero.Enabled = true;
					txtNumero.Focus();
				}
				// The grid receives a reference to the same note object, so its edits and this
				// form's edits act on one instance.
				grdDetalle.NotaCreditoVenta = this._NotaCreditoVenta;
				grdDetalle.ConfigurarControles(true, false);
				// The detail is bound a second time after ConfigurarControles has set up the grid.
				ConsultarDetalle();
				// Selects the session's emission point; ConsultarPuntosEmision has already set Tag
				// to true, so the handler called on the next line runs fully and fills the
				// numbering and BodegaId.
				cboPuntosEmision.SelectedValue = Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId;
				cboPuntosEmision_SelectionChange(this, null);
				ConsultarNumeracion(Variables.PuntoEmision.PuntoEmisionId);
				// From here DocumentoId holds the id selected in cboDocumentos, the referenced
				// document's type; Guardar sets the credit-note document id back just before
				// saving.
				_NotaCreditoVenta.DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Serie always comes from the point's numbering; the number comes from it only in Nuevo,
		/// while other modes show the number of the note already loaded.
		/// </summary>
		private void ConsultarNumeracion(int puntoEmisionId)
		{
			try
			{
				NumeracionDocumento numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO, puntoEmisionId);
				txtSerie.Text = numeracionDocumento.Serie;
				if (_NotaCreditoVenta.Modo.Equals(Modo.Nuevo))
				{
					txtNumero.Text = numeracionDocumento.Numero.ToString();
				}
				else
				{
					txtNumero.Text = _NotaCreditoVenta.Numero.ToString();
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// A false result from Buscar leaves the form as it is and shows no message; only an
		/// exception produces a message box.
		/// </summary>
		private void BuscarNotaCreditoVenta(int documentoId, string serie, int numero)
		{
			try
			{
				try
				{
					if (_NotaCreditoVenta.Buscar(documentoId, serie, numero))
					{
						ConfigurarCampos(2);
					}
				}
				catch (Exception exception)
				{
					MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception exception2)
			{
				MessageBox.Show(exception2.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Searches with the document type currently selected in cboDocumentos, so the same serie
		/// and number can match different documents depending on that combo.
		/// </summary>
		private void BuscarDocumento(string serie, int numero)
		{
			try
			{
				try
				{
					if (_NotaCreditoVenta.BuscarDocumento(Convert.ToInt32(cboDocumentos.SelectedValue), serie, numero))
					{
						ConfigurarCampos(2);
					}
				}
				catch (Exception exception)
				{
					MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception exception2)
			{
				MessageBox.Show(exception2.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Only the value "N", in any letter case because of ToUpper, makes the taxed and untaxed
		/// boxes visible; any other value leaves the visibility set by the designer.
		/// </summary>
		private void SettingPieFactura()
		{
			try
			{
				if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
				{
					lblGravados.Visible = true;
					lblNoGravados.Visible = true;
					txtGravados.Visible = true;
					txtNoGravados.Visible = true;
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The binding source is pointed at the object's journal lines; a new list assigned to
		/// DetalleLibroDiario is not shown until this runs again.
		/// </summary>
		private void ConsultarDetalle()
		{
			try
			{
				_BindingSource.DataSource = _NotaCreditoVenta.DetalleLibroDiario;
				grdDetalle.Refresh();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Each document type adds the first row Consultar returns; an empty result makes [0]
		/// throw, and the catch leaves the combo unbound.
		/// </summary>
		private void ConsultarDocumentos()
		{
			try
			{
				List<Documento> list = new List<Documento>();
				list.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.VENTAS_FACTURA)[0]);
				list.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)[0]);
				list.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)[0]);
				// Tag stays false while the data source and members are set, so
				// cboDocumentos_SelectedIndexChanged does not overwrite DocumentoId during
				// binding.
				cboDocumentos.Tag = false;
				cboDocumentos.DataSource = list;
				cboDocumentos.DisplayMember = "Nombre";
				cboDocumentos.ValueMember = "DocumentoId";
				cboDocumentos.Tag = true;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Order 1 searches by code and 2 by name, both in the selected point's warehouse; any
		/// other order returns an empty list, and a missing warehouse or an error returns null.
		/// </summary>
		private List<Productos> BuscarProducto(int orden, string cadbus)
		{
			try
			{
				List<Productos> result = new List<Productos>();
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					// Indexing _PuntosEmision by SelectedIndex works only because that same list
					// is the combo's data source, so positions match item for item.
					_NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (_NotaCreditoVenta.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cboPuntosEmision.Focus();
					return null;
				}
				if (orden.Equals(1))
				{
					result = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, this._NotaCreditoVenta.BodegaId);
				}
				if (orden.Equals(2))
				{
					result = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, this._NotaCreditoVenta.BodegaId);
				}
				return result;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return null;
			}
		}

		private void LimpiarDetalle()
		{
			try
			{
				grdDetalle.Refresh();
				MostrarTotal();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void AsignarImpuesto(char impuesto)
		{
			try
			{
				grdDetalle.Refresh();
				MostrarTotal();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Needs a selected point whose warehouse id is above zero and an emission date that passes
		/// the date validation before it refreshes the grid and totals.
		/// </summary>
		private void AsignarProducto(Productos producto)
		{
			try
			{
				int bodegaId = 0;
				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return;
				}
				// Convert.ToDateTime throws on text that is not a date, such as a half-typed mask;
				// the catch shows that message.
				Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
				this.LimpiarDetalle();
				this._BindingSource.ResetBindings(false);
				this.MostrarTotal();
				this._BindingSource.ResetBindings(false);
				this.grdDetalle.Select();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Returns false only when the selected point has no warehouse; the other paths return
		/// true.
		/// </summary>
		private bool AsignarCantidad(decimal cantidad)
		{
			bool result;
			try
			{
				int bodegaId = 0;
				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					result = false;
				}
				else
				{
					Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
					this.MostrarTotal();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				result = true;
			}
			return result;
		}

		private void AsignarPrecioUnitario(decimal precioUnitario)
		{
			try
			{
				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
		{
			try
			{
				this._NotaCreditoVenta.AsignarPorcentajeDescuento(porcentajeDescuento);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Writes Subtotal, IVA and Total with ToString, so the format follows the current culture
		/// rather than the two decimals the designer placed in these labels.
		/// </summary>
		public void MostrarTotal()
		{
			try
			{
				this.txtSubtotal.Text = this._NotaCreditoVenta.Subtotal.ToString();
				this.txtIVA.Text = this._NotaCreditoVenta.IVA.ToString();
				this.txtTotal.Text = this._NotaCreditoVenta.Total.ToString();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Loads the points of the session's establishment; Tag is false during binding so
		/// cboPuntosEmision_SelectionChange ignores the selections binding causes.
		/// </summary>
		private void ConsultarPuntosEmision()
		{
			try
			{
				this.cboPuntosEmision.Tag = false;
				this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
				this.cboPuntosEmision.DataSource = this._PuntosEmision;
				this.cboPuntosEmision.DisplayMember = "Nombre";
				this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
				this.cboPuntosEmision.Tag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void SettingKeyDownProductos(KeyEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Performs the same warehouse and date checks as AsignarProducto and then only redisplays
		/// the totals.
		/// </summary>
		private void EditarSeriesProducto()
		{
			try
			{
				int bodegaId = 0;
				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
				}
				else
				{
					Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
					this.MostrarTotal();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Acts only when DocumentoId equals the invoice document and orden is 1; a focus parameter
		/// of 1 selects the identification box, 2 the name box, and any other value leaves the
		/// focus where it is.
		/// </summary>
		private void SettingFocus(int orden)
		{
			try
			{
				if (this._NotaCreditoVenta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
				{
					if (orden.Equals(1))
					{
						int foco_Cliente_Factura = Variables.Parametros.Foco_Cliente_Factura;
						if (foco_Cliente_Factura == 1)
						{
							txtIdentificacion.Focus();
						}
						if (foco_Cliente_Factura == 2)
						{
							txtNombreProveedor.Focus();
						}
					}
				}
				if (this._NotaCreditoVenta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
				{
					if (orden.Equals(1))
					{
						int foco_Cliente_Factura = Variables.Parametros.Foco_Cliente_Nota_Venta;
						if (foco_Cliente_Factura == 1)
						{
							txtIdentificacion.Focus();
						}
						if (foco_Cliente_Factura == 2)
						{
							txtNombreProveedor.Focus();
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Order 0 treats cadbus as a numeric id, so Convert.ToInt32 throws on other text; 1 and 2
		/// match by code or by name; any other order keeps the blank Tercero built above.
		/// </summary>
		private void BuscarVendedor(string cadbus, int orden, bool tab)
		{
			try
			{
				Tercero tercero = new Tercero();
				switch (orden)
				{
				case 0:
					tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
					break;
				case 1:
					tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
					break;
				case 2:
					tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Vendedor, cadbus);
					break;
				}
				// The focus moves to the grid only when at least one vendor record exists for the
				// found party and tab is true.
				List<TerceroVendedor> list = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);
				if (list.Count > 0)
				{
					if (tab)
					{
						grdDetalle.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Order 0 clears everything for a new note, 1 detaches the party, and 2 copies a note or
		/// referenced document that a search has loaded into the fields; other values do nothing.
		/// </summary>
		private void ConfigurarCampos(int orden)
		{
			try
			{
				if (orden.Equals(0))
				{
					_NotaCreditoVenta.Limpiar();
					ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
					txtIdentificacion.Text = null;
					txtNombreProveedor.Text = null;
					txtConcepto.Text = null;
					// The referenced serie and number go back to the designer's defaults, so
					// Guardar's checks for an empty serie and a positive number apply to what the
					// user types next.
					txtSerieVenta.Text = "001001";
					txtNumeroVenta.Text = "0";
					txtNotas.Text = null;
					txtGravados.Text = "0.00";
					txtNoGravados.Text = "0.00";
					txtExcentos.Text = "0.00";
					txtNoObjeto.Text = "0.00";
					txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
					txtFechaEmisionVenta.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
					chkPagarDebito.Checked = true;
					// The grid's journal entry is cleared and then its lines, before the binding
					// source is pointed at the object's detail again.
					grdDetalle.ComprobanteDiario.Limpiar();
					grdDetalle.LimpiarDetalle();
					ConsultarDetalle();
					MostrarTotal();
					txtNumero.Focus();
				}
				if (orden.Equals(1))
				{
					_NotaCreditoVenta.TerceroId = 0;
					ConsultarDetalle();
				}
				if (orden.Equals(2))
				{
					if (_NotaCreditoVenta.Modo == Negocio.Sistema.Modo.Nuevo)
					{
						// A selected document id of 5 or 6 reads date and party from Venta, and
						// any other id from Compra; in Nuevo there is no existence check, while in
						// Editar ExisteVenta is checked in both branches.
						if ((Convert.ToInt32(cboDocumentos.SelectedValue) == 6) || Convert.ToInt32(cboDocumentos.SelectedValue) == 5)
						{
							txtFechaEmisionVenta.Text = _NotaCreditoVenta.Venta.FechaEmision.ToShortDateString();
							txtIdentificacion.Text = _NotaCreditoVenta.Venta.Tercero.Identificacion;
							txtNombreProveedor.Text = _NotaCreditoVenta.Venta.Tercero.Nombre;
						}
						else
						{
							txtFechaEmisionVenta.Text = _NotaCreditoVenta.Compra.FechaEmision.ToShortDateString();
							txtIdentificacion.Text = _NotaCreditoVenta.Compra.Tercero.Identificacion;
							txtNombreProveedor.Text = _NotaCreditoVenta.Compra.Tercero.Nombre;
						}
					}
					else
					{
						if ((Convert.ToInt32(cboDocumentos.SelectedValue) == 6) || Convert.ToInt32(cboDocumentos.SelectedValue) == 5)
						{
							if (_NotaCreditoVenta.ExisteVenta)
							{
								txtFechaEmisionVenta.Text = _NotaCreditoVenta.Venta.FechaEmision.ToShortDateString();
								txtIdentificacion.Text = _NotaCreditoVenta.Venta.Tercero.Identificacion;
								txtNombreProveedor.Text = _NotaCreditoVenta.Venta.Tercero.Nombre;
							}
							else
							{
								MessageBox.Show("No existe venta relacionada a esta Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
						}
						else
						{
							if (_NotaCreditoVenta.ExisteVenta)
							{
								txtFechaEmisionVenta.Text = _NotaCreditoVenta.Compra.FechaEmision.ToShortDateString();
								txtIdentificacion.Text = _NotaCreditoVenta.Compra.Tercero.Identificacion;
								txtNombreProveedor.Text = _NotaCreditoVenta.Compra.Tercero.Nombre;
							}
							else
							{
								MessageBox.Show("No existe compra relacionada a esta Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
						}
					}

					// Asks only in Nuevo when the sale's date is earlier than today. For example,
					// with a sale dated three days ago, Yes copies that date to the note and No
					// keeps today's date; in every other case the note's own FechaEmision is
					// shown.
					if (_NotaCreditoVenta.Modo == Negocio.Sistema.Modo.Nuevo && _NotaCreditoVenta.Venta.FechaEmision < Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
					{
						// Button2 makes No the default answer, and the result is compared through
						// its ToString text.
						var respuesta = MessageBox.Show("La fecha de la Venta es menor a la fecha actual. ¿Desea asignar la misma fecha de la Venta a la Nota de Crédito?", 
							Variables.TituloAplicacion, MessageBoxButtons.YesNo, 
							MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();

						if (respuesta == "No")
						{
							txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
							MessageBox.Show("Se asignó la fecha actual a la Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						else
						{
							txtFechaEmision.Text = _NotaCreditoVenta.Venta.FechaEmision.ToShortDateString();
						}
					}
					else
					{
						txtFechaEmision.Text = _NotaCreditoVenta.FechaEmision.ToShortDateString();
					}
					// The numbering is reloaded for the selected point, and in Editar the loaded
					// note's serie and number then replace it.
					ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
					if (_NotaCreditoVenta.Modo == Negocio.Sistema.Modo.Editar)
					{
						txtSerie.Text = _NotaCreditoVenta.Serie;
						txtNumero.Text = _NotaCreditoVenta.Numero.ToString();
					}
					txtSerieVenta.Text = _NotaCreditoVenta.SerieVenta;
					txtNumeroVenta.Text = _NotaCreditoVenta.NumeroVenta.ToString();
					txtNotas.Text = _NotaCreditoVenta.Notas;
					ConsultarDetalle();
					_BindingSource.ResetBindings(false);
					grdDetalle.Refresh();
					// In Editar the grid loads the first journal entry linked to the note; with
					// none, only a warning is sent and the grid keeps its current lines.
					if (_NotaCreditoVenta.Modo == Negocio.Sistema.Modo.Editar)
					{
						txtConcepto.Text = _NotaCreditoVenta.Concepto;
						List<LibroDiario> list = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(_NotaCreditoVenta.NotaCreditoVentaId);
						if (list.Count <= 0)
						{
							Ixmezo.Mensajes.Mensaje.EnviarAdvertencia("Libro diario por nota de crédito no existe.");
						}
						else
						{
							grdDetalle.Consultar(list[0].LibroDiarioId);
							// LimpiarCuentasHaber runs after the entry is loaded, so it acts on
							// the lines just read.
							grdDetalle.LimpiarCuentasHaber();
						}
					}
					txtGravados.Text = _NotaCreditoVenta.Gravados.ToString();
					txtNoGravados.Text = _NotaCreditoVenta.NoGravados.ToString();
					txtNoObjeto.Text = _NotaCreditoVenta.NoObjeto.ToString();
					txtExcentos.Text = _NotaCreditoVenta.Excentos.ToString();
					MostrarTotal();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Fills the fields from _NotaCreditoVenta.Tercero, not from the returned value, so
		/// BuscarTercero must leave the party on the object; a null result changes nothing.
		/// </summary>
		public void BuscarTercero(string cadbus, int orden)
		{
			try
			{
				Tercero tercero = _NotaCreditoVenta.BuscarTercero(cadbus, orden);
				if (tercero != null)
				{
					txtNombreProveedor.Text = _NotaCreditoVenta.Tercero.Nombre;
					txtIdentificacion.Text = _NotaCreditoVenta.Tercero.Identificacion;
					// The concept starts as a sentence built from the party's name, and
					// txtConcepto_TextChanged passes it on to the grid.
					txtConcepto.Text = "Nota/Crédito a " + _NotaCreditoVenta.Tercero.Nombre;
					MaximoCredito = _NotaCreditoVenta.TerceroCliente.MaximoCredito;
					SettingFocus(2);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void MostrarInformacionProducto()
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Checks run in order: loaded note in Editar, warehouse, date, party, concept, referenced
		/// serie, referenced number, number above zero; the first failure shows a message, moves
		/// the focus and stops the save.
		/// </summary>
		private void Guardar()
		{
			try
			{
				string Pregunta = null;
				Cancel = false;
				// Restores the mode the form was opened with, since searches may have changed the
				// object's Modo.
				_NotaCreditoVenta.Modo = _Modo;
				MostrarTotal();
				if (_NotaCreditoVenta.Modo == Negocio.Sistema.Modo.Editar && _NotaCreditoVenta.NotaCreditoVentaId <= 0)
				{
					MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					// With no point selected, the BodegaId already on the object is kept and
					// checked instead.
					if (cboPuntosEmision.SelectedIndex >= 0)
					{
						_NotaCreditoVenta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
						_NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
					}
					if (_NotaCreditoVenta.BodegaId <= 0)
					{
						MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						cboPuntosEmision.Focus();
					}
					else
					{
						if (string.IsNullOrEmpty(txtFechaEmision.Text))
						{
							MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							txtFechaEmision.Focus();
						}
						else
						{
							if (_NotaCreditoVenta.TerceroId <= 0)
							{
								MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								txtNombreProveedor.Focus();
							}
							else
							{
								if (string.IsNullOrEmpty(txtConcepto.Text))
								{
									MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									txtConcepto.Focus();
								}
								else
								{
									if (string.IsNullOrEmpty(txtSerieVenta.Text))
									{
										MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										txtSerieVenta.Focus();
									}
									else
									{
										if (string.IsNullOrEmpty(txtNumeroVenta.Text))
										{
											MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
											txtNumeroVenta.Focus();
										}
										else
										{
											// Convert.ToInt32 throws on text that is not an
											// integer; the outer catch reports that message.
											if (Convert.ToInt32(txtNumeroVenta.Text) <= 0)
											{
												MessageBox.Show("Ingrese el número de la factura de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
												txtNumeroVenta.Focus();
											}
											else
											{
												// Cancel becomes true only when the user answers No
												// here; every earlier validation failure leaves it
												// false.
												Pregunta = MessageBox.Show("¿Desea guardar esta nota de crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
												if (Pregunta == "No")
												{
													Cancel = true;
												}
												else
												{
													_NotaCreditoVenta.NumeracionManual = chkNumeracionManual.Checked;
													_NotaCreditoVenta.Serie = txtSerie.Text;
													_NotaCreditoVenta.Numero = Convert.ToInt32(txtNumero.Text);
													// Sets the credit-note document type back, replacing
													// the referenced document id that the constructor
													// and cboDocumentos left in DocumentoId.
													_NotaCreditoVenta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO;
													_NotaCreditoVenta.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
													_NotaCreditoVenta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
													_NotaCreditoVenta.Concepto = txtConcepto.Text;
													_NotaCreditoVenta.Referencia = "";
													_NotaCreditoVenta.Notas = txtNotas.Text;
													_NotaCreditoVenta.SerieVenta = txtSerieVenta.Text;
													_NotaCreditoVenta.NumeroVenta = Convert.ToInt32(txtNumeroVenta.Text);
													_NotaCreditoVenta.RecibirProductos = false;
													// The journal lines are taken from the grid's entry,
													// not from the list bound to _BindingSource.
													_NotaCreditoVenta.DetalleLibroDiario = grdDetalle.ComprobanteDiario.Detalle;
													_NotaCreditoVenta.Inventario = false;
													_NotaCreditoVenta.PagarDebito = this.chkPagarDebito.Checked;
													_NotaCreditoVenta.AgregarDocumentoCuentaPorCobrar = this.chkAgregarDocumentoCuentasPorCobrar.Checked;
													// The global identification check follows the
													// checkbox only for this save and is set back to
													// true afterwards, and again in the catch, so a
													// failed save does not leave it off for other forms.
													Ixmezo.Entorno.Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
													Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().Guardar(_NotaCreditoVenta);
													Ixmezo.Entorno.Variables.ValidarIdentificacion = true;
													OkReturn = true;
													// Prints with the id the object holds after Guardar
													// returns, and only then clears the form for the
													// next note.
													Imprimir(_NotaCreditoVenta.NotaCreditoVentaId);
													ConfigurarCampos(0);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Ixmezo.Entorno.Variables.ValidarIdentificacion = true;
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Looks up the journal entries of the saved note and prints the first one; with none it
		/// prints nothing, and any exception is replaced by a generic printing error.
		/// </summary>
		private void Imprimir(int id)
		{
			try
			{
				List<LibroDiario> list = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(id);
				if (list.Count > 0)
				{
					// The report form is shown modally and disposed as soon as the dialog closes.
					Ixmezo.Reportes.frmImpresionComprobante frmImpresionComprobante = new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO, list[0].LibroDiarioId);
					frmImpresionComprobante.ShowDialog();
					frmImpresionComprobante.Dispose();
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Only in Nuevo does the manual-numbering box unlock the number, the serie and the
		/// emission point; in other modes ticking it changes nothing.
		/// </summary>
		private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
		{
			if (_NotaCreditoVenta.Modo == Negocio.Sistema.Modo.Nuevo)
			{
				txtNumero.Enabled = chkNumeracionManual.Checked;
				txtSerie.Enabled = chkNumeracionManual.Checked;
				cboPuntosEmision.Enabled = chkNumeracionManual.Checked;
			}
		}

		private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				// Empty or non-numeric text starts no search.
				int numeroVenta;
				if (int.TryParse(txtNumeroVenta.Text, out numeroVenta))
				{
					// Searches with the serie text as typed and the document type selected in
					// cboDocumentos.
					BuscarDocumento(txtSerieVenta.Text, numeroVenta);
				}
			}
		}

		/// <summary>
		/// Enter with an integer in the box searches for a saved note with the current DocumentoId
		/// and the displayed serie; other text starts no search.
		/// </summary>
		private void txtNumero_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				int numero;
				if (int.TryParse(txtNumero.Text, out numero))
				{
					BuscarNotaCreditoVenta(this._NotaCreditoVenta.DocumentoId, txtSerie.Text, numero);
				}
			}
		}

		private void btnBuscarCliente_Click(object sender, EventArgs e)
		{
			try
			{
				Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Cliente);
				frmConsultaTercero.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void btnCalendario_Click(object sender, EventArgs e)
		{
		}

		private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
		}

		private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			this.Editando = false;
		}

		private void grdProductos_KeyDown(object sender, KeyEventArgs e)
		{
			this.SettingKeyDownProductos(e);
		}

		private void mnuGuardar_Click(object sender, EventArgs e)
		{
			this.Guardar();
		}

		private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void pnlProductos_Leave(object sender, EventArgs e)
		{
			try
			{
				grdDetalle.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
		{
			this.RowsScrolling = e.NewValue;
		}

		private void grdDetalle_Enter(object sender, EventArgs e)
		{
		}

		private void grdDetalle_Leave(object sender, EventArgs e)
		{
		}

		private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
		{
			this.IsDoubleClick = true;
		}

		private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
		{
			this.IsDoubleClick = false;
		}

		private void grdProductos_Leave(object sender, EventArgs e)
		{
			grdDetalle.Focus();
		}

		private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When the dialog ends with OkReturn, its ValReturn is passed as text to BuscarVendedor
		/// with order 0, which converts it back to an integer id.
		/// </summary>
		private void btnBuscarVendedor_Click(object sender, EventArgs e)
		{
			try
			{
				Ixmezo.Negocio.Winforms.frmConsultaTercero frmConsultaTercero = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Vendedor);
				frmConsultaTercero.ShowDialog();
				if (frmConsultaTercero.OkReturn)
				{
					BuscarVendedor(frmConsultaTercero.ValReturn.ToString(), 0, true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void grdDetalle_SelectionChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Cancelling and showing the exception's message replaces the grid's built-in error dialog
		/// for failed cell values.
		/// </summary>
		private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
			MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// The party editor is shown only when its own access check succeeded.
		/// </summary>
		private void mnuAgregarTercero_Click(object sender, EventArgs e)
		{
			try
			{
				Ixmezo.Winforms.Sistema.frmEdicionTercero frmEdicionTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Nuevo, 0, TipoTercero.Cliente);
				if (frmEdicionTercero.Valid)
				{
					frmEdicionTercero.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs only once Tag is true; it reloads the numbering for the chosen point and takes the
		/// warehouse from the item at the same index in _PuntosEmision.
		/// </summary>
		private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
		{
			try
			{
				if ((bool)this.cboPuntosEmision.Tag)
				{
					ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
					_NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				grdDetalle.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyData.Equals(Keys.Return))
				{
					SettingFocus(2);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void txtICE_TextChanged(object sender, EventArgs e)
		{
			try
			{
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The amount handlers pass over text that does not parse as a decimal yet (an emptied box,
		/// a lone minus) until the box writes its value back as it loses the focus.
		/// </summary>
		private void txtGravados_TextChanged(object sender, EventArgs e)
		{
			decimal gravados;
			if (decimal.TryParse(this.txtGravados.Text, out gravados))
			{
				// The value goes to the business object first, so MostrarTotal then shows totals
				// that include it; for example, typing 100.00 passes 100.00m before the labels are
				// refreshed.
				this._NotaCreditoVenta.AsignarGravados(gravados);
				this.MostrarTotal();
			}
		}

		private void txtNoGravados_TextChanged(object sender, EventArgs e)
		{
			decimal noGravados;
			if (decimal.TryParse(this.txtNoGravados.Text, out noGravados))
			{
				this._NotaCreditoVenta.AsignarNoGravados(noGravados);
				this.MostrarTotal();
			}
		}

		private void txtExcentos_TextChanged(object sender, EventArgs e)
		{
			decimal excentos;
			if (decimal.TryParse(this.txtExcentos.Text, out excentos))
			{
				this._NotaCreditoVenta.AsignarExcentos(excentos);
				this.MostrarTotal();
			}
		}

		/// <summary>
		/// Each change to the concept is copied to the grid twice, through AsignarConcepto and
		/// through its Concepto property.
		/// </summary>
		private void txtConcepto_TextChanged(object sender, EventArgs e)
		{
			this.grdDetalle.AsignarConcepto(this.txtConcepto.Text);
			this.grdDetalle.Concepto = this.txtConcepto.Text;
		}

		/// <summary>
		/// Ignored while ConsultarDocumentos binds the combo; after that each selection change
		/// becomes the object's DocumentoId.
		/// </summary>
		private void cboDocumentos_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((bool)cboDocumentos.Tag)
			{
				_NotaCreditoVenta.DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
			}
		}

		/// <summary>
		/// The referenced serie and number can be edited only while this box is ticked, and in
		/// Editar the box itself starts enabled.
		/// </summary>
		private void chkCambiarDocumentoVenta_CheckedChanged(object sender, EventArgs e)
		{
			txtSerieVenta.Enabled = chkCambiarDocumentoVenta.Checked;
			txtNumeroVenta.Enabled = chkCambiarDocumentoVenta.Checked;
		}

		private void txtNoObjeto_TextChanged(object sender, EventArgs e)
		{
			decimal noObjeto;
			if (decimal.TryParse(this.txtNoObjeto.Text, out noObjeto))
			{
				this._NotaCreditoVenta.AsignarNoObjeto(noObjeto);
				this.MostrarTotal();
			}
		}

		private void chkPagarDebito_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// In both states the receivable box ends up ticked; while debit payment is on it is also
		/// locked, and when debit payment is off the user may clear it.
		/// </summary>
		private void chkPagarDebito_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkPagarDebito.Checked)
			{
				this.chkAgregarDocumentoCuentasPorCobrar.Checked = true;
				this.chkAgregarDocumentoCuentasPorCobrar.Enabled = false;
				return;
			}
			this.chkAgregarDocumentoCuentasPorCobrar.Checked = true;
			this.chkAgregarDocumentoCuentasPorCobrar.Enabled = true;
		}

		/// <summary>
		/// cboDocumentos starts disabled in the designer, so the referenced document type can
		/// change only while this box is ticked.
		/// </summary>
		private void cbkDocumento_CheckedChanged(object sender, EventArgs e)
		{
			cboDocumentos.Enabled = cbkDocumento.Checked;
		}

		private void frmEdicionNotaCreditoVenta_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the container that holds the NumericBox components created with it, then runs
		/// the base disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places the controls and wires the events handled above; the grid receives a
		/// new ComprobanteDiario whose cost centre, receivable and payable parts have empty or zero
		/// fields.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComprobanteDiario comprobanteDiario = new ComprobanteDiario();
			CentroCosto centroCosto = new CentroCosto();
			CuentaPorCobrar cuentaPorCobrar = new CuentaPorCobrar();
			CuentaPorPagar cuentaPorPagar = new CuentaPorPagar();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmEdicionNotaCreditoVenta));
			this.odlgXMLFile = new OpenFileDialog();
			this.txtNotas = new TextBox();
			this.label1 = new Label();
			this.mnuVenta = new MenuStrip();
			this.menuItemFile = new ToolStripMenuItem();
			this.mnuAgregarTercero = new ToolStripMenuItem();
			this.mnuGuardar = new ToolStripMenuItem();
			this.txtIVA = new Label();
			this.label23 = new Label();
			this.label2 = new Label();
			this.txtTotal = new Label();
			this.lblSubtotal = new Label();
			this.txtSubtotal = new Label();
			this.groupBox2 = new GroupBox();
			this.chkAgregarDocumentoCuentasPorCobrar = new CheckBox();
			this.txtSerie = new MaskedTextBox();
			this.label6 = new Label();
			this.chkPagarDebito = new CheckBox();
			this.label5 = new Label();
			this.txtFechaEmision = new DateBox();
			this.cboPuntosEmision = new ComboBox();
			this.txtConcepto = new TextBox();
			this.label7 = new Label();
			this.btnCalendario = new Button();
			this.lblNumero = new Label();
			this.txtNumero = new NumericBox(this.components);
			this.chkNumeracionManual = new CheckBox();
			this.label8 = new Label();
			this.groupBox1 = new GroupBox();
			this.cbkDocumento = new CheckBox();
			this.chkCambiarDocumentoVenta = new CheckBox();
			this.txtFechaEmisionVenta = new DateBox();
			this.label14 = new Label();
			this.txtNumeroVenta = new NumericBox(this.components);
			this.label11 = new Label();
			this.txtSerieVenta = new MaskedTextBox();
			this.cboDocumentos = new ComboBox();
			this.txtNombreProveedor = new TextBox();
			this.label3 = new Label();
			this.label13 = new Label();
			this.txtIdentificacion = new TextBox();
			this.txtNoObjeto = new NumericBox(this.components);
			this.label9 = new Label();
			this.txtGravados = new NumericBox(this.components);
			this.txtNoGravados = new NumericBox(this.components);
			this.txtExcentos = new NumericBox(this.components);
			this.lblGravados = new Label();
			this.lblNoGravados = new Label();
			this.Exentos = new Label();
			this.grdDetalle = new grdDetalleComprobanteDiario();
			this.chkValidarIdentificacion = new System.Windows.Forms.CheckBox();
			this.mnuVenta.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.txtNotas.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txtNotas.AutoTab = false;
			this.txtNotas.BackColor = Color.White;
			this.txtNotas.BorderColor = SystemColors.ControlDark;
			this.txtNotas.ForeColor = Color.Black;
			this.txtNotas.Location = new Point(45, 312);
			this.txtNotas.Multiline = true;
			this.txtNotas.Name = "txtNotas";
			this.txtNotas.ScrollBars = ScrollBars.Vertical;
			this.txtNotas.Size = new Size(737, 34);
			this.txtNotas.TabIndex = 166;
			this.txtNotas.TabStop = false;
			this.label1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(7, 314);
			this.label1.Name = "label1";
			this.label1.Size = new Size(38, 13);
			this.label1.TabIndex = 167;
			this.label1.Text = "Notas:";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			this.mnuVenta.Items.AddRange(new ToolStripItem[]
			{
				this.menuItemFile
			});
			this.mnuVenta.Location = new Point(5, 5);
			this.mnuVenta.Name = "mnuVenta";
			this.mnuVenta.Size = new Size(778, 24);
			this.mnuVenta.TabIndex = 151;
			this.mnuVenta.Text = "MenuStrip";
			this.mnuVenta.Visible = false;
			this.menuItemFile.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.mnuAgregarTercero,
				this.mnuGuardar
			});
			this.menuItemFile.MergeAction = MergeAction.MatchOnly;
			this.menuItemFile.MergeIndex = 0;
			this.menuItemFile.Name = "menuItemFile";
			this.menuItemFile.Size = new Size(60, 20);
			this.menuItemFile.Text = "&Archivo";
			this.mnuAgregarTercero.MergeAction = MergeAction.Insert;
			this.mnuAgregarTercero.MergeIndex = 0;
			this.mnuAgregarTercero.Name = "mnuAgregarTercero";
			this.mnuAgregarTercero.ShortcutKeys = (Keys.Control | Keys.A);
			this.mnuAgregarTercero.Size = new Size(199, 22);
			this.mnuAgregarTercero.Text = "Agregar Tercero";
			this.mnuAgregarTercero.Click += this.mnuAgregarTercero_Click;
			this.mnuGuardar.MergeAction = MergeAction.Insert;
			this.mnuGuardar.MergeIndex = 1;
			this.mnuGuardar.Name = "mnuGuardar";
			this.mnuGuardar.ShortcutKeys = (Keys.Control | Keys.G);
			this.mnuGuardar.Size = new Size(199, 22);
			this.mnuGuardar.Text = "&Guardar";
			this.mnuGuardar.Click += this.mnuGuardar_Click;
			this.txtIVA.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.txtIVA.BackColor = SystemColors.Info;
			this.txtIVA.BorderStyle = BorderStyle.Fixed3D;
			this.txtIVA.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtIVA.ForeColor = Color.Black;
			this.txtIVA.Location = new Point(694, 377);
			this.txtIVA.Name = "txtIVA";
			this.txtIVA.Size = new Size(80, 20);
			this.txtIVA.TabIndex = 345;
			this.txtIVA.Text = "0.00";
			this.txtIVA.TextAlign = ContentAlignment.MiddleRight;
			this.label23.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.label23.AutoSize = true;
			this.label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label23.Location = new Point(662, 380);
			this.label23.Name = "label23";
			this.label23.Size = new Size(27, 13);
			this.label23.TabIndex = 339;
			this.label23.Text = "IVA:";
			this.label23.TextAlign = ContentAlignment.MiddleRight;
			this.label2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(655, 407);
			this.label2.Name = "label2";
			this.label2.Size = new Size(34, 13);
			this.label2.TabIndex = 337;
			this.label2.Text = "Total:";
			this.label2.TextAlign = ContentAlignment.MiddleRight;
			this.txtTotal.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.txtTotal.BackColor = SystemColors.Info;
			this.txtTotal.BorderStyle = BorderStyle.Fixed3D;
			this.txtTotal.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTotal.ForeColor = Color.Black;
			this.txtTotal.Location = new Point(694, 402);
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.Size = new Size(80, 20);
			this.txtTotal.TabIndex = 338;
			this.txtTotal.Text = "0.00";
			this.txtTotal.TextAlign = ContentAlignment.MiddleRight;
			this.lblSubtotal.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.lblSubtotal.AutoSize = true;
			this.lblSubtotal.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblSubtotal.Location = new Point(640, 358);
			this.lblSubtotal.Name = "lblSubtotal";
			this.lblSubtotal.Size = new Size(49, 13);
			this.lblSubtotal.TabIndex = 340;
			this.lblSubtotal.Text = "Subtotal:";
			this.lblSubtotal.TextAlign = ContentAlignment.MiddleRight;
			this.txtSubtotal.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.txtSubtotal.BackColor = SystemColors.Info;
			this.txtSubtotal.BorderStyle = BorderStyle.Fixed3D;
			this.txtSubtotal.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtSubtotal.ForeColor = Color.Black;
			this.txtSubtotal.Location = new Point(694, 354);
			this.txtSubtotal.Name = "txtSubtotal";
			this.txtSubtotal.Size = new Size(80, 20);
			this.txtSubtotal.TabIndex = 341;
			this.txtSubtotal.Text = "0.00";
			this.txtSubtotal.TextAlign = ContentAlignment.MiddleRight;
			this.groupBox2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox2.Controls.Add(this.chkAgregarDocumentoCuentasPorCobrar);
			this.groupBox2.Controls.Add(this.txtSerie);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.chkPagarDebito);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.txtFechaEmision);
			this.groupBox2.Controls.Add(this.cboPuntosEmision);
			this.groupBox2.Controls.Add(this.txtConcepto);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.btnCalendario);
			this.groupBox2.Controls.Add(this.lblNumero);
			this.groupBox2.Controls.Add(this.txtNumero);
			this.groupBox2.Controls.Add(this.chkNumeracionManual);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Location = new Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(774, 87);
			this.groupBox2.TabIndex = 347;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Nota de Crédito";
			this.chkAgregarDocumentoCuentasPorCobrar.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chkAgregarDocumentoCuentasPorCobrar.AutoSize = true;
			this.chkAgregarDocumentoCuentasPorCobrar.Checked = true;
			this.chkAgregarDocumentoCuentasPorCobrar.CheckState = CheckState.Checked;
			this.chkAgregarDocumentoCuentasPorCobrar.Enabled = false;
			this.chkAgregarDocumentoCuentasPorCobrar.Location = new Point(550, 61);
			this.chkAgregarDocumentoCuentasPorCobrar.Name = "chkAgregarDocumentoCuentasPorCobrar";
			this.chkAgregarDocumentoCuentasPorCobrar.Size = new Size(213, 17);
			this.chkAgregarDocumentoCuentasPorCobrar.TabIndex = 333;
			this.chkAgregarDocumentoCuentasPorCobrar.Text = "[Agregar] esta N/C a Cuenta por Cobrar";
			this.chkAgregarDocumentoCuentasPorCobrar.UseVisualStyleBackColor = true;
			this.txtSerie.AutoSelectText = true;
			this.txtSerie.AutoTab = true;
			this.txtSerie.BorderColor = SystemColors.ControlDark;
			this.txtSerie.Enabled = false;
			this.txtSerie.Location = new Point(153, 35);
			this.txtSerie.Mask = "000000";
			this.txtSerie.Name = "txtSerie";
			this.txtSerie.Size = new Size(50, 20);
			this.txtSerie.TabIndex = 207;
			this.txtSerie.Text = "001001";
			this.txtSerie.TextAlign = HorizontalAlignment.Right;
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label6.Location = new Point(300, 18);
			this.label6.Name = "label6";
			this.label6.Size = new Size(40, 13);
			this.label6.TabIndex = 48;
			this.label6.Text = "Fecha:";
			this.label6.TextAlign = ContentAlignment.MiddleRight;
			this.chkPagarDebito.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chkPagarDebito.AutoSize = true;
			this.chkPagarDebito.Checked = true;
			this.chkPagarDebito.CheckState = CheckState.Checked;
			this.chkPagarDebito.Location = new Point(302, 61);
			this.chkPagarDebito.Name = "chkPagarDebito";
			this.chkPagarDebito.Size = new Size(236, 17);
			this.chkPagarDebito.TabIndex = 332;
			this.chkPagarDebito.Text = "Aplicar esta N/C a Débito Cuenta por Cobrar";
			this.chkPagarDebito.UseVisualStyleBackColor = true;
			this.chkPagarDebito.CheckedChanged += this.chkPagarDebito_CheckedChanged;
			this.chkPagarDebito.Click += this.chkPagarDebito_Click;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label5.Location = new Point(12, 18);
			this.label5.Name = "label5";
			this.label5.Size = new Size(68, 13);
			this.label5.TabIndex = 43;
			this.label5.Text = "Pto. Emisión:";
			this.label5.TextAlign = ContentAlignment.MiddleRight;
			this.txtFechaEmision.AutoSelectText = true;
			this.txtFechaEmision.AutoTab = true;
			this.txtFechaEmision.BackColor = Color.White;
			this.txtFechaEmision.BorderColor = SystemColors.ControlDark;
			this.txtFechaEmision.Cursor = Cursors.IBeam;
			this.txtFechaEmision.Font = new Font("Tahoma", 11f, FontStyle.Bold, GraphicsUnit.World);
			this.txtFechaEmision.Location = new Point(303, 34);
			this.txtFechaEmision.Mask = "00/00/0000";
			this.txtFechaEmision.Name = "txtFechaEmision";
			this.txtFechaEmision.PromptChar = ' ';
			this.txtFechaEmision.Size = new Size(76, 21);
			this.txtFechaEmision.TabIndex = 6;
			this.txtFechaEmision.TabStop = false;
			this.txtFechaEmision.TextAlign = HorizontalAlignment.Right;
			this.cboPuntosEmision.AutoTab = false;
			this.cboPuntosEmision.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboPuntosEmision.FormattingEnabled = true;
			this.cboPuntosEmision.Location = new Point(12, 34);
			this.cboPuntosEmision.Name = "cboPuntosEmision";
			this.cboPuntosEmision.Size = new Size(135, 21);
			this.cboPuntosEmision.TabIndex = 5;
			this.cboPuntosEmision.TabStop = false;
			this.cboPuntosEmision.SelectedIndexChanged += this.cboPuntosEmision_SelectionChange;
			this.txtConcepto.AcceptsReturn = true;
			this.txtConcepto.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtConcepto.AutoTab = true;
			this.txtConcepto.BackColor = Color.White;
			this.txtConcepto.BorderColor = SystemColors.ControlDark;
			this.txtConcepto.Location = new Point(414, 35);
			this.txtConcepto.Name = "txtConcepto";
			this.txtConcepto.Size = new Size(349, 20);
			this.txtConcepto.TabIndex = 199;
			this.txtConcepto.TextChanged += this.txtConcepto_TextChanged;
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label7.Location = new Point(412, 19);
			this.label7.Name = "label7";
			this.label7.Size = new Size(56, 13);
			this.label7.TabIndex = 201;
			this.label7.Text = "Concepto:";
			this.label7.TextAlign = ContentAlignment.MiddleRight;
			this.btnCalendario.Image = Properties.Resources.Calendario;
			this.btnCalendario.ImagePadding = 2;
			this.btnCalendario.Location = new Point(382, 32);
			this.btnCalendario.Name = "btnCalendario";
			this.btnCalendario.Size = new Size(24, 24);
			this.btnCalendario.TabIndex = 6;
			this.btnCalendario.TabStop = false;
			this.btnCalendario.UseVisualStyleBackColor = true;
			this.lblNumero.AutoSize = true;
			this.lblNumero.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblNumero.Location = new Point(152, 18);
			this.lblNumero.Name = "lblNumero";
			this.lblNumero.Size = new Size(40, 13);
			this.lblNumero.TabIndex = 193;
			this.lblNumero.Text = "Serie:";
			this.lblNumero.TextAlign = ContentAlignment.MiddleRight;
			this.txtNumero.AcceptsReturn = true;
			this.txtNumero.AllowNegative = true;
			this.txtNumero.AutoSelectText = true;
			this.txtNumero.AutoTab = false;
			this.txtNumero.BackColor = Color.White;
			this.txtNumero.BorderColor = SystemColors.ControlDark;
			this.txtNumero.Enabled = false;
			this.txtNumero.EnterFocusColor = Color.White;
			this.txtNumero.ForeColor = Color.Black;
			this.txtNumero.LeaveFocusColor = Color.White;
			this.txtNumero.Location = new Point(209, 35);
			this.txtNumero.MaxLength = 9;
			this.txtNumero.Monto = new decimal(new int[4]);
			this.txtNumero.Name = "txtNumero";
			this.txtNumero.NumericPrecision = 50;
			this.txtNumero.NumericScaleOnFocus = 0;
			this.txtNumero.NumericScaleOnLostFocus = 0;
			this.txtNumero.NumericValue = 0m;
			this.txtNumero.Size = new Size(71, 20);
			this.txtNumero.TabIndex = 0;
			this.txtNumero.Text = "0";
			this.txtNumero.TextAlign = HorizontalAlignment.Right;
			this.txtNumero.ZeroIsValid = true;
			this.txtNumero.KeyDown += this.txtNumero_KeyDown;
			this.chkNumeracionManual.AutoSize = true;
			this.chkNumeracionManual.Location = new Point(284, 38);
			this.chkNumeracionManual.Name = "chkNumeracionManual";
			this.chkNumeracionManual.Size = new Size(15, 14);
			this.chkNumeracionManual.TabIndex = 323;
			this.chkNumeracionManual.UseVisualStyleBackColor = true;
			this.chkNumeracionManual.CheckedChanged += this.chkNumeracionManual_CheckedChanged;
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label8.Location = new Point(212, 19);
			this.label8.Name = "label8";
			this.label8.Size = new Size(50, 13);
			this.label8.TabIndex = 216;
			this.label8.Text = "Número";
			this.label8.TextAlign = ContentAlignment.MiddleRight;
			this.groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.groupBox1.Controls.Add(this.cbkDocumento);
			this.groupBox1.Controls.Add(this.chkCambiarDocumentoVenta);
			this.groupBox1.Controls.Add(this.txtFechaEmisionVenta);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.txtNumeroVenta);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtSerieVenta);
			this.groupBox1.Controls.Add(this.cboDocumentos);
			this.groupBox1.Controls.Add(this.txtNombreProveedor);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.txtIdentificacion);
			this.groupBox1.Location = new Point(8, 99);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(774, 66);
			this.groupBox1.TabIndex = 346;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Venta";
			this.cbkDocumento.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cbkDocumento.AutoSize = true;
			this.cbkDocumento.Location = new Point(256, 14);
			this.cbkDocumento.Name = "cbkDocumento";
			this.cbkDocumento.Size = new Size(84, 17);
			this.cbkDocumento.TabIndex = 332;
			this.cbkDocumento.Text = "Documento:";
			this.cbkDocumento.UseVisualStyleBackColor = true;
			this.cbkDocumento.CheckedChanged += this.cbkDocumento_CheckedChanged;
			this.chkCambiarDocumentoVenta.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chkCambiarDocumentoVenta.AutoSize = true;
			this.chkCambiarDocumentoVenta.Enabled = false;
			this.chkCambiarDocumentoVenta.Location = new Point(746, 16);
			this.chkCambiarDocumentoVenta.Name = "chkCambiarDocumentoVenta";
			this.chkCambiarDocumentoVenta.Size = new Size(15, 14);
			this.chkCambiarDocumentoVenta.TabIndex = 329;
			this.chkCambiarDocumentoVenta.UseVisualStyleBackColor = true;
			this.chkCambiarDocumentoVenta.CheckedChanged += this.chkCambiarDocumentoVenta_CheckedChanged;
			this.txtFechaEmisionVenta.AutoSelectText = true;
			this.txtFechaEmisionVenta.AutoTab = true;
			this.txtFechaEmisionVenta.BackColor = SystemColors.Info;
			this.txtFechaEmisionVenta.BorderColor = SystemColors.ControlDark;
			this.txtFechaEmisionVenta.Cursor = Cursors.IBeam;
			this.txtFechaEmisionVenta.Font = new Font("Tahoma", 11f, FontStyle.Bold, GraphicsUnit.World);
			this.txtFechaEmisionVenta.Location = new Point(96, 39);
			this.txtFechaEmisionVenta.Mask = "00/00/0000";
			this.txtFechaEmisionVenta.Name = "txtFechaEmisionVenta";
			this.txtFechaEmisionVenta.PromptChar = ' ';
			this.txtFechaEmisionVenta.ReadOnly = true;
			this.txtFechaEmisionVenta.Size = new Size(76, 21);
			this.txtFechaEmisionVenta.TabIndex = 326;
			this.txtFechaEmisionVenta.TabStop = false;
			this.txtFechaEmisionVenta.TextAlign = HorizontalAlignment.Right;
			this.label14.AutoSize = true;
			this.label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label14.Location = new Point(12, 43);
			this.label14.Name = "label14";
			this.label14.Size = new Size(79, 13);
			this.label14.TabIndex = 327;
			this.label14.Text = "Fecha Emisión:";
			this.label14.TextAlign = ContentAlignment.MiddleRight;
			this.txtNumeroVenta.AcceptsReturn = true;
			this.txtNumeroVenta.AllowNegative = true;
			this.txtNumeroVenta.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtNumeroVenta.AutoSelectText = true;
			this.txtNumeroVenta.AutoTab = false;
			this.txtNumeroVenta.BackColor = Color.White;
			this.txtNumeroVenta.BorderColor = SystemColors.ControlDark;
			this.txtNumeroVenta.EnterFocusColor = Color.White;
			this.txtNumeroVenta.ForeColor = Color.Black;
			this.txtNumeroVenta.LeaveFocusColor = Color.White;
			this.txtNumeroVenta.Location = new Point(678, 13);
			this.txtNumeroVenta.MaxLength = 9;
			this.txtNumeroVenta.Monto = new decimal(new int[4]);
			this.txtNumeroVenta.Name = "txtNumeroVenta";
			this.txtNumeroVenta.NumericPrecision = 50;
			this.txtNumeroVenta.NumericScaleOnFocus = 0;
			this.txtNumeroVenta.NumericScaleOnLostFocus = 0;
			this.txtNumeroVenta.NumericValue = 0m;
			this.txtNumeroVenta.Size = new Size(62, 20);
			this.txtNumeroVenta.TabIndex = 202;
			this.txtNumeroVenta.Text = "0";
			this.txtNumeroVenta.TextAlign = HorizontalAlignment.Right;
			this.txtNumeroVenta.ZeroIsValid = true;
			this.txtNumeroVenta.KeyDown += this.txtNumeroVenta_KeyDown;
			this.label11.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label11.Location = new Point(518, 16);
			this.label11.Name = "label11";
			this.label11.Size = new Size(99, 13);
			this.label11.TabIndex = 211;
			this.label11.Text = "Documento No.:";
			this.label11.TextAlign = ContentAlignment.MiddleRight;
			this.txtSerieVenta.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtSerieVenta.AutoSelectText = true;
			this.txtSerieVenta.AutoTab = true;
			this.txtSerieVenta.BorderColor = SystemColors.ControlDark;
			this.txtSerieVenta.Location = new Point(625, 13);
			this.txtSerieVenta.Mask = "000000";
			this.txtSerieVenta.Name = "txtSerieVenta";
			this.txtSerieVenta.Size = new Size(50, 20);
			this.txtSerieVenta.TabIndex = 201;
			this.txtSerieVenta.Text = "001001";
			this.txtSerieVenta.TextAlign = HorizontalAlignment.Right;
			this.cboDocumentos.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.cboDocumentos.AutoTab = false;
			this.cboDocumentos.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDocumentos.Enabled = false;
			this.cboDocumentos.FormattingEnabled = true;
			this.cboDocumentos.Location = new Point(346, 12);
			this.cboDocumentos.Name = "cboDocumentos";
			this.cboDocumentos.Size = new Size(168, 21);
			this.cboDocumentos.TabIndex = 324;
			this.cboDocumentos.TabStop = false;
			this.cboDocumentos.SelectedIndexChanged += this.cboDocumentos_SelectedIndexChanged;
			this.txtNombreProveedor.AcceptsReturn = true;
			this.txtNombreProveedor.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtNombreProveedor.AutoTab = false;
			this.txtNombreProveedor.BackColor = SystemColors.Info;
			this.txtNombreProveedor.BorderColor = SystemColors.ControlDark;
			this.txtNombreProveedor.Enabled = false;
			this.txtNombreProveedor.Location = new Point(413, 39);
			this.txtNombreProveedor.Name = "txtNombreProveedor";
			this.txtNombreProveedor.ReadOnly = true;
			this.txtNombreProveedor.Size = new Size(351, 20);
			this.txtNombreProveedor.TabIndex = 2;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.Location = new Point(360, 43);
			this.label3.Name = "label3";
			this.label3.Size = new Size(47, 13);
			this.label3.TabIndex = 198;
			this.label3.Text = "Nombre:";
			this.label3.TextAlign = ContentAlignment.MiddleRight;
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label13.Location = new Point(181, 42);
			this.label13.Name = "label13";
			this.label13.Size = new Size(48, 13);
			this.label13.TabIndex = 105;
			this.label13.Text = "RUC/CI:";
			this.label13.TextAlign = ContentAlignment.MiddleRight;
			this.txtIdentificacion.AcceptsReturn = true;
			this.txtIdentificacion.AutoTab = false;
			this.txtIdentificacion.BackColor = SystemColors.Info;
			this.txtIdentificacion.BorderColor = SystemColors.ControlDark;
			this.txtIdentificacion.Enabled = false;
			this.txtIdentificacion.ForeColor = Color.Black;
			this.txtIdentificacion.Location = new Point(235, 39);
			this.txtIdentificacion.Name = "txtIdentificacion";
			this.txtIdentificacion.ReadOnly = true;
			this.txtIdentificacion.Size = new Size(117, 20);
			this.txtIdentificacion.TabIndex = 1;
			this.txtNoObjeto.AcceptsReturn = true;
			this.txtNoObjeto.AllowNegative = true;
			this.txtNoObjeto.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.txtNoObjeto.AutoSelectText = true;
			this.txtNoObjeto.AutoTab = true;
			this.txtNoObjeto.BackColor = Color.White;
			this.txtNoObjeto.BorderColor = SystemColors.ControlDark;
			this.txtNoObjeto.EnterFocusColor = Color.White;
			this.txtNoObjeto.ForeColor = Color.Black;
			this.txtNoObjeto.LeaveFocusColor = Color.White;
			this.txtNoObjeto.Location = new Point(550, 356);
			this.txtNoObjeto.MaxLength = 9;
			this.txtNoObjeto.Monto = new decimal(new int[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtNoObjeto.Name = "txtNoObjeto";
			this.txtNoObjeto.NumericPrecision = 50;
			this.txtNoObjeto.NumericScaleOnFocus = 2;
			this.txtNoObjeto.NumericScaleOnLostFocus = 2;
			this.txtNoObjeto.NumericValue = 0m;
			this.txtNoObjeto.Size = new Size(80, 20);
			this.txtNoObjeto.TabIndex = 378;
			this.txtNoObjeto.Text = "0.00";
			this.txtNoObjeto.TextAlign = HorizontalAlignment.Right;
			this.txtNoObjeto.ZeroIsValid = true;
			this.txtNoObjeto.TextChanged += this.txtNoObjeto_TextChanged;
			this.label9.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label9.Location = new Point(468, 359);
			this.label9.Name = "label9";
			this.label9.Size = new Size(78, 13);
			this.label9.TabIndex = 379;
			this.label9.Text = "No Objeto IVA:";
			this.label9.TextAlign = ContentAlignment.MiddleRight;
			this.txtGravados.AcceptsReturn = true;
			this.txtGravados.AllowNegative = true;
			this.txtGravados.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.txtGravados.AutoSelectText = true;
			this.txtGravados.AutoTab = true;
			this.txtGravados.BackColor = Color.White;
			this.txtGravados.BorderColor = SystemColors.ControlDark;
			this.txtGravados.EnterFocusColor = Color.White;
			this.txtGravados.ForeColor = Color.Black;
			this.txtGravados.LeaveFocusColor = Color.White;
			this.txtGravados.Location = new Point(380, 356);
			this.txtGravados.MaxLength = 9;
			this.txtGravados.Monto = new decimal(new int[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtGravados.Name = "txtGravados";
			this.txtGravados.NumericPrecision = 50;
			this.txtGravados.NumericScaleOnFocus = 2;
			this.txtGravados.NumericScaleOnLostFocus = 2;
			this.txtGravados.NumericValue = 0m;
			this.txtGravados.Size = new Size(80, 20);
			this.txtGravados.TabIndex = 372;
			this.txtGravados.Text = "0.00";
			this.txtGravados.TextAlign = HorizontalAlignment.Right;
			this.txtGravados.ZeroIsValid = true;
			this.txtGravados.TextChanged += this.txtGravados_TextChanged;
			this.txtNoGravados.AcceptsReturn = true;
			this.txtNoGravados.AllowNegative = true;
			this.txtNoGravados.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.txtNoGravados.AutoSelectText = true;
			this.txtNoGravados.AutoTab = true;
			this.txtNoGravados.BackColor = Color.White;
			this.txtNoGravados.BorderColor = SystemColors.ControlDark;
			this.txtNoGravados.EnterFocusColor = Color.White;
			this.txtNoGravados.ForeColor = Color.Black;
			this.txtNoGravados.LeaveFocusColor = Color.White;
			this.txtNoGravados.Location = new Point(380, 380);
			this.txtNoGravados.MaxLength = 9;
			this.txtNoGravados.Monto = new decimal(new int[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtNoGravados.Name = "txtNoGravados";
			this.txtNoGravados.NumericPrecision = 50;
			this.txtNoGravados.NumericScaleOnFocus = 2;
			this.txtNoGravados.NumericScaleOnLostFocus = 2;
			this.txtNoGravados.NumericValue = 0m;
			this.txtNoGravados.Size = new Size(80, 20);
			this.txtNoGravados.TabIndex = 373;
			this.txtNoGravados.Text = "0.00";
			this.txtNoGravados.TextAlign = HorizontalAlignment.Right;
			this.txtNoGravados.ZeroIsValid = true;
			this.txtNoGravados.TextChanged += this.txtNoGravados_TextChanged;
			this.txtExcentos.AcceptsReturn = true;
			this.txtExcentos.AllowNegative = true;
			this.txtExcentos.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.txtExcentos.AutoSelectText = true;
			this.txtExcentos.AutoTab = true;
			this.txtExcentos.BackColor = Color.White;
			this.txtExcentos.BorderColor = SystemColors.ControlDark;
			this.txtExcentos.EnterFocusColor = Color.White;
			this.txtExcentos.ForeColor = Color.Black;
			this.txtExcentos.LeaveFocusColor = Color.White;
			this.txtExcentos.Location = new Point(550, 380);
			this.txtExcentos.MaxLength = 9;
			this.txtExcentos.Monto = new decimal(new int[]
			{
				0,
				0,
				0,
				131072
			});
			this.txtExcentos.Name = "txtExcentos";
			this.txtExcentos.NumericPrecision = 50;
			this.txtExcentos.NumericScaleOnFocus = 2;
			this.txtExcentos.NumericScaleOnLostFocus = 2;
			this.txtExcentos.NumericValue = 0m;
			this.txtExcentos.Size = new Size(80, 20);
			this.txtExcentos.TabIndex = 374;
			this.txtExcentos.Text = "0.00";
			this.txtExcentos.TextAlign = HorizontalAlignment.Right;
			this.txtExcentos.ZeroIsValid = true;
			this.txtExcentos.TextChanged += this.txtExcentos_TextChanged;
			this.lblGravados.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.lblGravados.AutoSize = true;
			this.lblGravados.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblGravados.Location = new Point(320, 359);
			this.lblGravados.Name = "lblGravados";
			this.lblGravados.Size = new Size(56, 13);
			this.lblGravados.TabIndex = 375;
			this.lblGravados.Text = "Gravados:";
			this.lblGravados.TextAlign = ContentAlignment.MiddleRight;
			this.lblNoGravados.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.lblNoGravados.AutoSize = true;
			this.lblNoGravados.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblNoGravados.Location = new Point(303, 382);
			this.lblNoGravados.Name = "lblNoGravados";
			this.lblNoGravados.Size = new Size(73, 13);
			this.lblNoGravados.TabIndex = 376;
			this.lblNoGravados.Text = "No Gravados:";
			this.lblNoGravados.TextAlign = ContentAlignment.MiddleRight;
			this.Exentos.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.Exentos.AutoSize = true;
			this.Exentos.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Exentos.Location = new Point(492, 381);
			this.Exentos.Name = "Exentos";
			this.Exentos.Size = new Size(54, 13);
			this.Exentos.TabIndex = 377;
			this.Exentos.Text = "Excentos:";
			this.Exentos.TextAlign = ContentAlignment.MiddleRight;
			this.grdDetalle.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.grdDetalle.Compra = null;
			centroCosto.CentroCostoId = 0;
			centroCosto.Codigo = null;
			centroCosto.Compras = null;
			centroCosto.EstablecimientoId = 0;
			centroCosto.Estado = null;
			centroCosto.Nombre = null;
			centroCosto.Tipo = null;
			centroCosto.Ventas = null;
			comprobanteDiario.CentroCosto = centroCosto;
			comprobanteDiario.CentroCostoId = 0;
			comprobanteDiario.ComprobanteId = 0;
			comprobanteDiario.Concepto = null;
			cuentaPorCobrar.Concepto = null;
			cuentaPorCobrar.CuentaPorCobrar_LibroDiario = null;
			cuentaPorCobrar.CuentaPorCobrar_NotaCredito = null;
			cuentaPorCobrar.CuentaPorCobrar_NotaDebito = null;
			cuentaPorCobrar.CuentaPorCobrar_Venta = null;
			cuentaPorCobrar.CuentaPorCobrarId = 0;
			cuentaPorCobrar.DetalleCuentaPorCobrar = null;
			cuentaPorCobrar.DiasVencimiento = 0;
			cuentaPorCobrar.Documento = null;
			cuentaPorCobrar.DocumentoId = 0;
			cuentaPorCobrar.EstadoDocumento = null;
			cuentaPorCobrar.EstadoDocumentoId = 0;
			cuentaPorCobrar.Fecha = new DateTime(0L);
			cuentaPorCobrar.FechaEmision = new DateTime(0L);
			cuentaPorCobrar.FechaUltimoPago = new DateTime(0L);
			cuentaPorCobrar.FechaVencimiento = new DateTime(0L);
			cuentaPorCobrar.LibroDiario_CuentaPorCobrar = null;
			cuentaPorCobrar.Monto = 0m;
			cuentaPorCobrar.MontoUltimoPago = 0m;
			cuentaPorCobrar.Notas = null;
			cuentaPorCobrar.Numero = 0;
			cuentaPorCobrar.NumeroPagos = 0;
			cuentaPorCobrar.NumeroUltimoPago = 0;
			cuentaPorCobrar.PagoCuentaPorCobrar = null;
			cuentaPorCobrar.PagoCuentaPorCobrar1 = null;
			cuentaPorCobrar.PagosAcumulados = 0m;
			cuentaPorCobrar.PagosAcumuladosInteresMora = 0m;
			cuentaPorCobrar.PorcentajeInteresMora = 0m;
			cuentaPorCobrar.Proceso = null;
			cuentaPorCobrar.ProcesoId = 0;
			cuentaPorCobrar.PuntoEmision = null;
			cuentaPorCobrar.PuntoEmisionId = 0;
			cuentaPorCobrar.Recaudador_CuentaPorCobrar = null;
			cuentaPorCobrar.Referencia = null;
			cuentaPorCobrar.Saldo = 0m;
			cuentaPorCobrar.Seleccionado = 0;
			cuentaPorCobrar.Serie = null;
			cuentaPorCobrar.Tercero = null;
			cuentaPorCobrar.TerceroId = 0;
			cuentaPorCobrar.Total = 0m;
			cuentaPorCobrar.UsuarioId = 0;
			cuentaPorCobrar.ValorInteresMora = 0m;
			comprobanteDiario.CuentaPorCobrar = cuentaPorCobrar;
			cuentaPorPagar.Concepto = null;
			cuentaPorPagar.CuentaPorPagar_Compra = null;
			cuentaPorPagar.CuentaPorPagarId = 0;
			cuentaPorPagar.DiasVencimiento = 0;
			cuentaPorPagar.Documento = null;
			cuentaPorPagar.DocumentoId = 0;
			cuentaPorPagar.EstadoDocumento = null;
			cuentaPorPagar.EstadoDocumentoId = 0;
			cuentaPorPagar.Fecha = new DateTime(0L);
			cuentaPorPagar.FechaEmision = new DateTime(0L);
			cuentaPorPagar.FechaUltimoPago = new DateTime(0L);
			cuentaPorPagar.FechaVencimiento = new DateTime(0L);
			cuentaPorPagar.LibroDiario_CuentaPorPagar = null;
			cuentaPorPagar.Monto = 0m;
			cuentaPorPagar.MontoUltimoPago = 0m;
			cuentaPorPagar.Notas = null;
			cuentaPorPagar.Numero = 0;
			cuentaPorPagar.NumeroPagos = 0;
			cuentaPorPagar.NumeroUltimoPago = 0;
			cuentaPorPagar.PagosAcumulados = 0m;
			cuentaPorPagar.PorcentajeInteresMora = 0m;
			cuentaPorPagar.Proceso = null;
			cuentaPorPagar.ProcesoId = 0;
			cuentaPorPagar.PuntoEmision = null;
			cuentaPorPagar.PuntoEmisionId = 0;
			cuentaPorPagar.Referencia = null;
			cuentaPorPagar.Saldo = 0m;
			cuentaPorPagar.Seleccionado = 0;
			cuentaPorPagar.Serie = null;
			cuentaPorPagar.Tercero = null;
			cuentaPorPagar.TerceroId = 0;
			cuentaPorPagar.Total = 0m;
			cuentaPorPagar.ValorInteresMora = 0m;
			comprobanteDiario.CuentaPorPagar = cuentaPorPagar;
			comprobanteDiario.Debe = 0m;
			comprobanteDiario.Detalle = null;
			comprobanteDiario.DetalleLibroDiario = null;
			comprobanteDiario.Documento = null;
			comprobanteDiario.DocumentoId = 0;
			comprobanteDiario.EstadoDocumento = null;
			comprobanteDiario.EstadoDocumentoId = 0;
			comprobanteDiario.Evento = null;
			comprobanteDiario.Fecha = new DateTime(0L);
			comprobanteDiario.FechaContable = new DateTime(0L);
			comprobanteDiario.FechaEmision = new DateTime(0L);
			comprobanteDiario.Haber = 0m;
			comprobanteDiario.LibroDiario_Compra = null;
			comprobanteDiario.LibroDiario_CuentaPorCobrar = null;
			comprobanteDiario.LibroDiario_CuentaPorPagar = null;
			comprobanteDiario.LibroDiario_LibroCaja = null;
			comprobanteDiario.LibroDiario_OtrosIngresos = null;
			comprobanteDiario.LibroDiario_Venta = null;
			comprobanteDiario.LibroDiarioId = 0;
			comprobanteDiario.Monto = 0m;
			comprobanteDiario.Notas = null;
			comprobanteDiario.Numero = 0;
			comprobanteDiario.NumeroTipoComprobante = 0;
			comprobanteDiario.Proceso = null;
			comprobanteDiario.ProcesoId = 0;
			comprobanteDiario.PuntoEmision = null;
			comprobanteDiario.PuntoEmisionId = 0;
			comprobanteDiario.Referencia = null;
			comprobanteDiario.RequiereCentroCosto = false;
			comprobanteDiario.Secuencia = null;
			comprobanteDiario.Serie = null;
			comprobanteDiario.SoporteContable_LibroDiario = null;
			comprobanteDiario.TipoComprobanteDiario = null;
			comprobanteDiario.TipoComprobanteDiarioId = 0;
			this.grdDetalle.ComprobanteDiario = comprobanteDiario;
			this.grdDetalle.Location = new Point(-1, 171);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.NotaCreditoCompra = null;
			this.grdDetalle.NotaCreditoVenta = null;
			this.grdDetalle.NotaDebitoCompra = null;
			this.grdDetalle.NotaDebitoVenta = null;
			this.grdDetalle.Size = new Size(790, 133);
			this.grdDetalle.TabIndex = 332;
			this.grdDetalle.TabStop = false;
			this.grdDetalle.Venta = null;
			this.chkValidarIdentificacion.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.chkValidarIdentificacion.AutoSize = true;
			this.chkValidarIdentificacion.Checked = true;
			this.chkValidarIdentificacion.CheckState = CheckState.Checked;
			this.chkValidarIdentificacion.Location = new Point(10, 407);
			this.chkValidarIdentificacion.Name = "chkValidarIdentificacion";
			this.chkValidarIdentificacion.Size = new Size(127, 17);
			this.chkValidarIdentificacion.TabIndex = 380;
			this.chkValidarIdentificacion.Text = "Validar Identificación:";
			this.chkValidarIdentificacion.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(788, 432);
			base.Controls.Add(this.chkValidarIdentificacion);
			base.Controls.Add(this.txtNoObjeto);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.txtGravados);
			base.Controls.Add(this.txtNoGravados);
			base.Controls.Add(this.txtExcentos);
			base.Controls.Add(this.lblGravados);
			base.Controls.Add(this.lblNoGravados);
			base.Controls.Add(this.Exentos);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.txtIVA);
			base.Controls.Add(this.label23);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.txtTotal);
			base.Controls.Add(this.lblSubtotal);
			base.Controls.Add(this.txtSubtotal);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.txtNotas);
			base.Controls.Add(this.grdDetalle);
			base.Controls.Add(this.mnuVenta);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "frmEdicionNotaCreditoVenta";
			base.TabText = "Nota de Crédito";
			this.Text = "Nota de Crédito";
			base.Load += this.frmEdicionNotaCreditoVenta_Load;
			this.mnuVenta.ResumeLayout(false);
			this.mnuVenta.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private List<FormaPago> _FormasPago;

		/// <summary>
		/// Same list bound to cboPuntosEmision, so SelectedIndex can index it directly.
		/// </summary>
		private List<PuntoEmision> _PuntosEmision;

		public ToolStripMenuItem mnuGuardar;

		public TextBox txtNotas;

		private OpenFileDialog odlgXMLFile;

		private Label label1;

		public MenuStrip mnuVenta;

		private ToolStripMenuItem menuItemFile;

		public ToolStripMenuItem mnuAgregarTercero;

		private grdDetalleComprobanteDiario grdDetalle;

		private Label txtIVA;

		private Label label23;

		private Label label2;

		public Label txtTotal;

		private Label lblSubtotal;

		private Label txtSubtotal;

		private GroupBox groupBox2;

		private MaskedTextBox txtSerie;

		private Label label6;

		private CheckBox chkPagarDebito;

		private Label label5;

		public DateBox txtFechaEmision;

		private ComboBox cboPuntosEmision;

		public TextBox txtConcepto;

		private Label label7;

		private Button btnCalendario;

		private Label lblNumero;

		public NumericBox txtNumero;

		private CheckBox chkNumeracionManual;

		private Label label8;

		private GroupBox groupBox1;

		public DateBox txtFechaEmisionVenta;

		private Label label14;

		public NumericBox txtNumeroVenta;

		private Label label11;

		private MaskedTextBox txtSerieVenta;

		private ComboBox cboDocumentos;

		public TextBox txtNombreProveedor;

		private Label label3;

		private Label label13;

		public TextBox txtIdentificacion;

		private CheckBox chkCambiarDocumentoVenta;

		public NumericBox txtNoObjeto;

		private Label label9;

		public NumericBox txtGravados;

		public NumericBox txtNoGravados;

		public NumericBox txtExcentos;

		private Label lblGravados;

		private Label lblNoGravados;

		private Label Exentos;

		private CheckBox chkAgregarDocumentoCuentasPorCobrar;

		private CheckBox cbkDocumento;

		private System.Windows.Forms.CheckBox chkValidarIdentificacion;

		private int FormatoDocumentoId = 0;

		private int IdLinea = 0;

		private int IdCuentaContableCaja = 0;

		public bool CerrarWindows = false;

		/// <summary>
		/// Holds the grid's latest scroll position from the Scroll event.
		/// </summary>
		private int RowsScrolling = 0;

		private int LineasDetalle = 0;

		/// <summary>
		/// Cleared when a grid cell finishes editing.
		/// </summary>
		private bool Editando = false;

		private int idxRowgrdUnidades = 0;

		/// <summary>
		/// Set by a grid click and cleared on mouse up.
		/// </summary>
		private bool IsDoubleClick = false;

		private bool InputDescuento = false;

		private string TipoDescuentoCliente = "C";

		private bool esPuntoDeVenta = false;

		/// <summary>
		/// Set to true only when the user declines the save question in Guardar.
		/// </summary>
		private bool Cancel = false;

		/// <summary>
		/// Taken from the found client's credit limit in BuscarTercero.
		/// </summary>
		private decimal MaximoCredito = 0.00m;

		private int NumeroCopias = 0;

		/// <summary>
		/// Mode given to the constructor; Guardar copies it back onto the note object before
		/// validating.
		/// </summary>
		private Modo _Modo = Modo.Nuevo;

		/// <summary>
		/// The constructor replaces this instance with a new one.
		/// </summary>
		private NotaCreditoVenta _NotaCreditoVenta = new NotaCreditoVenta((int)Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO, 0);

		private List<Productos> _Productos = new List<Productos>();

		/// <summary>
		/// Data source for the journal lines, pointed at DetalleLibroDiario by ConsultarDetalle;
		/// ResetBindings is called after the list's contents change.
		/// </summary>
		private BindingSource _BindingSource = new BindingSource();

		/// <summary>
		/// Owns the NumericBox components and is disposed in Dispose.
		/// </summary>
		private IContainer components = null;
	}
}
