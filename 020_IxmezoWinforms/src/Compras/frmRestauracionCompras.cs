/*
 * Implements a modal form that finds one purchase document by type, serie and number, warns about
 * documents related to it, lets the user open it and restores it with a typed reason. Buscar reads
 * the selected type into DocumentoId, and BuscarDocumento stores the matching record id in
 * ComprobanteId. VerDocumento and RestaurarDocumento both branch on these two fields. The Ver and
 * Restaurar buttons are enabled only after a search succeeds, and LimpiarCampos or a failed search
 * disables them again. The two-argument constructor preloads a given record, locks the search
 * inputs and closes the form once the restore succeeds.
 */
using System;
using System.Windows.Forms;

using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Negocio;

namespace Ixmezo.Winforms.Compras
{
    public class frmRestauracionCompras : Winforms.Formularios.Modal
    {
        #region 0. Variables
        private Entidades.Compra _Compra = new Entidades.Compra();
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox2;
        private Ixmezo.Winforms.Controles.Label lblDocumento;
        private Ixmezo.Winforms.Controles.Label label2;
        /// <summary>
        /// Starts with the text "0" from InitializeComponent; its Text is parsed with int.TryParse
        /// before every search.
        /// </summary>
        private Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Button btnCancelar;
        private Ixmezo.Winforms.Controles.Button btnRestaurar;
        private Ixmezo.Winforms.Controles.Button btnVerDocumento;
        private Ixmezo.Winforms.Controles.Button btnBuscar;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label7;
        /// <summary>
        /// Disabled in InitializeComponent, so its selection changes only when a constructor sets
        /// SelectedValue.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cmbDocumentos;
        /// <summary>
        /// Six-digit masked input whose Text is passed unchanged as the serie to every lookup.
        /// </summary>
        private Winforms.Controles.MaskedTextBox txtSerie;
        /// <summary>
        /// Holds designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Document type for the current search, taken from cmbDocumentos in Buscar; 0 means none
        /// is selected. It picks the branch in BuscarDocumento, VerDocumento and
        /// RestaurarDocumento.
        /// </summary>
        int DocumentoId = 0;
        /// <summary>
        /// Id of the record found by the last search. Depending on DocumentoId it is a CompraId,
        /// NotaCreditoCompraId or NotaDebitoCompraId. It is 0 after a miss and after LimpiarCampos.
        /// </summary>
        int ComprobanteId = 0;
        #endregion

        #region 1. Inicializar
        /// <summary>
        /// Opens the form with a type preselected and leaves the serie and number for the user to
        /// enter.
        /// </summary>
        public frmRestauracionCompras(int documentoId)
        {
            InitializeComponent();

            //Consultar Documentos
            ConsultarDocumentos();

            // Must follow ConsultarDocumentos, because the value is matched against the
            // DocumentoId member of the bound list.
            cmbDocumentos.SelectedValue = documentoId;
        }

        /// <summary>
        /// Set only by the two-argument constructor. When true, RestaurarDocumento closes the form
        /// after a successful restore; otherwise the form stays open for another search.
        /// </summary>
        bool Cerrar = false;

        /// <summary>
        /// Loads the record identified by comprobanteId, fills the serie and number, runs the
        /// search, and locks the inputs so only that record can be restored.
        /// </summary>
        public frmRestauracionCompras(int documentoId, int comprobanteId)
        {
            try
            {
                Cerrar = true;
                InitializeComponent();
                ConsultarDocumentos();

                // For these three values the combo takes the DocumentoId stored on the loaded
                // record, not the argument. The other branches use the argument itself.
                if (documentoId == 1 || documentoId == 9 || documentoId == 59)
                {
                    var consultaCompra = Negocio.Compras.Compras.Get().Consultar(comprobanteId);

                    if (consultaCompra.Count > 0)
                    {
                        cmbDocumentos.SelectedValue = consultaCompra[0].DocumentoId;
                        txtSerie.Text = consultaCompra[0].Serie;
                        txtNumero.Text = consultaCompra[0].Numero.ToString();

                        // Called with null event args. It parses txtNumero and runs Buscar, which
                        // needs the combo, serie and number set just above; on success it enables
                        // Restaurar and Ver.
                        btnBuscar_Click(this, null);

                        // Disabled after the search so the target record cannot be changed from
                        // here on.
                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }

                if (documentoId == 4)
                {
                    var consultaNotaCredito = Negocio.Compras.NotasCreditoCompra.Get().Consultar(comprobanteId);

                    if (consultaNotaCredito.Count > 0)
                    {
                        cmbDocumentos.SelectedValue = documentoId;
                        txtSerie.Text = consultaNotaCredito[0].Serie;
                        txtNumero.Text = consultaNotaCredito[0].Numero.ToString();

                        // Same search path as the first branch, run on the note's serie and
                        // number.
                        btnBuscar_Click(this, null);

                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }

                if (documentoId == 65)
                {
                    var consultaNotaDebitoCompra = Negocio.Compras.NotasDebitoCompra.Get().Consultar(comprobanteId);

                    if (consultaNotaDebitoCompra.Count > 0)
                    {
                        cmbDocumentos.SelectedValue = documentoId;
                        txtSerie.Text = consultaNotaDebitoCompra[0].Serie;
                        txtNumero.Text = consultaNotaDebitoCompra[0].Numero.ToString();

                        // Same search path as the first branch, run on the note's serie and
                        // number.
                        btnBuscar_Click(this, null);

                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // A failing lookup only shows the message. The constructor still completes, and
                // the form opens with whatever state was reached.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
        }
        #endregion

        #region 2. Métodos

        #region 2.0 Consultar Documentos
        /// <summary>
        /// Binds the combo to a fixed list of five document entries, added in the order 1, 9, 59,
        /// 4, 65. Each entry is the first row of Consultar for that id.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                var consultaTipoOperacion = Negocio.Sistema.Documentos.Get().ConsultarOrdenCodigo(13);

                var consultaBajas = new System.Collections.Generic.List<Entidades.Documento>();
                // Indexing [0] throws on an empty result; the catch below shows it, and the combo
                // stays unbound.
                consultaBajas.Add(Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
                consultaBajas.Add(Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
                consultaBajas.Add(Negocio.Sistema.Documentos.Get().Consultar(59)[0]);
                consultaBajas.Add(Negocio.Sistema.Documentos.Get().Consultar(4)[0]);
                consultaBajas.Add(Negocio.Sistema.Documentos.Get().Consultar(65)[0]);

                // Binding is the only way entries reach the combo; the constructors then choose
                // among them through ValueMember.
                cmbDocumentos.DataSource = consultaBajas;
                cmbDocumentos.DisplayMember = "Nombre";
                cmbDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
        }
        #endregion

        #region 2.1 BuscarDocumento
        /// <summary>
        /// Dispatches on DocumentoId and returns whether a record matches serie and numero. On a
        /// hit it stores the first match's id in ComprobanteId, and on a miss it sets it to 0. If
        /// DocumentoId matches no case, the result is false and ComprobanteId keeps its previous
        /// value.
        /// </summary>
        private bool BuscarDocumento(string serie, int numero)
        {
            bool Existe = false;

            switch (DocumentoId)
            {
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                    // The three purchase types share one Compras query, so DocumentoId is passed
                    // to tell them apart.
                    var consultaFactura = Negocio.Compras.Compras.Get().ConsultarPorNumeroParaRestaurar(DocumentoId, serie, numero);

                    if (consultaFactura.Count > 0)
                    {
                        ComprobanteId = consultaFactura[0].CompraId;
                        Existe = true;
                    }

                    else
                    {
                        ComprobanteId = 0;
                        Existe = false;
                    }
                    break;

                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    var consultaTicket = Negocio.Compras.Compras.Get().ConsultarPorNumeroParaRestaurar(DocumentoId, serie, numero);

                    if (consultaTicket.Count > 0)
                    {
                        ComprobanteId = consultaTicket[0].CompraId;
                        Existe = true;
                    }

                    else
                    {
                        ComprobanteId = 0;
                        Existe = false;
                    }
                    break;

                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    var consultaNotasCredito = Negocio.Compras.Compras.Get().ConsultarPorNumeroParaRestaurar(DocumentoId, serie, numero);

                    if (consultaNotasCredito.Count > 0)
                    {
                        ComprobanteId = consultaNotasCredito[0].CompraId;
                        Existe = true;
                    }

                    else
                    {
                        ComprobanteId = 0;
                        Existe = false;
                    }
                    break;

                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO:
                    // Note lookups take only serie and numero, since each service holds a single
                    // document type.
                    var consultaNotaCredito = Negocio.Compras.NotasCreditoCompra.Get().ConsultarPorNumeroParaRestaurar(serie, numero);

                    if (consultaNotaCredito.Count > 0)
                    {
                        ComprobanteId = consultaNotaCredito[0].NotaCreditoCompraId;
                        Existe = true;
                    }
                    else
                    {
                        ComprobanteId = 0;
                        Existe = false;
                    }
                    break;

                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO:
                    var consultaNotaDebito = Negocio.Compras.NotasDebitoCompra.Get().ConsultarPorNumeroParaRestaurar(serie, numero);

                    if (consultaNotaDebito.Count > 0)
                    {
                        ComprobanteId = consultaNotaDebito[0].NotaDebitoCompraId;
                        Existe = true;
                    }
                    else
                    {
                        ComprobanteId = 0;
                        Existe = false;
                    }
                    break;
            }

            if (Existe == true)
                return true;

            else
                return false;
        }
        #endregion

        #region 2.2 VerDocumento
        /// <summary>
        /// Opens the detail form that matches DocumentoId for ComprobanteId as a modal dialog. The
        /// using block disposes the form once it closes. It relies on a prior successful Buscar,
        /// which is the only path that enables its button.
        /// </summary>
        private void VerDocumento()
        {
            try
            {
                if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION || DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    using (var ventana = new frmConsultaCompra(ComprobanteId))
                        ventana.ShowDialog();
                }

                if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)
                {
                    using (var ventana = new frmConsultaNotaCreditoCompra(ComprobanteId))
                        ventana.ShowDialog();
                }

                if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO)
                {
                    using (var ventana = new frmConsultaNotaDebitoCompra(ComprobanteId))
                        ventana.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
        }
        #endregion

        #region 2.3 Buscar
        /// <summary>
        /// Validates the selection and number, looks up the record, and checks for related
        /// documents before enabling the actions. Example: number 0 from an empty box stops at the
        /// second check with a message, and no lookup runs.
        /// </summary>
        private void Buscar(string serie, int numero)
        {
            try
            {
                // Reset first so a missing selection cannot reuse the type from an earlier search.
                DocumentoId = 0;

                if (cmbDocumentos.SelectedIndex >= 0)
                {
                    // SelectedValue is the bound DocumentoId, converted through its string form.
                    DocumentoId = Convert.ToInt32(cmbDocumentos.SelectedValue.ToString());
                }

                if (DocumentoId <= 0)
                {
                    MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information); cmbDocumentos.Focus(); return;
                }

                // txtNumero allows negative input, so both negatives and the 0 from a failed parse
                // are rejected here.
                if (numero <= 0)
                {
                    MessageBox.Show("Ingrese un número de documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information); return;
                }

                string Resultado = null;

                // A true result means ComprobanteId now holds the found record used in the
                // branches below.
                if (BuscarDocumento(serie, numero).Equals(true))
                {
                    if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION || DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                    {
                        // Any non-empty text returned here is shown to the user, followed by a
                        // yes/no question.
                        string Documentos = Negocio.Compras.Compras.Get().ConsultarDocumentosRelacionados(ComprobanteId);

                        if (!string.IsNullOrEmpty(Documentos))
                        {
                            btnRestaurar.Enabled = false;
                            btnVerDocumento.Enabled = false;

                            // DialogResult.ToString gives "Yes" or "No", which is compared below.
                            Resultado = MessageBox.Show(Documentos + System.Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                            // Answering No leaves both buttons disabled, so the record can be
                            // neither opened nor restored until a new search.
                            if (Resultado == "No")
                            {
                                return;
                            }

                            btnRestaurar.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                        else
                        {
                            btnRestaurar.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }

                    }
                    if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)
                    {
                        // Same related-documents check as above, using the credit-note service.
                        string Documentos = Negocio.Compras.NotasCreditoCompra.Get().ConsultarDocumentosRelacionados(ComprobanteId);

                        if (!string.IsNullOrEmpty(Documentos))
                        {
                            btnRestaurar.Enabled = false;
                            btnVerDocumento.Enabled = false;

                            Resultado = MessageBox.Show(Documentos + System.Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                            if (Resultado == "No")
                            {
                                return;
                            }

                            btnRestaurar.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                        else
                        {
                            btnRestaurar.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                    }

                    if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO)
                    {
                        // Same related-documents check as above, using the debit-note service.
                        string Documentos = Negocio.Compras.NotasDebitoCompra.Get().ConsultarDocumentosRelacionados(ComprobanteId);

                        if (!string.IsNullOrEmpty(Documentos))
                        {
                            btnRestaurar.Enabled = false;
                            btnVerDocumento.Enabled = false;

                            Resultado = MessageBox.Show(Documentos + System.Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                            if (Resultado == "No")
                            {
                                return;
                            }

                            btnRestaurar.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                        else
                        {
                            btnRestaurar.Enabled = true;
                            btnVerDocumento.Enabled = true;
                            txtMotivo.Focus();
                        }
                    }

                }
                else
                {
                    // A miss disables both actions, so a stale ComprobanteId cannot be acted on.
                    btnRestaurar.Enabled = false;
                    btnVerDocumento.Enabled = false;
                    MessageBox.Show("No existe un documento con ese número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
        }
        #endregion

        #region 2.4 Restaurar Documento
        /// <summary>
        /// Asks for confirmation, requires a reason, and calls Restaurar on the service that
        /// matches DocumentoId with ComprobanteId and the reason. It then clears the fields and,
        /// when Cerrar is set, closes the form. If a step throws, only the message is shown and the
        /// fields are kept, so the user can retry.
        /// </summary>
        private void RestaurarDocumento()
        {
            try
            {
                string Resultado = MessageBox.Show("¿Desea restaurar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                if (Resultado == "No")
                {
                    return;
                }

                // Checked after the confirmation; whitespace-only text passes this check.
                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese un motivo de restauración...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information); txtMotivo.Focus(); return;
                }

                if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION || DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    Negocio.Compras.Compras.Get().Restaurar(ComprobanteId, txtMotivo.Text);
                }

                if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO)
                {
                    Negocio.Compras.NotasCreditoCompra.Get().Restaurar(ComprobanteId, txtMotivo.Text);
                }

                if (DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO)
                {
                    Negocio.Compras.NotasDebitoCompra.Get().Restaurar(ComprobanteId, txtMotivo.Text);
                }

                MessageBox.Show("Documento restaurado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Clears ComprobanteId and disables the actions, so restoring again needs a new
                // search.
                LimpiarCampos();

                if (Cerrar)
                {
                    // OkReturn comes from the Modal base class; it is set here just before
                    // closing.
                    OkReturn = true;

                    this.Close();

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
        }
        #endregion

        #region 2.5 LimpiarCampos
        /// <summary>
        /// Resets the search result and the number and reason boxes. The serie and selected type
        /// are kept, so the next number can be searched under the same type.
        /// </summary>
        private void LimpiarCampos()
        {
            ComprobanteId = 0;

            txtNumero.Text = null;
            txtMotivo.Text = null;

            btnRestaurar.Enabled = false;
            btnVerDocumento.Enabled = false;

            txtNumero.Focus();
        }
        #endregion

        #region 2.7 VerDocumento_Click
        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            VerDocumento();
        }
        #endregion

        #region 2.8
        /// <summary>
        /// KeyData includes modifier keys, so only a plain Enter matches; Shift+Enter does not.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter runs the same search as the search button. Empty or non-numeric text
                // becomes 0, which Buscar rejects with a message.
                int numero;
                int.TryParse(txtNumero.Text, out numero);
                Buscar(txtSerie.Text, numero);
            }
        }
        #endregion

        #region 2.9
        /// <summary>
        /// A change of type invalidates the last search, so both actions are disabled until Buscar
        /// runs again.
        /// </summary>
        private void cmbBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnVerDocumento.Enabled = false;
            btnRestaurar.Enabled = false;
        }
        #endregion

        #region 2.10 Cancelar
        /// <summary>
        /// btnCancelar is also the form's CancelButton with DialogResult.Cancel, so pressing Esc
        /// reaches this handler too.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 2.11 Restaurar_Click
        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            RestaurarDocumento();
        }
        #endregion

        #region 2.12 Buscar_Click
        /// <summary>
        /// A failed parse leaves numero at 0, which Buscar rejects with a message.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            int numero;
            int.TryParse(txtNumero.Text, out numero);
            Buscar(txtSerie.Text, numero);
        }
        #endregion

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        #region Dispose
        /// <summary>
        /// Releases the designer container on explicit disposal, then lets the base form dispose
        /// its controls.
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
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            this.btnRestaurar = new Ixmezo.Winforms.Controles.Button();
            this.btnVerDocumento = new Ixmezo.Winforms.Controles.Button();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.lblDocumento = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox2 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.cmbDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumero
            // 
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(386, 97);
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Size = new System.Drawing.Size(70, 21);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(409, 339);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.Enabled = false;
            this.btnRestaurar.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnRestaurar.Location = new System.Drawing.Point(313, 339);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(90, 25);
            this.btnRestaurar.TabIndex = 4;
            this.btnRestaurar.Text = "&Restaurar";
            this.btnRestaurar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRestaurar.UseVisualStyleBackColor = true;
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // btnVerDocumento
            // 
            this.btnVerDocumento.Enabled = false;
            this.btnVerDocumento.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Banca_Lupa;
            this.btnVerDocumento.Location = new System.Drawing.Point(8, 339);
            this.btnVerDocumento.Name = "btnVerDocumento";
            this.btnVerDocumento.Size = new System.Drawing.Size(107, 25);
            this.btnVerDocumento.TabIndex = 3;
            this.btnVerDocumento.Text = "&Ver Documento";
            this.btnVerDocumento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVerDocumento.UseVisualStyleBackColor = true;
            this.btnVerDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(47, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(279, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Esta ventana le permite restaurar documentos de compra.";
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.BackColor = System.Drawing.Color.White;
            this.lblDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.Location = new System.Drawing.Point(47, 19);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(232, 13);
            this.lblDocumento.TabIndex = 7;
            this.lblDocumento.Text = "Restauración de Documento de Compra";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Image = global::Ixmezo.Winforms.Properties.Resources.Documento_Restaurado;
            this.pictureBox2.Location = new System.Drawing.Point(9, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 37);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(-2, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(496, 1);
            this.label3.TabIndex = 10;
            this.label3.Text = "000";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(495, 63);
            this.label4.TabIndex = 9;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(462, 95);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtMotivo
            // 
            this.txtMotivo.AutoTab = false;
            this.txtMotivo.Location = new System.Drawing.Point(8, 126);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(479, 207);
            this.txtMotivo.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(205, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 59;
            this.label5.Text = "Número del documento:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 60;
            this.label6.Text = "Motivo";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(260, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Documento:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDocumentos
            // 
            this.cmbDocumentos.AutoTab = false;
            this.cmbDocumentos.Enabled = false;
            this.cmbDocumentos.FormattingEnabled = true;
            this.cmbDocumentos.Location = new System.Drawing.Point(332, 68);
            this.cmbDocumentos.Name = "cmbDocumentos";
            this.cmbDocumentos.Size = new System.Drawing.Size(154, 21);
            this.cmbDocumentos.TabIndex = 62;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.Location = new System.Drawing.Point(332, 98);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 202;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmRestauracionCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(494, 372);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbDocumentos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnVerDocumento);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnRestaurar);
            this.Controls.Add(this.label4);
            this.Icon = global::Ixmezo.Winforms.Properties.Resources.iconoCo;
            this.Name = "frmRestauracionCompras";
            this.Text = " Restauración de  documento";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
