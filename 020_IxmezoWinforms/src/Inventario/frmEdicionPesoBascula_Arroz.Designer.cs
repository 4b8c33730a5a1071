using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Inventario
{
    partial class frmEdicionPesoBascula_Arroz
    {
        private void Guardar()
        {
            try
            {
                int IdPuntoEmision = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    IdPuntoEmision = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                }
                if (_PesoBascula.Modo == Negocio.Sistema.Modo.Editar)
                {
                    if (this._PesoBascula.PesoBasculaId <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Seleccione un documento. ", Entorno.Variables.TituloAplicacion,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
                if (string.IsNullOrEmpty(txtHoraEntrada.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese la fecha...", Entorno.Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtHoraEntrada.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtPlaca.Text))
                {
                    System.Windows.Forms.MessageBox.Show("Ingrese la placa..", Entorno.Variables.TituloAplicacion,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtPlaca.Focus();
                    return;
                }                               

                _PesoBascula.AsignarTipoMovimiento(cboTipoMovimiento.Text.ToUpper());
                _PesoBascula.AsignarTipoPeso(cboTipoPeso.Text.ToUpper());

                if (_PesoBascula.Modo == Ixmezo.Negocio.Sistema.Modo.Nuevo)
                {
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && Convert.ToInt32(txtPesoBruto.Text) == 0)
                    {
                        MessageBox.Show("No se ha ingresado el PESO BRUTO.", Entorno.Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("TARA") && Convert.ToInt32(txtTara.Text) == 0)
                    {
                        MessageBox.Show("No se ha ingresado la TARA.", Entorno.Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && Convert.ToInt32(txtTara.Text) > 0)
                    {
                        MessageBox.Show("Peso de TARA no debe ingresarse.", Entorno.Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("TARA") && Convert.ToInt32(txtPesoBruto.Text) > 0)
                    {
                        MessageBox.Show("PESO BRUTO no debe ingresarse.", Entorno.Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                if (_PesoBascula.Modo == Ixmezo.Negocio.Sistema.Modo.Editar)
                {
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && Convert.ToInt32(txtPesoBruto.Text) == 0)
                    {
                        MessageBox.Show("No se ha ingresado el PESO BRUTO.", Entorno.Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("TARA") && Convert.ToInt32(txtTara.Text) == 0)
                    {
                        MessageBox.Show("No se ha ingresado la TARA.", Entorno.Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("BRUTO") && Convert.ToInt32(txtTara.Text) == 0)
                    {
                        MessageBox.Show("El Peso de TARA no existe.", Entorno.Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (_PesoBascula.TipoPeso.Equals("TARA") && Convert.ToInt32(txtPesoBruto.Text) == 0)
                    {
                        MessageBox.Show("El PESO BRUTO no existe.", Entorno.Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                _PesoBascula.Empresa = _Empresas[cboEmpresas.SelectedIndex].BaseDatos;
                _PesoBascula.FactorConversion = Convert.ToDecimal(cboFactor.Text);
                _PesoBascula.ProcesoId = Convert.ToInt32(cboProcesos.SelectedValue);

                
                _PesoBascula.AsignarPuntoEmision(IdPuntoEmision);

                
                _PesoBascula.Numero = Convert.ToInt32(txtNumero.Text);
                _PesoBascula.Placa = txtPlaca.Text;
                _PesoBascula.Notas = txtNotas.Text;
                
                _PesoBascula.PesoBasculaId = Negocio.Inventario.PesosBascula.Get().Guardar(_PesoBascula);

                this.Imprimir(_PesoBascula.PesoBasculaId);

                this.ConfigurarCampos(0);
                this.OkReturn = true;
                this.ValReturn = this._PesoBascula.PesoBasculaId;
                Guardado = true;
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private void Aceptar()
        {
            try
            {
                this.OkReturn = true;
                this.ValReturn = this._PesoBascula.PesoBasculaId;
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtIdentificacionTercero_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacionTercero.Text, 2);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtIdentificacionTransportista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTransportista(txtIdentificacionTransportista.Text, 2);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtNombreTercero_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreTercero.Text, 3);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtNombreTransportista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTransportista(txtNombreTransportista.Text, 3);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                
                txtHoraEntrada.Text = Negocio.Winforms.Calendario.Get().Show(
                    txtHoraEntrada.Text).ToShortDateString();                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Guardar();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    BuscarPesoBascula(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void BuscarPesoBascula(string serie, int numero)
        {
            try
            {
                if (_PesoBascula.Buscar(serie, numero))
                {
                    if (_PesoBascula.Modo.Equals(Negocio.Sistema.Modo.Editar))
                    {
                        ConfigurarCampos(1);
                    }
                }
            }
            catch (System.Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Winforms.frmConsultaTercero consultaTercero = new Negocio.Winforms.frmConsultaTercero();
                consultaTercero.ShowDialog();

                if (consultaTercero.OkReturn)
                {
                    BuscarTercero(consultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }// Buscar tercero
        private void txtIdentificacionTercero_TextChanged(object sender, EventArgs e)
        {
           
        }
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (this._PesoBascula.Modo == Negocio.Sistema.Modo.Nuevo)
            {
            }
        }
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                this.ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
            }            
        }
        #region Producto
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarProducto(txtCodigoProducto.Text, 1);
            }
        } // Buscar el producto a travez del codigo
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarProducto(txtNombreProducto.Text, 2);
            }
        } // Buscar el producto a travez del nombre
        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaProducto consultarProducto = new Negocio.Winforms.frmConsultaProducto();

            consultarProducto.ShowDialog();

            if (consultarProducto.OkReturn)
            {
                BuscarProducto(consultarProducto.ValReturn.ToString(),0);
            }
        }
        #endregion

        private void chkActivaPesoCargado_CheckedChanged(object sender, EventArgs e)
        {
            txtPesoBruto.ReadOnly = !chkActivaPesoBruto.Checked;
            txtPesoBruto.Focus();
        }

        private void chkActivaPesoVacio_CheckedChanged(object sender, EventArgs e)
        {
            txtTara.ReadOnly = !chkActivaTara.Checked;
            txtTara.Focus();
        }

        private void txtPesoBruto_TextChanged(object sender, EventArgs e)
        {
            AsignarPesoBruto(Convert.ToDecimal(txtPesoBruto.Text));
            ConfigurarFechaHora(this._PesoBascula);
        }

        private void txtTara_TextChanged(object sender, EventArgs e)
        {
            AsignarTara(Convert.ToDecimal(txtTara.Text));
            ConfigurarFechaHora(this._PesoBascula);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void Imprimir(int pesoBasculaId)
        {
            try
            {
                Reportes.frmImpresionComprobante impresionComprobante;
                impresionComprobante = new Reportes.frmImpresionComprobante(67, pesoBasculaId);
                impresionComprobante.ShowDialog();                
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Existe un error en la impresión del documento.", Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir(this._PesoBascula.PesoBasculaId);
        }

        private void frmEdicionPesoBascula_FormClosing(object sender, FormClosingEventArgs e)
        {                        
            if (!Guardado)
            {
                String bton1 = MessageBox.Show("¿Desea cerrar la ventana de peso báscula?",
                    Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                if (bton1 == "No")
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnLeerPesoBruto_Click(object sender, EventArgs e)
        {
            CapturarDato();
        }

        private void btnLeerTara_Click(object sender, EventArgs e)
        {
            CapturarDato();
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            Sistema.frmEdicionTercero edicionTercero;
            edicionTercero = new Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Nuevo, 0, Ixmezo.Clases.TipoTercero.Cliente);

            if (edicionTercero.Valid)
            {
                edicionTercero.ShowDialog();
                if (edicionTercero.OkReturn)
                {
                    this.BuscarTercero(edicionTercero.ValReturn.ToString(), 0);
                }
            }
        }

        private void mnuAgregarTransportista_Click(object sender, EventArgs e)
        {
            Sistema.frmEdicionTercero edicionTercero;
            edicionTercero = new Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Nuevo, 0, Ixmezo.Clases.TipoTercero.Transportista);

            if (edicionTercero.Valid)
            {
                edicionTercero.ShowDialog();
                if (edicionTercero.OkReturn)
                {
                    this.BuscarTransportista(edicionTercero.ValReturn.ToString(), 0);
                }
            }
        }
        
        public void OnReceive(IAsyncResult ar)
        {
            String content = String.Empty;
            StateObject state = (StateObject)ar.AsyncState;
            System.Net.Sockets.Socket socket = state.workSocket;

            if (socket.Connected)
            {
                try
                {
                    int bytesRead = socket.EndReceive(ar);
                    if (bytesRead > 0)
                    {
                        // There might be more data, so store the data received so far.
                        state.sb.Remove(0, state.sb.Length);
                        state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));

                        content = state.sb.ToString();
                        
                        Console.WriteLine(content);
                        socket.BeginReceive(state.buffer, 0, 1024, 0, new AsyncCallback(OnReceive), state);
                    }
                }
                catch (SocketException e)
                {
                    if (e.ErrorCode == 10054 || (e.ErrorCode != 10004 && e.ErrorCode != 10053))
                    {
                        socket.Close();
                    }               
                }
                catch (Exception)
                {
                }                
            }
        }

        private void cboTipoMovimiento_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PesoBascula.AsignarTipoMovimiento(cboTipoMovimiento.Text.ToUpper());
            ConfigurarTipoMovimiento(cboTipoMovimiento.Text.ToUpper());
        }

        private void ConfigurarTipoMovimiento(string tipoMovimiento)
        {
            if (tipoMovimiento.ToUpper().Equals("ENTRADA"))
            {
                display.ColorLight = System.Drawing.Color.Lime;
            }
            else 
            {
                display.ColorLight = System.Drawing.Color.Red;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void mnuGuardar_Click_1(object sender, EventArgs e)
        {
            Guardar();
        }

        private void mnuAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void mnuCapturarPeso_Click(object sender, EventArgs e)
        {
            CapturarDato();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            
        }

        private void btnBuscarTransportista_Click(object sender, EventArgs e)
        {
            Negocio.Winforms.frmConsultaTercero consultaTercero = new Negocio.Winforms.frmConsultaTercero();
            consultaTercero.ShowDialog();

            if (consultaTercero.OkReturn)
            {
                BuscarTransportista(consultaTercero.ValReturn.ToString(), 0);
            }
        }

        private void frmEdicionPesoBascula_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void cboTipoPeso_SelectedIndexChanged(object sender, EventArgs e)
        {
            _PesoBascula.AsignarTipoPeso(cboTipoPeso.Text.ToUpper());

            chkActivaPesoBruto.Enabled = false; 
            chkActivaTara.Enabled = false;

            if (cboTipoPeso.SelectedIndex == 0)
            {
                chkActivaPesoBruto.Enabled = true;
            }
            else 
            {
                chkActivaTara.Enabled = true;
            }
        }

        private void mnuPesoBruto_Click(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
            {
                cboTipoPeso.SelectedIndex = 0;
                _PesoBascula.AsignarTipoPeso("BRUTO");
            }
        }

        private void mnuTara_Click(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
            {
                cboTipoPeso.SelectedIndex = 1;                
                _PesoBascula.AsignarTipoPeso("TARA");
            }
        }

        private void txtPesoBruto_NumericValueChanged(object sender, EventArgs e)
        {
            if (chkActivaPesoBruto.Checked)
            {
            }
        }

        private void txtTara_NumericValueChanged(object sender, EventArgs e)
        {
            if (chkActivaTara.Checked)
            {
            }
        }

        private void btnPesosBasculaEntrada_Click(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Editar))
            {
                ConsultarPesosEntrada();
            }
        }

        private void ConsultarPesosEntrada()
        {
            try
            {
                if (_PesoBascula.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Editar))
                {
                    frmConsultaPesosEntrada consultaPesosBascula = new Ixmezo.Winforms.Inventario.frmConsultaPesosEntrada();
                    consultaPesosBascula.ShowDialog();

                    if (consultaPesosBascula.OkReturn)
                    {
                        if (_PesoBascula.Buscar(Convert.ToInt32(consultaPesosBascula.ValReturn)))
                        {
                            ConfigurarCampos(1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuPesosEntrada_Click(object sender, EventArgs e)
        {
            ConsultarPesosEntrada();
        }

        private void txtPorcentajeImpurezas_TextChanged(object sender, EventArgs e)
        {
            AsignarPorcentajeImpurezas(Convert.ToDecimal(txtPorcentajeImpurezas.Text));
        }

        private void txtPrecioUnitario_TextChanged(object sender, EventArgs e)
        {
            AsignarPrecioUnitario(Convert.ToDecimal(txtPrecioUnitario.Text));
        }

        private void txtFactorConversion_TextChanged(object sender, EventArgs e)
        {

        }

        private void cboProcesos_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigurarFactor(Convert.ToInt32(cboProcesos.SelectedValue));
        }

        private void cboFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            AsignarFactorConversion(Convert.ToDecimal(cboFactor.Text));
        }

        private void limpiarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal peso = Convert.ToDecimal(txtPesoBruto.Text);
            txtPesoBruto.Text = (peso - 10).ToString();
        }

        private void validarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtPesoBruto.Text = this._PesoBascula.Peso.ToString();
        }

        private void txtPorcentajeHumedad_TextChanged(object sender, EventArgs e)
        {
            AsignarPorcentajeHumedad(Convert.ToDecimal(txtPorcentajeHumedad.Text));
        }

        private void btnBuscarSujetoPorIdentificacion_Click(object sender, EventArgs e)
        {
            BuscarTercero(txtIdentificacionTercero.Text, 2, _Empresas[cboEmpresas.SelectedIndex].BaseDatos);
        }

        private void btnBuscarTransportistaPorIdentificacion_Click(object sender, EventArgs e)
        {
            BuscarTransportista(txtIdentificacionTransportista.Text, 2, _Empresas[cboEmpresas.SelectedIndex].BaseDatos);
        }

        private void txtPorcentajeGranosRojos_TextChanged(object sender, EventArgs e)
        {
            AsignarPorcentajeGranosRojos(Convert.ToDecimal(txtPorcentajeGranosRojos.Text));
        }

        private void txtPorcentajeGranosVerdes_TextChanged(object sender, EventArgs e)
        {
            AsignarPorcentajeGranosVerdes(Convert.ToDecimal(txtPorcentajeGranosVerdes.Text));
        }

        private void txtPorcentajeHongos_TextChanged(object sender, EventArgs e)
        {
            AsignarPorcentajeHongos(Convert.ToDecimal(txtPorcentajeHongos.Text));
        }

        private void txtDeterioroCalor_TextChanged(object sender, EventArgs e)
        {
            AsignarPorcentajeDeterioroCalor(Convert.ToDecimal(txtPorcentajeDeterioroCalor.Text));
        }

        private void chkFactor_CheckedChanged(object sender, EventArgs e)
        {
            cboFactor.Enabled = chkFactor.Checked;
        }

        private void btnValoresTolerancia_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmConsultaValoresToleranciaArroz valoresTolerancia;
            valoresTolerancia = new Ixmezo.Winforms.Sistema.frmConsultaValoresToleranciaArroz(this._PesoBascula.ValorToleranciaArrozId);
            valoresTolerancia.ShowDialog();
        }

        private void seleccionarValoresDeTolaranciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmConsultaValoresToleranciaArrozPorTodos valoresTolerancia;
            valoresTolerancia = new Ixmezo.Winforms.Sistema.frmConsultaValoresToleranciaArrozPorTodos();
            valoresTolerancia.ShowDialog();

            if (valoresTolerancia.OkReturn)
            {
                this._PesoBascula.AsignarValorToleranciaArroz(Convert.ToInt32(valoresTolerancia.ValReturn));
                this.MostrarTotal();
            }
        }

        private void txtPorcentajeGranosYososos_TextChanged(object sender, EventArgs e)
        {
            AsignarPorcentajeGranosYesosos(Convert.ToDecimal(txtPorcentajeGranosYesosos.Text));
        }

        private void txtPorcentajeGranosQuebrados_TextChanged(object sender, EventArgs e)
        {
            AsignarPorcentajeGranosQuebrados(Convert.ToDecimal(txtPorcentajeGranosQuebrados.Text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
