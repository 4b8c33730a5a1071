/*
 * Drives the window for entering or editing a purchase credit note, keeping the form's fields and
 * one NotaCreditoCompra object in step. The constructor loads parameters, document types and
 * emission points, then picks the main emission point, which fills the note's series and number.
 * Pressing Enter in the purchase number or note number box looks the record up, and
 * ConfigurarCampos(2) copies the result into the controls. The amount boxes push their values into
 * the note and MostrarTotal shows its totals. Guardar checks the fields, copies them into the
 * note, saves it, prints its journal entry and resets the form with ConfigurarCampos(0).
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SpreadsheetLight;
using Ixmezo.Winforms.Contabilidad;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using Ixmezo.Entorno;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using LibroDiario = Ixmezo.Entidades.LibroDiario;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionNotaCreditoCompra : Ixmezo.Winforms.Formularios.Edicion
    {
        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;
		public bool CerrarWindows = false;
		private int RowsScrolling = 0;
		private int LineasDetalle = 0;
		private bool Editando = false;
		private int idxRowgrdUnidades = 0;
		private bool IsDoubleClick = false;
		private bool InputDescuento = false;
		private string TipoDescuentoCliente = "C";
		private bool esPuntoDeVenta = false;
		/// <summary>
		/// Set to true only when the user answers No to the save question; Guardar clears it at the
		/// start of every attempt.
		/// </summary>
		private bool Cancel = false;
		/// <summary>
		/// Filled from the supplier's MaximoCredito when BuscarTercero finds a third party.
		/// </summary>
		private decimal MaximoCredito = 0.00m;
		private int NumeroCopias = 0;
		/// <summary>
		/// The mode passed to the constructor; Guardar copies it back into the note before
		/// validating, so the note's own Modo is overwritten on each save.
		/// </summary>
		private Modo _Modo = Modo.Nuevo;
		/// <summary>
		/// The one note object the form edits; the constructor replaces this first instance with
		/// one built for document 1, and every search, amount handler and save works on that
		/// replacement.
		/// </summary>
		private Ixmezo.Negocio.Compras.NotaCreditoCompra _NotaCreditoCompra = new Ixmezo.Negocio.Compras.NotaCreditoCompra(4, 0);
		private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
		/// <summary>
		/// Holds the note's DetalleLibroDiario list; ConsultarDetalle rebinds it and the callers
		/// reset its bindings after reloading.
		/// </summary>
		private BindingSource _BindingSource = new BindingSource();
		private List<FormaPago> _FormasPago;
		/// <summary>
		/// Same list the emission point combo is bound to, so an index taken from
		/// cboPuntosEmision.SelectedIndex addresses the matching PuntoEmision here.
		/// </summary>
		private List<PuntoEmision> _PuntosEmision;

		public frmEdicionNotaCreditoCompra(Modo modo)
		{
			try
			{
				_Modo = modo;
				// The note starts with document id 1; SettingFocus and the reference prefix
				// handlers branch on DocumentoId, and the last step of the constructor changes it
				// again.
				int documentoId = 1;
				_NotaCreditoCompra = new Ixmezo.Negocio.Compras.NotaCreditoCompra(documentoId, 0);
				_NotaCreditoCompra.DocumentoId = documentoId;
				_NotaCreditoCompra.Modo = modo;
				// Inventory is turned off here and again in Guardar, so saving this note does not
				// move stock through this form.
				_NotaCreditoCompra.Inventario = false;

				// When the permission check fails the constructor returns before
				// InitializeComponent, leaving no controls; callers read Valid before showing the
				// form, as mnuAgregarTercero_Click does for the third-party form.
				Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();
				if (!Valid) {
					return;
				}
				InitializeComponent();
                // Parameters must be loaded before SettingPieFactura and SettingFocus read them.
                Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

				txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
				txtFechaEmisionCompra.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
				ConsultarDocumentos();
				ConsultarPuntosEmision();
				ConsultarDetalle();
				// Selects the document type matching the note's current DocumentoId among the four
				// loaded by ConsultarDocumentos.
				cboDocumentos.SelectedValue = _NotaCreditoCompra.DocumentoId;
				SettingPieFactura();
				if (modo == Modo.Nuevo)
				{
					TabText = "Agregar Nota/Crédito";
				}
				else
				{
					TabText = "Modificar Nota/Crédito";
				}
				this.Text = TabText;
				// In edit mode the note number and emission point can be typed in to find an
				// existing note, while the purchase series and number stay locked until
				// chkCambiarDocumentoVenta is ticked.
				if (_NotaCreditoCompra.Modo.Equals(Modo.Editar))
				{
					cboPuntosEmision.Enabled = true;
					txtNumero.Enabled = true;
					txtNumero.Focus();
					txtSerieCompra.Enabled = false;
					txtNumeroCompra.Enabled = false;
					chkCambiarDocumentoVenta.Enabled = true;
				}
				// The grid gets the same note instance, so what it edits and what Guardar saves
				// come from one object.
				grdDetalle.NotaCreditoCompra = _NotaCreditoCompra;
				grdDetalle.ConfigurarControles(false, true);
				ConsultarDetalle();
				// Setting SelectedValue raises no event when that value is already selected, so
				// the handler is called directly to fill the series, number and BodegaId either
				// way.
				cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;
				cboPuntosEmision_SelectionChange(this, null);
				// Final document id for the note; later re-selecting a document type in
				// cboDocumentos resets it to this same constant.
				_NotaCreditoCompra.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO;
			}
			catch (Exception ex) {
				// Any failure during setup is shown as a message and the form stays open in
				// whatever state it reached.
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Reads the series and next number for the given emission point; an emission point
                // without numbering throws and ends in the message below.
                Ixmezo.Entidades.NumeracionDocumento numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(4, puntoEmisionId);
                txtSerie.Text = numeracionDocumento.Serie;
                // A new note shows the next number from the numbering; any other mode keeps the
                // number already stored in the note.
                if (_NotaCreditoCompra.Modo.Equals(Modo.Nuevo))
                    txtNumero.Text = numeracionDocumento.Numero.ToString();
                else
                    txtNumero.Text = _NotaCreditoCompra.Numero.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void BuscarNotaCreditoCompra(int documentoId,string serie, int numero)
        {
            try
            {
                try
                {
                    // A failed search returns false and leaves the form untouched with no message;
                    // only a hit refreshes the controls.
                    if (_NotaCreditoCompra.Buscar(documentoId, serie, numero))
                    {
                        ConfigurarCampos(2);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void BuscarCompra(string serie, int numero)
        {
            try
            {
                try
                {
                    // The purchase is searched with the document type chosen in cboDocumentos, not
                    // with the note's DocumentoId.
                    if (_NotaCreditoCompra.BuscarCompra(Convert.ToInt32(cboDocumentos.SelectedValue), serie, numero))
                    {
                        ConfigurarCampos(2);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

		private void SettingPieFactura()
		{
			try
			{
				// ToUpper throws when the parameter is null, which lands in the catch; any value
				// other than N (in any case) leaves the visibility set by the designer.
				if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
				{
					lblGravados.Visible = true;
					lblNoGravados.Visible = true;
					txtGravados.Visible = true;
					txtNoGravados.Visible = true;
				}
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		
		private void ConsultarDetalle()
		{
			try
			{
				// Rebinding is needed after the note loads or clears its detail, because the
				// binding source keeps the old list otherwise.
				_BindingSource.DataSource = _NotaCreditoCompra.DetalleLibroDiario;
				grdDetalle.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void ConsultarDocumentos()
		{
			try
			{
				List<Ixmezo.Entidades.Documento> documentos = new List<Ixmezo.Entidades.Documento>();
				// Each Consultar call must return at least one document; an empty result makes [0]
				// throw, the catch shows the message and the combo stays unbound.
				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(59)[0]);
				documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar(65)[0]);
				// Tag false while binding makes cboDocumentos_SelectedIndexChanged ignore the
				// selection events that DataSource assignment raises; it is set true once binding
				// is done.
				cboDocumentos.Tag = false;
				cboDocumentos.DataSource = documentos;
				cboDocumentos.DisplayMember = "Nombre";
				cboDocumentos.ValueMember = "DocumentoId";
				cboDocumentos.Tag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
		{
			try
			{
				List<Ixmezo.Clases.Productos> productos = new List<Ixmezo.Clases.Productos>();
				// The warehouse comes from the selected emission point; with nothing selected the
				// note keeps its previous BodegaId, and zero or less stops the search.
				if (cboPuntosEmision.SelectedIndex >= 0) {
					_NotaCreditoCompra.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (_NotaCreditoCompra.BodegaId <= 0) {
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cboPuntosEmision.Focus();
					return null;
				}
				// orden 1 searches by code, 2 by name; any other value returns the empty list
				// created above, while null means no warehouse or an error.
				if (orden.Equals(1)) {
					productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _NotaCreditoCompra.BodegaId);
				}
				if (orden.Equals(2)) {
					productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _NotaCreditoCompra.BodegaId);
				}
				return productos;	
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return null;
			}
		}

		private void LimpiarDetalle()
		{
			try
			{
				// Refreshes the grid and then the totals, so the labels match the note after its
				// lines change.
				grdDetalle.Refresh();
				MostrarTotal();
			}	
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void AsignarImpuesto(char impuesto)
		{
			try
			{
				grdDetalle.Refresh();
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
				
		private void AsignarProducto(Ixmezo.Clases.Productos producto)
		{
			try
			{
				int bodegaId = 0;
				int monedaId = 0;
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					// Same warehouse rule as BuscarProducto, but the value is kept local and the
					// note's BodegaId is not changed.
					bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return;
				}
                // Convert.ToDateTime throws on a blank or malformed date, which skips the refresh
                // steps below and shows the message.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                LimpiarDetalle();
				_BindingSource.ResetBindings(false);
				MostrarTotal();
				_BindingSource.ResetBindings(false);
				grdDetalle.Select();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private bool AsignarCantidad(decimal cantidad)
		{
			bool valid = false;
			try
			{
				// True is only returned when a warehouse is selected and the date passes
				// validation; every failure path returns false.
				valid = true;
				int bodegaId = 0;
				int monedaId = 0;
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return false;
				}
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                MostrarTotal();
                return valid;
			}
			catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
		}

		private void AsignarPrecioUnitario(decimal precioUnitario)
		{
			try
			{
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
		{
			try
			{
				// The note applies the percentage itself; the totals labels are not refreshed
				// here.
				_NotaCreditoCompra.AsignarPorcentajeDescuento(porcentajeDescuento);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		public void MostrarTotal()
		{
			try
			{
				// The labels show the note's values with the default ToString formatting of the
				// current culture, not a fixed two decimals.
				txtSubtotal.Text = _NotaCreditoCompra.Subtotal.ToString();
				txtIVA.Text = _NotaCreditoCompra.IVA.ToString();
				txtTotal.Text = _NotaCreditoCompra.Total.ToString();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void ConsultarPuntosEmision()
		{
			try
			{
				// Same Tag guard as ConsultarDocumentos, so cboPuntosEmision_SelectionChange skips
				// the events raised while the data source is assigned.
				cboPuntosEmision.Tag = false;
					_PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
				cboPuntosEmision.DataSource = _PuntosEmision;
				cboPuntosEmision.DisplayMember = "Nombre";
				cboPuntosEmision.ValueMember = "PuntoEmisionId";
				cboPuntosEmision.Tag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void SettingKeyDownProductos(KeyEventArgs e)
		{
			try
			{
				Keys key = e.KeyData;

				switch (key)
				{
					case Keys.F5:
						break;
					case Keys.Return:
						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void EditarSeriesProducto()
		{
			try
			{
				int bodegaId = 0;
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return;
				}
				Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		
		private void SettingFocus(int orden)
		{
			try
			{
				// Document 1 uses the invoice focus parameter and document 59 the sales note
				// parameter; other document ids and any orden except 1 leave focus where it is.
				if (_NotaCreditoCompra.DocumentoId == 1)
				{
					if (orden.Equals(1))
					{
						// A parameter value of 1 focuses the identification box and 2 the name
						// box; other values move no focus.
						if (Variables.Parametros.Foco_Cliente_Factura == 1)
						{
							txtIdentificacion.Focus();
						}
						if (Variables.Parametros.Foco_Cliente_Factura == 2)
						{
							txtNombreProveedor.Focus();
						}
					}
				}
				if (_NotaCreditoCompra.DocumentoId == 59)
				{
					if (orden.Equals(1))
					{
						if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
						{
							txtIdentificacion.Focus();
						}
						if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
						{
							txtNombreProveedor.Focus();
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void BuscarVendedor(string cadbus, int orden, bool tab)
		{
			try
			{
				Ixmezo.Entidades.Tercero tercero = new Entidades.Tercero();
				// orden 0 treats cadbus as a numeric id (Convert.ToInt32 throws on non-numbers), 1
				// searches by code and 2 by name; any other orden keeps the blank Tercero created
				// above.
				switch (orden) {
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
				// A seller without TerceroVendedor rows ends the method silently; otherwise the
				// first row is taken.
				List<Ixmezo.Entidades.TerceroVendedor> listTerceroVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);
				if (listTerceroVendedor.Count <= 0)
				{
					return;
				}
				Ixmezo.Entidades.TerceroVendedor terceroVendedor = listTerceroVendedor[0];
				// tab true moves focus to the grid, as the seller search dialog requests.
				if (tab)
				{
					grdDetalle.Focus();
				}
			}
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

		private void ConfigurarCampos(int orden)
        {
            try
            {

                // orden 0 resets the form for a new note, 1 only clears the third party, and 2
                // copies a note or purchase just found into the controls.
                if (orden.Equals(0))
                {
                    // The note is cleared before the boxes are written, so the amount TextChanged
                    // handlers below push zeros into an already empty note.
                    _NotaCreditoCompra.Limpiar();
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    txtSerieCompra.Text = "001001";
                    txtNumeroCompra.Text = "0";
                    txtAutorizacionReferencia.Text = "1234567890";
                    txtSerieReferencia.Text = "001001";
                    txtNumeroReferencia.Text = "0";
                    txtNotas.Text = null;
                    // Writing "0.00" fires the amount handlers, which assign zero and refresh the
                    // totals; a box that already reads "0.00" raises no event.
                    txtGravados.Text = "0.00";
                    txtNoGravados.Text = "0.00";
                    txtExcentos.Text = "0.00";
                    txtNoObjeto.Text = "0.00";
                    txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaEmisionCompra.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    // Setting this box raises chkPagarDebito_CheckedChanged when it was unticked,
                    // which ticks and locks the add-to-payables box.
                    chkPagarDebito.Checked = true;
                    grdDetalle.ComprobanteDiario.Limpiar();
                    grdDetalle.LimpiarDetalle();
                    ConsultarDetalle();
                    MostrarTotal();
                    txtNumero.Focus();
                }
                if (orden.Equals(1))
                {
                    _NotaCreditoCompra.TerceroId = 0;
					ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // A new note shows the purchase's date and supplier directly; in edit mode
                    // they are shown only when the note has a related purchase, otherwise a
                    // warning appears and the boxes keep their previous text.
                    if (_NotaCreditoCompra.Modo == Modo.Nuevo)
                    {
                        txtFechaEmisionCompra.Text = _NotaCreditoCompra.Compra.FechaEmision.ToShortDateString();
                        txtIdentificacion.Text = _NotaCreditoCompra.Compra.Tercero.Identificacion;
                        txtNombreProveedor.Text = _NotaCreditoCompra.Compra.Tercero.Nombre;
                    }
                    else
                    {
                        if (_NotaCreditoCompra.ExisteCompra)
                        {
                            txtFechaEmisionCompra.Text = _NotaCreditoCompra.Compra.FechaEmision.ToShortDateString();
                            txtIdentificacion.Text = _NotaCreditoCompra.Compra.Tercero.Identificacion;
                            txtNombreProveedor.Text = _NotaCreditoCompra.Compra.Tercero.Nombre;
                        }
                        else
                        {
                            MessageBox.Show("No existe compra relacionada a esta Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // Only a new note whose purchase is older than today asks which date to use;
                    // otherwise the note's own FechaEmision is shown.
                    if (_NotaCreditoCompra.Modo == Modo.Nuevo && _NotaCreditoCompra.Compra.FechaEmision < Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                    {
                        // The default button is No; for example a purchase dated two days ago gets
                        // today's date unless the user picks Yes, which copies the purchase date.
                        string respuesta = MessageBox.Show("La fecha de la Compra es menor a la fecha actual. ¿Desea asignar la misma fecha de la Compra a la Nota de Crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                        if (respuesta == "No")
                        {
                            txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                            MessageBox.Show("Se asignó la fecha actual a la Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            txtFechaEmision.Text = _NotaCreditoCompra.Compra.FechaEmision.ToShortDateString();
                        }
                    }
                    else
                    {
                        txtFechaEmision.Text = _NotaCreditoCompra.FechaEmision.ToShortDateString();
                    }
					// Reloads the series and number for the selected emission point; in edit mode
					// the next block replaces them with the stored series and number of the note.
					ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
					if (_NotaCreditoCompra.Modo == Modo.Editar)
                    {
                        txtSerie.Text = _NotaCreditoCompra.Serie;
                        txtNumero.Text = _NotaCreditoCompra.Numero.ToString();
                        txtAutorizacionReferencia.Text = _NotaCreditoCompra.AutorizacionReferencia;
                        txtSerieReferencia.Text = _NotaCreditoCompra.SerieReferencia;
                        txtNumeroReferencia.Text = _NotaCreditoCompra.NumeroReferencia;
                    }
                    // The purchase series and number always come from the note, whichever mode is
                    // active.
                    txtSerieCompra.Text = _NotaCreditoCompra.SerieCompra;
                    txtNumeroCompra.Text = _NotaCreditoCompra.NumeroCompra.ToString();
                    txtConcepto.Text = _NotaCreditoCompra.Concepto;
                    txtNotas.Text = _NotaCreditoCompra.Notas;

                    ConsultarDetalle();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();

                    if (_NotaCreditoCompra.Modo == Modo.Editar)
                    {
                        // An edited note must have a journal entry; the first one found is loaded
                        // into the grid, and none found only shows an error while the rest of the
                        // fields still load.
                        List<LibroDiario> libroDiarioPorNotaCreditoCompra = LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(_NotaCreditoCompra.NotaCreditoCompraId);
                        if (libroDiarioPorNotaCreditoCompra.Count <= 0)
                        {
                            MessageBox.Show("Libro diario por nota de crédito de compra no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            grdDetalle.Consultar(libroDiarioPorNotaCreditoCompra[0].LibroDiarioId);
                            grdDetalle.LimpiarCuentasDebe();
                        }
                    }

                    // These assignments fire the amount TextChanged handlers, which push each
                    // parsed value back into the note and refresh the totals.
                    txtGravados.Text = _NotaCreditoCompra.Gravados.ToString();
                    txtNoGravados.Text = _NotaCreditoCompra.NoGravados.ToString();
                    txtNoObjeto.Text = _NotaCreditoCompra.NoObjeto.ToString();
                    txtExcentos.Text = _NotaCreditoCompra.Excentos.ToString();

                    MostrarTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
		
		public void BuscarTercero(string cadbus, int orden)
		{
			try
			{
                // The note does the search and keeps the third party; a null result leaves all
                // fields as they were.
                Tercero tercero = _NotaCreditoCompra.BuscarTercero(cadbus, orden);
                if (tercero != null)
                {
                    txtNombreProveedor.Text = _NotaCreditoCompra.Tercero.Nombre;
                    txtIdentificacion.Text = _NotaCreditoCompra.Tercero.Identificacion;
                    txtConcepto.Text = "Nota/Crédito a " + _NotaCreditoCompra.Tercero.Nombre;
                    // TerceroProveedor must be set whenever the search returns a third party, or
                    // this line throws and the catch shows the message.
                    MaximoCredito = _NotaCreditoCompra.TerceroProveedor.MaximoCredito;
                    SettingFocus(2);
                }
			}
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

		private void MostrarInformacionProducto()
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void Guardar()
		{
			try
			{
				string respuesta = null;
				Cancel = false;

                // Both validators signal bad input by throwing, which skips the rest of the save
                // and shows the exception message.
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la nota de crédito.");


				// The mode is restored from the form before the checks, so the edit-mode check
				// below uses the mode the window was opened with.
				_NotaCreditoCompra.Modo = _Modo;
				MostrarTotal();
				// Editing requires a loaded note; an id of zero or less means no search has found
				// one.
				if (_NotaCreditoCompra.Modo == Modo.Editar && _NotaCreditoCompra.NotaCreditoCompraId <= 0)
				{
					MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}
				// The selected emission point supplies both the point and warehouse ids; without a
				// selection the note keeps its earlier values.
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					_NotaCreditoCompra.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
					_NotaCreditoCompra.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (_NotaCreditoCompra.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cboPuntosEmision.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtFechaEmision.Text))
				{
					MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtFechaEmision.Focus();
					return;
				}
                // The third party must be set on the note itself, by a purchase search or
                // BuscarTercero, not just typed into the boxes.
                if (_NotaCreditoCompra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))
				{
					MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtConcepto.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtSerieCompra.Text))
				{
					MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtSerieCompra.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtNumeroCompra.Text))
				{
					MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtNumeroCompra.Focus();
					return;
				}
				// Non-numeric text makes Convert.ToInt32 throw, so that case ends in the catch
				// rather than in this prompt.
				if (Convert.ToInt32(txtNumeroCompra.Text) <= 0)
				{
					MessageBox.Show("Ingrese el número de la factura de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtNumeroCompra.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtAutorizacionReferencia.Text))
				{
					MessageBox.Show("Ingrese la autorización del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtAutorizacionReferencia.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtSerieReferencia.Text))
				{
					MessageBox.Show("Ingrese la serie del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtSerieReferencia.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
				{
					MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtNumeroReferencia.Focus();
					return;
				}
				string mensaje = null;

				// Checks run before this question, so the user is only asked once every required
				// field is present.
				respuesta = MessageBox.Show("¿Desea guardar esta nota de crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
				if (respuesta == "No")
				{
					Cancel = true;
					return;
				}

				// Copies every field into the note just before saving; values typed after the last
				// search are read only here.
				_NotaCreditoCompra.NumeracionManual = chkNumeracionManual.Checked;
				_NotaCreditoCompra.Serie = txtSerie.Text;
				_NotaCreditoCompra.Numero = Convert.ToInt32(txtNumero.Text);
				_NotaCreditoCompra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
				_NotaCreditoCompra.SerieReferencia = txtSerieReferencia.Text;
				_NotaCreditoCompra.NumeroReferencia = txtNumeroReferencia.Text;
				// The document id is forced to the note constant again, whatever the document type
				// combo shows.
				_NotaCreditoCompra.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO;
				_NotaCreditoCompra.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
				_NotaCreditoCompra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
				_NotaCreditoCompra.Concepto = txtConcepto.Text;
				_NotaCreditoCompra.Referencia = "";
				_NotaCreditoCompra.Notas = txtNotas.Text;
				_NotaCreditoCompra.SerieCompra = txtSerieCompra.Text;
				_NotaCreditoCompra.NumeroCompra = Convert.ToInt32(txtNumeroCompra.Text);
				_NotaCreditoCompra.EgresarProductos = false;
				// The journal lines saved are the grid's ComprobanteDiario detail, replacing the
				// list bound by ConsultarDetalle.
				_NotaCreditoCompra.DetalleLibroDiario = grdDetalle.ComprobanteDiario.Detalle;
				_NotaCreditoCompra.Inventario = false;
				_NotaCreditoCompra.PagarDebito = chkPagarDebito.Checked;
                _NotaCreditoCompra.AgregarDocumentoCuentaPorPagar = chkAgregarDocumentoCuentasPorPagar.Checked;
				// A failing save throws into the catch, so OkReturn, printing and the reset below
				// run only after a successful save.
				Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().Guardar(_NotaCreditoCompra);
				
				// Printing uses the note id held after saving, and ConfigurarCampos(0) then clears
				// the form for the next note.
				OkReturn = true;
				Imprimir(_NotaCreditoCompra.NotaCreditoCompraId);
				ConfigurarCampos(0);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void Imprimir(int id)
		{
			try
			{
				// Printing needs a journal entry linked to the note; when none exists nothing is
				// printed and no message is shown.
				List<LibroDiario> notaCreditoCompra = LibroDiarioPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(id);
				if (notaCreditoCompra.Count > 0)
				{
					// The first journal entry found is printed in a modal dialog with report id
					// 36.
					frmImpresionComprobante frm = new frmImpresionComprobante(36, notaCreditoCompra[0].LibroDiarioId);
					frm.ShowDialog();
				}
			}
			catch (Exception) {
				// Any printing error shows one generic message and does not undo the save.
				MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual numbering only unlocks the number, series and emission point for new notes;
            // in edit mode the box changes nothing here.
            if (_NotaCreditoCompra.Modo == Modo.Nuevo)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
                txtSerie.Enabled = chkNumeracionManual.Checked;
                cboPuntosEmision.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void txtNumeroCompra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Empty or non-numeric text shows a prompt instead of searching. The search uses
                // the document type currently selected in cboDocumentos.
                int numeroCompra;
                if (!int.TryParse(txtNumeroCompra.Text, out numeroCompra))
                {
                    MessageBox.Show("Ingrese el número de la factura de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroCompra.Focus();
                    return;
                }
                BuscarCompra(txtSerieCompra.Text, numeroCompra);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a search; the note is searched by its current DocumentoId
            // and the shown series.
            if (e.KeyData == Keys.Return)
            {
                int numero;
                if (!int.TryParse(txtNumero.Text, out numero))
                {
                    MessageBox.Show("Ingrese el número de la nota de crédito...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumero.Focus();
                    return;
                }
                BuscarNotaCreditoCompra(_NotaCreditoCompra.DocumentoId, txtSerie.Text, numero);
            }
        }
        #region BOTONES

        private void btnBuscarCliente_Click(object sender, EventArgs e)
		{
			try
			{
                frmConsultaTercero frm = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                frm.ShowDialog();
            }
            catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void btnCalendario_Click(object sender, EventArgs e)
		{
		}

		#endregion

		#region GRILLA

		private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
		}

		private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Cleared when a cell edit ends; the flag is reset here.
			Editando = false;
		}

		#endregion

		private void grdProductos_KeyDown(object sender, KeyEventArgs e)
		{
			SettingKeyDownProductos(e);
		}

		private void mnuGuardar_Click(object sender, EventArgs e)
		{
			Guardar();
		}

		#region OTROS

		private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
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
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
		{
			// Stores the grid's new scroll position.
			RowsScrolling = e.NewValue;
		}

		private void grdDetalle_Enter(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void grdDetalle_Leave(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
		{
			// Set on click and cleared on mouse up, so the flag is true only between those two
			// events.
			IsDoubleClick = true;
		}

		private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
		{
			IsDoubleClick = false;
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

		private void btnBuscarVendedor_Click(object sender, EventArgs e)
		{
			try
			{
				frmConsultaTercero frm = new frmConsultaTercero(0, null, TipoTercero.Vendedor);
				frm.ShowDialog();
				if (frm.OkReturn)
				{
					// The dialog's return value is a seller id, so orden 0 searches by id and
					// focus then moves to the grid.
					BuscarVendedor(frm.ValReturn.ToString(), 0, true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void grdDetalle_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// The error is marked cancelled and its message shown in the application's own dialog.
			e.Cancel = true;
			MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
		}

		private void mnuAgregarTercero_Click(object sender, EventArgs e)
		{
			try
			{
				frmEdicionTercero frm = new frmEdicionTercero(Modo.Nuevo, 0, TipoTercero.Cliente);
				// Valid is false when the third-party form's permission check failed in its
				// constructor, so it is only shown when that check passed.
				if (frm.Valid)
				{
					frm.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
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

		private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
		{
			try
			{
				// Tag is false while the combo is being bound, so the numbering reload waits until
				// binding is done.
				if (Convert.ToBoolean(cboPuntosEmision.Tag))
				{
					ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
					// The warehouse follows the emission point, so switching points changes the
					// warehouse the note is saved with.
					_NotaCreditoCompra.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		#endregion

		private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				grdDetalle.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
		{
			try
			{
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		
		private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
		{
			try
			{
				MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		
		private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Enter in the list combo calls SettingFocus with orden 2.
				if (e.KeyData.Equals(Keys.Return))
				{
					SettingFocus(2);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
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
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Text that is not a number is left alone until it is one. The designer starts the box at 0.00 and the
		/// reset writes 0.00. The same applies to NoGravados, Excentos and NoObjeto.
		/// </summary>
		private void txtGravados_TextChanged(object sender, EventArgs e)
		{
			decimal valor;
			if (!decimal.TryParse(txtGravados.Text, out valor)) return;
			// The note must receive the value before MostrarTotal runs, so the labels show the
			// totals the note holds after the change.
			_NotaCreditoCompra.AsignarGravados(valor);
			MostrarTotal();
		}

		private void txtNoGravados_TextChanged(object sender, EventArgs e)
		{
			decimal valor;
			if (!decimal.TryParse(txtNoGravados.Text, out valor)) return;
			_NotaCreditoCompra.AsignarNoGravados(valor);
			MostrarTotal();
		}

		private void txtExcentos_TextChanged(object sender, EventArgs e)
		{
			decimal valor;
			if (!decimal.TryParse(txtExcentos.Text, out valor)) return;
			_NotaCreditoCompra.AsignarExcentos(valor);
			MostrarTotal();
		}

		private void txtConcepto_TextChanged(object sender, EventArgs e)
		{
			// Every edit of the concept is passed to the grid at once, through its method and its
			// property, so the journal lines carry the current text.
			grdDetalle.AsignarConcepto(txtConcepto.Text);
			grdDetalle.Concepto = txtConcepto.Text;
		}

		private void txtNumeroReferencia_TextChanged(object sender, EventArgs e)
		{
			string inicialesDocumento = null;
			// The prefix follows the note's DocumentoId: 1 gives FC, 9 gives LC, 59 gives NV; any
			// other id leaves it null, which concatenates as empty.
			switch (_NotaCreditoCompra.DocumentoId)
			{
				case 1:
					inicialesDocumento = "FC";
					break;
				case 9:
					inicialesDocumento = "LC";
					break;
				case 59:
					inicialesDocumento = "NV";
					break;
			}

            // For example id 9, series 001001 and number 45 give LC-001001-45; an unmapped id
            // gives -001001-45.
            grdDetalle.AsignarNumerodocumento(inicialesDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);
			grdDetalle.Referencia = inicialesDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
		}

		private void txtSerieReferencia_TextChanged(object sender, EventArgs e)
		{
			string inicialesDocumento = null;
			// Same prefix rule as txtNumeroReferencia_TextChanged, so editing either the series or
			// the number rebuilds the whole reference from both boxes.
			switch (_NotaCreditoCompra.DocumentoId)
			{
				case 1:
					inicialesDocumento = "FC";
					break;
				case 9:
					inicialesDocumento = "LC";
					break;
				case 59:
					inicialesDocumento = "NV";
					break;
			}

            grdDetalle.AsignarNumerodocumento(inicialesDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);
			grdDetalle.Referencia = inicialesDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
		}

		private void cboDocumentos_SelectedIndexChanged(object sender, EventArgs e)
		{
			// After binding, any change of document type sets the note back to the credit note
			// constant; the chosen type itself is only read by BuscarCompra.
			if (Convert.ToBoolean(cboDocumentos.Tag)) {
				_NotaCreditoCompra.DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO;
			}
		}

		private void txtNoObjeto_TextChanged(object sender, EventArgs e)
		{
			decimal valor;
			if (!decimal.TryParse(txtNoObjeto.Text, out valor)) return;
			_NotaCreditoCompra.AsignarNoObjeto(valor);
			MostrarTotal();
		}

        private void chkCambiarDocumentoVenta_CheckedChanged(object sender, EventArgs e)
        {
            // One tick unlocks both purchase series and number together, so a different purchase
            // can be searched for in edit mode.
            txtSerieCompra.Enabled = chkCambiarDocumentoVenta.Checked;
            txtNumeroCompra.Enabled = chkCambiarDocumentoVenta.Checked;
        }

        private void cbkDocumento_Click(object sender, EventArgs e)
        {
            // Click and CheckedChanged both copy the tick into the combo's Enabled state, so the
            // combo follows the box whether it changes by mouse or by code.
            cboDocumentos.Enabled = cbkDocumento.Checked;
        }

        private void chkPagarDebito_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking forces the add-to-payables box on and locks it; unticking leaves it ticked
            // but lets the user change it.
            if (chkPagarDebito.Checked) {
                chkAgregarDocumentoCuentasPorPagar.Checked = true;
                chkAgregarDocumentoCuentasPorPagar.Enabled = false;
            } else {
                chkAgregarDocumentoCuentasPorPagar.Checked = true;
                chkAgregarDocumentoCuentasPorPagar.Enabled = true;
            }
        }

        private void cbkDocumento_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors cbkDocumento_Click so a change made from code also enables or disables the
            // document combo.
            cboDocumentos.Enabled = cbkDocumento.Checked;
        }
    }
}
