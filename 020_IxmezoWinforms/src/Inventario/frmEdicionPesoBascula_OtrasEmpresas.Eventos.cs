/*
 * Event handlers and the save path for a modal form that records a weighbridge ticket. The record
 * lives in _PesoBascula, and most text fields push a value into it through an Asignar helper as
 * soon as their text parses. Guardar then checks the mode, the entry field, the plate, the weight
 * pair and the conversion factor against _FactoresConversion. After those checks pass it copies
 * the remaining fields, saves, prints and closes with OkReturn set. Aceptar closes and returns the
 * current id without saving. OnReceive keeps reading from a socket by calling BeginReceive again
 * after each chunk that arrives.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Text;
using System.Net.Sockets;

using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Reportes;
using Ixmezo.Winforms;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Utilitarios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Inventario {
    public partial class frmEdicionPesoBascula_OtrasEmpresas : Modal {
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, with a message box.
        /// Convert.ToInt32 and Convert.ToDecimal throw on text that is not a number, such as an
        /// empty field or "12.5" for an int. The catch below shows that exception's message, and
        /// the form stays open.
        /// </summary>
        private void Guardar() {
            try {
                // Modification mode needs a loaded record, so an id of zero or less means nothing
                // was selected and nothing is saved.
                if ((_PesoBascula.Modo == Modo.Modificacion) && (_PesoBascula.PesoBasculaId <= 0)) {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }
				
				                
                // Each required field that is empty stops the save and puts the cursor back in it.
                if (string.IsNullOrEmpty(txtHoraEntrada.Text)) {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtHoraEntrada.Focus(); return;
				}
				
				if (string.IsNullOrEmpty(txtPlaca.Text)) {
                    MessageBox.Show("Ingrese la placa..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPlaca.Focus(); return;
                }

               

                // The weight type is read again from the combo before the checks, so they use the
                // current selection in upper case, e.g. "Bruto" becomes "BRUTO".
                _PesoBascula.AsignarTipoPeso(cboTipoPeso.Text.ToUpper());

                // On creation only the chosen weight may be filled and the other must be zero.
                // Example: type BRUTO with gross 12000 and tare 0 passes, but the same type with
                // tare 500 stops at the third check.
                if (_PesoBascula.Modo == Modo.Creacion) {
                    if ((_PesoBascula.TipoPeso.Equals("BRUTO")) && (Convert.ToInt32(txtPesoBruto.Text)) == 0) {
                        MessageBox.Show("No se ha ingresado el PESO BRUTO.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if ((_PesoBascula.TipoPeso.Equals("TARA")) && (Convert.ToInt32(txtTara.Text)) == 0) {
                        MessageBox.Show("No se ha ingresado la TARA.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if ((_PesoBascula.TipoPeso.Equals("BRUTO")) && (Convert.ToInt32(txtTara.Text)) > 0) {
                        MessageBox.Show("Peso de TARA no debe ingresarse.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if ((_PesoBascula.TipoPeso.Equals("TARA")) && (Convert.ToInt32(txtPesoBruto.Text)) > 0) {
                        MessageBox.Show("PESO BRUTO no debe ingresarse.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
				}
				
				// On modification both weights must be non-zero. The selected type only decides
				// which message appears. Example: type TARA with tare 3000 and gross 0 passes the
				// second check and stops at the fourth with "El PESO BRUTO no existe.".
				if (_PesoBascula.Modo == Modo.Modificacion) {
                    if ((_PesoBascula.TipoPeso.Equals("BRUTO")) && (Convert.ToInt32(txtPesoBruto.Text)) == 0) {
                        MessageBox.Show("No se ha ingresado el PESO BRUTO.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    
                    if ((_PesoBascula.TipoPeso.Equals("TARA")) && (Convert.ToInt32(txtTara.Text)) == 0) {
                        MessageBox.Show("No se ha ingresado la TARA.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    
                    if ((_PesoBascula.TipoPeso.Equals("BRUTO")) && (Convert.ToInt32(txtTara.Text)) == 0) {
                        MessageBox.Show("El Peso de TARA no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    
                    if ((_PesoBascula.TipoPeso.Equals("TARA")) && (Convert.ToInt32(txtPesoBruto.Text)) == 0) {
                        MessageBox.Show("El PESO BRUTO no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    
                }

                //Validar que el factor de conversión exista.

                
                bool booExiste = false;
                // The loop compares the values as decimals, so "1.0" typed in the field matches a
                // stored 1. It does not stop at the first match. An empty _FactoresConversion
                // leaves booExiste false, and the save is refused.
                foreach (object item in _FactoresConversion) {
                    if ( Convert.ToDecimal(txtFactor.Text) == Convert.ToDecimal(item)) {
                        booExiste = true;
                    }
                }

                
                if (booExiste!=true) {
                    MessageBox.Show("El factor de conversión no está registrado para este proceso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                } 
                
                // Fields are copied onto the record only after every check has passed. The weight
                // type and the values set by the TextChanged handlers are already on the record by
                // this point.
                _PesoBascula.BasculaId = _Bascula.BasculaId;
                
                _PesoBascula.Transportista.Identificacion = txtIdentificacionTransportista.Text;
                _PesoBascula.Transportista.Nombre = txtNombreTransportista.Text;
                
                
                
                _PesoBascula.FactorConversion = Convert.ToDecimal(txtFactor.Text);
                _PesoBascula.Placa = txtPlaca.Text;
                _PesoBascula.Notas = txtNotas.Text;

                // The id returned by the save replaces the record's id, so printing and the caller
                // both use the saved document. If the save throws, the catch below leaves the form
                // open.
                _PesoBascula.PesoBasculaId = PesosBascula.Get().Guardar(_PesoBascula);
                // Printing is modal and handles its own errors, so a failed print still lets
                // OkReturn and Close run.
                Imprimir(_PesoBascula.PesoBasculaId);
                OkReturn = true;
                this.Close();

            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes with the current id in ValReturn and does not save or validate anything.
        /// </summary>
        private void Aceptar() {
            try {
                this.OkReturn = true;
                this.ValReturn = _PesoBascula.PesoBasculaId;
                this.Close();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Return in the identification box searches with mode 2, and Return in the name boxes
        /// searches with mode 3. Both pass the database of the record's company.
        /// </summary>
        private void txtIdentificacionTercero_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyData.Equals(Keys.Return)) {
                    BuscarTercero(txtIdentificacionTercero.Text, 2, _PesoBascula.Empresa.BaseDatos); 
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtIdentificacionTransportista_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyData.Equals(Keys.Return)) {
                    BuscarTransportista(txtIdentificacionTransportista.Text, 2, _PesoBascula.Empresa.BaseDatos); 
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreTercero_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyData.Equals(Keys.Return)) {
                    BuscarTercero(txtNombreTercero.Text, 3, _PesoBascula.Empresa.BaseDatos); 
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreTransportista_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyData.Equals(Keys.Return)) {
                    BuscarTransportista(txtNombreTransportista.Text, 3, _PesoBascula.Empresa.BaseDatos); 
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e) {
            try {
                // The calendar starts from the current text, and its result is written back as a
                // short date in the current culture.
                this.txtHoraEntrada.Text = Calendario.Get().Show(txtHoraEntrada.Text).ToShortDateString();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuGuardar_Click(object sender, EventArgs e) {
            try {
                Guardar();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyData == Keys.Return) {
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fields are configured only when the search finds a record and the record is in
        /// modification mode. Otherwise the form is left as it was.
        /// </summary>
        private void BuscarPesoBascula(string serie, int numero) {
            try {
                if (_PesoBascula.Buscar(serie, numero)) {
                    if (_PesoBascula.Modo.Equals(Modo.Modificacion)) {
                        ConfigurarCampos(1);
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        private void btnBuscaTercero_Click(object sender, EventArgs e) {
            try {
                // When the lookup dialog is confirmed, its returned id goes to BuscarTercero with
                // mode 0 and the company database.
                frmConsultaTercero frmConsulta = new frmConsultaTercero(0);
                frmConsulta.ShowDialog();

                if (frmConsulta.OkReturn) {
                    BuscarTercero(frmConsulta.ValReturn.ToString(), 0, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtIdentificacionTercero_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Product searches use mode 1 for the code, mode 2 for the name, and mode 0 for an id
        /// chosen in the dialog.
        /// </summary>
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData.Equals(Keys.Return)) {
                BuscarProducto(txtCodigoProducto.Text, 1);
            }
        }

        private void txtNombre_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData.Equals(Keys.Return)) {
                BuscarProducto(txtNombreProducto.Text, 2);
            }
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e) {
            frmConsultaProducto frmConsulta = new frmConsultaProducto(0);
            frmConsulta.ShowDialog();

            if (frmConsulta.OkReturn) {
                BuscarProducto(frmConsulta.ValReturn.ToString(), 0);
            }
        }

       
        private void chkActivaPesoCargado_CheckedChanged(object sender, EventArgs e) {
            // The check box unlocks the gross weight box for typing and then moves the cursor
            // there.
            txtPesoBruto.ReadOnly = !chkActivaPesoBruto.Checked;
            txtPesoBruto.Focus();
        }

        private void chkActivaPesoVacio_CheckedChanged(object sender, EventArgs e) {
            txtTara.ReadOnly = !chkActivaTara.Checked;
            txtTara.Focus();
        }

        private void txtPesoBruto_TextChanged(object sender, EventArgs e) {
            // This runs on every keystroke. Text that is not numeric, such as a lone "-" or an
            // empty field, is skipped until it parses. The date and time are set again after
            // each weight change.
            decimal decPesoBruto;
            if (!decimal.TryParse(txtPesoBruto.Text, out decPesoBruto)) return;
            AsignarPesoBruto(decPesoBruto);
            ConfigurarFechaHora(_PesoBascula);
        }

        /// <summary>
        /// Follows the same rule as the gross weight handler: text that does not parse is skipped,
        /// and a valid tare refreshes the date and time.
        /// </summary>
        private void txtTara_TextChanged(object sender, EventArgs e) {
            decimal decTara;
            if (!decimal.TryParse(txtTara.Text, out decTara)) return;
            AsignarTara(decTara);
            ConfigurarFechaHora(_PesoBascula);
        }

        private void btnGuardar_Click(object sender, EventArgs e) {
            Guardar();            
        }

        private void Imprimir(int pesoBasculaId) {
            try {
                // The print form receives the document type constant for weighbridge tickets and
                // the id to print.
                frmImpresionComprobante frmImpresion = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBasculaId);
                frmImpresion.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                frmImpresion.Dispose();
            }
            catch (Exception) {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       

        private void btnImprimir_Click(object sender, EventArgs e) {
            Imprimir(_PesoBascula.PesoBasculaId);
        }

        private void frmEdicionPesoBascula_FormClosing(object sender, FormClosingEventArgs e) {

        }

        /// <summary>
        /// Both read buttons and the capture menu item call the same CapturarDato. Nothing here
        /// passes which weight field should get the reading.
        /// </summary>
        private void btnLeerPesoBruto_Click(object sender, EventArgs e) {
            CapturarDato();
        }

        private void btnLeerTara_Click(object sender, EventArgs e) {
            CapturarDato();
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e) {
            frmEdicionTercero frmTercero = new frmEdicionTercero(Modo.Creacion, 0, TipoTercero.TodosTerceros);

            // The edit form is shown only if it reports itself Valid. A newly created party is
            // then looked up by id with mode 0, and no database argument is passed.
            if (frmTercero.Valid) {
                frmTercero.ShowDialog();
                if (frmTercero.OkReturn) {
                    BuscarTercero(frmTercero.ValReturn.ToString(), 0);
                }
            }
        }

        private void mnuAgregarTransportista_Click(object sender, EventArgs e) {
            frmEdicionTercero frmTransportista = new frmEdicionTercero(Modo.Creacion, 0, TipoTercero.TodosTransportistas);

            if (frmTransportista.Valid) {
                frmTransportista.ShowDialog();
                if (frmTransportista.OkReturn) {
                    BuscarTransportista(frmTransportista.ValReturn.ToString(), 0);
                }
            }
        }

        #region Métodos de Lectura
        // called when we get some data
        public void OnReceive(IAsyncResult ar) {
            // just use some temporary variable for result of processing
            string strTmp = string.Empty;

            // The StateObject passed to BeginReceive comes back here with its socket and buffer,
            // so each callback keeps using the same state.
            var state = (StateObject)ar.AsyncState;
            var socket = state.workSocket;

            // If the socket is no longer connected, the callback does nothing and no further read
            // is started.
            if (socket.Connected) {
                try {

                    var read = socket.EndReceive(ar);
                    if (read > 0) {
                        // The builder is cleared before appending, so strTmp holds only the latest
                        // chunk. The bytes are decoded as ASCII, e.g. 5 bytes read give a
                        // 5-character string.
                        state.sb.Remove(0, state.sb.Length);
                        state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, read));

                        strTmp = state.sb.ToString();

                        Console.WriteLine(strTmp);

                        // forward listening for another portion of data
                        socket.BeginReceive(state.buffer, 0, 1024, SocketFlags.None, new AsyncCallback(OnReceive), state);
                    }
                    else {
                        // the remote side closed the connection
                        socket.Close();
                    }
                } catch (SocketException sex) {
                    // These are Windows Sockets error codes. The socket is closed for every code
                    // except 10004 (interrupted call) and 10053 (connection aborted by the local
                    // host). In both kinds of case no new read starts, so listening ends.
                    if (sex.ErrorCode == 10054 || (sex.ErrorCode != 10004 && sex.ErrorCode != 10053)) {
                        // close the socket
                        socket.Close();
                    }
                }catch (Exception) {
                    
                }
            }
        }
        #endregion

        /// <summary>
        /// The comparison ignores case. "ENTRADA" sets the display light to lime, and any other
        /// value sets it to red.
        /// </summary>
        private void ConfigurarTipoMovimiento(string tipoMovimiento) {
            if (tipoMovimiento.ToUpper().Equals("ENTRADA")) {
                display.ColorLight = Color.Lime;
            }
            else {
                display.ColorLight = Color.Red;
           }
        }

        private void btnAceptar_Click(object sender, EventArgs e) {
            Aceptar();
        }

        private void mnuGuardar_Click_1(object sender, EventArgs e) {
            Guardar();
        }

        private void mnuAceptar_Click(object sender, EventArgs e) {
            Aceptar();
        }

        private void mnuCapturarPeso_Click(object sender, EventArgs e) {
            CapturarDato();
        }

        private void btnCancelar_Click(object sender, EventArgs e) {
            
        }

        private void btnBuscarTransportista_Click(object sender, EventArgs e) {
            frmConsultaTercero frmConsulta = new frmConsultaTercero(0);
            frmConsulta.ShowDialog();

            if (frmConsulta.OkReturn) {
                BuscarTransportista(frmConsulta.ValReturn.ToString(), 0, _PesoBascula.Empresa.BaseDatos);
            }
        }

        private void frmEdicionPesoBascula_FormClosed(object sender, FormClosedEventArgs e) {
            
        }

      
        /// <summary>
        /// Both check boxes are disabled first, so only one can be enabled afterward. Index 0
        /// enables gross weight and any other index enables tare. Checked states are not changed
        /// here.
        /// </summary>
        private void cboTipoPeso_SelectedIndexChanged(object sender, EventArgs e) {
            _PesoBascula.AsignarTipoPeso (cboTipoPeso.Text.ToUpper());
            chkActivaPesoBruto.Enabled = false;
            chkActivaTara.Enabled = false;

            if (cboTipoPeso.SelectedIndex == 0) {
                chkActivaPesoBruto.Enabled = true;
            }
            else {
                chkActivaTara.Enabled = true;
            }
        }

        /// <summary>
        /// Takes effect only in creation mode. Setting SelectedIndex raises SelectedIndexChanged
        /// only when the index actually changes, and the explicit AsignarTipoPeso sets the type
        /// even when it does not.
        /// </summary>
        private void mnuPesoBruto_Click(object sender, EventArgs e) {
            if (_PesoBascula.Modo.Equals(Modo.Creacion))
            {
                cboTipoPeso.SelectedIndex = 0;
                _PesoBascula.AsignarTipoPeso("BRUTO");
            }
        }

        private void mnuTara_Click(object sender, EventArgs e) {
            if (_PesoBascula.Modo.Equals(Modo.Creacion))
            {
                cboTipoPeso.SelectedIndex = 1;
                _PesoBascula.AsignarTipoPeso("TARA");
            }
        }

        private void txtPesoBruto_NumericValueChanged(object sender, EventArgs e) {            
                if (chkActivaPesoBruto.Checked) {

                }
        }

        private void txtTara_NumericValueChanged(object sender, EventArgs e) {
            if (chkActivaTara.Checked)
            {

            }
        }

        private void btnPesosBasculaEntrada_Click(object sender, EventArgs e) {
            // ConsultarPesosEntrada repeats this mode check, so the menu path that calls it
            // directly is also limited to modification mode.
            if (_PesoBascula.Modo.Equals(Modo.Modificacion))
            {
                ConsultarPesosEntrada();
            }
        }

        private void ConsultarPesosEntrada()
        {
            try
            {
                if (_PesoBascula.Modo.Equals(Modo.Modificacion)) {
                    frmConsultaPesosEntrada frmConsulta = new frmConsultaPesosEntrada();
                    frmConsulta.ShowDialog();

                    if (frmConsulta.OkReturn) {
                        // The id picked in the entry-weights dialog is loaded with the Buscar
                        // overload that takes an id. Fields are configured only if that record is
                        // found.
                        int intPesoBasculaId = Convert.ToInt32(frmConsulta.ValReturn);

                        if (_PesoBascula.Buscar(intPesoBasculaId)) {
                            ConfigurarCampos(1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuPesosEntrada_Click(object sender, EventArgs e) {
            ConsultarPesosEntrada();
        }

        /// <summary>
        /// These handlers push a value into the record only when the text parses as a decimal.
        /// Partial input such as "-" is ignored until it becomes a number.
        /// </summary>
        private void txtPorcentajeImpurezas_TextChanged(object sender, EventArgs e) {
            decimal valor;
            if (decimal.TryParse(txtPorcentajeImpurezas.Text, out valor)) AsignarPorcentajeImpurezas(valor);
        }

        private void txtPrecioUnitario_TextChanged(object sender, EventArgs e) {
            decimal valor;
            if (decimal.TryParse(txtPrecioUnitario.Text, out valor)) AsignarPrecioUnitario(valor);
        }

        private void limpiarToolStripMenuItem_Click(object sender, EventArgs e) {
            // Lowers the gross weight by 10, e.g. 12500 becomes 12490. Setting Text raises
            // txtPesoBruto_TextChanged, which stores the new value and refreshes the date and
            // time.
            decimal decTmp = Convert.ToDecimal(txtPesoBruto.Text);
            txtPesoBruto.Text = (decTmp - 10).ToString(); 
        }

        private void validarToolStripMenuItem_Click(object sender, EventArgs e) {
            // Writes the record's Peso back into the gross box. Its TextChanged handler then
            // assigns that value to the record again.
            txtPesoBruto.Text = _PesoBascula.Peso.ToString();
        }

        private void txtPorcentajeHumedad_TextChanged(object sender, EventArgs e) {
            decimal valor;
            if (decimal.TryParse(txtPorcentajeHumedad.Text, out valor)) AsignarPorcentajeHumedad(valor);
        }

        private void txtTaraSacos_TextChanged(object sender, EventArgs e) {
            decimal valor;
            if (decimal.TryParse(txtTaraSacos.Text, out valor)) AsignarTaraSacos(valor);
        }

        private void btnBuscarSujetoPorIdentificacion_Click(object sender, EventArgs e) {
            BuscarTercero(txtIdentificacionTercero.Text, 2, _PesoBascula.Empresa.BaseDatos);
        }

        private void btnBuscarTransportistaPorIdentificacion_Click(object sender, EventArgs e) {
            BuscarTransportista(txtIdentificacionTransportista.Text, 2, _PesoBascula.Empresa.BaseDatos);
        }

        private void txtNumeroSacos_TextChanged(object sender, EventArgs e) {
            decimal valor;
            if (decimal.TryParse(txtNumeroSacos.Text, out valor)) AsignarNumeroBultos(valor);
        }

        /// <summary>
        /// The factor is stored on the record while typing. Guardar still rejects it unless it
        /// matches one of _FactoresConversion.
        /// </summary>
        private void txtFactor_TextChanged(object sender, EventArgs e) {
            decimal valor;
            if (decimal.TryParse(txtFactor.Text, out valor)) AsignarFactorConversion(valor);
            
        }

        private void mnuSeleccionarEmpresa_Click(object sender, EventArgs e)
        {
            AsignarEmpresa();
        }

        /// <summary>
        /// These menu items only move the cursor to their field and change no data.
        /// </summary>
        private void mnuPlaca_Click(object sender, EventArgs e) {
            txtPlaca.Focus();
        }

        private void mnuFactorConversion_Click(object sender, EventArgs e) {
            txtFactor.Focus();
        }

        private void mnuPorcentajeHumedad_Click(object sender, EventArgs e) {
            txtPorcentajeHumedad.Focus();
        }

        private void mnuPorcentajeImpurezas_Click(object sender, EventArgs e) {
            txtPorcentajeImpurezas.Focus();
        }

        private void mnuNumeroSacos_Click(object sender, EventArgs e) {
            txtNumeroSacos.Focus();
        }

        private void mnuTaraSacos_Click(object sender, EventArgs e) {
            txtTaraSacos.Focus();
        }

        private void mnuPrecioUnitario_Click(object sender, EventArgs e) {
            txtPrecioUnitario.Focus();
        }
        /// <summary>
        /// When called with disposing true, this disposes the designer's components container
        /// before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
