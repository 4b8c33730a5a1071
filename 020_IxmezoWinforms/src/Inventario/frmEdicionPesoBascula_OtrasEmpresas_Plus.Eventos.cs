/*
 * Connects the controls and menu items of a weigh-scale ticket dialog to helper methods held
 * elsewhere in the partial class, mostly through the shared _PesoBascula object. Pressing Enter in
 * the search boxes, or picking a row in a lookup dialog, sends text or a returned id to
 * BuscarTercero, BuscarTransportista or BuscarProducto with a numeric mode argument. Numeric text
 * boxes parse their text on every change and pass the value on through the Asignar* methods only
 * when it parses. The weight-type combo, the menu shortcuts and the check boxes decide which of
 * gross weight or tare can be edited. _PesoBascula.Modo gates the entry-weight lookup (Editar) and
 * the weight-type shortcuts (Agregar). An asynchronous socket callback keeps re-arming itself to
 * read ASCII data and write it to the console.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Keys=System.Windows.Forms.Keys;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmEdicionPesoBascula_OtrasEmpresas_Plus : Modal
    {
        /// <summary>
        /// Enter searches third parties by the typed name with mode 3 against the database of the
        /// empire currently set on _PesoBascula, so Empresa must be assigned before this runs.
        /// </summary>
        void txtNombreTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    this.BuscarTercero(this.txtNombreTercero.Text, 3, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Same pattern as the third-party name search: Enter runs mode 3 against the current
        /// company's database, and any error is shown in a message box instead of propagating.
        /// </summary>
        void txtNombreTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    this.BuscarTransportista(this.txtNombreTransportista.Text, 3, _PesoBascula.Empresa.BaseDatos);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens seeded with the current text of txtHoraEntrada, and the date
                // it returns is written back in short date form, which drops any time part.
                this.txtHoraEntrada.Text = Calendario.Get().Show(this.txtHoraEntrada.Text).ToShortDateString();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Fields are reconfigured only when the series and number are found and the loaded record
        /// is in Editar mode, so a successful search in any other mode leaves the form layout as it
        /// is.
        /// </summary>
        private void BuscarPesoBascula(String serie, int numero)
        {
            try
            {
                if (_PesoBascula.Buscar(serie, numero))
                {
                    if (_PesoBascula.Modo.Equals(Modo.Editar))
                    {
                        ConfigurarCampos(1);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        void btnBuscaTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // Once the lookup dialog confirms, its returned value is converted to text and
                // searched with mode 0, the same mode used for ids returned by the other lookup
                // dialogs here.
                frmConsultaTercero frmTercero = new frmConsultaTercero(0, null);
                
                frmTercero.ShowDialog();
                
                if (frmTercero.OkReturn)
                    this.BuscarTercero(frmTercero.ValReturn.ToString(), 0, _PesoBascula.Empresa.BaseDatos);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        void txtIdentificacionTercero_TextChanged(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Product searches use mode 1 for the code box, mode 2 for the name box and mode 0 for a
        /// dialog id. These handlers have no try/catch, so an exception from BuscarProducto is not
        /// turned into a message box.
        /// </summary>
        void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                this.BuscarProducto(this.txtCodigoProducto.Text, 1);
            }
        }

        void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                this.BuscarProducto(this.txtNombreProducto.Text, 2);
            }
        }
        
        void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            frmConsultaProducto frmproducto = new frmConsultaProducto(0, null);
            
            frmproducto.ShowDialog();
            
            if (frmproducto.OkReturn)
                this.BuscarProducto(frmproducto.ValReturn.ToString(), 0);
        }
        
        void chkActivaPesoCargado_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is named after a loaded weight but reads chkActivaPesoBruto, so
            // checking that box unlocks the gross-weight box and unchecking it makes the box
            // read-only again.
            this.txtPesoBruto.ReadOnly = !this.chkActivaPesoBruto.Checked;
            this.txtPesoBruto.Focus();
        }
        
        void chkActivaPesoVacio_CheckedChanged(object sender, EventArgs e)
        {
            // Tare gets the same toggle: the box is editable only while chkActivaTara is checked,
            // and focus moves to it either way.
            this.txtTara.ReadOnly = !this.chkActivaTara.Checked;
            this.txtTara.Focus();
        }
        
        void txtPesoBruto_TextChanged(object sender, EventArgs e)
        {
            
            // This runs on every keystroke and on every programmatic assignment, including the
            // adjust and validate menu items. Empty or non-numeric text is not assigned.
            decimal valorPesoBruto;
            // decimal.TryParse uses the current culture, so the accepted decimal and group
            // separators follow the machine's regional settings.
            if (decimal.TryParse(this.txtPesoBruto.Text, out valorPesoBruto))
                this.AsignarPesoBruto(valorPesoBruto);
            // The date/time refresh runs even when parsing fails, so clearing the box still calls
            // ConfigurarFechaHora while the last valid weight stays assigned.
            this.ConfigurarFechaHora(this._PesoBascula);
        }

        void txtTara_TextChanged(object sender, EventArgs e)
        {
            // Same as for gross weight: the value is assigned only when the text parses as a
            // decimal, and the date/time is refreshed after every change.
            decimal valorTara;
            if (decimal.TryParse(this.txtTara.Text, out valorTara))
                this.AsignarTara(valorTara);
            this.ConfigurarFechaHora(this._PesoBascula);
        }

        void btnGuardar_Click(object sender, EventArgs e)
        {
            this.Guardar();
        }
        
        private void Imprimir(int pesoBasculaId)
        {
            try
            {
                // The report form receives the weigh-ticket document type constant and the record
                // id, and it is disposed explicitly because a form shown with ShowDialog is not
                // disposed when it closes.
                Ixmezo.Reportes.frmImpresionComprobante frmComprobante = new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA, pesoBasculaId);
                
                frmComprobante.ShowDialog();
                frmComprobante.Dispose();
            }
            catch (Exception)
            {
                // Any exception, whether from building the report or from showing it, is replaced
                // by one fixed message, so the original exception text is not shown.
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        void btnImprimir_Click(object sender, EventArgs e)
        {
            this.Imprimir(this._PesoBascula.PesoBasculaId);
        }
        
        void frmEdicionPesoBascula_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        
        /// <summary>
        /// Both read buttons call the same CapturarDato with no argument, so which weight gets the
        /// reading is not decided here.
        /// </summary>
        void btnLeerPesoBruto_Click(object sender, EventArgs e)
        {
            this.CapturarDato();
        }
        
        void btnLeerTara_Click(object sender, EventArgs e)
        {
            this.CapturarDato();
        }
        
        void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            // A new third party of type Cliente is created in Agregar mode with id 0. The dialog
            // opens only if the form reports itself Valid, and on OK the new id is looked up with
            // the two-argument BuscarTercero overload, without a database argument.
            Ixmezo.Winforms.Sistema.frmEdicionTercero frmTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, 0, TipoTercero.Cliente);
            
            if (frmTercero.Valid)
            {
                frmTercero.ShowDialog();
                
                if (frmTercero.OkReturn)
                    this.BuscarTercero(frmTercero.ValReturn.ToString(),0);
            }
        }
        
        void mnuAgregarTransportista_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero frmTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Agregar, 0, TipoTercero.Transportista);
            
            if (frmTercero.Valid)
            {
                frmTercero.ShowDialog();
                
                if (frmTercero.OkReturn)
                    this.BuscarTransportista(frmTercero.ValReturn.ToString(), 0);
            }
        }

        /// <summary>
        /// Callback for BeginReceive. Each successful read replaces the StringBuilder contents with
        /// the newly decoded bytes, so content holds only the latest chunk, not all the data
        /// received. The socket is then read again into the same state. A read of 0 bytes re-arms
        /// nothing, which ends the loop. The method touches no form controls.
        /// </summary>
        public void OnReceive(IAsyncResult ar)
        {
            string content = string.Empty;
            
            // Recuperar el objeto y el Socket associados al parámetro asíncrono.
            StateObject state = (StateObject)ar.AsyncState;
            Socket recepcionSocket = state.workSocket;

            // Leer datos del cliente.
            if (recepcionSocket.Connected)
            {
                try
                {
                    // EndReceive completes the pending read. It must be called once for each
                    // BeginReceive before the buffer holds that read's data.
                    int bytesRead = recepcionSocket.EndReceive(ar);
                    
                    if (bytesRead > 0)
                    {
                        // Clearing first means a 3-byte read after a 10-byte read yields only the
                        // 3 new characters, with none left over from the earlier chunk.
                        state.sb.Remove(0, state.sb.Length);
                        state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                        content = state.sb.ToString();
                        
                        Console.WriteLine(content);
                        
                        // Re-arming asks for up to 1024 bytes at offset 0, so state.buffer must be
                        // at least 1024 bytes long.
                        recepcionSocket.BeginReceive(state.buffer, 0, 1024, SocketFlags.None, new AsyncCallback(OnReceive), state);

                    }
                }
                catch (SocketException ex)
                {
                    // Code 10054 and any code other than 10004 or 10053 close the socket. For
                    // 10004 and 10053 the socket is left open, but no new receive is started, so
                    // reading stops either way. Other exception types are ignored silently.
                    if (ex.ErrorCode == 10054)
                    {
                        recepcionSocket.Close();
                    }
                    else if (ex.ErrorCode != 10004 && ex.ErrorCode != 10053)
                    {
                        recepcionSocket.Close();
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        
        
        /// <summary>
        /// The comparison ignores case through ToUpper, so "entrada" or "Entrada" turns the display
        /// lime, and every other value, including an empty string, turns it red. A null argument
        /// throws.
        /// </summary>
        void ConfigurarTipoMovimiento(String tipoMovimiento)
        {
            if (tipoMovimiento.ToUpper().Equals("ENTRADA"))
            {
                this.display.ColorLight = Color.Lime;
            }
            else
            {
                this.display.ColorLight = Color.Red;
            }
        }

        void btnAceptar_Click(object sender, EventArgs e)
        {
            this.Aceptar();
        }

        void mnuGuardar_Click_1(object sender, EventArgs e)
        {
            this.Guardar();
        }
        
        void mnuAceptar_Click(object sender, EventArgs e)
        {
            this.Aceptar();
        }
        
        void mnuCapturarPeso_Click(object sender, EventArgs e)
        {
            this.CapturarDato();
        }
        
        void btnCancelar_Click(object sender, EventArgs e)
        {
               
        }
        
        void btnBuscarTransportista_Click(object sender, EventArgs e)
        {
            frmConsultaTercero frmTercero = new frmConsultaTercero(0, null);
            
            frmTercero.ShowDialog();
            
            if (frmTercero.OkReturn)
                this.BuscarTransportista(frmTercero.ValReturn.ToString(), 0, _PesoBascula.Empresa.BaseDatos);
        }
        
        void frmEdicionPesoBascula_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        
        void cboTipoPeso_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo text is uppercased before it is assigned. Both check boxes are then
            // disabled and exactly one is re-enabled: index 0 enables gross weight, and any other
            // index, including -1, enables tare.
            _PesoBascula.AsignarTipoPeso(this.cboTipoPeso.Text.ToUpper());

            chkActivaPesoBruto.Enabled = false;
            chkActivaTara.Enabled = false;
            
            if (cboTipoPeso.SelectedIndex == 0)
            {
                this.chkActivaPesoBruto.Enabled = true;
            }
            else{
                this.chkActivaTara.Enabled = true;
            }

        }
        
        void mnuPesoBruto_Click(object sender, EventArgs e)
        {
            // The shortcut works only while adding. Setting SelectedIndex raises
            // SelectedIndexChanged only when the index actually changes, so the explicit
            // AsignarTipoPeso call makes sure "BRUTO" is assigned even when index 0 was already
            // selected.
            if (_PesoBascula.Modo.Equals(Modo.Agregar))
            {
                this.cboTipoPeso.SelectedIndex = 0;
                _PesoBascula.AsignarTipoPeso("BRUTO");
            }
        }
        
        void mnuTara_Click(object sender, EventArgs e)
        {
            if (_PesoBascula.Modo.Equals(Modo.Agregar))
            {
                // Tare mirror of the gross-weight shortcut: it selects index 1 and assigns "TARA"
                // directly, for the same reason.
                this.cboTipoPeso.SelectedIndex = 1;
                _PesoBascula.AsignarTipoPeso("TARA");
            }
        }
        
        void txtPesoBruto_NumericValueChanged(object sender, EventArgs e)
        {
            if (chkActivaPesoBruto.Checked)
            {
                
            }
        }
        
        void txtTara_NumericValueChanged(object sender, EventArgs e)
        {
            if (chkActivaTara.Checked)
            {
                
            }
        }
        
        void btnPesosBasculaEntrada_Click(object sender, EventArgs e)
        {
            // The mode is checked both here and inside ConsultarPesosEntrada. The menu path,
            // mnuPesosEntrada_Click, relies only on the inner check.
            if (_PesoBascula.Modo.Equals(Modo.Editar))
            {
                this.ConsultarPesosEntrada();
            }
        }
        
        private void ConsultarPesosEntrada()
        {
            try
            {
                if (_PesoBascula.Modo.Equals(Modo.Editar))
                {
                    frmConsultaPesosEntrada frmConsulta = new frmConsultaPesosEntrada();
                    
                    frmConsulta.ShowDialog();
                    
                    if (frmConsulta.OkReturn)
                    {
                        
                        // ValReturn is converted with Convert.ToInt32 and used as a record id. A
                        // value that cannot be converted throws, and the catch below reports it.
                        if(this._PesoBascula.Buscar(Convert.ToInt32(frmConsulta.ValReturn)))
                        {
                            this.ConfigurarCampos(1);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        void mnuPesosEntrada_Click(object sender, EventArgs e)
        {
            this.ConsultarPesosEntrada();
        }
        
        void txtPorcentajeImpurezas_TextChanged(object sender, EventArgs e)
        {
            // Like the other numeric TextChanged handlers below, this pushes the value on every
            // edit when the text parses as a decimal.
            decimal valorImpurezas;
            // A failed parse, for example while the user is partway through typing "12.", leaves
            // the last assigned percentage unchanged instead of resetting it.
            if (decimal.TryParse(this.txtPorcentajeImpurezas.Text, out valorImpurezas))
                this.AsignarPorcentajeImpurezas(valorImpurezas);
        }
        
        void txtPrecioUnitario_TextChanged(object sender, EventArgs e)
        {
            decimal valorPrecio;
            if (decimal.TryParse(this.txtPrecioUnitario.Text, out valorPrecio))
                this.AsignarPrecioUnitario(valorPrecio);
        }
        
        void limpiarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Convert.ToDecimal throws on empty or non-numeric text, and this handler has no
            // try/catch. For "1250" the box becomes "1240", which fires txtPesoBruto_TextChanged
            // and assigns 1240.
            decimal valPeso = Convert.ToDecimal(this.txtPesoBruto.Text);
            
            this.txtPesoBruto.Text = (valPeso - 10).ToString();
        }
        
        void validarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writing the stored Peso back into the box goes through txtPesoBruto_TextChanged, so
            // the value is assigned again and the date/time is refreshed.
            this.txtPesoBruto.Text = _PesoBascula.Peso.ToString();
        }
        
        void txtPorcentajeHumedad_TextChanged(object sender, EventArgs e)
        {
            decimal valorHumedad;
            if (decimal.TryParse(this.txtPorcentajeHumedad.Text, out valorHumedad))
                this.AsignarPorcentajeHumedad(valorHumedad);
        }
        
        void txtTaraSacos_TextChanged(object sender, EventArgs e)
        {
            decimal valorTaraSacos;
            if (decimal.TryParse(this.txtTaraSacos.Text, out valorTaraSacos))
                this.AsignarTaraSacos(valorTaraSacos);
        }
        
        void btnBuscarSujetoPorIdentificacion_Click(object sender, EventArgs e)
        {
            // Clicking this button searches with mode 2 using the identification text, where the
            // Enter handlers above use mode 3 with the name text.
            this.BuscarTercero(this.txtIdentificacionTercero.Text, 2, _PesoBascula.Empresa.BaseDatos);
        }
        
        void btnBuscarTransportistaPorIdentificacion_Click(object sender, EventArgs e)
        {
            this.BuscarTransportista(this.txtIdentificacionTransportista.Text, 2, _PesoBascula.Empresa.BaseDatos);
        }
        
        void txtNumeroSacos_TextChanged(object sender, EventArgs e)
        {
            decimal valorNumeroSacos;
            // The bag count is parsed as a decimal and passed to AsignarNumeroBultos, so text such
            // as "12.5" is accepted as it stands.
            if (decimal.TryParse(this.txtNumeroSacos.Text, out valorNumeroSacos))
                this.AsignarNumeroBultos(valorNumeroSacos);
        }
        
        void txtFactor_TextChanged(object sender, EventArgs e)
        {
            decimal valorFactor;
            // The conversion factor follows the same parse-then-assign rule: it is assigned only
            // when the text parses.
            if (decimal.TryParse(this.txtFactor.Text, out valorFactor))
                this.AsignarFactorConversion(valorFactor);
        }
        
        void mnuSeleccionarEmpresa_Click(object sender, EventArgs e)
        {
            this.AsignarEmpresa();
        }
        
        void mnuPlaca_Click(object sender, EventArgs e)
        {
            // These menu items only move focus to their matching input box. They give keyboard
            // access to the fields and change no values themselves.
            this.txtPlaca.Focus();
        }
        
        void mnuFactorConversion_Click(object sender, EventArgs e)
        {
            this.txtFactor.Focus();
        }
        
        void mnuPorcentajeHumedad_Click(object sender, EventArgs e)
        {
            this.txtPorcentajeHumedad.Focus();
        }
        
        void mnuPorcentajeImpurezas_Click(object sender, EventArgs e)
        {
            this.txtPorcentajeImpurezas.Focus();
        }
        
        void mnuNumeroSacos_Click(object sender, EventArgs e)
        {
            this.txtNumeroSacos.Focus();
        }
        
        void mnuTaraSacos_Click(object sender, EventArgs e)
        {
            this.txtTaraSacos.Focus();
        }
        
        void mnuPrecioUnitario_Click(object sender, EventArgs e)
        {
            this.txtPrecioUnitario.Focus();
        }

        /// <summary>
        /// Only managed resources are released, and only when disposing is true. components is the
        /// designer's container, and it is null when no designer component was added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
