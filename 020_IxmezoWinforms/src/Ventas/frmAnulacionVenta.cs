/*
 * Lets the user find one issued sales document (invoice, receipt, credit note or debit note) by
 * series and number and void it with a written reason. The document type comes from the combo box
 * bound in ConsultarDocumentos; Buscar reads it into DocumentoId, and BuscarDocumento turns the
 * series and number into ComprobanteId. The void, view and state-edit buttons are enabled only
 * after that lookup succeeds. AnularDocumento, those buttons and the receivables button all act on
 * these two fields, so a search must run before any of them. The two-argument constructor preloads
 * and locks one given record, and makes the form close itself after voiding instead of clearing
 * for another search.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Ventas;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Winforms.CuentasPorCobrar;

namespace Ixmezo.Winforms.Ventas
{
    using Ventas = Ixmezo.Negocio.Ventas.Ventas;

    public partial class frmAnulacionVenta : Modal
    {
        /// <summary>
        /// Document type id that decides which business class is queried and voided. Buscar
        /// overwrites it from the combo's selected value at every search, so the value given to the
        /// constructor only matters until the first search.
        /// </summary>
        int DocumentoId = 0;
        /// <summary>
        /// Id of the record found by the last search (VentaId, NotaCreditoVentaId or
        /// NotaDebitoVentaId, depending on the type), or 0 when the search failed or the fields
        /// were cleared.
        /// </summary>
        int ComprobanteId = 0;

        bool Advertencias = true;
        /// <summary>
        /// When true, a successful void sets OkReturn and closes the form; when false, the form
        /// clears itself for the next document. Only the two-argument constructor sets it.
        /// </summary>
        bool Cerrar = false;

        /// <summary>
        /// Opens the form for free searching. The combo is bound first so that assigning
        /// SelectedValue can select the item whose DocumentoId equals documentoId.
        /// </summary>
        public frmAnulacionVenta(int documentoId)
        {
            this.DocumentoId = documentoId;
            InitializeComponent();
            ConsultarDocumentos();
            cmbDocumentos.SelectedValue = documentoId;
        }

        /// <summary>
        /// Opens the form on one known record. comprobanteId is looked up through the business
        /// class that matches documentoId, and its series and number are copied into the inputs.
        /// The search then runs as if the button had been pressed, and the inputs are locked. If
        /// the lookup returns no rows, the inputs stay editable and nothing is searched. Any
        /// exception is shown in a message box and the form is still created.
        /// </summary>
        public frmAnulacionVenta(int documentoId, int comprobanteId)
        {
            try
            {
                // A caller that names one record gets the form closed after voiding, rather than
                // cleared for another search.
                this.Cerrar = true;
                this.Advertencias = false;

                InitializeComponent();
                this.ConsultarDocumentos();
                cmbDocumentos.SelectedValue = documentoId;

                if (documentoId == (int)DocumentosVenta.FacturaVenta ||
                    documentoId == (int)DocumentosVenta.BoletaVenta)
                {
                    var ventas = Ventas.Get().Consultar(comprobanteId);

                    if (ventas.Count > 0)
                    {
                        // For invoices and receipts the combo is reset to the record's own
                        // DocumentoId. A comprobanteId that belongs to a receipt is therefore
                        // searched as a receipt, even if documentoId named an invoice.
                        cmbDocumentos.SelectedValue = ventas[0].DocumentoId;
                        txtSerie.Text = ventas[0].Serie;
                        txtNumero.Text = ventas[0].Numero.ToString();
                        // Null arguments are enough here because btnBuscar_Click only reads the
                        // combo, series and number just set.
                        btnBuscar_Click(this, null);

                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }

                if (documentoId == (int)DocumentosVenta.NotaCreditoVenta)
                {
                    var notaCredito = NotasCreditoVenta.Get().Consultar(comprobanteId);

                    if (notaCredito.Count > 0)
                    {
                        // Credit notes keep the combo value set from documentoId above, so the
                        // search uses the type that was passed in.
                        txtSerie.Text = notaCredito[0].Serie;
                        txtNumero.Text = notaCredito[0].Numero.ToString();

                        btnBuscar_Click(this, null);

                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }

                if (documentoId == (int)DocumentosVenta.NotaDebitoVenta)
                {
                    var notaDebito = NotasDebitoVenta.Get().Consultar(comprobanteId);

                    if (notaDebito.Count > 0)
                    {
                        // Same as for credit notes: the combo keeps documentoId, and only series
                        // and number come from the record.
                        txtSerie.Text = notaDebito[0].Serie;
                        txtNumero.Text = notaDebito[0].Numero.ToString();

                        btnBuscar_Click(this, null);

                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the receivables button when at least one account receivable is linked to the found
        /// record, and hides it when none is. The lookup used depends on the document type. For a
        /// type outside the four handled ones, the button's visibility is left as it was.
        /// </summary>
        private void ConfigurarCuentasPorCobrar(int documentoId, int comprobanteId)
        {
            try
            {
                if (documentoId == (int)DocumentosVenta.FacturaVenta ||
                    documentoId == (int)DocumentosVenta.BoletaVenta)
                {
                    var cuentasPorCobrar = CuentasPorCobrarPorVenta.Get()
                        .ConsultarPorVenta(comprobanteId);

                    if (cuentasPorCobrar.Count > 0)
                    {
                        btnVerCuntasPorCobrar.Visible = true;
                    }
                    else
                    {
                        btnVerCuntasPorCobrar.Visible = false;
                    }
                }

                if (documentoId == (int)DocumentosVenta.NotaCreditoVenta)
                {
                    var cuentasPorCobrar = CuentasPorCobrarPorNotaCreditoVenta.Get()
                        .ConsultarPorNotaCredito(comprobanteId);

                    if (cuentasPorCobrar.Count > 0)
                    {
                        btnVerCuntasPorCobrar.Visible = true;
                    }
                    else
                    {
                        btnVerCuntasPorCobrar.Visible = false;
                    }
                }

                if (documentoId == (int)DocumentosVenta.NotaDebitoVenta)
                {
                    var cuentasPorCobrar = CuentasPorCobrarPorNotaDebitoVenta.Get()
                        .ConsultarPorNotaDebito(comprobanteId);

                    if (cuentasPorCobrar.Count > 0)
                    {
                        btnVerCuntasPorCobrar.Visible = true;
                    }
                    else
                    {
                        btnVerCuntasPorCobrar.Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the receivables consultation for the first linked account receivable only; when
        /// none is linked, nothing opens. It uses the same per-type lookups as
        /// ConfigurarCuentasPorCobrar, queried again at click time.
        /// </summary>
        private void VerCuentasPorCobrar(int documentoId, int comprobanteId)
        {
            try
            {
                if (documentoId == (int)DocumentosVenta.FacturaVenta ||
                    documentoId == (int)DocumentosVenta.BoletaVenta)
                {
                    var cuentasPorCobrar = CuentasPorCobrarPorVenta.Get()
                        .ConsultarPorVenta(comprobanteId);

                    if (cuentasPorCobrar.Count > 0)
                    {
                        var frm = new frmConsultaDocumentoCuentaPorCobrar(
                            cuentasPorCobrar[0].CuentaPorCobrarId);
                        frm.ShowDialog();
                    }
                }

                if (documentoId == (int)DocumentosVenta.NotaCreditoVenta)
                {
                    var cuentasPorCobrar = CuentasPorCobrarPorNotaCreditoVenta.Get()
                        .ConsultarPorNotaCredito(comprobanteId);

                    if (cuentasPorCobrar.Count > 0)
                    {
                        var frm = new frmConsultaDocumentoCuentaPorCobrar(
                            cuentasPorCobrar[0].CuentaPorCobrarId);
                        frm.ShowDialog();
                    }
                }

                if (documentoId == (int)DocumentosVenta.NotaDebitoVenta)
                {
                    var cuentasPorCobrar = CuentasPorCobrarPorNotaDebitoVenta.Get()
                        .ConsultarPorNotaDebito(comprobanteId);

                    if (cuentasPorCobrar.Count > 0)
                    {
                        var frm = new frmConsultaDocumentoCuentaPorCobrar(
                            cuentasPorCobrar[0].CuentaPorCobrarId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDocumentos()
        {
            try
            {
                // Buscar later reads SelectedValue, which these settings make the DocumentoId of
                // the chosen item, while the item's Nombre is shown as text.
                cmbDocumentos.DataSource = Documentos.Get().ConsultarOrdenCodigo(2);
                cmbDocumentos.DisplayMember = "Nombre";
                cmbDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Turns series and number into a record id for the current DocumentoId. On a match it
        /// stores the first row's id in ComprobanteId and returns true; otherwise it stores 0 and
        /// returns false. Invoices and receipts share one query that also receives DocumentoId, so
        /// the same series and number can give different results per type. Notes use their own
        /// classes. Any other type id fails without a query.
        /// </summary>
        private bool BuscarDocumento(string serie, int numero)
        {
        	bool buscado = false;
        	
            switch (DocumentoId)
            {
                case (int)DocumentosVenta.FacturaVenta:
                    var factura = Ventas.Get().ConsultarPorNumeroParaAnular(DocumentoId, serie, numero);
                    if (factura.Count > 0)
                    {
                        ComprobanteId = factura[0].VentaId;
                        buscado = true;
                    }
                    else
                    {
                    	ComprobanteId = 0;
                    	buscado = false;
                    }
                	break;
                case (int)DocumentosVenta.BoletaVenta:
                    var boleta = Ventas.Get().ConsultarPorNumeroParaAnular(DocumentoId, serie, numero);
                    if (boleta.Count > 0)
                    {
                        ComprobanteId = boleta[0].VentaId;
                        buscado = true;
                    }
                    else
                    {
                    	ComprobanteId = 0;
                    	buscado = false;
                    }
                    break;
                case (int)DocumentosVenta.NotaCreditoVenta:
                    var notaCredito = NotasCreditoVenta.Get().ConsultarPorNumeroParaAnular(serie, numero);
                    if (notaCredito.Count > 0)
                    {
                        ComprobanteId = notaCredito[0].NotaCreditoVentaId;
                        buscado = true;
                    }
                    else
                    {
                        ComprobanteId = 0;
                        buscado = false;
                    }
                    break;
                case (int)DocumentosVenta.NotaDebitoVenta:
                    var notaDebito = NotasDebitoVenta.Get().ConsultarPorNumeroParaAnular(serie, numero);
                    if (notaDebito.Count > 0)
                    {
                        ComprobanteId = notaDebito[0].NotaDebitoVentaId;
                        buscado = true;
                    }
                    else
                    {
                        ComprobanteId = 0;
                        buscado = false;
                    }
                    break;
                default:
                	ComprobanteId = 0;
                	buscado = false;
                	break;
            }
 			
            if (buscado == true)
            {
            	return true;
            }
            else
            {
            	return false;
            }

        }

        /// <summary>
        /// Checks the inputs, runs BuscarDocumento and sets up the buttons from its result.
        /// Example: with the combo on a credit note, series "001001" and numero 0 (the callers'
        /// result for an empty number), the method stops at the "Ingrese un número" message before
        /// any query runs.
        /// </summary>
        private void Buscar(string serie, int numero)
        {
            try
            {
                // Reset first, so an empty combo selection leaves 0 and triggers the "Seleccione
                // un documento" message instead of reusing the previous type.
                DocumentoId = 0;

                // SelectedIndex is checked first because SelectedValue is null when nothing is
                // selected.
                if (cmbDocumentos.SelectedIndex >= 0)
                {
                    DocumentoId = Convert.ToInt32(cmbDocumentos.SelectedValue.ToString());
                }

                if (DocumentoId <= 0)
                {
                   	MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion,
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbDocumentos.Focus();
                    return;
                }
               
                if (numero <= 0)
                {
                    MessageBox.Show("Ingrese un número de documento...", Variables.TituloAplicacion,
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                string confirmarAnulacion = null;

                if (BuscarDocumento(serie, numero).Equals(true))
                {
                    // A non-empty text from ConsultarDocumentosRelacionados means other documents
                    // are related to this one. The buttons are disabled and the text is shown with
                    // a Yes/No question. Answering No returns with the buttons still disabled and
                    // without configuring receivables, so the document cannot be voided until it
                    // is searched again and confirmed.
                    if (DocumentoId == (int)DocumentosVenta.FacturaVenta || 
                        DocumentoId == (int)DocumentosVenta.BoletaVenta)
                    {
                    	var relacionGuiasRemision = Ventas.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                      	
                    	// Advertir si el documento tiene documentos relacionados
                    	if (!string.IsNullOrEmpty(relacionGuiasRemision))
                    	{
                    		// Inhabilitar botones
                    		btnAnular.Enabled = false;
                    		btnVerDocumento.Enabled = false;
                    		btnEditarEstado.Enabled = false;
                    		
                    		confirmarAnulacion = MessageBox.Show(relacionGuiasRemision + Environment.NewLine + "¿Desea continuar?", 
                                                                 Variables.TituloAplicacion,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button1).ToString();

                    		
                    		// DialogResult.No converts to the string "No", so this matches the No
                    		// button.
                    		if (confirmarAnulacion == "No")
                    		{
                    			return;
                    		}
                    		
                    		// Habilitar botones
                    		btnAnular.Enabled = true;
                    		btnVerDocumento.Enabled = true;
                    		btnEditarEstado.Enabled = true;
                    		
                    		txtMotivo.Focus();
                    		 
                    	}
                    	else
                    	{
                    		btnAnular.Enabled = true;
                        	btnVerDocumento.Enabled = true;
                        	btnEditarEstado.Enabled = true;
                        	txtMotivo.Focus();
                    	}
                    	
                    	// Runs after the buttons are set, whether or not there were related
                    	// documents, as long as the user did not stop at the question.
                    	ConfigurarCuentasPorCobrar(DocumentoId, ComprobanteId);
                    }
                    
                    
                  	
                    // Same flow as for sales, but the credit note class answers the
                    // related-documents query.
                    if (DocumentoId == (int)DocumentosVenta.NotaCreditoVenta)
                    {
		                var relacionGuiasRemision = NotasCreditoVenta.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                      	
                    	// Advertir si el documento tiene documentos relacionados
                    	if (!string.IsNullOrEmpty(relacionGuiasRemision))
                    	{
                    		// Inhabilitar botones
                    		btnAnular.Enabled = false;
                    		btnVerDocumento.Enabled = false;
                    		btnEditarEstado.Enabled = false;
                    		
                    		confirmarAnulacion = MessageBox.Show(relacionGuiasRemision + Environment.NewLine + "¿Desea continuar?", 
                                                                 Variables.TituloAplicacion,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button1).ToString();

                    		
                    		if (confirmarAnulacion == "No")
                    		{
                    			return;
                    		}
                    		
                    		// Habilitar botones
                    		btnAnular.Enabled = true;
                    		btnVerDocumento.Enabled = true;
                    		btnEditarEstado.Enabled = true;
                    		
                    		txtMotivo.Focus();
                    		 
                    	}
                    	else
                    	{
                    		btnAnular.Enabled = true;
                        	btnVerDocumento.Enabled = true;
                        	btnEditarEstado.Enabled = true;
                        	txtMotivo.Focus();
                    	}
                    	
                    	ConfigurarCuentasPorCobrar(DocumentoId, ComprobanteId);
                    }
                    
                    
                    // Same flow again, with the debit note class answering the related-documents
                    // query.
                    if (DocumentoId == (int)DocumentosVenta.NotaDebitoVenta)
                    {
		                var relacionGuiasRemision = NotasDebitoVenta.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                      	
                    	// Advertir si el documento tiene documentos relacionados
                    	if (!string.IsNullOrEmpty(relacionGuiasRemision))
                    	{
                    		// Inhabilitar botones
                    		btnAnular.Enabled = false;
                    		btnVerDocumento.Enabled = false;
                    		btnEditarEstado.Enabled = false;
                    		
                    		confirmarAnulacion = MessageBox.Show(relacionGuiasRemision + Environment.NewLine + "¿Desea continuar?", 
                                                                 Variables.TituloAplicacion,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button1).ToString();

                    		
                    		if (confirmarAnulacion == "No")
                    		{
                    			return;
                    		}
                    		
                    		// Habilitar botones
                    		btnAnular.Enabled = true;
                    		btnVerDocumento.Enabled = true;
                    		btnEditarEstado.Enabled = true;
                    		
                    		txtMotivo.Focus();
                    		 
                    	}
                    	else
                    	{
                    		btnAnular.Enabled = true;
                        	btnVerDocumento.Enabled = true;
                        	btnEditarEstado.Enabled = true;
                        	txtMotivo.Focus();
                    	}
                    	
                        ConfigurarCuentasPorCobrar(DocumentoId, ComprobanteId);
                    }
                }
                else
                {
                    // A failed search also disables the buttons. A record found earlier therefore
                    // cannot be voided after a search for another number, and ComprobanteId is
                    // already 0.
                    btnAnular.Enabled = false;
                    btnVerDocumento.Enabled = false;
                    btnEditarEstado.Enabled = false;

                    MessageBox.Show("No existe un documento con ese número.", Variables.TituloAplicacion,
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            
        }

        /// <summary>
        /// Asks for confirmation and requires a reason. It then calls the Anular of the class that
        /// matches DocumentoId, passing ComprobanteId and the reason text; both ids come from the
        /// form's fields as the last search left them. The confirmation comes before the reason
        /// check, so a user who confirms with an empty reason is asked again on the next click. A
        /// reason of only spaces passes the check.
        /// </summary>
        private void AnularDocumento(int idDocumento, int idComprobante)
        {
            try
            {
                var confirmarAnulacion = MessageBox.Show("¿Desea anular este documento?", Variables.TituloAplicacion,
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button1).ToString();

                if (confirmarAnulacion == "No")
                {
                    return;
                }

                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese un motivo de anulación...", Variables.TituloAplicacion,
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMotivo.Focus();
                    return;
                }
                                
                // Invoices and receipts both go through Ventas.Anular, which receives the document
                // type to tell them apart.
                if (DocumentoId == (int)DocumentosVenta.FacturaVenta)
                {
                    Ventas.Get().Anular((int)DocumentosVenta.FacturaVenta, ComprobanteId, txtMotivo.Text);
                }

                if (DocumentoId == (int)DocumentosVenta.BoletaVenta)
                {
                    Ventas.Get().Anular((int)DocumentosVenta.BoletaVenta, ComprobanteId, txtMotivo.Text);
                }

                if (DocumentoId == (int)DocumentosVenta.NotaCreditoVenta)
                {
                    NotasCreditoVenta.Get().Anular(ComprobanteId, txtMotivo.Text);
                }

                if (DocumentoId == (int)DocumentosVenta.NotaDebitoVenta)
                {
                    NotasDebitoVenta.Get().Anular(ComprobanteId, txtMotivo.Text);
                }
                
                MessageBox.Show("Documento anulado satisfactoriamente...", Variables.TituloAplicacion,
                             MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Forms opened for one record report success through OkReturn and close; otherwise
                // the fields are cleared for the next document.
                if (Cerrar)
                {
                    this.OkReturn = true;
                    this.Close();
                }
                else
                {
                    LimpiarCampos();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the found record and the typed number and reason, and disables the action
        /// buttons. The combo, series and DocumentoId stay, so the next search uses the same type
        /// and series.
        /// </summary>
        private void LimpiarCampos()
        {
            ComprobanteId = 0;
            txtNumero.Text = null;
            txtMotivo.Text = null;
            btnAnular.Enabled = false;
            btnVerDocumento.Enabled = false;
            btnEditarEstado.Enabled = false;
            txtNumero.Focus();
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            AnularDocumento (DocumentoId, ComprobanteId);
        }

        /// <summary>
        /// An empty or non-numeric number leaves numero at 0 after TryParse, and Buscar rejects
        /// that with its own message; the text "150" becomes 150.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            int numero;
            int.TryParse(txtNumero.Text, out numero);
            Buscar(txtSerie.Text, numero);
        }

        /// <summary>
        /// Opens the consultation form for the found record's type with whatever ComprobanteId the
        /// last search left. The button is enabled only after a successful search.
        /// </summary>
        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                if (DocumentoId == (int)DocumentosVenta.FacturaVenta ||
                    DocumentoId == (int)DocumentosVenta.BoletaVenta)

                    {
                        frmConsultaVentas frm = new frmConsultaVentas(ComprobanteId);
                        frm.ShowDialog();
                    }

                if (DocumentoId == (int)DocumentosVenta.NotaCreditoVenta)
                    {
                        frmConsultaNotaCreditoVenta frm = new frmConsultaNotaCreditoVenta(ComprobanteId);
                        frm.ShowDialog();
                    }

                if (DocumentoId == (int)DocumentosVenta.NotaDebitoVenta)
                    {
                        frmConsultaNotaDebitoVenta frm = new frmConsultaNotaDebitoVenta(ComprobanteId);
                        frm.ShowDialog();
                    }

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a plain Enter press starts the search;
        /// Shift+Enter does not match.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int numero;
                int.TryParse(txtNumero.Text, out numero);
                Buscar(txtSerie.Text, numero);
            }
        }

        private void cmbBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnVerDocumento.Enabled = false;
            btnAnular.Enabled = false;
        }

        /// <summary>
        /// Escape also triggers this, because the designer sets this button as the form's
        /// CancelButton.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtMotivo_Enter(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens the state editor only when both a type and a record are set, and passes it the
        /// current reason. When that dialog returns OkReturn with a non-empty string, that string
        /// replaces the reason text that AnularDocumento will send.
        /// </summary>
        private void btnEditarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                if (DocumentoId > 0 && ComprobanteId > 0)
                {
                    frmEdicionEstadoDocumentoVentas frm = new frmEdicionEstadoDocumentoVentas(DocumentoId, ComprobanteId, txtMotivo.Text);
                    frm.ShowDialog();
                    if (frm.OkReturn == true)
                    {
                        if (!string.IsNullOrEmpty((string)frm.ValReturn))
                        {
                            txtMotivo.Text = (string)frm.ValReturn;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The button is shown only after ConfigurarCuentasPorCobrar finds a linked receivable.
        /// VerCuentasPorCobrar already reports its own exceptions, so this handler mostly sees
        /// errors raised outside it.
        /// </summary>
        private void btnVerCuntasPorCobrar_Click(object sender, EventArgs e)
        {
            try
            {
                VerCuentasPorCobrar(DocumentoId, ComprobanteId);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
