/*
 * Partial form logic for editing a rice weighing ticket, where every lookup or entered value is
 * written into the shared _PesoBascula record and then echoed into the form's text boxes. Lookups
 * resolve a transport company (tercero) or product through the business-layer singletons, store
 * its id on the record and copy its identification, name, code or plate into the form. Each
 * Asignar method forwards one number to the record and then calls MostrarTotal, which redraws the
 * derived weights, totals and tolerance highlighting. ConfigurarFactor fills the conversion-factor
 * list for a process, and ConfigurarCampos either clears the form or loads an existing record into
 * it. Every method shows its own errors in a message box and does not rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionPesoBascula_Arroz : Modal
    {               
        //  Procedimiento para buscar un transportista
        private void BuscarTransportista(string cadbus, int orden)
        {
            try
            {
                Ixmezo.Entidades.Tercero _Tercero = new Tercero();

                // orden picks the search key: 0 is the numeric id, 1 the code, 2 the
                // identification and 3 the name. Any other orden keeps the newly constructed
                // Tercero, which is not null and so passes the check below.
                switch (orden)
                {
                    case 0:
                        // Convert.ToInt32 throws on non-numeric text, so for orden 0 a typed name
                        // ends in the error message box.
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoLike(cadbus);
                        break;
                    case 2:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus);
                        break;
                    case 3:
                        _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(cadbus);
                        break;
                }

                // A null result leaves the record and every field unchanged, and no message is
                // shown.
                if (_Tercero != null)
                {
                    _PesoBascula.AsignarTransportista(_Tercero.TerceroId);
                    txtIdentificacionTransportista.Text = _Tercero.Identificacion;
                    txtNombreTransportista.Text = _Tercero.Nombre;

                    // Only the first TerceroTransportista row is used for the plate. If the list
                    // is empty, txtPlaca keeps whatever text it already had.
                    List<TerceroTransportista> _Tt = Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(_Tercero.TerceroId);

                    if (_Tt.Count > 0)
                    {
                        txtPlaca.Text = _Tt[0].Placa;
                    }
                   
                    // Focus moves to the plate only after a successful match, so the user can
                    // confirm or overwrite the suggested plate.
                    txtPlaca.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para buscar un transportista
        private void BuscarTransportista(string cadbus, int orden, string baseDatos)
        {
            try
            {
                Ixmezo.Entidades.Tercero _Tercero = new Tercero();
                // Unlike the two-argument overload, this one ignores orden and always searches by
                // identification inside the given database.
                _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarIdentificacionLike(cadbus, baseDatos);

                if (_Tercero != null)
                {
                    _PesoBascula.AsignarTransportista(_Tercero.TerceroId);
                    txtIdentificacionTransportista.Text = _Tercero.Identificacion;
                    txtNombreTransportista.Text = _Tercero.Nombre;

                    List<TerceroTransportista> _Tt = Negocio.Sistema.TerceroTransportista.Get().ConsultarIdTercero(_Tercero.TerceroId);

                    if (_Tt.Count > 0)
                    {
                        txtPlaca.Text = _Tt[0].Placa;
                    }

                    txtPlaca.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para buscar producto
        public void BuscarProducto(string cadbus, int orden)
        {
            try
            {
                Producto productoI = new Producto();

                // orden 0 takes the first element of Consultar's result, so an empty result throws
                // and ends in the message box. orden 1 searches by code and orden 2 by name.
                switch (orden)
                {
                    case 0:
                        productoI = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(Convert.ToInt32(cadbus))[0];
                        break;
                    case 1:
                        productoI = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorCodigo(cadbus);
                        break;

                    case 2:
                        productoI = Ixmezo.Negocio.Winforms.Productos.Get().BuscarPorNombre(cadbus);
                        break;
                }

                // There is no null check here, unlike BuscarTransportista. A lookup that returns
                // null throws on ProductoId, the error is shown, and the record and fields stay as
                // they were.
                _PesoBascula.AsignarProducto(productoI.ProductoId);
                txtCodigoProducto.Text = productoI.Codigo;
                txtNombreProducto.Text = productoI.Nombre;  
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el porcentaje de impurezas
        private void AsignarPorcentajeImpurezas(decimal porcentajeImpurezas)
        {
            try
            {
                // If the record rejects the value and throws, MostrarTotal is skipped, so the
                // totals on screen keep their earlier values until the next successful assignment.
                _PesoBascula.AsignarPorcentajeImpurezas(porcentajeImpurezas);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el porcentaje de Granos Rojos
        private void AsignarPorcentajeGranosRojos(decimal porcentajeGranosRojos)
        {
            try
            {
                // The value is stored before MostrarTotal runs, so the redraw reads the new
                // percentage and the new red or white state.
                _PesoBascula.AsignarPorcentajeGranosRojos(porcentajeGranosRojos);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el porcentaje de Granos Verdes
        private void AsignarPorcentajeGranosVerdes(decimal porcentajeGranosVerdes)
        {
            try
            {
                // Same pattern as the other percentage setters: store on _PesoBascula, then redraw
                // the totals and the tolerance highlighting.
                _PesoBascula.AsignarPorcentajeGranosVerdes(porcentajeGranosVerdes);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el porcentaje de Hongos
        private void AsignarPorcentajeHongos(decimal porcentajeHongos)
        {
            try
            {
                // The value reaches the form's totals only through MostrarTotal, which reads it
                // back from _PesoBascula.
                _PesoBascula.AsignarPorcentajeHongos(porcentajeHongos);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el porcentaje de Deterioro Calor
        private void AsignarPorcentajeDeterioroCalor(decimal porcentajeDeterioroCalor)
        {
            try
            {
                // A failure in either call below is reported by this method's own message box.
                _PesoBascula.AsignarPorcentajeDeterioroCalor(porcentajeDeterioroCalor);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el porcentaje de Granos Quebrados
        private void AsignarPorcentajeGranosQuebrados(decimal porcentajeGranosQuebrados)
        {
            try
            {
                // As with the other setters, nothing is validated here. Range checks, if any,
                // belong to _PesoBascula.
                _PesoBascula.AsignarPorcentajeGranosQuebrados(porcentajeGranosQuebrados);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el porcentaje de Granos Yesosos
        private void AsignarPorcentajeGranosYesosos(decimal porcentajeGranosYesosos)
        {
            try
            {
                // After storing, MostrarTotal rewrites every derived box, not just the ones tied
                // to this percentage.
                _PesoBascula.AsignarPorcentajeGranosYesosos(porcentajeGranosYesosos);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el tara de sacos
        private void AsignarTaraSacos(decimal taraSacos)
        {
            try
            {
                // The sack tare is stored on the record. Any effect on the weights shows up only
                // through the values MostrarTotal reads back.
                _PesoBascula.AsignarTaraSacos(taraSacos);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el factor de conversion
        private void AsignarFactorConversion(decimal factor)
        {
            try
            {
                // The factor is stored first, so the weight boxes redrawn by MostrarTotal reflect
                // the newly chosen factor.
                _PesoBascula.AsignarFactorConversion(factor);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el porcentaje de Humedad
        private void AsignarPorcentajeHumedad(decimal porcentajeHumedad)
        {
            try
            {
                // After storing, MostrarValoresTolerancia, called from MostrarTotal, decides
                // whether the moisture box turns red.
                _PesoBascula.AsignarPorcentajeHumedad(porcentajeHumedad);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el precio unitario del producto
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                // The price is stored and the whole summary is redrawn, including txtTotal.
                _PesoBascula.AsignarPrecioUnitario(precioUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el peso bruto del producto
        private void AsignarPesoBruto(decimal pesoBruto)
        {
            try
            {
                // The gross weight goes into the record before the redraw, so txtPesoNeto shows
                // the value _PesoBascula derives from it.
                _PesoBascula.AsignarPesoBruto(pesoBruto);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para asignar el tara
        private void AsignarTara(decimal tara)
        {
            try
            {
                // The tare is stored and then every derived box is refreshed from the record.
                _PesoBascula.AsignarTara(tara);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //  Procedimiento para mostrar totales
        private void MostrarTotal()
        {
            try
            {
                // The tolerance display is refreshed first and catches its own errors, so a
                // failure there shows a message but the totals below are still written.
                MostrarValoresTolerancia();
                // Each box is filled from the record's values as they are at this moment. The form
                // keeps no totals of its own, and every Asignar method and ConfigurarCampos
                // redraws through here.
                txtPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
                txtPesoLibras.Text = _PesoBascula.Libras.ToString();
                txtPesoQuintales.Text = _PesoBascula.Quintales.ToString();
                txtTotalQuintales.Text = _PesoBascula.TotalQuintales.ToString();
                txtTotalBultos.Text = _PesoBascula.Bultos.ToString();
                txtTotal.Text = _PesoBascula.Total.ToString();
                txtTotalMerma.Text = _PesoBascula.Merma.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the tolerance table chosen by the record in the underscore-prefixed boxes, and
        /// colours the matching input boxes red wherever the record reports that limit as exceeded.
        /// </summary>
        private void MostrarValoresTolerancia()
        {
            try
            {
                // If ValorToleranciaArroz is null, this throws and the message box appears before
                // any colour is reset.
                txtValorTolerancia.Text = _PesoBascula.ValorToleranciaArroz.Nombre;
                _txtPorcentajeHumedad.Text = _PesoBascula.ValorToleranciaArroz.Humedad.ToString();
                _txtPorcentajeImpurezas.Text = _PesoBascula.ValorToleranciaArroz.Impurezas.ToString();
                _txtPorcentajeGranosRojos.Text = _PesoBascula.ValorToleranciaArroz.GranosRojos.ToString();
                _txtPorcentajeGranosVerdes.Text = _PesoBascula.ValorToleranciaArroz.GranosVerdes.ToString();
                _txtPorcentajeHongos.Text = _PesoBascula.ValorToleranciaArroz.Hongos.ToString();
                _txtPorcentajeDeterioroCalor.Text = _PesoBascula.ValorToleranciaArroz.DeterioroCalor.ToString();
                _txtPorcentajeGranosQuebrados.Text = _PesoBascula.ValorToleranciaArroz.GranosQuebrados.ToString();
                _txtPorcentajeGranosYesosos.Text = _PesoBascula.ValorToleranciaArroz.GranosYesosos.ToString();

                // Every input is reset to white before the checks below. Without this, a box that
                // went red would stay red after its value came back within tolerance.
                txtPorcentajeHumedad.BackColor = Color.White;
                txtPorcentajeImpurezas.BackColor = Color.White;
                txtPorcentajeGranosRojos.BackColor = Color.White;
                txtPorcentajeGranosVerdes.BackColor = Color.White;
                txtPorcentajeHongos.BackColor = Color.White;
                txtPorcentajeDeterioroCalor.BackColor = Color.White;
                txtPorcentajeGranosQuebrados.BackColor = Color.White;
                txtPorcentajeGranosYesosos.BackColor = Color.White;

                // Each Error flag is read from _PesoBascula, and this method only turns its result
                // into colour.
                if (_PesoBascula.ErrorHumedad)
                {
                    txtPorcentajeHumedad.BackColor = Color.Red;
                }

                if (_PesoBascula.ErrorImpurezas)
                {
                    txtPorcentajeImpurezas.BackColor = Color.Red;
                }

                if (_PesoBascula.ErrorGranosRojos)
                {
                    txtPorcentajeGranosRojos.BackColor = Color.Red;
                }

                if (_PesoBascula.ErrorGranosVerdes)
                {
                    txtPorcentajeGranosVerdes.BackColor = Color.Red;
                }

                if (_PesoBascula.ErrorHongos)
                {
                    txtPorcentajeHongos.BackColor = Color.Red;
                }

                if (_PesoBascula.ErrorHongos)
                {
                    txtPorcentajeHongos.BackColor = Color.Red;
                }

                if (_PesoBascula.ErrorDeterioroCalor)
                {
                    txtPorcentajeDeterioroCalor.BackColor = Color.Red;
                }

                if (_PesoBascula.ErrorGranosQuebrados)
                {
                    txtPorcentajeGranosQuebrados.BackColor = Color.Red;
                }

                if (_PesoBascula.ErrorGranosYesosos)
                {
                    txtPorcentajeGranosYesosos.BackColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfigurarFactor(int procesoId)
        {
            // Only processes 59, 1, 23 and 24 rebuild the list. Any other id leaves cboFactor with
            // its current items and selection.
            if (procesoId == 59)//Secado
            {
                cboFactor.Items.Clear();
                cboFactor.Items.Add("2.15");
                cboFactor.Items.Add("2.16");
                cboFactor.Items.Add("2.17");
                cboFactor.Items.Add("2.18");
                cboFactor.Items.Add("2.19");
                cboFactor.Items.Add("2.2046");
                // The six items run 2.15, 2.16, 2.17, 2.18, 2.19, 2.2046, so index 5 selects
                // "2.2046".
                cboFactor.SelectedIndex = 5;
            }

            if (procesoId == 1)//Compra
            {
                cboFactor.Items.Clear();
                cboFactor.Items.Add("2.2");
                cboFactor.Items.Add("2.2046");
                // The two items are "2.2" and "2.2046", so index 1 selects "2.2046".
                cboFactor.SelectedIndex = 1;
            }

            if (procesoId == 23 || procesoId == 24)//Rechazo y Traslado
            {
                cboFactor.Items.Clear();
                cboFactor.Items.Add("2.15");
                cboFactor.Items.Add("2.16");
                cboFactor.Items.Add("2.17");
                cboFactor.Items.Add("2.18");
                cboFactor.Items.Add("2.19");
                cboFactor.Items.Add("2.2");
                cboFactor.Items.Add("2.2046");
                // This list has seven items because "2.2" comes before "2.2046", so index 5
                // selects "2.2" here, not "2.2046".
                cboFactor.SelectedIndex = 5;
            }
        }

        private void ConfigurarCampos(int orden)
        {
            try
            {
                // orden 0 clears the form for a new ticket, and orden 1 loads the current
                // _PesoBascula. Any other value does nothing.
                if (orden.Equals(0))
                {
                    // The record is cleared and redrawn first, and the input boxes are emptied
                    // afterwards. The explicit "0" and "0.00" below then overwrite what
                    // MostrarTotal just wrote to txtPesoNeto and txtPesoLibras.
                    _PesoBascula.Limpiar();
                    MostrarTotal();

                    txtNumero.Text = "0";
                    txtIdentificacionTercero.Text = null;
                    txtNombreTercero.Text = null;

                    txtIdentificacionTransportista.Text = null;
                    txtNombreTransportista.Text = null;
                    txtPlaca.Text = null;

                    txtCodigoProducto.Text = null;
                    txtNombreProducto.Text = null;

                    txtPesoBruto.Text = "0";
                    txtTara.Text = "0";
                    txtPesoNeto.Text = "0";
                    txtPesoLibras.Text = "0.00";

                    txtNotas.Text = null;
                }

                if (orden.Equals(1))
                {
                    // The saved factor is read before cboProcesos_SelectedIndexChanged runs, so it
                    // can be written back into cboFactor afterwards and end up as the displayed
                    // value.
                    decimal _factor = _PesoBascula.FactorConversion;
                    cboTipoMovimiento.Text = _PesoBascula.TipoMovimiento.ToUpper();
                    cboTipoPeso.Text = _PesoBascula.TipoPeso.ToUpper();
                    cboPuntosEmision.SelectedValue = _PesoBascula.PuntoEmisionId;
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
                    txtPesoNeto.Text = _PesoBascula.PesoNeto.ToString();
                    txtPesoLibras.Text = _PesoBascula.Quintales.ToString();

                    txtPorcentajeImpurezas.Text = _PesoBascula.PorcentajeImpurezas.ToString();

                    txtPorcentajeHumedad.Text = _PesoBascula.PorcentajeHumedad.ToString();
                    txtPorcentajeGranosRojos.Text = _PesoBascula.PorcentajeGranosRojos.ToString();
                    txtPorcentajeGranosVerdes.Text = _PesoBascula.PorcentajeGranosVerdes.ToString();
                    txtPorcentajeHongos.Text = _PesoBascula.PorcentajeHongos.ToString();
                    txtPorcentajeDeterioroCalor.Text = _PesoBascula.PorcentajeDeterioroCalor.ToString();
                    txtPorcentajeGranosQuebrados.Text = _PesoBascula.PorcentajeGranosQuebrados.ToString();
                    txtPorcentajeGranosYesosos.Text = _PesoBascula.PorcentajeGranosYesosos.ToString();

                    txtPrecioUnitario.Text = _PesoBascula.PrecioUnitario.ToString();
                    cboProcesos.SelectedValue = _PesoBascula.ProcesoId;
                    // The selection-change handler is called directly, with a null EventArgs, so
                    // the process-dependent setup runs for the loaded process id.
                    cboProcesos_SelectedIndexChanged(this, null);
                    cboFactor.Text = _factor.ToString();

                    txtFechaEntrada.Text = _PesoBascula.ObtenerFechaEntrada();
                    txtFechaSalida.Text = _PesoBascula.ObtenerFechaSalida();
                    txtHoraEntrada.Text = _PesoBascula.ObtenerHoraEntrada();
                    txtHoraSalida.Text = _PesoBascula.ObtenerHoraSalida();

                    int pos = 0;
                    int posicion = 0;

                    // The lookup compares BaseDatos with the record's Empresa case-insensitively.
                    // If several entries match, the last one wins. For example, with databases A,
                    // B, C and Empresa "b", posicion becomes 1.
                    foreach (Empresa item in Variables.Empresas)
                    {
                        if (item.BaseDatos.ToLower().Equals(_PesoBascula.Empresa.ToLower()))
                        {
                            posicion = pos;
                        }
                        pos++;
                    }

                    // With no match, posicion stays 0 and the first company is selected. The index
                    // is only correct if cboEmpresas lists Variables.Empresas in the same order.
                    cboEmpresas.SelectedIndex = posicion;

                    // A final redraw makes the totals and tolerance colours match the loaded
                    // record after all the fields above were set.
                    MostrarTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);            
            }
        }    
    }
}
