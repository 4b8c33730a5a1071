/*
 * Edits an inventory "other issues" document through a single business object, _OtroEgreso. Its
 * Detalle list is bound through _BindingSource to grdDetalle, and every row change (product
 * lookup, quantity, unit cost, series, clearing) goes through that object before the total box is
 * refreshed. Cell editing is coordinated by the Editando flag: CellBeginEdit sets it, and
 * ValidarEntradaCelda runs the product search or applies the value, then clears it before ending
 * the edit. A search with several matches opens the pnlProductos picker, whose row index also
 * indexes _Productos. Tag values on cboPuntosEmision and chkOrdenProduccion switch their change
 * handlers off during programmatic updates. Saving and verifying both copy every header field onto
 * the business object and call Procesar; saving then stores, prints and clears the form, while
 * verifying opens a verification window.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Winforms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calendario = Ixmezo.Negocio.Winforms.Calendario;
using System.Linq;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Winforms.Formularios;
using Edicion = Ixmezo.Winforms.Formularios.Edicion;
using Ixmezo.Winforms.Properties;
using Ixmezo.Negocio.Produccion;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using frmEdicionTercero = Ixmezo.Winforms.Sistema.frmEdicionTercero;
using Documentos = Ixmezo.Negocio.Sistema.Documentos;
using Modulos = Ixmezo.Negocio.Sistema.Modulos;
using Productos = Ixmezo.Negocio.Sistema.Productos;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionOtrosEgresos : Edicion
	{
		/// <summary>
		/// The document being edited: detail rows, tercero, bodega and production order all live
		/// here, and the grid, the total and the save path read back from it. The reference never
		/// changes, so Limpiar and Buscar can only alter its state, and ConsultarDetalle is called
		/// after them to rebind Detalle.
		/// </summary>
		private readonly Negocio.Inventario.OtroEgreso _OtroEgreso = new Negocio.Inventario.OtroEgreso(0);
		/// <summary>
		/// Wraps _OtroEgreso.Detalle for grdDetalle. ResetBindings(false) is called after the
		/// business object changes row values so the grid repaints them.
		/// </summary>
		private readonly BindingSource _BindingSource = new BindingSource();
		/// <summary>
		/// Last product search result from BuscarProducto. The picker grid is bound to this same
		/// list, so a row index in grdProductos selects the matching entry here on Enter or double
		/// click.
		/// </summary>
		public List<Ixmezo.Clases.Productos> _Productos;
		private ArrayList Series;
		public int LineasDetalle;
		/// <summary>
		/// True from CellBeginEdit until CellEndEdit, or until ValidarEntradaCelda finishes a
		/// lookup. ValidarEntradaCelda searches products or applies cantidad and cost only while it
		/// is set.
		/// </summary>
		public bool Editando = false;
		/// <summary>
		/// Set by the grid's Click and cleared by its MouseUp; CellBeginEdit cancels any edit that
		/// begins while it is set.
		/// </summary>
		public bool IsDoubleClick = false;

		public frmEdicionOtrosEgresos(Negocio.Sistema.Modo modo)
		{
			try
			{
				// When this check fails, the constructor returns before InitializeComponent, so no
				// control is built and none of the setup below runs.
				Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().OtrosEgresos();
				if (!Valid) return;
				// The mode is set first because ConsultarNumeracion, reached through
				// cboPuntosEmision_SelectedIndexChanged below, reads it to choose between the next
				// available number and the stored one.
				_OtroEgreso.AsignarModo(modo);

				InitializeComponent();

				// Replaces the designer's N4 cost format with the configured decimal count. With
				// Numero_Decimales_Costos at 6 the format becomes "N6", so 1.5 shows as 1.500000.
				grcCostoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos;

				// The lookups are loaded before any handler call that reads them: the explicit
				// cboPuntosEmision_SelectedIndexChanged call needs the combo bound and its Tag
				// already set back to true.
				ConsultarDetalle();
				ConsultarBodegas();
				ConsultarMotivosMovimientoInventario();
				ConsultarPuntosEmision();
				// The change events raised while binding were ignored because Tag was false, so
				// the numbering for the first point of emission is loaded here.
				cboPuntosEmision_SelectedIndexChanged(this, null);
				// With an empty motivo list, index 0 is out of range; the exception is caught
				// below and the remaining setup is skipped.
				cboMotivosMovimientoInventario.SelectedIndex = 0;
				txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

				// In Agregar the number comes from the numbering and stays locked unless manual
				// numbering is checked. In any other mode the serie and number are typed so that
				// Enter can look up an existing document.
				if (_OtroEgreso.Modo.Equals(Modo.Agregar))
				{
					TabText = "Agregar Otros Egresos";
					txtNumero.Enabled = false;
					txtNombreTercero.Focus();
				}
				else
				{
					TabText = "Modificar Otros Egresos";
					txtSerie.Enabled = true;
					txtNumero.Enabled = true;
					txtNumero.Focus();
				}

				// Module record 16 decides whether the production order inputs are shown. When its
				// Activo flag is "N" they are hidden; an empty result leaves them as designed.
				var Modulo = Modulos.Get().Consultar(16);
				if (Modulo.Count > 0)
				{
					if (Modulo[0].Activo.ToUpper().Equals("N"))
					{
                        chkOrdenProduccion.Visible = false;
                        txtSerieOrdenProduccion.Visible = false;
                        txtNumeroOrdenProduccion.Visible = false;
                        btnBucarOrdenProduccion.Visible = false;
					}
				}

				// The panel holding the order inputs starts hidden in the designer and is shown
				// only when the Gestionar_Ordenes_Produccion parameter is "S".
				if (Variables.Parametros.Gestionar_Ordenes_Produccion.ToUpper().Equals("S")) pnlOrdenProduccion.Visible = true;

                // chkOrdenProduccion_CheckedChanged casts Tag to bool, so it must not fire before
                // this line. True enables that handler's reset of the order fields;
                // ConfigurarCampos sets it false briefly while restoring a loaded document.
                chkOrdenProduccion.Tag = true;

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Opens the tercero editor for the current tercero. When it returns OK, the tercero is
        /// reloaded by the returned id (search order 0) so the identification and name boxes show
        /// the edited values.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                // An id of 0 or less means no tercero is assigned, and only a message is shown.
                if (Convert.ToInt32(_OtroEgreso.TerceroId) > 0)
                {
                    var f = new frmEdicionTercero(Modo.Editar, _OtroEgreso.TerceroId);
                    f.ShowDialog();
                    if (f.OkReturn)  BuscarTercero(f.ValReturn.ToString(), 0); 
                    
                }
                else
                {
                    MessageBox.Show("Seleccione un tercero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the points of emission of the current establishment. Tag is false during binding
        /// so that cboPuntosEmision_SelectedIndexChanged ignores the change events raised by
        /// setting DataSource, DisplayMember and ValueMember, when SelectedValue may not yet be the
        /// id. Tag must already hold a bool at that point, because the handler casts it.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo( Variables.Establecimiento.EstablecimientoId );
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the other-issues numbering for the given point of emission. The serie always
        /// comes from it, but the number does so only in Agregar. Other modes keep the loaded
        /// document's own number, so reselecting the point of emission does not overwrite it.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                var datos = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS, puntoEmisionId);
                txtSerie.Text = datos.Serie;
                if (_OtroEgreso.Modo.Equals(Modo.Agregar))
                {
                    txtNumero.Text = datos.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _OtroEgreso.Numero.ToString();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configures the open dialog for XML files and shows it. Afterwards it rebinds the detail,
        /// refreshes the grid and recomputes the total.
        /// </summary>
        private void Cargar()
        {
            try
            {
                odlgFile.CheckFileExists = true;
                odlgFile.CheckPathExists = true;
                odlgFile.DefaultExt = "xml";
                odlgFile.DereferenceLinks = true;
                odlgFile.Filter = "Archivos XML (*.xml)|*.xml| Todos los Archvios|*.*";
                odlgFile.Multiselect = false;
                odlgFile.RestoreDirectory = true;
                odlgFile.ShowHelp = false;
                odlgFile.ShowReadOnly = false;
                odlgFile.Title = "Seleccione un archivo para abrir";
                odlgFile.ValidateNames = true;

                odlgFile.ShowDialog();
                ConsultarDetalle();
                grdDetalle.Refresh();
                _BindingSource.ResetBindings(false);
                MostrarTotal();
                
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, this.Text);
            }
        }


        /// <summary>
        /// Looks up a production order by serie and number. The stored order id is cleared first,
        /// so a failed lookup never leaves a previous order attached.
        /// </summary>
        private void BuscarOrdenProduccion(string serie, int numero)
        {
            try
            {
                _OtroEgreso.AsignarOrdenProduccion(0);
                var orden = OrdenesProduccion.Get().BuscarPorNumero(serie, numero);
                if (orden.Count > 0)
                {
                    // Checked is set before the id is stored because, when the box changes while
                    // Tag is true, chkOrdenProduccion_CheckedChanged resets the id to 0 and the
                    // serie and number to their defaults.
                    chkOrdenProduccion.Checked = true;
                    _OtroEgreso.AsignarOrdenProduccion(orden[0].OrdenProduccionId);
                    MessageBox.Show("Orden de producción encontrada.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    // If the box was checked, unchecking it disables the order inputs and, through
                    // the CheckedChanged handler, resets them to "001001" and 0.
                    chkOrdenProduccion.Checked = false;
                    MessageBox.Show("Orden no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Opens the tercero search dialog and, when a tercero is chosen, loads it by its returned
		/// id.
		/// </summary>
		private void BuscarTercero()
		{
			try
			{
				var f = new frmConsultaTercero(0, null);
				f.ShowDialog();
				if (f.OkReturn) BuscarTercero(f.ValReturn.ToString(), 0);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Loads a tercero into the document. orden picks the lookup: 0 by id (cadbus must parse as
		/// an integer), 1 by code, 2 by identification, 3 by name. Any other value leaves dato as
		/// the empty Tercero created below, which is not null and so is assigned as if found.
		/// </summary>
		private void BuscarTercero(string cadbus, int orden)
		{
			try
			{

				var dato = new Entidades.Tercero();
				switch (orden)
				{
					case 0:
						dato = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						dato = Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
						break;
					case 2:
						dato = Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
						break;
					case 3:
						dato = Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
						break;
				}

				if (dato != null)
				{
					// On a match, the id goes into the business object, both boxes show the
					// tercero, and focus moves on to the concept.
					_OtroEgreso.AsignarTercero(dato.TerceroId);
					txtIdentificacion.Text = dato.Identificacion;
					txtNombreTercero.Text = dato.Nombre;
					txtConcepto.Focus();

				}
				else
				{
					// An empty search with no match clears the tercero and both boxes without a
					// message. A non-empty one clears only the stored tercero, keeps the typed
					// text for correction and reports the miss. In both cases focus returns to the
					// box searched (orden 2 or 3).
					if (string.IsNullOrEmpty(cadbus))
					{
						_OtroEgreso.QuitarTercero();
						txtIdentificacion.Text = "";
						txtNombreTercero.Text = "";
						if (orden == 2) txtIdentificacion.Focus();
						if (orden == 3) txtNombreTercero.Focus();
					}
					else
					{
						_OtroEgreso.QuitarTercero();
						if (orden == 2) txtIdentificacion.Focus();
						if (orden == 3) txtNombreTercero.Focus();
						MessageBox.Show("Tercero no existe. [" + cadbus + "]", Ixmezo.Entorno.Variables.TituloAplicacion,
										MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Rebinds the grid to whatever Detalle list the business object now holds; it is called
		/// after clearing or loading. TabStop false keeps Tab out of the grid, which is entered
		/// through Enter in txtConcepto or by mouse.
		/// </summary>
		private void ConsultarDetalle()
		{
			try
			{
				_BindingSource.DataSource = _OtroEgreso.Detalle;
				grdDetalle.DataSource = _BindingSource;

				grdDetalle.TabStop = false;
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

			}

		}

		/// <summary>
		/// Binds bodegas ordered by code. SelectedValue is the BodegaId read by product search,
		/// product assignment, quantity changes, stock display and save.
		/// </summary>
		private void ConsultarBodegas()
		{
			try
			{
				cboBodegas.DataSource = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
				cboBodegas.DisplayMember = "Nombre";
				cboBodegas.ValueMember = "BodegaId";
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Binds only egreso-type motivos and copies the selected motivo's name into the concept as
		/// a default. With an empty list SelectedIndex is -1, the indexer throws, and the catch
		/// shows the error.
		/// </summary>
		private void ConsultarMotivosMovimientoInventario()
		{
			try
			{
				var motivos = Negocio.Sistema.MotivosMovimientoInventario.Get().ConsultarTipoEgreso();
				cboMotivosMovimientoInventario.DataSource = motivos;
				cboMotivosMovimientoInventario.DisplayMember = "Nombre";
				cboMotivosMovimientoInventario.ValueMember = "MotivoMovimientoInventarioId";
				
				txtConcepto.Text = motivos[cboMotivosMovimientoInventario.SelectedIndex].Nombre;

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Loads an existing document by serie and number. The form is refilled only when the
		/// lookup succeeds and the form is in Editar mode.
		/// </summary>
		private void BuscarOtrosEgresos(string serie, int numero)
		{
			try
			{
				if (_OtroEgreso.Buscar(serie, numero, true) && _OtroEgreso.Modo.Equals(Modo.Editar)) ConfigurarCampos(1);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Searches "FISICO" products in a bodega: orden 1 by code, 2 by name, and the result is
		/// also kept in _Productos for the picker. The bodega comes from the combo when one is
		/// selected, otherwise from the id already on _OtroEgreso. If neither gives a bodega, the
		/// search is refused and null is returned. Any other orden returns the previous result
		/// unchanged.
		/// </summary>
		private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
		{
			try
			{
				if (cboBodegas.SelectedIndex >= 0)
				{

					_OtroEgreso.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
				}

				if (_OtroEgreso.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK,
									MessageBoxIcon.Information);
					cboBodegas.Focus();
					return null;
				}

				if (orden.Equals(1))
				{
					_Productos = Productos.Get().ConsultarCodigo(cadbus, "FISICO", _OtroEgreso.BodegaId);
				}

				if (orden.Equals(2)) _Productos = Productos.Get().ConsultarNombre(cadbus, "FISICO", _OtroEgreso.BodegaId);

				return _Productos;

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
		}

		/// <summary>
		/// Clears the current grid row in the business object, repaints it and recomputes the
		/// total. It is used by F2, before a code or name edit, and when a search finds nothing.
		/// </summary>
		private void LimpiarDetalle()
		{
			try
			{
				_OtroEgreso.LimpiarDetalle(grdDetalle.CurrentRow.Index);
				grdDetalle.Refresh();
				MostrarTotal();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Puts a chosen product on the current detail row, passing the emission date and bodega
		/// with it; the bodega message names the average cost, which depends on that bodega. The
		/// total is then recomputed, bindings are reset so the row shows the product values, and
		/// the cursor moves to Cantidad.
		/// </summary>
		private void AsignarProducto(Ixmezo.Clases.Productos producto)
		{
			try
			{
				if (cboBodegas.SelectedIndex >= 0)
				{
					_OtroEgreso.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
				}

				if (_OtroEgreso.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega para consultar el costo promedio.");
					return;
				}

				_OtroEgreso.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text),
											_OtroEgreso.BodegaId, producto);
				MostrarTotal();
				_BindingSource.ResetBindings(false);
				grdDetalle.Select();

				// ReadOnly on grcCantidad applies to the whole column. Rows whose product has
				// GestionarSeries "S" lock it; F5 opens series editing for such a row.
				if (_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
				{
					grcCantidad.ReadOnly = true;
				}
				else
				{
					grcCantidad.ReadOnly = false;
				}
				SettingCursorDetalle(1);

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Applies the quantity to the current row through the business object, passing the
		/// emission date and the selected bodega, then refreshes the total box.
		/// </summary>
		private void AsignarCantidad(decimal cantidad)
		{
			try
			{
				_OtroEgreso.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text),
											Convert.ToInt32(cboBodegas.SelectedValue.ToString()), cantidad);
				MostrarTotal();

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Applies a unit cost to the current row and refreshes the total.
		/// </summary>
		private void AsignarCostoUnitario(decimal costoUnitario)
		{
			try
			{
				_OtroEgreso.AsignarCostoUnitario(grdDetalle.CurrentRow.Index, costoUnitario);
				MostrarTotal();

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Body of the F5 key: series editing for the current row through the business object,
		/// followed by a total refresh.
		/// </summary>
		private void EditarSeriesProducto()
		{
			try
			{

				_OtroEgreso.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
				MostrarTotal();

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Every row change ends here, so the box follows _OtroEgreso.Total.
		/// </summary>
		private void MostrarTotal()
		{
			try
			{
				txtTotal.Text = _OtroEgreso.Total.ToString();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Moves the grid cursor. Orden 1 goes to Cantidad on the same row, after a product is
		/// chosen. Orden 2 is Enter navigation: from Cantidad to CostoUnitario, from any other
		/// column to Codigo of the next row, and on the last row it stays. Orden 3 goes to Codigo
		/// on the same row, coming from the concept box. Example: in CostoUnitario on row index 2
		/// of 5 rows, orden 2 moves to Codigo on row index 3.
		/// </summary>
		private void SettingCursorDetalle(int Orden)
		{
			try
			{

				if (Orden == 1) grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
				if (Orden == 2)
				{
					if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
					{
						grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCostoUnitario"];
					}
					else if (grdDetalle.CurrentRow.Index + 1 < grdDetalle.Rows.Count)
					{
						grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];	
					}
					
				}

				if (Orden == 3) grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Validates the header, asks for confirmation, copies all header fields onto _OtroEgreso,
		/// processes, saves, prints and clears the form. Each failed check shows a message, focuses
		/// the offending control and returns before anything is copied.
		/// </summary>
		private void Guardar()
		{
			try
			{
                string resultado;
				var puntoEmisionId = 0;
				var bodegaId = 0;
				var motivoId = 0;

				// No selection leaves the id at 0, which the next check rejects.
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
				}

				if (puntoEmisionId <= 0)
				{
					MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					cboPuntosEmision.Focus();
					return;
				}

				// A future date is allowed only after the user confirms. Results are compared as
				// strings; DialogResult.No.ToString() is "No".
				if (Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
				{
					resultado = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion,
												MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
					if (resultado == "No")
					{
						txtFechaEmision.Focus();
						return;
					}
				}

				// In Editar, a document must have been loaded through BuscarOtrosEgresos first;
				// otherwise OtrosEgresosId is not positive.
				if (_OtroEgreso.Modo.Equals(Modo.Editar) && !(_OtroEgreso.OtrosEgresosId > 0))
				{
					MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK,
									MessageBoxIcon.Error);
					return;
				}

				// The save confirmation comes here, so the tercero, bodega, motivo, date and
				// concept checks after it run only once the user has said yes.
				resultado = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
											MessageBoxDefaultButton.Button1).ToString();
				if (resultado == "No") return;

				if (!(_OtroEgreso.TerceroId > 0))
				{
					MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK,
									MessageBoxIcon.Information);
					txtNombreTercero.Focus();
					return;
				}

				if (cboBodegas.SelectedIndex >= 0)
				{
					bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
				}

				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK,
									MessageBoxIcon.Information);
					cboBodegas.Focus();
					return;
				}

				if (cboMotivosMovimientoInventario.SelectedIndex >= 0)
				{
					motivoId = Convert.ToInt32(cboMotivosMovimientoInventario.SelectedValue);
				}

				if (motivoId <= 0)
				{
					MessageBox.Show("Seleccione un Motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					cboMotivosMovimientoInventario.Focus();
					return;
				}

				if (string.IsNullOrEmpty(txtFechaEmision.Text))
				{
					MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtFechaEmision.Focus();
					return;
				}

				if (string.IsNullOrEmpty(txtConcepto.Text))
				{
					MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtConcepto.Focus();
					return;
				}

                // Three production-order cases follow. Checked with no order flag is blocked, and
                // checked with the flag but id 0 is blocked too. Unchecked while the document has
                // an order is allowed after confirmation.
                if (chkOrdenProduccion.Checked && _OtroEgreso.ExisteOrdenProduccion == false)
                {
                    MessageBox.Show("Seleccione una orden de producción", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroOrdenProduccion.Focus();
                    return;
                }

                if (chkOrdenProduccion.Checked && _OtroEgreso.ExisteOrdenProduccion && _OtroEgreso.OrdenProduccionId == 0)
                {
                    MessageBox.Show("Seleccione una orden de producción", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroOrdenProduccion.Focus();
                    return;
                }

                if (chkOrdenProduccion.Checked == false && _OtroEgreso.ExisteOrdenProduccion)
                {
                    resultado = MessageBox.Show("Existe una orden de producción relacionada pero NO se ha activa la casilla [Orden Produccion]. ¿Desea continuar?", Variables.TituloAplicacion,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                    if (resultado == "No") return;
                }

                // Header values are copied only now, after every check passed, so a cancelled save
                // leaves the business object as it was. The same bodega is set as origin and
                // destination.
                _OtroEgreso.AsignarNumeracionManual(chkNumeracionManual.Checked);

                _OtroEgreso.AsignarPuntoEmision(puntoEmisionId);
				_OtroEgreso.AsignarMotivoMovimientoInventario(motivoId);
				_OtroEgreso.AsignarBodega(bodegaId);
				_OtroEgreso.AsignarBodegaDestino(bodegaId);

				_OtroEgreso.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
				_OtroEgreso.AsignarConcepto(txtConcepto.Text);
                // Convert.ToInt32 throws on non-numeric text, and the catch shows the message.
                _OtroEgreso.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                
				_OtroEgreso.AsignarNotas(txtNotas.Text);
                _OtroEgreso.AsignarExisteOrdenProduccion(chkOrdenProduccion.Checked);
                _OtroEgreso.AsignarNumeroOrdenProduccion(txtSerieOrdenProduccion.Text, Convert.ToInt32(txtNumeroOrdenProduccion.Text));
                _OtroEgreso.AsignarContabilizar(chkContabilizar.Checked);
                // Procesar runs after every header field is assigned, so it sees the final values.
                _OtroEgreso.Procesar();

                // The global flag follows the checkbox only for this save call. It is set back to
                // true right after, and in the catch, so a failed save does not leave inventory
                // processing switched off.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
				// The id returned by the save is kept on the document and used to print it.
				_OtroEgreso.OtrosEgresosId = Negocio.Inventario.OtrosEgresos.Get().Guardar(_OtroEgreso);
                Variables.ProcesarInventarioAutomaticamente = true;
				
                Imprimir(_OtroEgreso.OtrosEgresosId);

				// Clears everything for the next document; in Editar, focus goes back to the
				// number box.
				ConfigurarCampos(0);

			}
			catch (Exception x)
			{
				Variables.ProcesarInventarioAutomaticamente = true;
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Shows frmImpresionComprobante for the saved document, and the using disposes it after
        /// the dialog closes. Any failure shows a generic message; the save already done stays in
        /// place.
        /// </summary>
        private void Imprimir(int otrosEgresoId)
        {
            try
            {
                using (var f = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS, otrosEgresoId))
                    f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// KeyPress filter on the grid's editing control, acting only while the current column is
		/// Cantidad or CostoUnitario. Digits, punctuation such as the decimal point or comma, and
		/// backspace (char 8) pass; other characters are swallowed. Code and name cells are not
		/// filtered.
		/// </summary>
		private void ValidarDigitosCelda(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") ||
					grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostounitario"))
				{
					if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar == 8)
					{
						e.Handled = false;
					}
					else
					{
						e.Handled = true;
					}
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Orden 0 clears the form for a new entry; orden 1 fills the controls from a document just
		/// loaded into _OtroEgreso.
		/// </summary>
		private void ConfigurarCampos(int orden)
		{
			try
			{
				if (orden.Equals(0))
				{
					// Resets the business object and its production order id, then rebinds the
					// grid to the cleared Detalle list.
					_OtroEgreso.Limpiar();
                    _OtroEgreso.AsignarOrdenProduccion(0);
					ConsultarDetalle();
					MostrarTotal();

                    txtNumero.Text = "0";
					txtIdentificacion.Text = null;
					txtNombreTercero.Text = null;
					txtConcepto.Text = null;
					txtNombreTercero.Text = null;
					txtNotas.Text = null;
                    txtSerieOrdenProduccion.Text = "001001";
                    txtNumeroOrdenProduccion.Text = "0";

                    // Re-runs the numbering lookup so that, in Agregar, the next number for the
                    // selected point of emission replaces the "0" set above. The motivo handler
                    // restores the default concept.
                    cboPuntosEmision_SelectedIndexChanged(this, null);
					cboMotivosMovimimientoInventario_SelectedIndexChanged(this, null);

                    // With Tag true, this also resets the order serie, number and id if the box
                    // was checked.
                    chkOrdenProduccion.Checked = false;

					if (_OtroEgreso.Modo==Modo.Agregar) txtNombreTercero.Focus(); 
                    else txtNumero.Focus();
				}

				if (orden.Equals(1))
				{
					// Setting these values raises the combos' change handlers. The point of
					// emission reloads the serie and, in Editar, shows the document's own number;
					// the motivo writes its name into the concept.
					cboPuntosEmision.SelectedValue = _OtroEgreso.PuntoEmisionId;
					cboBodegas.SelectedValue = _OtroEgreso.BodegaId;
					cboMotivosMovimientoInventario.SelectedValue = _OtroEgreso.MotivoMovimientoInventarioId;

					txtFechaEmision.Text = _OtroEgreso.FechaEmision.ToShortDateString();
					txtIdentificacion.Text = _OtroEgreso.Tercero.Identificacion;
					txtNombreTercero.Text = _OtroEgreso.Tercero.Nombre;
					txtConcepto.Text = _OtroEgreso.Concepto;
					txtNotas.Text = _OtroEgreso.Notas;
					txtTotal.Text = _OtroEgreso.Total.ToString();
                    // Tag false makes chkOrdenProduccion_CheckedChanged only enable or disable the
                    // order inputs. That keeps the loaded order id and lets the serie and number
                    // below be filled in.
                    chkOrdenProduccion.Tag = false;
                    chkOrdenProduccion.Checked = _OtroEgreso.ExisteOrdenProduccion;
                    chkOrdenProduccion.Tag = true;

                    if (_OtroEgreso.ExisteOrdenProduccion)
                    {
                        txtSerieOrdenProduccion.Text = _OtroEgreso.OrdenProduccion.Serie;
                        txtNumeroOrdenProduccion.Text = _OtroEgreso.OrdenProduccion.Numero.ToString();
                    }

					// The motivo handler overwrites the concept with the motivo name, so the
					// stored concept is written back right after.
					cboMotivosMovimimientoInventario_SelectedIndexChanged(this, null);
					txtConcepto.Text = _OtroEgreso.Concepto;

					// Rebinds to the loaded Detalle list and resets bindings so the grid shows its
					// rows.
					ConsultarDetalle();
					_BindingSource.ResetBindings(false);
					grdDetalle.Focus();
				}


			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// For a row holding a product (Seleccionado), the status label shows position,
		/// NumeroRegistros, row count, product name and the stock in the selected bodega. Example:
		/// row index 2, NumeroRegistros 4, 20 rows and stock 15 give "3/4/20, &lt;name&gt; Stock:
		/// 15". A row without a product clears the label.
		/// </summary>
		private void MostrarInformacionProducto()
		{
			try
			{
				if (_OtroEgreso.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
				{
					if (_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
					{
						var bodega = Convert.ToInt32(cboBodegas.SelectedValue);
						var productoId = _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].ProductoId;
						var stock = Productos.Get().StockDisponible(bodega, productoId);

						var cadena = (grdDetalle.CurrentRow.Index + 1).ToString() + "/" + _OtroEgreso.NumeroRegistros.ToString() + "/" +
									 _OtroEgreso.Detalle.Count.ToString() + ", " +
									 _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].NombreProducto + " Stock: " +
									 stock;

						lblStatusGrid.Text = cadena;
					}
					else
					{
						lblStatusGrid.Text = null;
					}
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Keys in the product picker: Enter hides it and assigns the highlighted product, while
		/// Tab and Escape hide it and return to the detail grid. KeyData is compared, so none of
		/// these match with Shift or Control held.
		/// </summary>
		private void SettingKeyDownProductos(KeyEventArgs e)
		{
			try
			{
				switch (e.KeyData)
				{
					case Keys.Enter:
						pnlProductos.Visible = false;
						// The picker is bound to _Productos, so the picker row index is also the
						// index into that list.
						AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
						break;
					case Keys.Tab:
						pnlProductos.Visible = false;
						grdDetalle.Focus();
						break;
					case Keys.Escape:
						pnlProductos.Visible = false;
						grdDetalle.Focus();
						break;
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Enter is suppressed so the grid does not apply its own move down, and
		/// SettingCursorDetalle(2) picks the next cell instead. F2 clears the row. F5 edits series,
		/// then bindings are reset so the changed row shows.
		/// </summary>
		private void SettingKeyDownDetalle(KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					e.SuppressKeyPress = true;
					SettingCursorDetalle(2);
				}

				if (e.KeyCode == Keys.F2)
				{
					LimpiarDetalle();
				}

				if (e.KeyData.Equals(Keys.F5))
				{
					EditarSeriesProducto();
					_BindingSource.ResetBindings(false);
					grdDetalle.Select();
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs when a detail cell is left. First, an emptied Cantidad or CostoUnitario on a row
		/// with a product becomes 0. Then, only during an edit started in CellBeginEdit, Codigo or
		/// Nombre text searches products and Cantidad or CostoUnitario values are applied. Each
		/// path clears Editando and ends the edit, because EndEdit and cursor moves raise this
		/// event again, and the cleared flag makes that call return early.
		/// </summary>
		private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
		{
			try
			{
				var valor = e.FormattedValue;

				if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") &&
					string.IsNullOrEmpty(valor.ToString()) && _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
				{
					_OtroEgreso._Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0;
					valor = 0;
				}

				if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") &&
					string.IsNullOrEmpty(valor.ToString()) && _OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
				{
					_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = 0;
					valor = 0;
				}

				// Nothing more happens when the cell was not being edited or the value is empty.
				if (Editando.Equals(false) || string.IsNullOrEmpty(valor.ToString()))
				{
					return;
				}

				string cadbus = null;
				var orden = grdDetalle.CurrentCell.ColumnIndex;
				var buscar = 0;

				// buscar 1 and 2 mark a product search by code or by name; 3 marks a numeric value
				// that has already been applied.
				if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
				{
					buscar = 1;
					cadbus = valor.ToString();
				}


				if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
				{
					buscar = 2;
					cadbus = valor.ToString();
				}


				// Convert.ToDecimal uses the current culture, so the typed separator must match
				// it; text that is not a number throws, and the catch shows the message.
				if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(valor.ToString()))
				{
					buscar = 3;
					_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valor.ToString());
					AsignarCantidad(_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
				}

				if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccostounitario") && !string.IsNullOrEmpty(valor.ToString()))
				{
					buscar = 3;
					_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario = Convert.ToDecimal(valor.ToString());
					AsignarCostoUnitario(_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.Value);
				}

				if (Editando.Equals(true) && (buscar.Equals(1) || buscar.Equals(2)))
				{
					var dato = BuscarProducto(buscar, cadbus);

					// One match is assigned directly, several open the picker, and none clears the
					// row.
					if (dato.Count > 0)
					{
						if (dato.Count.Equals(1))
						{
							AsignarProducto(dato[0]);
							grdDetalle.EndEdit();
							SettingCursorDetalle(1);
							// Cancel stops the grid from committing the typed search text as the
							// cell value, since the product is already on the row. Editando false
							// makes the re-raised validation return early.
							e.Cancel = true;
							Editando = false;

							if (_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
							{
								grcCantidad.ReadOnly = true;
							}
							else
							{
								grcCantidad.ReadOnly = false;
							}

						}

                        if (dato.Count > 1)
                        {
                            // The edit is ended before the picker opens. The row stays without a
                            // product until a picker entry is chosen with Enter or double click.
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();

                            // Places the product picker just under the row being edited: 18 px of
                            // offset, plus the grid top, the header height, and the visible row
                            // position at the grid's row height (22 px). For example, with the grid
                            // at 76, a 35 px header, editing row 5 and 2 rows scrolled: 18 + 76 +
                            // 35 + (5 - 2) * 22 = 195.
                            var Top = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                            pnlProductos.Top =Top;
                           
                            pnlProductos.Visible = true;
                            // Binding the same list held in _Productos keeps picker row indices
                            // aligned with it.
                            grdProductos.DataSource = dato;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }

					}
					else
					{
						// No match: the row, already cleared when the edit began, is cleared
						// again, and a message is shown.
						LimpiarDetalle();
						e.Cancel = true;
						Editando = false;
						grdDetalle.EndEdit();
						MessageBox.Show("Producto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK,
										MessageBoxIcon.Information);
					}
				}

				// After a quantity or cost is applied, the edit ends and navigation moves from
				// Cantidad to CostoUnitario, or from CostoUnitario to the next row's Codigo.
				if (Editando.Equals(true) && buscar.Equals(3))
				{
					e.Cancel = true;
					Editando = false;
					grdDetalle.EndEdit();
					SettingCursorDetalle(2);
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Opens the calendar at the current text and writes back the chosen date in short date
		/// form.
		/// </summary>
		private void AsignarFechaEmision()
		{
			try
			{
				txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds the new-tercero form and shows it only when its own Valid check passed; a created
		/// tercero is then loaded by its returned id.
		/// </summary>
		private void mnuAgregarTercero_Click(object sender, EventArgs e)
		{
			var f = new frmEdicionTercero(Modo.Agregar, 0);
            if (f.Valid)
            {
                f.ShowDialog();
                if (f.OkReturn) BuscarTercero(f.ValReturn.ToString(), 0);
            }
		}

		/// <summary>
		/// Enter searches the tercero by identification (orden 2).
		/// </summary>
		private void txtIdentificacion_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyData.Equals(Keys.Enter)) BuscarTercero(txtIdentificacion.Text, 2);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Enter searches the tercero by name (orden 3).
		/// </summary>
		private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyData.Equals(Keys.Enter)) BuscarTercero(txtNombreTercero.Text, 3);

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Only in Editar does Enter on the number load a document by serie and number; in Agregar
		/// the number is just an input for manual numbering.
		/// </summary>
		private void txtNumero_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyData == Keys.Enter)
				{
					if (_OtroEgreso.Modo.Equals(Modo.Editar)) BuscarOtrosEgresos(txtSerie.Text,Convert.ToInt32(txtNumero.Text));
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Refreshes the status line and sets the Cantidad lock for the row under the cursor.
		/// Because ReadOnly applies to the whole column, it has to follow the current row. Rows
		/// without a GestionarSeries value keep the previous setting.
		/// </summary>
		private void grdDetalle_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				MostrarInformacionProducto();

				if (_OtroEgreso.Detalle.Count > 0)
				{
					if (!string.IsNullOrEmpty(_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
					{
						if (_OtroEgreso.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
						{
							grcCantidad.ReadOnly = true;
						}
						else
						{
							grcCantidad.ReadOnly = false;
						}
					}
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Cancels the grid's default data-error handling and shows the exception message in the
		/// application's own box.
		/// </summary>
		private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
			MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		/// <summary>
		/// Enter moves from the concept to the Codigo cell of the current detail row.
		/// </summary>
		private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Enter)
				{
					grdDetalle.Focus();
					SettingCursorDetalle(3);
				}
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// For a mouse click, WinForms raises Click before MouseUp, so the flag is true only
		/// between them; CellBeginEdit consumes it.
		/// </summary>
		private void grdDetalle_Click(object sender, EventArgs e)
		{
			IsDoubleClick = true;
		}

		private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
		{
			IsDoubleClick = false;
		}

		/// <summary>
		/// Resets the concept to the motivo's display text whenever the motivo changes.
		/// ConfigurarCampos also calls this directly and writes back a stored concept afterwards.
		/// </summary>
		private void cboMotivosMovimimientoInventario_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				txtConcepto.Text = cboMotivosMovimientoInventario.Text;
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
		}

		/// <summary>
		/// In Editar, a validated date change rebinds the detail grid to the current list.
		/// </summary>
		private void txtCalendario_Validated(object sender, EventArgs e)
		{
			try
			{
				if (_OtroEgreso.Modo.Equals(Modo.Editar)) ConsultarDetalle();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
		}

		/// <summary>
		/// Wired to the picker grid's Leave event: moving focus away hides the picker and returns
		/// to the detail grid.
		/// </summary>
		private void pnlProductos_Leave(object sender, EventArgs e)
		{
			try
			{
				pnlProductos.Visible = false;
				grdDetalle.Focus();

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuGuardar_Click(object sender, EventArgs e)
		{
			try
			{
				Guardar();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
		}

		private void grdProductos_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				SettingKeyDownProductos(e);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				pnlProductos.Visible = false;
				AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Vertical scroll position of grdDetalle as reported by its Scroll event, used to place
		/// the product picker beside the edited row.
		/// </summary>
		public int RowsScrolling = 0;
		private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
		{
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) RowsScrolling = e.NewValue;
		}

		/// <summary>
		/// The grid reuses its editing control between cells, so the filter is removed before being
		/// added again; otherwise it would run once for every past edit.
		/// </summary>
		private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				e.Control.KeyPress -= ValidarDigitosCelda;
				e.Control.KeyPress += ValidarDigitosCelda;
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnCalendario_Click(object sender, EventArgs e)
		{
			try
			{
				AsignarFechaEmision();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				SettingKeyDownDetalle(e);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			try
			{
				ValidarEntradaCelda(e);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Header colours signal focus: strong blue with white text while the grid has focus, paler
		/// colours once it leaves.
		/// </summary>
		private void grdDetalle_Enter(object sender, EventArgs e)
		{
			try
			{
				grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
				grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_Leave(object sender, EventArgs e)
		{
			try
			{
				grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
				grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A pending click flag cancels this edit and is consumed. Otherwise Editando is set so
		/// that ValidarEntradaCelda acts on the value.
		/// </summary>
		private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			try
			{
				if (IsDoubleClick.Equals(true))
				{
					IsDoubleClick = false;
					e.Cancel = true;
					return;
				}

				Editando = true;

				if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
					grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
				{
					// Starting a code or name edit clears the row first, so a new product search
					// never keeps the old product's quantity and cost.
					LimpiarDetalle();
				}

			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Closes the edit window that ValidarEntradaCelda checks.
		/// </summary>
		private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			Editando = false;
		}

		private void btnBuscaTercero_Click(object sender, EventArgs e)
		{
			try
			{
				BuscarTercero();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
 
        private void txtNumeroOrdenProduccion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter searches the production order with the typed serie and number; text that
                // is not a number throws and is reported by the catch.
                if (e.KeyCode == Keys.Enter) BuscarOrdenProduccion(txtSerieOrdenProduccion.Text, Convert.ToInt32(txtNumeroOrdenProduccion.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBucarOrdenProduccion_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarOrdenProduccion(txtSerieOrdenProduccion.Text, Convert.ToInt32(txtNumeroOrdenProduccion.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuCargarXML_Click(object sender, EventArgs e)
        {
            Cargar();
        }

        /// <summary>
        /// Only in Agregar does the checkbox unlock the serie and number for manual numbering; in
        /// Editar they stay enabled from the constructor. The flag reaches the document through
        /// AsignarNumeracionManual at save.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_OtroEgreso.Modo == Modo.Agregar)
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag is false while ConsultarPuntosEmision binds, so no numbering lookup runs on a
            // half-configured combo.
            if ((bool)cboPuntosEmision.Tag) ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
        }

        /// <summary>
        /// The enabled state always follows the box. The order id, serie and number are reset only
        /// while Tag is true, which excludes the moment ConfigurarCampos restores a loaded
        /// document.
        /// </summary>
        private void chkOrdenProduccion_CheckedChanged(object sender, EventArgs e)
        {
            txtSerieOrdenProduccion.Enabled = chkOrdenProduccion.Checked;
            txtNumeroOrdenProduccion.Enabled = chkOrdenProduccion.Checked;
            btnBucarOrdenProduccion.Enabled = chkOrdenProduccion.Checked;

            if ((bool)chkOrdenProduccion.Tag)
            {
                _OtroEgreso.AsignarOrdenProduccion(0);
                txtSerieOrdenProduccion.Text = "001001";
                txtNumeroOrdenProduccion.Text = "0";
            }
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        private void mnuVerificar_Click(object sender, EventArgs e)
        {
            try
            {
                Verificar();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs the same checks and header copy as Guardar, without the save confirmation, then
        /// processes the document and opens frmVerifcarDocumento on it. Nothing is saved, but the
        /// header values stay assigned to _OtroEgreso.
        /// </summary>
        private void Verificar()
        {
            try
            {
                string resultado;
                var puntoEmisionId = 0;
                var bodegaId = 0;
                var motivoId = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }

                if (puntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                {
                    resultado = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (resultado == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }

                if (_OtroEgreso.Modo.Equals(Modo.Editar) && !(_OtroEgreso.OtrosEgresosId > 0))
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }

                if (!(_OtroEgreso.TerceroId > 0))
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    txtNombreTercero.Focus();
                    return;
                }

                if (cboBodegas.SelectedIndex >= 0)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                }

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }

                if (cboMotivosMovimientoInventario.SelectedIndex >= 0)
                {
                    motivoId = Convert.ToInt32(cboMotivosMovimientoInventario.SelectedValue);
                }

                if (motivoId <= 0)
                {
                    MessageBox.Show("Seleccione un Motivo...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboMotivosMovimientoInventario.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                if (chkOrdenProduccion.Checked && _OtroEgreso.ExisteOrdenProduccion == false)
                {
                    MessageBox.Show("Seleccione una orden de producción", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroOrdenProduccion.Focus();
                    return;
                }

                if (chkOrdenProduccion.Checked && _OtroEgreso.ExisteOrdenProduccion && _OtroEgreso.OrdenProduccionId == 0)
                {
                    MessageBox.Show("Seleccione una orden de producción", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroOrdenProduccion.Focus();
                    return;
                }

                if (chkOrdenProduccion.Checked == false && _OtroEgreso.ExisteOrdenProduccion)
                {
                    resultado = MessageBox.Show("Existe una orden de producción relacionada pero NO se ha activa la casilla [Orden Produccion]. ¿Desea continuar?", Variables.TituloAplicacion,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                    if (resultado == "No") return;
                }

                // Same copy as in Guardar; Procesar runs on the assigned values before the
                // verification window reads the business object.
                _OtroEgreso.AsignarNumeracionManual(chkNumeracionManual.Checked);

                _OtroEgreso.AsignarPuntoEmision(puntoEmisionId);
                _OtroEgreso.AsignarMotivoMovimientoInventario(motivoId);
                _OtroEgreso.AsignarBodega(bodegaId);
                _OtroEgreso.AsignarBodegaDestino(bodegaId);

                _OtroEgreso.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _OtroEgreso.AsignarConcepto(txtConcepto.Text);
                _OtroEgreso.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));

                _OtroEgreso.AsignarNotas(txtNotas.Text);
                _OtroEgreso.AsignarExisteOrdenProduccion(chkOrdenProduccion.Checked);
                _OtroEgreso.AsignarNumeroOrdenProduccion(txtSerieOrdenProduccion.Text, Convert.ToInt32(txtNumeroOrdenProduccion.Text));
                _OtroEgreso.AsignarContabilizar(chkContabilizar.Checked);

                _OtroEgreso.Procesar();

                var f = new frmVerifcarDocumento(_OtroEgreso);
                f.ShowDialog();

            }
            catch (Exception x)
            {
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
