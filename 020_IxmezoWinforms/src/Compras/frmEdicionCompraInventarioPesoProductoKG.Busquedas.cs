/*
 * Fills the lookup lists, numbering and grids of a purchase-by-weight editing form, and runs the
 * supplier, farm and product searches, all reading and writing the shared _Compra object. Several
 * loaders also store their lists in the global Variables. The lines grid binds through
 * _BindingSource, and the weighings grid through _BindingSourcePeso, which follows whichever line
 * is current. The longest path is the supplier search: it may open contact, farm and group
 * dialogs, then builds the supplier label, works out the purchase limit, sets up retention and
 * reloads the lines. Every method except ConfigurarTabText catches its own exceptions and shows
 * them in an error box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using System.Data;

namespace Ixmezo.Winforms.Compras
{
	public partial class frmEdicionCompraInventarioPesoProductoKG : Edicion
	{
		/// <summary>
		/// Sets the tab caption from the mode and the document type; a document id matching none of
		/// the three leaves TabText unchanged. Only Add mode seeds the Concepto prefix, while
		/// liquidations enable manual numbering in both modes.
		/// </summary>
		private void ConfigurarTabText()
		{
			if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Add))
			{
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
				{
					TabText = "Agregar Factura/Compra";
					_Compra.Concepto = ("Compra a ");
				}
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
				{
					TabText = "Agregar N/V Compra";
					_Compra.Concepto = ("Compra a ");
				}
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
				{
					TabText = "Agregar Liquidación";
					_Compra.Concepto = "Agregar Liquidación de Compra a ";
					chkNumeracionManual.Enabled = true;
				}
			}
			if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Update))
			{
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
				{
					TabText = "Modificar Factura/Compra";
				}
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
				{
					TabText = "Modificar N/V Compra";
				}
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
				{
					TabText = "Modificar Liquidación";
					chkNumeracionManual.Enabled = true;
				}
			}
		}

		private void ConsultarConceptosRetencionImpuestoRenta()
		{
			try
			{
				// Tag is false while the data source and members are set and becomes true only
				// after the first item is selected; if binding throws, Tag stays false.
				cboConceptoRetencionImpuestoRenta.Tag = false;
				// Only concepts at a 0.00 percentage are listed, so an empty result makes
				// SelectedIndex = 0 throw, and the catch reports it.
				cboConceptoRetencionImpuestoRenta.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00m);
				cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
				cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
				cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
				cboConceptoRetencionImpuestoRenta.Tag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarPuntosEmision()
		{
			try
			{
				cboPuntosEmision.Tag = false;
				// Points of emission are limited to the current establishment, and the list is
				// also kept in Variables for other forms.
				_PuntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
				Variables.PuntosEmision = _PuntosEmision;
				cboPuntosEmision.DataSource = _PuntosEmision;
				cboPuntosEmision.DisplayMember = "Nombre";
				cboPuntosEmision.ValueMember = "PuntoEmisionId";
				cboPuntosEmision.Tag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarNumeracion(int puntoEmisionId)
		{
			try
			{
				// Serie always comes from the document numbering, but the number does only in Add
				// mode; in Update the purchase keeps its own number.
				NumeracionDocumento numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);
				txtSerie.Text = numeracionDocumento.Serie;
				if (_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Add))
				{
					txtNumero.Text = numeracionDocumento.Numero.ToString();
				}
				else
				{
					txtNumero.Text = (_Compra.Numero.ToString());
				}
				// Copying the number into the reference depends only on whether this file exists
				// in the working directory; its content is never read.
				if (System.IO.File.Exists("NumeroPesoIgualNumeroCompra.xml"))
				{
					txtReferencia.Text = txtNumero.Text;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarTipos()
		{
			try
			{
				cboTiposCompra.DataSource = TiposCompra.Get().ConsultarOrdenCodigo();
				cboTiposCompra.DisplayMember = "Nombre";
				cboTiposCompra.ValueMember = "TipoCompraId";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarBodegas()
		{
			try
			{
				Variables.Bodegas = Bodegas.Get().ConsultarOrdenCodigo();
				cboBodegas.DataSource = Variables.Bodegas;
				cboBodegas.DisplayMember = "Nombre";
				cboBodegas.ValueMember = "BodegaId";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BuscarCompra(Int32 documentoId, String serie, Int32 numero)
		{
			try
			{
				// Fields are reconfigured only when the search finds the purchase and the form is
				// in Update mode; a miss changes nothing visible.
				if(_Compra.Buscar(documentoId, serie, numero))
				{
					if(_Compra.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Update))
					{
						ConfigurarCampos(1);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarDetalle()
		{
			try
			{
				// Both bindings are reset so the grids show the purchase's current lines, and the
				// weighings grid is then refreshed to match the current line.
				this._BindingSource.DataSource = _Compra.Detalle;
				grdDetalle.DataSource = this._BindingSource;
				_BindingSource.ResetBindings(false);
				this.ConsultarDetallePeso();

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarDetallePeso()
		{
			try
			{
				// The weighings grid always follows the row currently selected in the lines grid;
				// with no current row this throws and the error is shown in a message box.
				// Back to the first weighing before the line's own list comes in: Mono's grid
				// would keep the row it was on, past the end of a shorter list.
				this._BindingSourcePeso.Position = 0;
				this._BindingSourcePeso.DataSource = _Compra.Detalle[grdDetalle.CurrentRow.Index].DetallePesoCompra;
				grdDetallePeso.DataSource = this._BindingSourcePeso;
				_BindingSourcePeso.ResetBindings(false);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Returns null when no warehouse is set or on error, an empty list when orden is neither 1
		/// (by code) nor 2 (by name), otherwise the physical products found in that warehouse.
		/// </summary>
		private List<Ixmezo.Clases.Productos> BuscarProducto(Int32 orden, String cadbus)
		{
			try
			{
				List<Ixmezo.Clases.Productos> tabla = new List<Ixmezo.Clases.Productos>();

				// Side effect: the selected warehouse is written into _Compra.BodegaId before
				// searching, so a later save uses it too.
				if(cboBodegas.SelectedIndex >= 0)
				{
					_Compra.BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue.ToString());
				}

				if(_Compra.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					cboBodegas.Focus();
					return null;
				}

				if(orden.Equals(1))
				{
					tabla = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "Fisico", _Compra.BodegaId);
				}
				if(orden.Equals(2))
				{
					tabla = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "Fisico", _Compra.BodegaId);
				}
				return tabla;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
		}

		private void EditarSeriesProducto()
		{
			try
			{
				// Series are edited for the current grid line, and the totals are recalculated
				// afterwards because that edit can change them.
				_Compra.EditarSeriesProducto(grdDetalle.CurrentRow.Index);
                MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ConsultarFormasPago()
		{
			try
			{
				cboFormasPago.Tag = false;
				Variables.FormasPago = FormasPago.Get().ConsultarOrdenCodigo();
				cboFormasPago.DataSource = Variables.FormasPago;
				cboFormasPago.DisplayMember = "nombre";
				cboFormasPago.ValueMember = "FormaPagoId";
				cboFormasPago.Tag = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void PreguntarGuardarCompra()
		{
			try
			{
				// The answer is compared as the text of the DialogResult; Yes leaves Cancel as it
				// was, since it is never set to false here.
				if(MessageBox.Show("¿Desea pagar y guardar esta compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
				{
					Cancel = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Permite seleccionar una finca y su proveedor
		/// </summary>
		private void BuscarFinca()
		{
			try
			{
				// The farm dialog opens without a supplier; after a farm is chosen, its supplier
				// is looked up by TerceroId with buscarFinca false, so BuscarTercero does not ask
				// for a farm again.
				frmEdicionDatosFincaCompra f = new frmEdicionDatosFincaCompra();
				f.ShowDialog();
				if(f.OkReturn)
				{
					_Compra.FincaSeleccionada = true;
					_Compra.Finca = f.ValReturn as Finca;
					BuscarTercero(f.TerceroId.ToString(), 0, false);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Muestra la información del proveedor
		/// </summary>
		/// <param name="cadbus">El valor a buscar</param>
		/// <param name="orden">El orden o attributo por el que se va a realizar la búsqueda</param>
		private void BuscarTercero(String cadbus, Int32 orden)
		{
			try
			{
				// Delegates with buscarFinca true, so a plain supplier search may also prompt for
				// a farm when farm management is on.
				BuscarTercero(cadbus, orden, true);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void BuscarTercero(String cadbus, Int32 orden, Boolean buscarFinca)
		{
			try
			{
				bool Existe = false;
				int terceroId = 0;
				// Existe and terceroId let a supplier that was found but not returned here be
				// opened for editing in the last branches.
				Tercero tercero = _Compra.BuscarTercero(cadbus, orden, out Existe, out terceroId);
				if (tercero != null)
				{
					List<GrupoTercero> grupos = new List<GrupoTercero>();
					if (Variables.Parametros.Gestionar_Actualizar_Datos_Proveedores.ToUpper().Equals("S"))
					{
						var proveedor = new Ixmezo.Winforms.Sistema.frmEdicionDatosContactoTercero(tercero.TerceroId);
						proveedor.ShowDialog();
					}

					// The farm prompt is limited to the supplier just found, and a cancelled
					// dialog leaves the purchase's previous farm fields untouched.
					if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
					{
						if (buscarFinca)
						{
							frmEdicionDatosFincaCompra f = new frmEdicionDatosFincaCompra(tercero.TerceroId);
							f.ShowDialog();
							if (f.OkReturn)
							{
								_Compra.FincaSeleccionada = true;
								_Compra.Finca = f.ValReturn as Finca;
							}
						}
					}

					// Certification messages are checked only for non-expense purchases, and only
					// when the configuration file exists.
					if (_Compra.Gasto.ToUpper().Equals("N"))
					{
						if (System.IO.File.Exists(@"MensajeCertificacionCompra.xml"))
						{
							Ixmezo.Configuracion.Xml mensajes = new Ixmezo.Configuracion.Xml(@"MensajeCertificacionCompra.xml");
                            string titulo = mensajes.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                            string codigo = mensajes.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                            string mensaje = mensajes.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");
                            // CodigoCertificacion may hold several codes separated by semicolons;
                            // each one is trimmed and compared with every certification the
                            // supplier holds.
                            string[] arrCodigo = codigo.Split(';');
                            var consulta = Ixmezo.Negocio.Sistema.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_Compra.TerceroProveedor.TerceroProveedorId);
                            for (int i = 0; i < arrCodigo.Length; i++)
                            {
                                foreach (var c in consulta)
                                {
                                    if (arrCodigo[i].Trim().Equals(c.Codigo) && !String.IsNullOrEmpty(mensaje))
                                    {
                                        // The message grows with each match, so matches A and then
                                        // B produce "[B] [A] text". Titles ADVERTENCIA and ERROR
                                        // both send and show a warning, while any other title
                                        // shows nothing.
                                        mensaje = "[" + c.Nombre + "] " + mensaje;
                                        if (titulo.ToUpper().Equals("ADVERTENCIA"))
                                        {
                                            Mensaje.EnviarAdvertencia(mensaje);
                                            MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        if (titulo.ToUpper().Equals("ERROR"))
                                        {
                                            Mensaje.EnviarAdvertencia(mensaje);
                                            MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                            }
                        }
					}
					txtIdentificacion.Text = tercero.Identificacion;
					txtNombreProveedor.Text = tercero.Nombre;
					grupos.Clear();
					var gruposTercero = TercerosPorGrupoTercero.Get().ConsultarPorTercero(tercero.TerceroId);
					bool SeleccionVerdadero = false;
					// With several groups, the selection dialog is shown again and again until one
					// is chosen; cancelling only shows an error and reopens it. Zero or one group
					// is taken as is.
					if (gruposTercero.Count > 1)
					{
						do
						{
							frmConsultaGruposTerceros f = new frmConsultaGruposTerceros(gruposTercero);
							f.ShowDialog();
							if (f.OkReturn)
							{
								grupos.Clear();
								grupos.Add(f.ValReturn as GrupoTercero);
								SeleccionVerdadero = true;
							}
							if (!SeleccionVerdadero)
							{
								MessageBox.Show("Debe seleccionar un Grupo de Terceros.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						} while (!SeleccionVerdadero);
					}
					else
					{
						foreach (GrupoTercero gt in gruposTercero) grupos.Add(gt);
					}

					string nombreGrupo = "";
					if (grupos.Count > 0) nombreGrupo = grupos[0].Nombre;
					// The label reads "[group] (type)" or just "(type)"; for example, group A with
					// type B gives "[A] (B)".
					string tipoProveedor = "(" + TiposProveedor.Get().Consultar(_Compra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";
					if (grupos.Count > 0) lblTipoProveedor.Text = "[" + nombreGrupo + "]" + " " + tipoProveedor;
					else lblTipoProveedor.Text = tipoProveedor;
					// The colour set here stays only when group management is on and the supplier
					// has no group; the group checks below override it otherwise.
					if (_Compra.TerceroProveedor.TipoProveedorId == 96 || _Compra.TerceroProveedor.TipoProveedorId == 97 || _Compra.TerceroProveedor.TipoProveedorId == 99)
						lblTipoProveedor.ForeColor = Color.Red;
					else lblTipoProveedor.ForeColor = SystemColors.ControlDarkDark;

					if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra.ToUpper().Equals("S"))
					{
						// The group is cleared first, so when the new supplier has no group or an
						// inactive one, no earlier assignment remains.
						_Compra.AsignarGrupoTercero(0);
						if (grupos.Count > 0)
						{
							if (!grupos[0].Activo.ToUpper().Equals("N"))
							{
								_Compra.AsignarGrupoTercero(grupos[0].GrupoTerceroId);
								lblTipoProveedor.ForeColor = Color.Green;
								// The surcharge is reset to 0.00 and enabled only when both
								// surcharge parameters are S and the group allows purchase
								// surcharges.
								if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
								{
									if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
									{
										txtRecargo.Text = "0.00";
										if (grupos[0].RecargoCompra.ToUpper().Equals("S"))
										{
											txtRecargo.Enabled = true;
											chkPremio.Enabled = true;
										}
										else
										{
											txtRecargo.Enabled = false;
											chkPremio.Enabled = false;
										}
									}
								}
							}
							else
							{
								// An inactive group turns the label red and shows an error but
								// does not stop the rest of the supplier setup.
								lblTipoProveedor.ForeColor = Color.Red;
								if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
								{
									txtRecargo.Enabled = false;
									chkPremio.Enabled = false;
								}
								MessageBox.Show("El grupo de proveedores [" + grupos[0].Nombre + "] se encuentra inactivo y no se le puede realizar compras al proveedor seleccionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						else
						{
							if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
							{
								txtRecargo.Enabled = false;
								chkPremio.Enabled = false;
							}
							// This check compares the flag without upper-casing it, unlike the
							// other flags nearby, so only an upper-case S turns it on.
							if (Variables.Parametros.Validar_Tercero_RFA_Compra.Equals("S"))
							{
								if (Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarRFAPorIdentificacion(_Compra.Tercero.Identificacion.Substring(0, 10)) > 0)
								{
									MessageBox.Show("El proveedor pertenece al grupo de Proveedores RFA pero no está agrupado en el sistema.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
							if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra_Opcional.ToUpper().Equals("N"))
							{
								MessageBox.Show("El actual proveedor no esta relacionado a ningún grupo de proveedores.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
					else
					{
						lblTipoProveedor.ForeColor = Color.Green;
					}



					// Non-producer suppliers always end up red, whatever colour the group checks
					// gave, with a COMERCIALIZADOR prefix, such as "[COMERCIALIZADOR] [A] (B)".
					if (_Compra.TerceroProveedor.Productor.ToUpper().Equals("N"))
					{
						lblTipoProveedor.Text = "[COMERCIALIZADOR] " + lblTipoProveedor.Text;
						lblTipoProveedor.ForeColor = Color.Red;
					}

					string mensajeCupoMaximo = String.Empty;
                    decimal cupo = 0;
                    bool mostrarCupo = false;
					// If VerificarCupoCompra throws, mostrarCupo stays false and the limit is not
					// added to the label; if only the informative validation throws,
					// mensajeCupoMaximo is already set and is still shown below.
					try
					{
						mensajeCupoMaximo = Ixmezo.Negocio.Compras.Compras.Get().VerificarCupoCompra(_Compra);
                        String validacionCupo = "";
                        // This company identification has a branch of its own; both run the general limit check.
                        if (Variables.Empresa.Identificacion.Equals("1291761891001")) {
                            validacionCupo = Ixmezo.Negocio.Compras.Compras.Get().ValidacionInformativaCupoProveedores(_Compra, ref cupo);
                        }
                        else
                        {
                            validacionCupo = Ixmezo.Negocio.Compras.Compras.Get().ValidacionInformativaCupoProveedores(_Compra, ref cupo);
                        }
                        // cupo is filled through the ref argument, so a limit of 150 adds " [Cupo:
                        // 150]" to the label.
                        lblTipoProveedor.Text += " [Cupo: " + cupo + "]";
                        mostrarCupo = true;
                        if (!String.IsNullOrEmpty(validacionCupo))
                        {
                            MessageBox.Show(validacionCupo, Variables.TituloAplicacion, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					if (!String.IsNullOrEmpty(mensajeCupoMaximo))
					{
						lblTipoProveedor.Text += " [Cupo: " + mensajeCupoMaximo + "]";
					}
                    // Under the monthly rule, the notes show the computed cupo when validation
                    // succeeded and fall back to the limit message otherwise; without it they show
                    // _Compra.CupoDisponible.
                    if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        if (Variables.Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.Equals("S"))
                        {
                            if (mostrarCupo)
                            {
                                txtNotas.Text = "Cupo de compra disponible: " + cupo;
                            }
                            else
                            {
                                txtNotas.Text = "Cupo de compra: " + mensajeCupoMaximo;
                            }
                        }
                        else
                        {
                            txtNotas.Text = "Cupo de compra disponible: " + _Compra.CupoDisponible.ToString();
                        }
                    }
                    // Both retention boxes are checked before retention is configured, and the
                    // payment-method handler is run with null arguments so its dependent fields
                    // follow the new supplier.
                    chkCompraSujetaRetencion.Checked = true;
                    chkAgregarRetencion.Checked = true;
					ConfigurarCompraSujetaRetencion(_Compra);
					cboFormasPago_SelectedIndexChanged(this, null);
					ConsultarDetalle();
					txtConcepto.Focus();
				}
				else if(Existe && terceroId > 0)
				{
					// The supplier exists but was not returned, so it is opened for editing as a
					// provider; on OK, the search runs again by id and may prompt for a farm.
					Sistema.frmEdicionTercero f = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Update, terceroId);
					f.ConfigurarProveedor();
					f.ShowDialog();
					if(f.OkReturn)
					{
						BuscarTercero(terceroId.ToString(), 0);
					}
				}
				else
				{
					// No supplier was found, so the edit button is disabled.
					btnModificarTercero.Enabled = false;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Muestra la ventana de editar proveedor
		/// </summary>
		private void ModificarTercero()
		{
			try
			{
				// TerceroId must convert to a positive integer; after a successful edit, the
				// supplier is searched again by the id the editor returns, with orden 0.
				if(System.Convert.ToInt32(_Compra.TerceroId) > 0)
				{
					Ixmezo.Winforms.Sistema.frmEdicionTercero f = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Update, _Compra.TerceroId);
					f.ShowDialog();
					if(f.OkReturn)
					{
						BuscarTercero(f.ValReturn.ToString(), 0);
					}
				}
				else
				{
					MessageBox.Show("Seleccione un proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Mostrar información del producto
		/// </summary>
		private void MostrarInformacionProducto()
		{
			try
			{
				// The label is cleared for unselected lines and left unchanged when there are no
				// lines.
				if(_Compra.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
				{
					if(_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
					{
						lblInfo.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto);						
					}
					else
					{
						lblInfo.Text = null;				
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
