/*
 * Lets the user void a purchase invoice, service purchase invoice, purchase settlement, purchase
 * credit note or purchase debit note. The user picks a type in the combo, types a series and
 * number, and Buscar resolves them through BuscarDocumento into the DocumentoId and ComprobanteId
 * fields. Every later action reads those two fields, so a successful search must come before
 * voiding, viewing, editing the state or viewing payables. Buscar also asks the business layer for
 * related documents and enables the action buttons only once the user accepts. The two-argument
 * constructor preloads a given voucher, runs the search itself and locks the inputs. In that mode
 * a successful void closes the form with OkReturn set.
 */
using System;
using Ixmezo.Entorno;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmAnulacionCompras : Modal
    {
        Entidades.Compra _Compra = new Entidades.Compra();
        /// <summary>
        /// Document type id read from the combo at the start of each search. At 0 no type is
        /// chosen, and the type checks in the action methods match none of their cases.
        /// </summary>
        int DocumentoId = 0;
        /// <summary>
        /// Id of the found purchase or note, set by BuscarDocumento. It is reset to 0 when a search
        /// finds nothing and after a void, and the state editor refuses to open while it is 0.
        /// </summary>
        int ComprobanteId = 0;
        bool Advertencias = true;
        /// <summary>
        /// Set only by the two-argument constructor. After a successful void it makes
        /// AnularDocumento set OkReturn and close the form.
        /// </summary>
        bool Cerrar = false;

        /// <summary>
        /// Ventana que le permite anular documentos
        /// </summary>
        public frmAnulacionCompras(int documentoId)
        {
            InitializeComponent();
            // The combo must be bound before SelectedValue is set, because the value is matched
            // against the DocumentoId member of the bound list.
            ConsultarDocumentos();
            // The combo is disabled in the designer, so this preset is the only way the type is
            // chosen here. The user still enters the series and number and searches.
            cmbDocumentos.SelectedValue = documentoId;
        }

        /// <summary>
        /// Ventana que le permite anular documentos
        /// </summary>
        public frmAnulacionCompras(int documentoId, int comprobanteId)
        {
            // Opened with a known voucher id: the voucher's series and number are looked up so the
            // normal search path can run on them.
            try
            {
                // Set before any lookup, so a later successful void still closes the form even if
                // a step below fails and is caught.
                Cerrar = true;
                Advertencias = false;
                InitializeComponent();
                ConsultarDocumentos();

                // The three purchase types are looked up through the same Compras query, so one
                // branch covers them.
                if (documentoId == Negocio.Sistema.Documentos.FacturaCompra || documentoId == Negocio.Sistema.Documentos.FacturaCompraServicio || documentoId == Negocio.Sistema.Documentos.LiquidacionCompra)
                {
                    List<Entidades.Compra> consulta = Negocio.Compras.Compras.Get().Consultar(comprobanteId);
                    if (consulta.Count > 0)
                    {
                        // The type comes from the stored purchase rather than from documentoId,
                        // since any of the three purchase types lands in this branch.
                        cmbDocumentos.SelectedValue = consulta[0].DocumentoId;
                        txtSerie.Text = consulta[0].Serie;
                        txtNumero.Text = consulta[0].Numero.ToString();
                        // Runs the ordinary search with the series and number just written, which
                        // sets DocumentoId and ComprobanteId and enables the buttons. Passing null
                        // EventArgs is fine because the handler never reads it.
                        btnBuscar_Click(this, null);
                        // Locking the inputs keeps the form tied to the voucher the caller
                        // supplied.
                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }
                // Notes are looked up by their own services, and the passed documentoId is used as
                // the combo value directly.
                if (documentoId == Negocio.Sistema.Documentos.NotaCreditoCompra)
                {
                    List<Entidades.NotaCreditoCompra> consulta = NotasCreditoCompra.Get().Consultar(comprobanteId);
                    if (consulta.Count > 0)
                    {
                        cmbDocumentos.SelectedValue = documentoId;
                        txtSerie.Text = consulta[0].Serie;
                        txtNumero.Text = consulta[0].Numero.ToString();
                        btnBuscar_Click(this, null);
                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }
                if (documentoId == Negocio.Sistema.Documentos.NotaDebitoCompra)
                {
                    List<Entidades.NotaDebitoCompra> consulta = NotasDebitoCompra.Get().Consultar(comprobanteId);
                    if (consulta.Count > 0)
                    {
                        cmbDocumentos.SelectedValue = documentoId;
                        txtSerie.Text = consulta[0].Serie;
                        txtNumero.Text = consulta[0].Numero.ToString();
                        btnBuscar_Click(this, null);
                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any lookup failure is shown, and the form stays open with whatever was filled in
                // so far.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDocumentos()
        {
            try
            {
                List<Entidades.Documento> lstDocumentosDisponibles = Negocio.Sistema.Documentos.Get().ConsultarOrdenCodigo((int)EDocumentoCategoria.Compra);
                List<Entidades.Documento> lstDocumentosPermitidos = new List<Documento>();
                // Each allowed type is fetched by its id and the first row is taken. If a type is
                // missing, indexing [0] throws and the catch below shows the message, leaving the
                // combo unbound.
                lstDocumentosPermitidos.Add(Negocio.Sistema.Documentos.Get().Consultar(Negocio.Sistema.Documentos.FacturaCompra)[0]);
                lstDocumentosPermitidos.Add(Negocio.Sistema.Documentos.Get().Consultar(Negocio.Sistema.Documentos.FacturaCompraServicio)[0]);
                lstDocumentosPermitidos.Add(Negocio.Sistema.Documentos.Get().Consultar(Negocio.Sistema.Documentos.LiquidacionCompra)[0]);
                lstDocumentosPermitidos.Add(Negocio.Sistema.Documentos.Get().Consultar(Negocio.Sistema.Documentos.NotaCreditoCompra)[0]);
                lstDocumentosPermitidos.Add(Negocio.Sistema.Documentos.Get().Consultar(Negocio.Sistema.Documentos.NotaDebitoCompra)[0]);
                // The order of this list is the order shown in the combo: the three purchase
                // types, then the credit note, then the debit note.
                cmbDocumentos.DataSource = lstDocumentosPermitidos;
                cmbDocumentos.DisplayMember = "Nombre";
                // With ValueMember set to DocumentoId, SelectedValue reads and writes the numeric
                // document type id.
                cmbDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the payables button when at least one payable account is linked to the found
        /// voucher and hides it otherwise. For a type outside the five, the button is left
        /// untouched.
        /// </summary>
        private void ConfigurarCuentasPorPagar(int documentoId, int comprobanteId)
        {
            try
            {
                if (documentoId == Negocio.Sistema.Documentos.FacturaCompra || documentoId == Negocio.Sistema.Documentos.FacturaCompraServicio || documentoId == Negocio.Sistema.Documentos.LiquidacionCompra)
                {
                    List<Entidades.CuentaPorPagar> cuentaPorPagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(comprobanteId);
                    if (cuentaPorPagar.Count > 0)
                    {
                        btnVerCuntasPorPagar.Visible = true;
                    }
                    else
                    {
                        btnVerCuntasPorPagar.Visible = false;
                    }
                }
                if (documentoId == Negocio.Sistema.Documentos.NotaCreditoCompra)
                {
                    List<Entidades.CuentaPorPagar> cuentaPorPagar = CuentasPorPagarPorNotaCreditoCompra.Get().ConsultarPorNotaCredito(comprobanteId);

                    if (cuentaPorPagar.Count > 0)
                    {
                        btnVerCuntasPorPagar.Visible = true;
                    }
                    else
                    {
                        btnVerCuntasPorPagar.Visible = false;
                    }

                }
                if (documentoId == Negocio.Sistema.Documentos.NotaDebitoCompra)
                {
                    List<Entidades.CuentaPorPagar> cuentaPorPagar = CuentasPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(comprobanteId);
                    if (cuentaPorPagar.Count > 0)
                    {
                        btnVerCuntasPorPagar.Visible = true;
                    }
                    else
                    {
                        btnVerCuntasPorPagar.Visible = false;
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the payable account viewer for the found voucher. When several accounts come back,
        /// the first is used; when none is linked, nothing happens.
        /// </summary>
        private void VerCuentasPorPagar(int documentoId, int comprobanteId)
        {
            try
            {
                if (documentoId == Negocio.Sistema.Documentos.FacturaCompra || documentoId == Negocio.Sistema.Documentos.FacturaCompraServicio || documentoId == Negocio.Sistema.Documentos.LiquidacionCompra)
                {
                    List<Entidades.CuentaPorPagar> cuentaPorPagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(comprobanteId);
                    if (cuentaPorPagar.Count > 0)
                    {
                        CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar frmConsultaDocumento = new CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(cuentaPorPagar[0].CuentaPorPagarId);
                        frmConsultaDocumento.ShowDialog();
                    }
                }
                if (documentoId == Negocio.Sistema.Documentos.NotaCreditoCompra)
                {
                    List<Entidades.CuentaPorPagar> cuentaPorPagar = CuentasPorPagarPorNotaCreditoCompra.Get().ConsultarPorNotaCredito(comprobanteId);

                    if (cuentaPorPagar.Count > 0)
                    {
                        CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar frmConsultaDocumento = new CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(cuentaPorPagar[0].CuentaPorPagarId);
                        frmConsultaDocumento.ShowDialog();
                    }

                }
                if (documentoId == Negocio.Sistema.Documentos.NotaDebitoCompra)
                {
                    List<Entidades.CuentaPorPagar> cuentaPorPagar = CuentasPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(comprobanteId);
                    if (cuentaPorPagar.Count > 0)
                    {
                        CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar frmConsultaDocumento = new CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(cuentaPorPagar[0].CuentaPorPagarId);
                        frmConsultaDocumento.ShowDialog();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the voucher for the current DocumentoId, series and number through the service
        /// for that type, stores its id in ComprobanteId and returns whether one was found. For
        /// example, a credit note search for number 15 that returns one row sets ComprobanteId to
        /// that row's NotaCreditoCompraId and returns true.
        /// </summary>
        private Boolean BuscarDocumento(string serie, int numero)
        {
            Boolean docEncontrado = false;
            switch (DocumentoId)
            {
                case Negocio.Sistema.Documentos.FacturaCompra:
                    // Purchase types pass DocumentoId so the shared query can tell the three
                    // apart. The note services take only the series and number.
                    List<Entidades.Compra> compra = Negocio.Compras.Compras.Get().ConsultarPorNumeroParaAnular(DocumentoId, serie, numero);
                    if (compra.Count > 0)
                    {
                        ComprobanteId = compra[0].CompraId;
                        docEncontrado = true;
                    }
                    else
                    {
                        // Clearing the id on a miss stops later actions from using the voucher of
                        // an earlier search.
                        ComprobanteId = 0;
                        docEncontrado = false;
                    }
                    break;

                case Negocio.Sistema.Documentos.FacturaCompraServicio:
                    List<Entidades.Compra> compraServicio = Negocio.Compras.Compras.Get().ConsultarPorNumeroParaAnular(DocumentoId, serie, numero);
                    if (compraServicio.Count > 0)
                    {
                        ComprobanteId = compraServicio[0].CompraId;
                        docEncontrado = true;
                    }
                    else
                    {
                        ComprobanteId = 0;
                        docEncontrado = false;
                    }
                    break;

                case Negocio.Sistema.Documentos.LiquidacionCompra:
                    List<Entidades.Compra> liquidacionCompra = Negocio.Compras.Compras.Get().ConsultarPorNumeroParaAnular(DocumentoId, serie, numero);
                    if (liquidacionCompra.Count > 0)
                    {
                        ComprobanteId = liquidacionCompra[0].CompraId;
                        docEncontrado = true;
                    }
                    else
                    {
                        ComprobanteId = 0;
                        docEncontrado = false;
                    }
                    break;

                case Negocio.Sistema.Documentos.NotaCreditoCompra:
                    List<Entidades.NotaCreditoCompra> notaCreditoCompra = NotasCreditoCompra.Get().ConsultarPorNumeroParaAnular(serie, numero);
                    if (notaCreditoCompra.Count > 0)
                    {
                        ComprobanteId = notaCreditoCompra[0].NotaCreditoCompraId;
                        docEncontrado = true;
                    }
                    else
                    {
                        ComprobanteId = 0;
                        docEncontrado = false;
                    }
                    break;
                case Negocio.Sistema.Documentos.NotaDebitoCompra:
                    List<Entidades.NotaDebitoCompra> notaDebitoCompra = NotasDebitoCompra.Get().ConsultarPorNumeroParaAnular(serie, numero);
                    if (notaDebitoCompra.Count > 0)
                    {
                        ComprobanteId = notaDebitoCompra[0].NotaDebitoCompraId;
                        docEncontrado = true;
                    }
                    else
                    {
                        ComprobanteId = 0;
                        docEncontrado = false;
                    }
                    break;
                // An unknown type leaves ComprobanteId as it was and reports not found.
                default:
                    break;
            }
            if (docEncontrado)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the read-only consultation form that matches the current type, for ComprobanteId.
        /// </summary>
        private void VerDocumento()
        {
            try
            {
                if (DocumentoId == Negocio.Sistema.Documentos.FacturaCompra
                    || DocumentoId == Negocio.Sistema.Documentos.FacturaCompraServicio
                    || DocumentoId == Negocio.Sistema.Documentos.LiquidacionCompra)
                {
                    frmConsultaCompra frmConsultaCompra = new frmConsultaCompra(ComprobanteId);
                    frmConsultaCompra.ShowDialog();
                    // Forms shown with ShowDialog are not disposed when they close, so each one is
                    // disposed here after it returns.
                    frmConsultaCompra.Dispose();
                }

                if (DocumentoId == Negocio.Sistema.Documentos.NotaCreditoCompra)
                {
                    frmConsultaNotaCreditoCompra frmConsultaNotaCreditoCompra = new frmConsultaNotaCreditoCompra(ComprobanteId);
                    frmConsultaNotaCreditoCompra.ShowDialog();
                    frmConsultaNotaCreditoCompra.Dispose();
                }

                if (DocumentoId == Negocio.Sistema.Documentos.NotaDebitoCompra)
                {
                    frmConsultaNotaDebitoCompra frmConsultaNotaDebitoCompra = new frmConsultaNotaDebitoCompra(ComprobanteId);
                    frmConsultaNotaDebitoCompra.ShowDialog();
                    frmConsultaNotaDebitoCompra.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the inputs, resolves the voucher, warns about related documents and sets the
        /// buttons. The DocumentoId, ComprobanteId and button states it leaves behind are what
        /// every other action relies on.
        /// </summary>
        private void Buscar(String serie, int numero)
        {
            try
            {
                // Reset first so that a type from an earlier search is never reused when nothing
                // is selected.
                DocumentoId = 0;
                if (cmbDocumentos.SelectedIndex >= 0)
                {
                    DocumentoId = Convert.ToInt32(cmbDocumentos.SelectedValue.ToString());
                }
                if (DocumentoId <= 0)
                {
                    MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbDocumentos.Focus();
                    return;
                }
                // A number of 0 arrives here when the text was empty or not numeric, since both
                // callers parse with TryParse.
                if (numero <= 0)
                {
                    MessageBox.Show("Ingrese un número de documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string opcion = null;
                if (BuscarDocumento(serie, numero).Equals(true))
                {
                    if (DocumentoId == Negocio.Sistema.Documentos.FacturaCompra
                        || DocumentoId == Negocio.Sistema.Documentos.FacturaCompraServicio
                        || DocumentoId == Negocio.Sistema.Documentos.LiquidacionCompra)
                    {
                        // A non-empty message lists documents linked to this purchase. An empty or
                        // null message means the search goes on without asking.
                        string mensaje = Negocio.Compras.Compras.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                        if (!string.IsNullOrEmpty(mensaje))
                        {
                            // The buttons are disabled while the question is open and stay
                            // disabled if the user answers No, so nothing can act on a voucher the
                            // user declined.
                            btnAnular.Enabled = false;
                            btnVerDocumento.Enabled = false;
                            btnEditarEstado.Enabled = false;
                            // The DialogResult is compared by its name, so "No" matches
                            // DialogResult.No.
                            opcion = MessageBox.Show(mensaje + Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (opcion == "No")
                            {
                                return;
                            }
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
                        // Runs only when the user went on, so the payables button reflects the
                        // accepted voucher.
                        ConfigurarCuentasPorPagar(DocumentoId, ComprobanteId);
                    }
                    // The note branches enable only the view and void buttons. Only the purchase
                    // branch enables btnEditarEstado.
                    if (DocumentoId == Negocio.Sistema.Documentos.NotaCreditoCompra)
                    {
                        string mensaje = NotasCreditoCompra.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                        if (!string.IsNullOrEmpty(mensaje))
                        {
                            btnAnular.Enabled = false;
                            btnVerDocumento.Enabled = false;
                            opcion = MessageBox.Show(mensaje + Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (opcion == "No")
                            {
                                return;
                            }
                            btnAnular.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                        else
                        {
                            btnAnular.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                        ConfigurarCuentasPorPagar(DocumentoId, ComprobanteId);
                    }
                    if (DocumentoId == Negocio.Sistema.Documentos.NotaDebitoCompra)
                    {
                        string mensaje = NotasDebitoCompra.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                        if (!string.IsNullOrEmpty(mensaje))
                        {
                            btnAnular.Enabled = false;
                            btnVerDocumento.Enabled = false;
                            opcion = MessageBox.Show(mensaje + Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (opcion == "No")
                            {
                                return;
                            }
                            btnAnular.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                        else
                        {
                            btnAnular.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                        ConfigurarCuentasPorPagar(DocumentoId, ComprobanteId);
                    }
                }
                else
                {
                    // A miss disables the three action buttons. BuscarDocumento has already set
                    // ComprobanteId to 0 on this path.
                    btnAnular.Enabled = false;
                    btnVerDocumento.Enabled = false;
                    btnEditarEstado.Enabled = false;
                    MessageBox.Show("No existe un documento con ese número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation, requires a motive, then calls the Anular method of the service
        /// for the current type, passing ComprobanteId and the motive text.
        /// </summary>
        private void AnularDocumento()
        {
            try
            {
                string opcion = MessageBox.Show("¿Desea anular este documento?", Variables.TituloAplicacion,
                               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (opcion == "No")
                {
                    return;
                }
                // Checked after the confirmation, so the user confirms first and is sent back to
                // the motive box if it is empty.
                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese un motivo de anulación...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMotivo.Focus();
                    return;
                }
                if (DocumentoId == Negocio.Sistema.Documentos.FacturaCompra
                    || DocumentoId == Negocio.Sistema.Documentos.FacturaCompraServicio
                    || DocumentoId == Negocio.Sistema.Documentos.LiquidacionCompra)
                {
                    Negocio.Compras.Compras.Get().Anular(ComprobanteId, txtMotivo.Text);
                }
                if (DocumentoId == Negocio.Sistema.Documentos.NotaCreditoCompra)
                {
                    NotasCreditoCompra.Get().Anular(ComprobanteId, txtMotivo.Text);
                }
                if (DocumentoId == Negocio.Sistema.Documentos.NotaDebitoCompra)
                {
                    NotasDebitoCompra.Get().Anular(ComprobanteId, txtMotivo.Text);
                }
                // Reached only if the Anular call did not throw. A thrown error goes to the catch,
                // which leaves the fields and buttons as they were.
                MessageBox.Show("Documento anulado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing resets ComprobanteId and disables the void button, so the voided
                // voucher cannot be voided again from the same search.
                LimpiarCampos();

                if (Cerrar)
                {
                    // OkReturn tells the caller of the two-argument constructor that the void
                    // succeeded.
                    OkReturn = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps DocumentoId and the series text, so the user can type another number of the same
        /// type and series and search again.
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

        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            VerDocumento();
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the number box runs the same search as the magnifier button.
            if (e.KeyData == Keys.Return)
            {
                // Empty or non-numeric text becomes 0, which Buscar rejects with a message.
                int numero;
                int.TryParse(txtNumero.Text, out numero);
                Buscar(txtSerie.Text, numero);
            }
        }

        /// <summary>
        /// Disables the view and void buttons, so the user must search again before acting.
        /// </summary>
        private void cmbBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnVerDocumento.Enabled = false;
            btnAnular.Enabled = false;
        }

        /// <summary>
        /// btnCancelar is also the form's CancelButton, so Escape closes the form the same way.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            AnularDocumento();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Same conversion as in the Enter key handler. A bad number becomes 0, which
            // Buscar rejects with a message.
            int numero;
            int.TryParse(txtNumero.Text, out numero);
            Buscar(txtSerie.Text, numero);
        }

        /// <summary>
        /// Opens the state editor only after a successful search, passing the type, the voucher id
        /// and the current motive.
        /// </summary>
        private void btnEditarEstado_Click(object sender, EventArgs e)
        {
            try
            {

                if (DocumentoId > 0 && ComprobanteId > 0)
                {
                    frmEdicionEstadoDocumentoCompras frmEdicionEstadoDocumentoCompras = new frmEdicionEstadoDocumentoCompras(DocumentoId, ComprobanteId, txtMotivo.Text);
                    frmEdicionEstadoDocumentoCompras.ShowDialog();

                    if (frmEdicionEstadoDocumentoCompras.OkReturn)
                    {
                        // The returned value replaces the motive only when the editor was accepted
                        // and gave back non-empty text. The cast throws if the value is not a
                        // string, and the catch below shows that error.
                        if (!string.IsNullOrEmpty((string)frmEdicionEstadoDocumentoCompras.ValReturn))
                        {
                            txtMotivo.Text = (string)frmEdicionEstadoDocumentoCompras.ValReturn;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Uses the DocumentoId and ComprobanteId of the last search. The button becomes visible
        /// only through ConfigurarCuentasPorPagar.
        /// </summary>
        private void btnVerCuntasPorPagar_Click(object sender, EventArgs e)
        {
            try
            {
                VerCuentasPorPagar(DocumentoId, ComprobanteId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
