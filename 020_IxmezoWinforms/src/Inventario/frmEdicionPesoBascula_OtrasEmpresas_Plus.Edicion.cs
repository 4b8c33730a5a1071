/*
 * Scale-weighing edit form logic: looks up parties, carriers and products, feeds typed amounts
 * into a weighing record, validates it, then saves and prints it. Every method reads or writes the
 * shared _PesoBascula entity; names go to text boxes, ids go into the entity. The numeric setters
 * pass one value to the entity and then call MostrarTotal, so derived figures are computed by the
 * entity and only displayed here. ConfigurarCampos fills the screen from the entity, either for a
 * new record (0) or an existing one (1). Guardar validates the screen, persists, prints and
 * closes; Aceptar closes and returns the id without saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Negocio.Winforms;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;


namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionPesoBascula_OtrasEmpresas_Plus : Formularios.Modal
    {
        #region METODOS

        /// <summary>
        /// Clears both weight boxes to "0", but only for a new record, so an existing record's
        /// stored weights are never blanked.
        /// </summary>
        private void BorrarPesos()
        {
            // In any other mode the boxes keep their current text.
            if (_PesoBascula.Modo == Modo.Nuevo)
            {
                txtPesoBruto.Text = "0";
                txtTara.Text = "0";
            }
        }

        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // Looks up the numbering for the scale-weight document type at the given emission
                // point; the series from it is shown in every mode.
                NumeracionDocumento entidad = Documentos.Get().ObtenerNumeracionSinActualizar((int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, puntoEmisionId);

                txtSerie.Text = entidad.Serie;

                // A new record shows the next number from the numbering, e.g. 57. An existing
                // record keeps its own saved number, so reopening it never shows a different one.
                if (_PesoBascula.Modo == Modo.Nuevo)
                {
                    txtNumero.Text = entidad.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _PesoBascula.Numero.ToString();
                }

                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a party by the mode in orden (0 id, 1 code, 2 identification, 3 name) and makes it
        /// the weighing's party. It can then also make that party the carrier by calling
        /// BuscarTransportista by id.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        // Mode 0 needs a numeric string; text such as "ABC" makes Convert.ToInt32
                        // throw, and the catch below shows the message.
                        tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                    default:
                        break;
                }
                // If no party is found, nothing changes and no message is shown.
                if (tercero != null)
                {
                    // The id goes into the entity; the text boxes only show identification and
                    // name.
                    _PesoBascula.AsignarTercero(tercero.TerceroId);
                    txtIdentificacionTercero.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;
                    // Focus moves to the carrier field before the question, so answering No leaves
                    // the user ready to type a carrier.
                    txtIdentificacionTransportista.Focus();

                    string resultado = MessageBox.Show("Desea agregar al mismo [Sujeto] como [Transportista]?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    // DialogResult.Yes turns into the string "Yes", so this is true only when the
                    // user answers Yes.
                    if (resultado == "Yes")
                    {
                        // Mode 0 searches by the party's own id, so the carrier becomes the same
                        // party.
                        BuscarTransportista(tercero.TerceroId.ToString(), 0);
                    }
                    
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Company-scoped variant used by the Enter key handler. Modes 2 and 3 search in the given
        /// database, mode 0 searches by id, and mode 1 is not handled.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden, string baseDatos)
        {
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    // Identification and name searches take baseDatos, so a lookup runs against
                    // the company chosen for this weighing.
                    case 2:
                        tercero = Terceros.Get().BuscarIdentificacionLike(cadbus, baseDatos);
                        break;
                    case 3:
                        tercero = Terceros.Get().BuscarNombreLike(cadbus, baseDatos);
                        break;
                    default:
                        break;
                }
                // Fallback for identification only: if the company search finds nothing, the
                // Cliente-type identification search is tried before giving up.
                if (tercero == null)
                {
                    switch (orden)
                    {
                        case 2:
                            tercero = Terceros.Get().BuscarIdentificacionLike(TipoTercero.Cliente, cadbus);
                            break;
                        default:
                            break;
                    }
                }
                // A match is applied exactly as in the two-argument overload; the only differences
                // are the fallback and the not-found message.
                if (tercero != null)
                {
                    _PesoBascula.AsignarTercero(tercero.TerceroId);
                    txtIdentificacionTercero.Text = tercero.Identificacion;
                    txtNombreTercero.Text = tercero.Nombre;

                    txtIdentificacionTransportista.Focus();

                    string resultado = MessageBox.Show("Desea agregar al mismo [Sujeto] como [Transportista]?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    if (resultado == "Yes")
                    {
                        // The carrier is looked up by id, which in the company overload ignores
                        // baseDatos.
                        BuscarTransportista(tercero.TerceroId.ToString(), 0, baseDatos);
                    }

                    
                }
                else
                {
                    // Reached only when both the company search and the fallback return null.
                    MessageBox.Show("Tercero no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a carrier by the same modes as BuscarTercero and makes it the weighing's carrier.
        /// It also fills the plate box from that carrier's plate records.
        /// </summary>
        private void BuscarTransportista(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        tercero = Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        tercero = Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                    default:
                        break;
                }
                // If no carrier is found, the plate and name boxes stay as they were and no
                // message is shown.
                if (tercero != null)
                {
                    _PesoBascula.AsignarTransportista(tercero.TerceroId);
                    txtIdentificacionTransportista.Text = tercero.Identificacion;
                    txtNombreTransportista.Text = tercero.Nombre;
                    // The plate suggestion comes from the carrier just found. Only its first
                    // plate is used.
                    List<Ixmezo.Entidades.TerceroTransportista> terceroTransportistas = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(tercero.TerceroId);
                    // A carrier with no plate records leaves whatever plate is already typed; with
                    // several, the first in the returned list wins.
                    if (terceroTransportistas.Count > 0)
                    {
                        txtPlaca.Text = terceroTransportistas[0].Placa;
                    }
                    // Focus goes to the plate box whether or not a plate was filled, because
                    // Guardar rejects an empty plate.
                    txtPlaca.Focus();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Company-scoped carrier search: modes 2 and 3 search in baseDatos and mode 0 searches by
        /// id. Unlike BuscarTercero, there is no fallback search and no not-found message.
        /// </summary>
        private void BuscarTransportista(string cadbus, int orden, string baseDatos)
        {
            try
            {
                Tercero tercero = new Tercero();
                switch (orden)
                {
                    case 0:
                        tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 2:
                        tercero = Terceros.Get().BuscarIdentificacionLike(cadbus, baseDatos);
                        break;
                    case 3:
                        tercero = Terceros.Get().BuscarNombreLike(cadbus, baseDatos);
                        break;
                    default:
                        break;
                }
                if (tercero != null)
                {
                    _PesoBascula.AsignarTransportista(tercero.TerceroId);
                    txtIdentificacionTransportista.Text = tercero.Identificacion;
                    txtNombreTransportista.Text = tercero.Nombre;
                    // As in the other overload, plates are looked up for the carrier found.
                    List<Ixmezo.Entidades.TerceroTransportista> terceroTransportistas = Ixmezo.Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(tercero.TerceroId);
                    if (terceroTransportistas.Count > 0)
                    {
                        txtPlaca.Text = terceroTransportistas[0].Placa;
                    }
                    txtPlaca.Focus();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Public, so code outside the form can load a product. Mode 0 is by id, 1 by code and 2 by
        /// name; the numbering differs from the party searches, which use 2 for identification.
        /// </summary>
        public void BuscarProducto(string cadbus, int orden)
        {
            try
            {
                Producto producto = new Producto();
                switch (orden)
                {
                    case 0:
                        // Takes the first row of the id query; an empty result throws here, and
                        // the catch shows the message.
                        producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                        break;
                    case 1:
                        producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                        break;
                    case 2:
                        producto = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                        break;
                    default:
                        break;
                }
                // There is no null check before this line, so a search that finds no product ends
                // in the catch with the exception message, and the entity keeps its earlier
                // product.
                _PesoBascula.AsignarProducto(producto.ProductoId);
                txtCodigoProducto.Text = producto.Codigo;
                txtNombreProducto.Text = producto.Nombre;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The setters below share one pattern: the entity accepts or rejects the value, and only
        /// on success is the total refresh reached.
        /// </summary>
        private void AsignarPorcentajeImpurezas(decimal porcentajeImpurezas)
        {
            try
            {
                // If the entity throws on this value, MostrarTotal is skipped, so the totals on
                // screen still show the last accepted state.
                _PesoBascula.AsignarPorcentajeImpurezas(porcentajeImpurezas);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarTaraSacos(decimal taraSacos)
        {
            try
            {
                // Sack tare goes to the entity; its effect on the net figures appears through
                // MostrarTotal.
                _PesoBascula.AsignarTaraSacos(taraSacos);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarFactorConversion(decimal factor)
        {
            try
            {
                // This changes only the entity's factor. Guardar later overwrites it with the
                // txtFactor text, so the text box is what gets saved.
                _PesoBascula.AsignarFactorConversion(factor);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Like the other setters, humidity calls MostrarTotal, so the totals on screen follow it.
        /// </summary>
        private void AsignarPorcentajeHumedad(decimal porcentajeHumedad)
        {
            try
            {
                _PesoBascula.AsignarPorcentajeHumedad(porcentajeHumedad);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                // Unit price feeds the entity's Total, which MostrarTotal displays.
                _PesoBascula.AsignarPrecioUnitario(precioUnitario);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarPesoBruto(decimal pesoBruto)
        {
            try
            {
                // Gross and tare are the inputs to the entity's net weight; each change is shown
                // again at once through MostrarTotal.
                _PesoBascula.AsignarPesoBruto(pesoBruto);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarTara(decimal tara)
        {
            try
            {
                // Guardar checks the tare by reading the txtTara text, not this entity value.
                _PesoBascula.AsignarTara(tara);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarNumeroBultos(decimal numeroBultos)
        {
            try
            {
                // Bag count feeds the entity's LibrasBulto, which MostrarTotal shows in
                // txtLibrasPorSacos.
                _PesoBascula.AsignarNumeroBultos(numeroBultos);
                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only copies derived values out of the entity; all of the arithmetic happens in the
        /// entity's properties.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                // Fields are written in order, so if one property throws, the boxes after it keep
                // stale text while the message is shown.
                txtPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
                txtPesoQuintales.Text = _PesoBascula.Quintales.ToString();
                txtImpurezas.Text = _PesoBascula.Impurezas.ToString();
                txtTotalQuintales.Text = _PesoBascula.TotalQuintales.ToString();
                txtTotal.Text = _PesoBascula.Total.ToString();
                txtLibrasPorSacos.Text = _PesoBascula.LibrasBulto.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 0 sets up a new record (header, movement, process and numbering). Orden 1 loads
        /// every stored field of an existing record.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                // The new-record path takes series and number from ConsultarNumeracion instead of
                // from the entity.
                if (orden.Equals(0))
                {
                    txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
                    txtTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
                    // In this path TipoPeso is shown as stored, while orden 1 shows it uppercased;
                    // Guardar uppercases the combo text in both cases.
                    cboTipoPeso.Text = _PesoBascula.TipoPeso;

                    ConfigurarTipoMovimiento();
                    ConfigurarProceso();
                    ConsultarNumeracion(_PesoBascula.PuntoEmisionId);

                }

                if (orden.Equals(1))
                {
                    // The stored factor is captured before AsignarFactorCoversion runs, and it is
                    // written to txtFactor at the end. The box therefore shows the saved factor,
                    // not one that call may set.
                    decimal factor = _PesoBascula.FactorConversion;
                    AsignarFactorCoversion(_PesoBascula.ProcesoId);
                    txtEmpresa.Text = _PesoBascula.Empresa.NombreComercial;
                    txtTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
                    cboTipoPeso.Text = _PesoBascula.TipoPeso.ToUpper();

                    ConfigurarTipoMovimiento();
                    ConfigurarProceso();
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
                    // Net weight is recalculated before PesoNeto and Quintales are read, so both
                    // come from the loaded gross and tare.
                    _PesoBascula.CalcularPesoNeto();
                    txtPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
                    txtPesoQuintales.Text = _PesoBascula.Quintales.ToString();
                    txtPorcentajeImpurezas.Text = _PesoBascula.PorcentajeImpurezas.ToString();
                    txtPorcentajeHumedad.Text = _PesoBascula.PorcentajeHumedad.ToString();
                    txtTaraSacos.Text = _PesoBascula.TaraSacos.ToString();
                    txtPrecioUnitario.Text = _PesoBascula.PrecioUnitario.ToString();
                    txtNumeroSacos.Text = _PesoBascula.NumeroBultos.ToString();
                    txtLibrasPorSacos.Text = _PesoBascula.LibrasBulto.ToString();

                    // This uses the factor captured at the start of this branch.
                    txtFactor.Text = factor.ToString();
                    txtFechaEntrada.Text = _PesoBascula.ObtenerFechaEntrada();
                    txtFechaSalida.Text = _PesoBascula.ObtenerFechaSalida();
                    txtHoraEntrada.Text = _PesoBascula.ObtenerHoraEntrada();
                    txtHoraSalida.Text = _PesoBascula.ObtenerHoraSalida();
					
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the company list from EmpresasPesoBascula.xml in the application folder: one row
        /// of the Empresa table per company, with Identificacion, Nombre and Basedatos columns.
        /// </summary>
        private List<Empresa> ConsultarEmpresas()
        {
            List<Empresa> lista = new List<Empresa>();
            try
            {
                DataSet ds = new DataSet();
                // A missing file, or XML without an Empresa table, throws; the catch then returns
                // an empty list.
                ds.ReadXml(Path.Combine(Variables.PathAplicacion, "EmpresasPesoBascula.xml"));
                for (int x = 0; x < ds.Tables["Empresa"].Rows.Count; x++)
                {
                    Empresa entidad = new Empresa();
                    // EmpresaId is the row position, so three rows give ids 0, 1 and 2. These ids
                    // follow file order and are not database keys.
                    entidad.EmpresaId = x;
                    entidad.Identificacion = ds.Tables["Empresa"].Rows[x]["Identificacion"].ToString();
                    entidad.RazonSocial = ds.Tables["Empresa"].Rows[x]["Nombre"].ToString();
                    // The file has one name column, so RazonSocial and NombreComercial are always
                    // equal.
                    entidad.NombreComercial = ds.Tables["Empresa"].Rows[x]["Nombre"].ToString();
                    // Basedatos is the value the Enter key searches later pass as baseDatos
                    // through _PesoBascula.Empresa.
                    entidad.BaseDatos = ds.Tables["Empresa"].Rows[x]["Basedatos"].ToString();
                    lista.Add(entidad);
                }
                return lista;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failure partway through returns the companies added before the bad row, not an
                // empty list.
                return lista;
            }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure. It then copies the screen
        /// into the entity, saves, prints and closes.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // In Modificar mode a record must be loaded: an id of 0 or less means nothing was
                // selected.
                if (_PesoBascula.Modo == Modo.Modificar && !(_PesoBascula.PesoBasculaId > 0))
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only the entry time box is checked, although the message asks for the date.
                if (string.IsNullOrEmpty(txtHoraEntrada.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtHoraEntrada.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtPlaca.Text))
                {
                    MessageBox.Show("Ingrese la placa..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtPlaca.Focus();
                    return;
                }

                // The combo text is copied into the entity in upper case before the checks,
                // because the checks compare it with "BRUTO" and "TARA".
                _PesoBascula.AsignarTipoPeso(cboTipoPeso.Text.ToUpper());

                // A new weighing records one side only. With BRUTO, gross 1500 and tare 0 pass;
                // gross 0 fails, and tare 200 fails. With TARA it is the reverse.
                if (_PesoBascula.Modo == Modo.Nuevo)
                {
                    // Weights are read with Convert.ToInt32 on the text, so text with decimals or
                    // letters throws, and the catch aborts the save.
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && Convert.ToInt32(txtPesoBruto.Text) == 0)
                    {
                        MessageBox.Show("No se ha ingresado el PESO BRUTO.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("TARA") && Convert.ToInt32(txtTara.Text) == 0)
                    {
                        MessageBox.Show("No se ha ingresado la TARA.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && Convert.ToInt32(txtTara.Text) > 0)
                    {
                        MessageBox.Show("Peso de TARA no debe ingresarse.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("TARA") && Convert.ToInt32(txtPesoBruto.Text) > 0)
                    {
                        MessageBox.Show("PESO BRUTO no debe ingresarse.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // A modified weighing completes the second side, so both weights must be nonzero.
                // For example, TARA with tare 300 and gross 0 stops with the gross-weight message.
                if (_PesoBascula.Modo == Modo.Modificar)
                {
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && Convert.ToInt32(txtPesoBruto.Text) == 0)
                    {
                        MessageBox.Show("No se ha ingresado el PESO BRUTO.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("TARA") && Convert.ToInt32(txtTara.Text) == 0)
                    {
                        MessageBox.Show("No se ha ingresado la TARA.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Unlike the new-record rule, a modified BRUTO record requires a tare that is
                    // already nonzero.
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && Convert.ToInt32(txtTara.Text) == 0)
                    {
                        MessageBox.Show("El Peso de TARA no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("TARA") && Convert.ToInt32(txtPesoBruto.Text) == 0)
                    {
                        MessageBox.Show("El PESO BRUTO no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                bool encontrado = false;

                // The loop does not stop at the first match; it only sets the flag. An empty
                // _FactoresConversion always leads to rejection.
                foreach (object l in _FactoresConversion)
                {
                    // The two values are compared as decimals, so "1.0" in the box matches a
                    // stored 1.
                    if (Convert.ToDecimal(txtFactor.Text) == Convert.ToDecimal(l))
                    {

                        encontrado = true;
                    }

                }

                if (!encontrado)
                {
                    MessageBox.Show("El factor de conversión no está registrado para este proceso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // All checks have passed, so the screen values are copied into the entity just
                // before saving.
                _PesoBascula.BasculaId = (_Bascula.BasculaId);

                // Carrier identification and name are taken from the text boxes as typed, even if
                // they differ from the carrier found by the search.
                _PesoBascula.Transportista.Identificacion = txtIdentificacionTransportista.Text;
                _PesoBascula.Transportista.Nombre = txtNombreTransportista.Text;

                // The saved factor is the one in the box that the check above just matched.
                _PesoBascula.FactorConversion = Convert.ToDecimal(txtFactor.Text);
                _PesoBascula.Placa = txtPlaca.Text;
                _PesoBascula.Notas = txtNotas.Text;

                // The id returned by the save replaces the entity's id, so a new record gets its
                // id here before printing.
                _PesoBascula.PesoBasculaId = PesosBascula.Get().Guardar(_PesoBascula);

                // Printing uses the saved id. If Imprimir throws, the record is already saved, but
                // OkReturn stays unset and the form stays open.
                Imprimir(_PesoBascula.PesoBasculaId);

                OkReturn = true;

                Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes with success and hands back the current id in ValReturn without saving. For a
        /// record never saved, that id is whatever the entity holds.
        /// </summary>
        private void Aceptar()
        {
            try
            {
                OkReturn = true;
                ValReturn = _PesoBascula.PesoBasculaId;
                Close();
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region EVENTOS

        /// <summary>
        /// Only a bare Enter matches KeyData; Shift+Enter and similar are ignored. The search uses
        /// mode 2 (identification) in the company's database, so the Cliente fallback can apply.
        /// </summary>
        private void txtIdentificacionTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    BuscarTercero(txtIdentificacionTercero.Text, 2, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter searches for the carrier by identification in the company's database. There is no
        /// fallback, and nothing is shown when no carrier is found.
        /// </summary>
        private void txtIdentificacionTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    BuscarTransportista(txtIdentificacionTransportista.Text, 2, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}
