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
            decimal valor;
            if (decimal.TryParse(txtPesoBruto.Text, out valor))
                AsignarPesoBruto(valor);
            ConfigurarFechaHora(this._PesoBascula);
        }

        private void txtTara_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtTara.Text, out valor))
                AsignarTara(valor);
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
                impresionComprobante.Dispose();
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
                    frmConsultaPesosEntrada consultaPesosBascula = new Ixmezo.Winforms.frmConsultaPesosEntrada();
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
            decimal valor;
            if (decimal.TryParse(txtPorcentajeImpurezas.Text, out valor))
                AsignarPorcentajeImpurezas(valor);
        }

        private void txtPrecioUnitario_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtPrecioUnitario.Text, out valor))
                AsignarPrecioUnitario(valor);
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
            decimal valor;
            if (decimal.TryParse(txtPorcentajeHumedad.Text, out valor))
                AsignarPorcentajeHumedad(valor);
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
            decimal valor;
            if (decimal.TryParse(txtPorcentajeGranosRojos.Text, out valor))
                AsignarPorcentajeGranosRojos(valor);
        }

        private void txtPorcentajeGranosVerdes_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtPorcentajeGranosVerdes.Text, out valor))
                AsignarPorcentajeGranosVerdes(valor);
        }

        private void txtPorcentajeHongos_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtPorcentajeHongos.Text, out valor))
                AsignarPorcentajeHongos(valor);
        }

        private void txtDeterioroCalor_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtPorcentajeDeterioroCalor.Text, out valor))
                AsignarPorcentajeDeterioroCalor(valor);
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
            decimal valor;
            if (decimal.TryParse(txtPorcentajeGranosYesosos.Text, out valor))
                AsignarPorcentajeGranosYesosos(valor);
        }

        private void txtPorcentajeGranosQuebrados_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (decimal.TryParse(txtPorcentajeGranosQuebrados.Text, out valor))
                AsignarPorcentajeGranosQuebrados(valor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        private void InitializeComponent()
        {
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.txtPlaca = new Ixmezo.Winforms.Controles.TextBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscaTercero = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTercero = new Ixmezo.Winforms.Controles.TextBox();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtTara = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtPesoBruto = new Ixmezo.Winforms.Controles.NumericBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscarProducto = new Ixmezo.Winforms.Controles.Button();
            this.txtCodigoProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProducto = new Ixmezo.Winforms.Controles.TextBox();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtPesoNeto = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtPesoLibras = new Ixmezo.Winforms.Controles.NumericBox();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.chkActivaPesoBruto = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkActivaTara = new Ixmezo.Winforms.Controles.CheckBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacionTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarTransportista = new Ixmezo.Winforms.Controles.Button();
            this.txtNombreTransportista = new Ixmezo.Winforms.Controles.TextBox();
            this.btnLeerTara = new System.Windows.Forms.Button();
            this.btnLeerPesoBruto = new System.Windows.Forms.Button();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.btnImprimir = new Ixmezo.Winforms.Controles.Button();
            this.menuStrip1 = new Ixmezo.Winforms.Controles.MenuStrip();
            this.mnuArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCapturarPeso = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarTransportista = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new Ixmezo.Winforms.Controles.Panel();
            this.display = new Ixmezo.Clases.SevenSegmentArray();
            this.txtHoraEntrada = new Ixmezo.Winforms.Controles.TextBox();
            this.txtHoraSalida = new Ixmezo.Winforms.Controles.TextBox();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.mnuGuardar = new System.Windows.Forms.ToolStripMenuItem();
            this.txtStatus = new Ixmezo.Winforms.Controles.TextBox();
            this.txtFechaEntrada = new Ixmezo.Winforms.Controles.DateBox();
            this.txtFechaSalida = new Ixmezo.Winforms.Controles.DateBox();
            this.cboTipoMovimiento = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboTipoPeso = new Ixmezo.Winforms.Controles.ComboBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label17 = new Ixmezo.Winforms.Controles.Label();
            this.mnuPesoBruto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTara = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPesosBasculaEntrada = new Ixmezo.Winforms.Controles.Button();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.label18 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeImpurezas = new Ixmezo.Winforms.Controles.NumericBox();
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.txtPrecioUnitario = new Ixmezo.Winforms.Controles.NumericBox();
            this.label21 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalBultos = new Ixmezo.Winforms.Controles.NumericBox();
            this.label22 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.NumericBox();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.panel2 = new Ixmezo.Winforms.Controles.Panel();
            this.label24 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeHumedad = new Ixmezo.Winforms.Controles.NumericBox();
            this.label25 = new Ixmezo.Winforms.Controles.Label();
            this.label26 = new Ixmezo.Winforms.Controles.Label();
            this.cboProcesos = new Ixmezo.Winforms.Controles.ComboBox();
            this.cboFactor = new Ixmezo.Winforms.Controles.ComboBox();
            this.label27 = new Ixmezo.Winforms.Controles.Label();
            this.cboEmpresas = new Ixmezo.Winforms.Controles.ComboBox();
            this.btnBuscarSujetoPorIdentificacion = new Ixmezo.Winforms.Controles.Button();
            this.btnBuscarTransportistaPorIdentificacion = new Ixmezo.Winforms.Controles.Button();
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeGranosRojos = new Ixmezo.Winforms.Controles.NumericBox();
            this.label29 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeGranosVerdes = new Ixmezo.Winforms.Controles.NumericBox();
            this.label31 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeDeterioroCalor = new Ixmezo.Winforms.Controles.NumericBox();
            this.label30 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeHongos = new Ixmezo.Winforms.Controles.NumericBox();
            this.chkFactor = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtPesoQuintales = new Ixmezo.Winforms.Controles.NumericBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalQuintales = new Ixmezo.Winforms.Controles.NumericBox();
            this.label19 = new Ixmezo.Winforms.Controles.Label();
            this.btnValoresTolerancia = new Ixmezo.Winforms.Controles.Button();
            this.label32 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumeroLote = new Ixmezo.Winforms.Controles.TextBox();
            this.seleccionarValoresDeTolaranciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._txtPorcentajeDeterioroCalor = new Ixmezo.Winforms.Controles.NumericBox();
            this._txtPorcentajeHongos = new Ixmezo.Winforms.Controles.NumericBox();
            this._txtPorcentajeGranosRojos = new Ixmezo.Winforms.Controles.NumericBox();
            this._txtPorcentajeGranosVerdes = new Ixmezo.Winforms.Controles.NumericBox();
            this._txtPorcentajeHumedad = new Ixmezo.Winforms.Controles.NumericBox();
            this._txtPorcentajeImpurezas = new Ixmezo.Winforms.Controles.NumericBox();
            this.txtTotalMerma = new Ixmezo.Winforms.Controles.NumericBox();
            this.label33 = new Ixmezo.Winforms.Controles.Label();
            this._txtPorcentajeGranosYesosos = new Ixmezo.Winforms.Controles.NumericBox();
            this.label35 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeGranosYesosos = new Ixmezo.Winforms.Controles.NumericBox();
            this._txtPorcentajeGranosQuebrados = new Ixmezo.Winforms.Controles.NumericBox();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.txtPorcentajeGranosQuebrados = new Ixmezo.Winforms.Controles.NumericBox();
            this.label36 = new Ixmezo.Winforms.Controles.Label();
            this.txtValorTolerancia = new Ixmezo.Winforms.Controles.TextBox();
            System.Windows.Forms.TableLayoutPanel tabla = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.FlowLayoutPanel botones = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            this.mnuArchivo.Name = "mnuArchivo";
            this.mnuArchivo.Text = "Archivo";
            this.mnuCapturarPeso.Name = "mnuCapturarPeso";
            this.mnuCapturarPeso.Text = "Capturar Peso";
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.Text = "Agregar Tercero";
            this.mnuAgregarTransportista.Name = "mnuAgregarTransportista";
            this.mnuAgregarTransportista.Text = "Agregar Transportista";
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.Text = "Guardar";
            this.mnuPesoBruto.Name = "mnuPesoBruto";
            this.mnuPesoBruto.Text = "Peso Bruto";
            this.mnuTara.Name = "mnuTara";
            this.mnuTara.Text = "Tara";
            this.seleccionarValoresDeTolaranciaToolStripMenuItem.Name = "seleccionarValoresDeTolaranciaToolStripMenuItem";
            this.seleccionarValoresDeTolaranciaToolStripMenuItem.Text = "Seleccionar Valores De Tolarancia";
            this.menuStrip1.Items.Add(this.mnuArchivo);
            this.mnuArchivo.DropDownItems.Add(this.mnuCapturarPeso);
            this.mnuArchivo.DropDownItems.Add(this.mnuAgregarTercero);
            this.mnuArchivo.DropDownItems.Add(this.mnuAgregarTransportista);
            this.mnuArchivo.DropDownItems.Add(this.mnuGuardar);
            this.mnuArchivo.DropDownItems.Add(this.mnuPesoBruto);
            this.mnuArchivo.DropDownItems.Add(this.mnuTara);
            this.mnuArchivo.DropDownItems.Add(this.seleccionarValoresDeTolaranciaToolStripMenuItem);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            tabla.ColumnCount = 6;
            tabla.AutoSize = true;
            tabla.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.AutoSize = true;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Numero", AutoSize = true });
            tabla.Controls.Add(this.lblNumero);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.Monto = 0;
            this.txtNumero.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Numero", AutoSize = true });
            tabla.Controls.Add(this.txtNumero);
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Notas", AutoSize = true });
            tabla.Controls.Add(this.txtNotas);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Placa", AutoSize = true });
            tabla.Controls.Add(this.txtPlaca);
            this.txtIdentificacionTercero.Name = "txtIdentificacionTercero";
            this.txtIdentificacionTercero.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Identificacion Tercero", AutoSize = true });
            tabla.Controls.Add(this.txtIdentificacionTercero);
            this.txtNombreTercero.Name = "txtNombreTercero";
            this.txtNombreTercero.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Nombre Tercero", AutoSize = true });
            tabla.Controls.Add(this.txtNombreTercero);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Puntos Emision", AutoSize = true });
            tabla.Controls.Add(this.cboPuntosEmision);
            this.txtTara.Name = "txtTara";
            this.txtTara.NumericScaleOnFocus = 0;
            this.txtTara.NumericScaleOnLostFocus = 0;
            this.txtTara.Monto = 0;
            this.txtTara.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Tara", AutoSize = true });
            tabla.Controls.Add(this.txtTara);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.NumericScaleOnFocus = 0;
            this.txtPesoBruto.NumericScaleOnLostFocus = 0;
            this.txtPesoBruto.Monto = 0;
            this.txtPesoBruto.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Peso Bruto", AutoSize = true });
            tabla.Controls.Add(this.txtPesoBruto);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Codigo Producto", AutoSize = true });
            tabla.Controls.Add(this.txtCodigoProducto);
            this.txtNombreProducto.Name = "txtNombreProducto";
            this.txtNombreProducto.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Nombre Producto", AutoSize = true });
            tabla.Controls.Add(this.txtNombreProducto);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Serie", AutoSize = true });
            tabla.Controls.Add(this.txtSerie);
            this.txtPesoNeto.Name = "txtPesoNeto";
            this.txtPesoNeto.NumericScaleOnFocus = 0;
            this.txtPesoNeto.NumericScaleOnLostFocus = 0;
            this.txtPesoNeto.Monto = 0;
            this.txtPesoNeto.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Peso Neto", AutoSize = true });
            tabla.Controls.Add(this.txtPesoNeto);
            this.txtPesoLibras.Name = "txtPesoLibras";
            this.txtPesoLibras.NumericScaleOnFocus = 0;
            this.txtPesoLibras.NumericScaleOnLostFocus = 0;
            this.txtPesoLibras.Monto = 0;
            this.txtPesoLibras.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Peso Libras", AutoSize = true });
            tabla.Controls.Add(this.txtPesoLibras);
            this.chkActivaPesoBruto.Name = "chkActivaPesoBruto";
            this.chkActivaPesoBruto.Text = "Activa Peso Bruto";
            this.chkActivaPesoBruto.AutoSize = true;
            tabla.Controls.Add(new System.Windows.Forms.Label());
            tabla.Controls.Add(this.chkActivaPesoBruto);
            this.chkActivaTara.Name = "chkActivaTara";
            this.chkActivaTara.Text = "Activa Tara";
            this.chkActivaTara.AutoSize = true;
            tabla.Controls.Add(new System.Windows.Forms.Label());
            tabla.Controls.Add(this.chkActivaTara);
            this.txtIdentificacionTransportista.Name = "txtIdentificacionTransportista";
            this.txtIdentificacionTransportista.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Identificacion Transportista", AutoSize = true });
            tabla.Controls.Add(this.txtIdentificacionTransportista);
            this.txtNombreTransportista.Name = "txtNombreTransportista";
            this.txtNombreTransportista.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Nombre Transportista", AutoSize = true });
            tabla.Controls.Add(this.txtNombreTransportista);
            this.display.Name = "display";
            this.display.Width = 240;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Display", AutoSize = true });
            tabla.Controls.Add(this.display);
            this.txtHoraEntrada.Name = "txtHoraEntrada";
            this.txtHoraEntrada.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Hora Entrada", AutoSize = true });
            tabla.Controls.Add(this.txtHoraEntrada);
            this.txtHoraSalida.Name = "txtHoraSalida";
            this.txtHoraSalida.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Hora Salida", AutoSize = true });
            tabla.Controls.Add(this.txtHoraSalida);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Status", AutoSize = true });
            tabla.Controls.Add(this.txtStatus);
            this.txtFechaEntrada.Name = "txtFechaEntrada";
            this.txtFechaEntrada.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Fecha Entrada", AutoSize = true });
            tabla.Controls.Add(this.txtFechaEntrada);
            this.txtFechaSalida.Name = "txtFechaSalida";
            this.txtFechaSalida.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Fecha Salida", AutoSize = true });
            tabla.Controls.Add(this.txtFechaSalida);
            this.cboTipoMovimiento.Name = "cboTipoMovimiento";
            this.cboTipoMovimiento.Items.AddRange(new object[] { "ENTRADA", "SALIDA" });
            this.cboTipoMovimiento.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Tipo Movimiento", AutoSize = true });
            tabla.Controls.Add(this.cboTipoMovimiento);
            this.cboTipoPeso.Name = "cboTipoPeso";
            this.cboTipoPeso.Items.AddRange(new object[] { "BRUTO", "TARA" });
            this.cboTipoPeso.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Tipo Peso", AutoSize = true });
            tabla.Controls.Add(this.cboTipoPeso);
            this.txtPorcentajeImpurezas.Name = "txtPorcentajeImpurezas";
            this.txtPorcentajeImpurezas.Monto = 0;
            this.txtPorcentajeImpurezas.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Impurezas", AutoSize = true });
            tabla.Controls.Add(this.txtPorcentajeImpurezas);
            this.txtPrecioUnitario.Name = "txtPrecioUnitario";
            this.txtPrecioUnitario.Monto = 0;
            this.txtPrecioUnitario.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Precio Unitario", AutoSize = true });
            tabla.Controls.Add(this.txtPrecioUnitario);
            this.txtTotalBultos.Name = "txtTotalBultos";
            this.txtTotalBultos.Monto = 0;
            this.txtTotalBultos.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Total Bultos", AutoSize = true });
            tabla.Controls.Add(this.txtTotalBultos);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Monto = 0;
            this.txtTotal.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Total", AutoSize = true });
            tabla.Controls.Add(this.txtTotal);
            this.txtPorcentajeHumedad.Name = "txtPorcentajeHumedad";
            this.txtPorcentajeHumedad.Monto = 0;
            this.txtPorcentajeHumedad.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Humedad", AutoSize = true });
            tabla.Controls.Add(this.txtPorcentajeHumedad);
            this.cboProcesos.Name = "cboProcesos";
            this.cboProcesos.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Procesos", AutoSize = true });
            tabla.Controls.Add(this.cboProcesos);
            this.cboFactor.Name = "cboFactor";
            this.cboFactor.Items.AddRange(new object[] { "2.15", "2.16", "2.17", "2.18", "2.19", "2.2", "2.2046" });
            this.cboFactor.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Factor", AutoSize = true });
            tabla.Controls.Add(this.cboFactor);
            this.cboEmpresas.Name = "cboEmpresas";
            this.cboEmpresas.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Empresas", AutoSize = true });
            tabla.Controls.Add(this.cboEmpresas);
            this.txtPorcentajeGranosRojos.Name = "txtPorcentajeGranosRojos";
            this.txtPorcentajeGranosRojos.Monto = 0;
            this.txtPorcentajeGranosRojos.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Granos Rojos", AutoSize = true });
            tabla.Controls.Add(this.txtPorcentajeGranosRojos);
            this.txtPorcentajeGranosVerdes.Name = "txtPorcentajeGranosVerdes";
            this.txtPorcentajeGranosVerdes.Monto = 0;
            this.txtPorcentajeGranosVerdes.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Granos Verdes", AutoSize = true });
            tabla.Controls.Add(this.txtPorcentajeGranosVerdes);
            this.txtPorcentajeDeterioroCalor.Name = "txtPorcentajeDeterioroCalor";
            this.txtPorcentajeDeterioroCalor.Monto = 0;
            this.txtPorcentajeDeterioroCalor.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Deterioro Calor", AutoSize = true });
            tabla.Controls.Add(this.txtPorcentajeDeterioroCalor);
            this.txtPorcentajeHongos.Name = "txtPorcentajeHongos";
            this.txtPorcentajeHongos.Monto = 0;
            this.txtPorcentajeHongos.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Hongos", AutoSize = true });
            tabla.Controls.Add(this.txtPorcentajeHongos);
            this.chkFactor.Name = "chkFactor";
            this.chkFactor.Text = "Factor";
            this.chkFactor.AutoSize = true;
            tabla.Controls.Add(new System.Windows.Forms.Label());
            tabla.Controls.Add(this.chkFactor);
            this.txtPesoQuintales.Name = "txtPesoQuintales";
            this.txtPesoQuintales.NumericScaleOnFocus = 0;
            this.txtPesoQuintales.NumericScaleOnLostFocus = 0;
            this.txtPesoQuintales.Monto = 0;
            this.txtPesoQuintales.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Peso Quintales", AutoSize = true });
            tabla.Controls.Add(this.txtPesoQuintales);
            this.txtTotalQuintales.Name = "txtTotalQuintales";
            this.txtTotalQuintales.Monto = 0;
            this.txtTotalQuintales.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Total Quintales", AutoSize = true });
            tabla.Controls.Add(this.txtTotalQuintales);
            this.txtNumeroLote.Name = "txtNumeroLote";
            this.txtNumeroLote.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Numero Lote", AutoSize = true });
            tabla.Controls.Add(this.txtNumeroLote);
            this._txtPorcentajeDeterioroCalor.Name = "_txtPorcentajeDeterioroCalor";
            this._txtPorcentajeDeterioroCalor.Monto = 0;
            this._txtPorcentajeDeterioroCalor.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Deterioro Calor", AutoSize = true });
            tabla.Controls.Add(this._txtPorcentajeDeterioroCalor);
            this._txtPorcentajeHongos.Name = "_txtPorcentajeHongos";
            this._txtPorcentajeHongos.Monto = 0;
            this._txtPorcentajeHongos.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Hongos", AutoSize = true });
            tabla.Controls.Add(this._txtPorcentajeHongos);
            this._txtPorcentajeGranosRojos.Name = "_txtPorcentajeGranosRojos";
            this._txtPorcentajeGranosRojos.Monto = 0;
            this._txtPorcentajeGranosRojos.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Granos Rojos", AutoSize = true });
            tabla.Controls.Add(this._txtPorcentajeGranosRojos);
            this._txtPorcentajeGranosVerdes.Name = "_txtPorcentajeGranosVerdes";
            this._txtPorcentajeGranosVerdes.Monto = 0;
            this._txtPorcentajeGranosVerdes.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Granos Verdes", AutoSize = true });
            tabla.Controls.Add(this._txtPorcentajeGranosVerdes);
            this._txtPorcentajeHumedad.Name = "_txtPorcentajeHumedad";
            this._txtPorcentajeHumedad.Monto = 0;
            this._txtPorcentajeHumedad.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Humedad", AutoSize = true });
            tabla.Controls.Add(this._txtPorcentajeHumedad);
            this._txtPorcentajeImpurezas.Name = "_txtPorcentajeImpurezas";
            this._txtPorcentajeImpurezas.Monto = 0;
            this._txtPorcentajeImpurezas.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Impurezas", AutoSize = true });
            tabla.Controls.Add(this._txtPorcentajeImpurezas);
            this.txtTotalMerma.Name = "txtTotalMerma";
            this.txtTotalMerma.Monto = 0;
            this.txtTotalMerma.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Total Merma", AutoSize = true });
            tabla.Controls.Add(this.txtTotalMerma);
            this._txtPorcentajeGranosYesosos.Name = "_txtPorcentajeGranosYesosos";
            this._txtPorcentajeGranosYesosos.Monto = 0;
            this._txtPorcentajeGranosYesosos.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Granos Yesosos", AutoSize = true });
            tabla.Controls.Add(this._txtPorcentajeGranosYesosos);
            this.txtPorcentajeGranosYesosos.Name = "txtPorcentajeGranosYesosos";
            this.txtPorcentajeGranosYesosos.Monto = 0;
            this.txtPorcentajeGranosYesosos.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Granos Yesosos", AutoSize = true });
            tabla.Controls.Add(this.txtPorcentajeGranosYesosos);
            this._txtPorcentajeGranosQuebrados.Name = "_txtPorcentajeGranosQuebrados";
            this._txtPorcentajeGranosQuebrados.Monto = 0;
            this._txtPorcentajeGranosQuebrados.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Granos Quebrados", AutoSize = true });
            tabla.Controls.Add(this._txtPorcentajeGranosQuebrados);
            this.txtPorcentajeGranosQuebrados.Name = "txtPorcentajeGranosQuebrados";
            this.txtPorcentajeGranosQuebrados.Monto = 0;
            this.txtPorcentajeGranosQuebrados.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Porcentaje Granos Quebrados", AutoSize = true });
            tabla.Controls.Add(this.txtPorcentajeGranosQuebrados);
            this.txtValorTolerancia.Name = "txtValorTolerancia";
            this.txtValorTolerancia.Width = 160;
            tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Valor Tolerancia", AutoSize = true });
            tabla.Controls.Add(this.txtValorTolerancia);
            botones.Dock = System.Windows.Forms.DockStyle.Bottom;
            botones.AutoSize = true;
            this.btnBuscaTercero.Name = "btnBuscaTercero";
            this.btnBuscaTercero.Text = "Busca Tercero";
            this.btnBuscaTercero.AutoSize = true;
            botones.Controls.Add(this.btnBuscaTercero);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.AutoSize = true;
            botones.Controls.Add(this.btnGuardar);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Text = "Buscar Producto";
            this.btnBuscarProducto.AutoSize = true;
            botones.Controls.Add(this.btnBuscarProducto);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.AutoSize = true;
            botones.Controls.Add(this.btnCancelar);
            this.btnBuscarTransportista.Name = "btnBuscarTransportista";
            this.btnBuscarTransportista.Text = "Buscar Transportista";
            this.btnBuscarTransportista.AutoSize = true;
            botones.Controls.Add(this.btnBuscarTransportista);
            this.btnLeerTara.Name = "btnLeerTara";
            this.btnLeerTara.Text = "Leer Tara";
            this.btnLeerTara.AutoSize = true;
            botones.Controls.Add(this.btnLeerTara);
            this.btnLeerPesoBruto.Name = "btnLeerPesoBruto";
            this.btnLeerPesoBruto.Text = "Leer Peso Bruto";
            this.btnLeerPesoBruto.AutoSize = true;
            botones.Controls.Add(this.btnLeerPesoBruto);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.AutoSize = true;
            botones.Controls.Add(this.btnImprimir);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.AutoSize = true;
            botones.Controls.Add(this.btnAceptar);
            this.btnPesosBasculaEntrada.Name = "btnPesosBasculaEntrada";
            this.btnPesosBasculaEntrada.Text = "Pesos Bascula Entrada";
            this.btnPesosBasculaEntrada.AutoSize = true;
            botones.Controls.Add(this.btnPesosBasculaEntrada);
            this.btnBuscarSujetoPorIdentificacion.Name = "btnBuscarSujetoPorIdentificacion";
            this.btnBuscarSujetoPorIdentificacion.Text = "Buscar Sujeto Por Identificacion";
            this.btnBuscarSujetoPorIdentificacion.AutoSize = true;
            botones.Controls.Add(this.btnBuscarSujetoPorIdentificacion);
            this.btnBuscarTransportistaPorIdentificacion.Name = "btnBuscarTransportistaPorIdentificacion";
            this.btnBuscarTransportistaPorIdentificacion.Text = "Buscar Transportista Por Identificacion";
            this.btnBuscarTransportistaPorIdentificacion.AutoSize = true;
            botones.Controls.Add(this.btnBuscarTransportistaPorIdentificacion);
            this.btnValoresTolerancia.Name = "btnValoresTolerancia";
            this.btnValoresTolerancia.Text = "Valores Tolerancia";
            this.btnValoresTolerancia.AutoSize = true;
            botones.Controls.Add(this.btnValoresTolerancia);
            this.txtIdentificacionTercero.KeyDown += this.txtIdentificacionTercero_KeyDown;
            this.txtIdentificacionTransportista.KeyDown += this.txtIdentificacionTransportista_KeyDown;
            this.txtNombreTercero.KeyDown += this.txtNombreTercero_KeyDown;
            this.txtNombreTransportista.KeyDown += this.txtNombreTransportista_KeyDown;
            this.mnuGuardar.Click += this.mnuGuardar_Click_1;
            this.txtNumero.KeyDown += this.txtNumero_KeyDown;
            this.btnBuscaTercero.Click += this.btnBuscaTercero_Click;
            this.txtIdentificacionTercero.TextChanged += this.txtIdentificacionTercero_TextChanged;
            this.cboPuntosEmision.SelectedIndexChanged += this.cboPuntosEmision_SelectedIndexChanged;
            this.txtNombreProducto.KeyDown += this.txtNombre_KeyDown;
            this.btnBuscarProducto.Click += this.btnBuscarProducto_Click;
            this.chkActivaPesoBruto.CheckedChanged += this.chkActivaPesoCargado_CheckedChanged;
            this.chkActivaTara.CheckedChanged += this.chkActivaPesoVacio_CheckedChanged;
            this.txtPesoBruto.TextChanged += this.txtPesoBruto_TextChanged;
            this.txtTara.TextChanged += this.txtTara_TextChanged;
            this.btnGuardar.Click += this.btnGuardar_Click;
            this.btnImprimir.Click += this.btnImprimir_Click;
            this.FormClosing += this.frmEdicionPesoBascula_FormClosing;
            this.btnLeerPesoBruto.Click += this.btnLeerPesoBruto_Click;
            this.btnLeerTara.Click += this.btnLeerTara_Click;
            this.mnuAgregarTercero.Click += this.mnuAgregarTercero_Click;
            this.mnuAgregarTransportista.Click += this.mnuAgregarTransportista_Click;
            this.cboTipoMovimiento.SelectedIndexChanged += this.cboTipoMovimiento_SelectedIndexChanged;
            this.btnAceptar.Click += this.btnAceptar_Click;
            this.mnuCapturarPeso.Click += this.mnuCapturarPeso_Click;
            this.btnCancelar.Click += this.btnCancelar_Click;
            this.btnBuscarTransportista.Click += this.btnBuscarTransportista_Click;
            this.FormClosed += this.frmEdicionPesoBascula_FormClosed;
            this.cboTipoPeso.SelectedIndexChanged += this.cboTipoPeso_SelectedIndexChanged;
            this.mnuPesoBruto.Click += this.mnuPesoBruto_Click;
            this.mnuTara.Click += this.mnuTara_Click;
            this.txtPesoBruto.NumericValueChanged += this.txtPesoBruto_NumericValueChanged;
            this.txtTara.NumericValueChanged += this.txtTara_NumericValueChanged;
            this.btnPesosBasculaEntrada.Click += this.btnPesosBasculaEntrada_Click;
            this.txtPorcentajeImpurezas.TextChanged += this.txtPorcentajeImpurezas_TextChanged;
            this.txtPrecioUnitario.TextChanged += this.txtPrecioUnitario_TextChanged;
            this.cboProcesos.SelectedIndexChanged += this.cboProcesos_SelectedIndexChanged;
            this.cboFactor.SelectedIndexChanged += this.cboFactor_SelectedIndexChanged;
            this.txtPorcentajeHumedad.TextChanged += this.txtPorcentajeHumedad_TextChanged;
            this.btnBuscarSujetoPorIdentificacion.Click += this.btnBuscarSujetoPorIdentificacion_Click;
            this.btnBuscarTransportistaPorIdentificacion.Click += this.btnBuscarTransportistaPorIdentificacion_Click;
            this.txtPorcentajeGranosRojos.TextChanged += this.txtPorcentajeGranosRojos_TextChanged;
            this.txtPorcentajeGranosVerdes.TextChanged += this.txtPorcentajeGranosVerdes_TextChanged;
            this.txtPorcentajeHongos.TextChanged += this.txtPorcentajeHongos_TextChanged;
            this.chkFactor.CheckedChanged += this.chkFactor_CheckedChanged;
            this.btnValoresTolerancia.Click += this.btnValoresTolerancia_Click;
            this.seleccionarValoresDeTolaranciaToolStripMenuItem.Click += this.seleccionarValoresDeTolaranciaToolStripMenuItem_Click;
            this.txtPorcentajeGranosQuebrados.TextChanged += this.txtPorcentajeGranosQuebrados_TextChanged;
            this.txtCodigoProducto.KeyDown += this.txtCodigo_KeyDown;
            this.txtPorcentajeDeterioroCalor.TextChanged += this.txtDeterioroCalor_TextChanged;
            this.txtPorcentajeGranosYesosos.TextChanged += this.txtPorcentajeGranosYososos_TextChanged;
            this.Controls.Add(new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Fill });
            this.Controls.Add(tabla);
            this.Controls.Add(botones);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "frmEdicionPesoBascula_Arroz";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
}
}
