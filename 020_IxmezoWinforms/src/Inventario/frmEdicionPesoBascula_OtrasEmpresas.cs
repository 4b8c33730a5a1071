/*
 * Edits a scale weighing record held in _PesoBascula and keeps the form's text boxes in step with
 * it. CapturarDato takes the reading from display and stores it as gross weight or tare, depending
 * on cboTipoPeso. The lookups for third party, carrier and product turn a search string into an
 * entity, chosen by orden, then assign its id to _PesoBascula and show its fields. The Asignar
 * setters pass one value to _PesoBascula and then call MostrarTotal, so the derived figures are
 * redrawn. ConfigurarCampos fills the form from the record, and ConsultarEmpresas loads the list
 * of companies from an XML file in the application folder.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;

using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;

using Ixmezo.Entorno;

using Ixmezo.Winforms.Formularios;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Inventario
{
	public partial class frmEdicionPesoBascula_OtrasEmpresas : Modal
	{
		#region [ Métodos Privados ]

		/// <summary>
		/// Copies the current display reading into gross weight or tare. Any cboTipoPeso text other
		/// than BRUTO goes to the tare branch, and the comparison is case-insensitive because of
		/// ToUpper. The user is asked before a value is replaced only when the target box already
		/// holds a number above zero; zero or a negative value is overwritten silently. If a box
		/// holds text that is not a number, Convert.ToDecimal throws, and the catch shows that
		/// message.
		/// </summary>
		private void CapturarDato()
		{
			MessageBoxButtons messageBox;
			MessageBoxIcon icon;
			MessageBoxDefaultButton defaultButton;
			string valor;
			string ventana;
			DialogResult resultado;

			try
			{
				ventana = this.Text;
				valor = display.Value;
				messageBox = MessageBoxButtons.YesNo;
				icon = MessageBoxIcon.Question;
				defaultButton = MessageBoxDefaultButton.Button1;

				resultado = DialogResult.No;

				if (cboTipoPeso.Text.ToUpper().Equals("BRUTO"))
				{

					if (Convert.ToDecimal(txtPesoBruto.Text) > 0)
					{
						resultado = MessageBox.Show("¿Desea reemplazar el PESO BRUTO existente?", ventana, messageBox, icon, defaultButton);
					}
					else
					{
						resultado = DialogResult.Yes;
					}

					if (resultado == DialogResult.Yes)
					{
						// BorrarPesos runs before the new value is written. In SistemaWeb mode
						// this means the other weight box ends at zero: with tare 500 showing,
						// capturing gross 1200 leaves gross 1200 and tare 0. Only the boxes are
						// cleared; the tare already stored in the object is not touched here.
						this.BorrarPesos();

						txtPesoBruto.Text = valor;

						// Peso gets the raw reading, and AsignarPesoBruto gets the same number
						// parsed again from the box. The tare branch below does not set Peso.
						_PesoBascula.Peso = Convert.ToDecimal(valor);
						_PesoBascula.AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));

						// This is reached only when the replacement was confirmed or there was no
						// earlier value, so a declined prompt leaves the record exactly as it was.
						this.ConfigurarFechaHora(_PesoBascula);
					}
				}
				else
				{
					if (Convert.ToDecimal(txtTara.Text) > 0)
					{
						resultado = MessageBox.Show("¿Desea reemplazar la TARA existente?", ventana, messageBox, icon, defaultButton);
					}
					else
					{
						resultado = DialogResult.Yes;
					}

					if (resultado == DialogResult.Yes)
					{
						this.BorrarPesos();

						txtTara.Text = valor;

						_PesoBascula.AsignarTara(Convert.ToDecimal(txtTara.Text));

						this.ConfigurarFechaHora(_PesoBascula);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Writes zero into both weight boxes only when the record's Modo is SistemaWeb. Other
		/// modes leave the boxes alone, so in those modes a capture overwrites one box and keeps
		/// the other.
		/// </summary>
		private void BorrarPesos()
		{
			if (_PesoBascula.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.SistemaWeb))
			{
				txtPesoBruto.Text = "0";
				txtTara.Text = "0";
			}
		}


		/// <summary>
		/// Fetches the numbering of the INVENTARIO_PESO_BASCULA document type for the given
		/// emission point. The series is always taken from that numbering. The number comes from it
		/// only in SistemaWeb mode; any other mode shows the record's own Numero.
		/// </summary>
		private void ConsultarNumeracion(int puntoEmisionId)
		{
			try
			{
				NumeracionDocumento numeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, puntoEmisionId);

				txtSerie.Text = numeracionDocumento.Serie;

				if (_PesoBascula.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.SistemaWeb))
				{
					txtNumero.Text = numeracionDocumento.Numero.ToString();
				}
				else
				{
					txtNumero.Text = _PesoBascula.Numero.ToString();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Busca el tercero y ofrece agregarlo también como TRANSPORTISTA.
		/// </summary>
		private void BuscarTercero(string cadbus, int orden)
		{
			// orden selects the lookup: 0 by id (cadbus must parse as an int), 1 by code, 2 by
			// identification, 3 by name. Any other value keeps the blank Tercero created here, and
			// because it is not null it passes the check below.
			Tercero tercero = new Tercero();

			try
			{
				switch (orden)
				{
					case 0:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
						break;

					case 1:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
						break;

					case 2:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
						break;

					case 3:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
						break;
				}

				if (tercero != null)
				{
					_PesoBascula.AsignarTercero(tercero.TerceroId);

					txtIdentificacionTercero.Text = tercero.Identificacion;
					txtNombreTercero.Text = tercero.Nombre;

					// Focus moves to the carrier box before the prompt. A Yes answer reuses the
					// same TerceroId with orden 0, so the carrier is then looked up by id.
					txtIdentificacionTransportista.Focus();

					var resultado = MessageBox.Show("Desea agregar al mismo [Sujeto] como [Transportista]?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

					if (resultado.ToString() == "Yes")
					{
						BuscarTransportista(tercero.TerceroId.ToString(), 0);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Busca el tercero de la base de datos seleccionada; si no se encuentra por identificación lo busca como [CLIENTE]. Ofrece agregarlo también como TRANSPORTISTA.
		/// </summary>
		private void BuscarTercero(string cadbus, int orden, string baseDatos)
		{
			Tercero tercero = new Tercero();

			try
			{
				// With an empty or null baseDatos, the searches use the overloads that take no
				// database. Otherwise the identification and name searches pass baseDatos, while
				// the id lookup ignores it in both branches. Neither switch has a case for orden
				// 1, so a code search keeps the blank Tercero.
				if (string.IsNullOrEmpty(baseDatos))
				{
					switch (orden)
					{
						case 0:
							tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
							break;

						case 2:
							tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
							break;

						case 3:
							tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
							break;
					}
				}
				else
				{
					switch (orden)
					{
						case 0:
							tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
							break;

						case 2:
							tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus, baseDatos);
							break;

						case 3:
							tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus, baseDatos);
							break;
					}
				}

				// Only an identification search (orden 2) that returns null is tried again, this
				// time among clients through the type-filtered overload. Other orders get no
				// second attempt.
				if (tercero == null)
				{
					switch (orden)
					{
						case 2:
							tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(Ixmezo.Clases.TipoTercero.Cliente, cadbus);
							break;
					}
				}

				if (tercero != null)
				{
					_PesoBascula.AsignarTercero(tercero.TerceroId);

					txtIdentificacionTercero.Text = tercero.Identificacion;
					txtNombreTercero.Text = tercero.Nombre;

					txtIdentificacionTransportista.Focus();

					var resultado = MessageBox.Show("Desea agregar al mismo [Sujeto] como [Transportista]?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

					if (resultado.ToString() == "Yes")
					{
						// baseDatos is passed on so the carrier lookup uses the same overload
						// family. Because orden is 0, that overload searches by id.
						BuscarTransportista(tercero.TerceroId.ToString(), 0, baseDatos);
					}
				}
				else
				{
					// Unlike the first overload, this one tells the user when nothing was found.
					var resultado = MessageBox.Show("Tercero no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Busca el Transportista.
		/// </summary>
		private void BuscarTransportista(string cadbus, int orden)
		{
			// Uses the same orden codes as the first BuscarTercero, but the id found is assigned
			// to the carrier slot and not to the third party.
			Tercero tercero = new Tercero();
			List<Ixmezo.Entidades.TerceroTransportista> transportista = null;

			try
			{
				switch (orden)
				{
					case 0:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
						break;

					case 1:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
						break;

					case 2:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
						break;

					case 3:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
						break;
				}

				if (tercero != null)
				{
					_PesoBascula.AsignarTransportista(tercero.TerceroId);

					txtIdentificacionTransportista.Text = tercero.Identificacion;
					txtNombreTransportista.Text = tercero.Nombre;

					// The plate lookup uses the carrier just found. When the list is empty, the
					// plate box keeps its current text.
					transportista = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(tercero.TerceroId);
					if (transportista.Count > 0)
					{
						// When the carrier has several plate rows, the plate from the first row is
						// used.
						txtPlaca.Text = transportista[0].Placa;
					}

					txtPlaca.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Busca el Transportista de la base de datos seleccionada.
		/// </summary>
		private void BuscarTransportista(string cadbus, int orden, string baseDatos)
		{
			// This overload has no case for orden 1. The plate query receives only the carrier id
			// and not baseDatos.
			Tercero tercero = new Tercero();
			List<Ixmezo.Entidades.TerceroTransportista> transportista = null;

			try
			{
				switch (orden)
				{
					case 0:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
						break;

					case 2:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus, baseDatos);
						break;

					case 3:
						tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus, baseDatos);
						break;
				}

				if (tercero != null)
				{
					_PesoBascula.AsignarTransportista(tercero.TerceroId);

					txtIdentificacionTransportista.Text = tercero.Identificacion;
					txtNombreTransportista.Text = tercero.Nombre;

					transportista = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(tercero.TerceroId);
					if (transportista.Count > 0)
					{
						txtPlaca.Text = transportista[0].Placa;
					}

					txtPlaca.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		public void BuscarProducto(string cadbus, int orden)
		{
			// orden 0 takes the first row returned by Consultar for the numeric id, 1 searches by
			// code and 2 by name. Any other orden keeps this blank Producto. An empty result for
			// orden 0 throws at [0], and a null from the other searches throws at ProductoId; both
			// go to the catch and leave the boxes unchanged.
			Producto producto = new Producto();

			try
			{
				switch (orden)
				{
					case 0:
						producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
						break;
					case 1:
						producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
						break;
					case 2:
						producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
						break;
				}

				_PesoBascula.AsignarProducto(producto.ProductoId);

				txtCodigoProducto.Text = producto.Codigo;
				txtNombreProducto.Text = producto.Nombre;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}


		/// <summary>
		/// Each Asignar setter follows the same two steps: hand the value to _PesoBascula, then
		/// call MostrarTotal. If the object throws, the message is shown and the totals are not
		/// redrawn.
		/// </summary>
		private void AsignarPorcentajeImpurezas(decimal porcentajeImpurezas)
		{
			try
			{
				_PesoBascula.AsignarPorcentajeImpurezas(porcentajeImpurezas);

				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// The bag tare feeds the totals that MostrarTotal reads back from the object.
		/// </summary>
		private void AsignarTaraSacos(decimal taraSacos)
		{
			try
			{
				_PesoBascula.AsignarTaraSacos(taraSacos);

				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// This sets the factor on the record directly. ConfigurarCampos uses the similarly named
		/// AsignarFactorCoversion, which takes a process id.
		/// </summary>
		private void AsignarFactorConversion(decimal factor)
		{
			try
			{
				_PesoBascula.AsignarFactorConversion(factor);

				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void AsignarPorcentajeHumedad(decimal porcentajeHumedad)
		{
			// Like the other setters, this one refreshes the totals. The displayed
			// figures follow the new value at once.
			try
			{
				_PesoBascula.AsignarPorcentajeHumedad(porcentajeHumedad);

				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void AsignarPrecioUnitario(decimal precioUnitario)
		{
			try
			{
				_PesoBascula.AsignarPrecioUnitario(precioUnitario);

				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Unlike CapturarDato, this setter asks nothing, does not clear the other weight box and
		/// redraws the totals straight away.
		/// </summary>
		private void AsignarPesoBruto(decimal pesoBruto)
		{
			try
			{
				_PesoBascula.AsignarPesoBruto(pesoBruto);

				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Same as the gross-weight setter, but for tare; nothing here checks the tare against the
		/// gross weight.
		/// </summary>
		private void AsignarTara(decimal tara)
		{
			try
			{
				_PesoBascula.AsignarTara(tara);

				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void AsignarNumeroBultos(decimal numeroBultos)
		{
			try
			{
				_PesoBascula.AsignarNumeroBultos(numeroBultos);

				this.MostrarTotal();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Redraws only the derived figures: net weight, quintals, impurities, total quintals,
		/// total amount and pounds per bag. It reads them from _PesoBascula and does not call
		/// CalcularPesoNeto first.
		/// </summary>
		private void MostrarTotal()
		{
			try
			{
				txtPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
				txtPesoQuintales.Text = _PesoBascula.Quintales.ToString();
				txtImpurezas.Text = _PesoBascula.Impurezas.ToString();
				txtTotalQuintales.Text = _PesoBascula.TotalQuintales.ToString();
				txtTotal.Text = _PesoBascula.Total.ToString();

				txtLibrasPorSacos.Text = _PesoBascula.LibrasBulto.ToString();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Muestra los datos del objeto.
		/// </summary>
		private void ConfigurarCampos(int orden)
		{
			try
			{
				// orden 0 prepares a new record: header fields plus the numbering lookup. orden 1
				// reloads a stored record with its own series and number, so ConsultarNumeracion
				// is not called. Any other value changes nothing.
				if (orden.Equals(0))
				{
					txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
					txtTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
					cboTipoPeso.Text = _PesoBascula.TipoPeso;
						
					this.ConfigurarTipoMovimiento();
					this.ConfigurarProceso();
					this.ConsultarNumeracion(_PesoBascula.PuntoEmisionId);
				}

				if (orden.Equals(1))
				{
					// The factor is read before AsignarFactorCoversion runs with the process id,
					// and this earlier value is the one txtFactor shows at the end.
					decimal factorProceso = _PesoBascula.FactorConversion;

					this.AsignarFactorCoversion(_PesoBascula.ProcesoId);

					txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
					txtTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
					cboTipoPeso.Text = _PesoBascula.TipoPeso.ToUpper();

					this.ConfigurarTipoMovimiento();
					this.ConfigurarProceso();
				
					txtSerie.Text = _PesoBascula.Serie;
					txtNumero.Text = _PesoBascula.Numero.ToString();

					txtIdentificacionTercero.Text = _PesoBascula.Tercero.Identificacion;
					txtNombreTercero.Text = _PesoBascula.Tercero.Nombre;

					txtIdentificacionTransportista.Text = _PesoBascula.Transportista.Identificacion;
					txtNombreTransportista.Text = _PesoBascula.Transportista.Nombre;

					txtPlaca.Text = _PesoBascula.Placa;

					txtCodigoProducto.Text = _PesoBascula.Producto.Codigo;
					txtNombreProducto.Text = _PesoBascula.Producto.Nombre;

					txtPesoBruto.Text = _PesoBascula.PesoBruto.ToString();
					txtTara.Text = _PesoBascula.Tara.ToString();

					// Net weight is recalculated before the net and quintal boxes are filled. The
					// impurity, total quintal and total boxes are not set by this reload.
					_PesoBascula.CalcularPesoNeto();

					txtPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
					txtPesoQuintales.Text = _PesoBascula.Quintales.ToString();

					txtPorcentajeImpurezas.Text = _PesoBascula.PorcentajeImpurezas.ToString();
					txtPorcentajeHumedad.Text = _PesoBascula.PorcentajeHumedad.ToString();
					txtTaraSacos.Text = _PesoBascula.TaraSacos.ToString();
					txtPrecioUnitario.Text = _PesoBascula.PrecioUnitario.ToString();
					txtNumeroSacos.Text = _PesoBascula.NumeroBultos.ToString();
					txtLibrasPorSacos.Text = _PesoBascula.LibrasBulto.ToString();

					txtFactor.Text = factorProceso.ToString();

					txtFechaEntrada.Text = _PesoBascula.ObtenerFechaEntrada();
					txtFechaSalida.Text = _PesoBascula.ObtenerFechaSalida();
					txtHoraEntrada.Text = _PesoBascula.ObtenerHoraEntrada();
					txtHoraSalida.Text = _PesoBascula.ObtenerHoraSalida();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds one Empresa for each row of the Empresa table in EmpresasPesoBascula.xml.
		/// EmpresaId is the row index, not a stored key: the first row gets 0 and the third gets 2,
		/// so reordering the file changes the ids. Nombre fills both RazonSocial and
		/// NombreComercial. On any failure the error is shown and the rows read so far are
		/// returned.
		/// </summary>
		private List<Empresa> ConsultarEmpresas()
		{
			List<Empresa> lista = new List<Empresa>();
			DataSet dsEmpresa;
			Empresa empresa;
			try
			{
				dsEmpresa = new DataSet();
				// ReadXml with no schema infers one from the file, so the table name Empresa and
				// the columns Identificacion, Nombre and Basedatos must match the file's element
				// names.
				dsEmpresa.ReadXml(Path.Combine(Variables.PathAplicacion, "EmpresasPesoBascula.xml"));

				for (int index = 0; index < dsEmpresa.Tables["Empresa"].Rows.Count; index++)
				{
					empresa = new Empresa();

					empresa.EmpresaId = index;
					empresa.Identificacion = dsEmpresa.Tables["Empresa"].Rows[index]["Identificacion"].ToString();
					empresa.RazonSocial = dsEmpresa.Tables["Empresa"].Rows[index]["Nombre"].ToString();
					empresa.NombreComercial = dsEmpresa.Tables["Empresa"].Rows[index]["Nombre"].ToString();
					empresa.BaseDatos = dsEmpresa.Tables["Empresa"].Rows[index]["Basedatos"].ToString();
					lista.Add(empresa);
				}

				return lista;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return lista;
			}
		}
		#endregion
	}
}
