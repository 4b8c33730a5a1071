/*
 * Restores an inventory document of the OtrosIngresos, OtrosEgresos or PesosBascula kind, found by
 * series and number, after the user gives a reason. The constructors bind the disabled document
 * combo and select the kind. A search, started by the Buscar button or by Enter in the number box,
 * copies that kind into DocumentoId. BuscaDocumento then turns the series and number into a record
 * id in ComprobanteId, and a successful search enables the Ver and Restaurar buttons. Both buttons
 * act on those two fields, so they always use the last successful search. After a restore, Cerrar
 * decides whether the form closes or clears itself for another restore.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmRestauracionInventario : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Document kind of the last search, read from the combo's selected value in Buscar;
        /// BuscaDocumento, VerDocumento and the Restaurar button all branch on it.
        /// </summary>
        private int DocumentoId = 0;
        /// <summary>
        /// Id of the record found by the last BuscaDocumento call, or 0 when nothing matched or
        /// after LimpiarCampos.
        /// </summary>
        private int ComprobanteId = 0;
        /// <summary>
        /// When true, a successful restore sets OkReturn and closes the form; only the two-argument
        /// constructor sets it, so the one-argument form stays open for further restores.
        /// </summary>
        private bool Cerrar = false;

        /// <summary>
        /// Opens the form for a search by hand: the caller fixes the document kind and the user
        /// types series and number. ConsultarDocumentos must run first, because setting
        /// SelectedValue needs the data source and ValueMember already in place.
        /// </summary>
        public frmRestauracionInventario(int documentoId)
        {
            InitializeComponent();
            ConsultarDocumentos();
            this.cmbDocumentos.SelectedValue = documentoId;
        }

        /// <summary>
        /// Opens the form preloaded with one record. For OtrosIngresos or OtrosEgresos it reads the
        /// record by comprobanteId, copies its series and number into the boxes, runs the search at
        /// once and locks the search inputs, so only that record can be restored. Any other kind
        /// gets only the combo selection.
        /// </summary>
        public frmRestauracionInventario(int documentoId, int comprobanteId)
        {
            try
            {
                Cerrar = true;

                InitializeComponent();

                ConsultarDocumentos();
                this.cmbDocumentos.SelectedValue = documentoId;

                if (documentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS)
                {
                    List<OtrosIngresos> otrosIngresos = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().Consultar(comprobanteId);
                    // An empty result leaves the boxes editable and runs no search.
                    if (otrosIngresos.Count > 0)
                    {
                        this.txtSerie.Text = otrosIngresos[0].Serie;
                        this.txtNumero.Text = otrosIngresos[0].Numero.ToString();

                        // The handler ignores its arguments, so null is passed; this runs the
                        // whole Buscar path, including its dialogs, before the form is shown.
                        this.btnBuscar_Click(this, null);

                        // Locked only after the search, so the form stays tied to this record.
                        this.txtSerie.Enabled = false;
                        this.txtNumero.Enabled = false;
                        this.btnBuscar.Enabled = false;
                    }
                }

                // Same preload as above, for outgoing records.
                if (documentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS)
                {
                    List<OtrosEgresos> otrosEgresos = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().Consultar(comprobanteId);
                    if (otrosEgresos.Count > 0)
                    {
                        this.txtSerie.Text = otrosEgresos[0].Serie;
                        this.txtNumero.Text = otrosEgresos[0].Numero.ToString();

                        this.btnBuscar_Click(this, null);

                        this.txtSerie.Enabled = false;
                        this.txtNumero.Enabled = false;
                        this.btnBuscar.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere above, even inside InitializeComponent, is only shown; the
                // constructor still returns.
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the combo to exactly three documents, each the first row returned for its
        /// constant. An empty result makes the [0] index throw; the catch reports it and the combo
        /// is left without a data source.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                List<Documento> documentos = new List<Documento>();

                documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS)[0]);
                documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS)[0]);
                documentos.Add(Ixmezo.Negocio.Sistema.Documentos.Get().Consultar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA)[0]);

                // DataSource, DisplayMember and ValueMember are set together here, after which
                // SelectedValue yields each Documento's DocumentoId, which Buscar converts to an
                // int.
                this.cmbDocumentos.DataSource = documentos;
                this.cmbDocumentos.DisplayMember = "Nombre";
                this.cmbDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the record for the current DocumentoId by series and number, stores its id in
        /// ComprobanteId and returns whether it was found. The cases use literal ids, while Buscar
        /// and VerDocumento compare with the DOCUMENTOS constants.
        /// </summary>
        private bool BuscaDocumento(string serie, int numero)
        {
            bool encontrado = false;

            switch (this.DocumentoId) 
            {
                case 2:
                    // Only the first matching row is used. Incomes and outgoings use the
                    // ParaRestaurar query, while weighings use plain ConsultarPorNumero.
                    List<OtrosIngresos> otrosIngresos = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarPorNumeroParaRestaurar(serie, numero);
                    if (otrosIngresos.Count > 0)
                    {
                        this.ComprobanteId = otrosIngresos[0].OtrosIngresosId;
                        encontrado = true;
                    }
                    else
                    {
                        // Resetting to 0 on a miss keeps an earlier search's id from being reused.
                        this.ComprobanteId = 0;
                        encontrado = false;
                    }
                    break;
                case 3:
                    List<OtrosEgresos> otrosEgresos = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().ConsultarPorNumeroParaRestaurar(serie, numero);
                    if (otrosEgresos.Count > 0)
                    {
                        this.ComprobanteId = otrosEgresos[0].OtrosEgresosId;
                        encontrado = true;
                    }
                    else
                    {
                        this.ComprobanteId = 0;
                        encontrado = false;
                    }
                    break;
                case 67://Pesos de báscula
                    List<PesoBascula> pesosBascula = Ixmezo.Negocio.Inventario.PesosBascula.Get().ConsultarPorNumero(serie,numero);
                    if (pesosBascula.Count > 0)
                    {
                        this.ComprobanteId = pesosBascula[0].PesoBasculaId;
                        encontrado = true;
                    }
                    else
                    {
                        this.ComprobanteId = 0;
                        encontrado = false;
                    }
                    break;
                // Any other kind, including 0, counts as not found.
                default:
                    this.ComprobanteId = 0;
                    encontrado = false;
                    break;
            }

            if (encontrado)
            {
                return true;
            }
            else 
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the consultation form for DocumentoId as a modal dialog on the record in
        /// ComprobanteId; the using block disposes it once closed. If no kind matches, nothing
        /// opens.
        /// </summary>
        private void VerDocumento()
        {
            try
            {
                if (this.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS)
                {
                    using (frmConsultaOtrosIngresos frmConsulta = new frmConsultaOtrosIngresos(this.ComprobanteId))
                    {
                        frmConsulta.ShowDialog();
                    }
                }

                if (this.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS)
                {
                    using (frmConsultaOtrosEgresos frmConsulta = new frmConsultaOtrosEgresos(this.ComprobanteId))
                    {
                        frmConsulta.ShowDialog();
                    }
                }

                if (this.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA)
                {
                    using (frmConsultaPesoBascula frmConsulta = new frmConsultaPesoBascula(this.ComprobanteId))
                    {
                        frmConsulta.ShowDialog();
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the selection and the number, looks the record up and decides whether Ver and
        /// Restaurar become available. Both buttons end up enabled only when a record is found. For
        /// incomes and outgoings, the related-documents text must also be empty or the user must
        /// confirm.
        /// </summary>
        private void Buscar(string serie,int numero)
        {
            try
            {
                // Reset first, so an empty selection leaves DocumentoId at 0 and the check below
                // stops the search.
                this.DocumentoId = 0;

                if (this.cmbDocumentos.SelectedIndex >= 0)
                {
                    this.DocumentoId = Convert.ToInt32(this.cmbDocumentos.SelectedValue.ToString());
                }

                if (this.DocumentoId <= 0)
                {
                    MessageBox.Show("Seleccione un documento...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cmbDocumentos.Focus();
                    return;
                }

                // Zero and negative numbers are rejected before any query, even though txtNumero
                // accepts negatives.
                if (numero <= 0)
                {
                    MessageBox.Show("Ingrese un número de documento...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Holds the dialog result's name, "Yes" or "No", as given by
                // DialogResult.ToString().
                string mensajeConfirmacion = "0";

                if (this.BuscaDocumento(serie, numero).Equals(true))
                {
                    if (this.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS)
                    {
                        // A non-empty text from ConsultarDocumentosRelacionados is shown to the
                        // user, with a question, before the restore is allowed.
                        string documentosCerrados = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarDocumentosRelacionados(this.ComprobanteId);
                        if (!string.IsNullOrEmpty(documentosCerrados))
                        {
                            // The buttons are turned off before the question, so answering No
                            // leaves them off even though ComprobanteId still holds the found id.
                            this.btnRestaurar.Enabled = false;
                            this.btnVerDocumento.Enabled = false;

                            mensajeConfirmacion = MessageBox.Show(documentosCerrados + Environment.NewLine + "¿Desea continuar?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (mensajeConfirmacion == "No")
                            {
                                return;
                            }
                            else
                            {
                                this.btnRestaurar.Enabled = true;
                                this.btnVerDocumento.Enabled = true;
                                this.txtMotivo.Focus();
                            }
                        }
                        else 
                        {
                            this.btnRestaurar.Enabled = true;
                            this.btnVerDocumento.Enabled = true;
                            this.txtMotivo.Focus();
                        }
                    }

                    if (this.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS)
                    {
                        string documentosCerrados = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().ConsultarDocumentosRelacionados(this.ComprobanteId);
                        if (!string.IsNullOrEmpty(documentosCerrados))
                        {
                            this.btnRestaurar.Enabled = false;
                            this.btnVerDocumento.Enabled = false;

                            mensajeConfirmacion = MessageBox.Show(documentosCerrados + Environment.NewLine + "¿Desea continuar?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (mensajeConfirmacion == "No")
                            {
                                return;
                            }
                            else
                            {
                                this.btnRestaurar.Enabled = true;
                                this.btnVerDocumento.Enabled = true;
                                this.txtMotivo.Focus();
                            }
                        }
                        else
                        {
                            this.btnRestaurar.Enabled = true;
                            this.btnVerDocumento.Enabled = true;
                            this.txtMotivo.Focus();
                        }
                    }

                    // Weighings skip the related-documents check and are enabled directly.
                    if (this.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA)
                    {
                        this.btnRestaurar.Enabled = true;
                        this.btnVerDocumento.Enabled = true;
                        this.txtMotivo.Focus();
                    }
                }
                else
                {
                    // A miss disables both buttons; BuscaDocumento has already set ComprobanteId
                    // back to 0.
                    this.btnRestaurar.Enabled = false;
                    this.btnVerDocumento.Enabled = false;

                    MessageBox.Show("No existe un documento con ese número.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation, requires a reason, then calls the restore for the given kind with
        /// that reason. Confirmation comes first, so an empty reason is reported only after the
        /// user answered Yes.
        /// </summary>
        private void RestaurarDocumento(int idDocumento, int idComprobante)
        {
            try
            {
                string mensajeConfirmacion = MessageBox.Show("¿Desea restaurar este documento?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (mensajeConfirmacion == "No")
                {
                    return;
                }

                // Only emptiness is checked; a reason made only of spaces passes.
                if (string.IsNullOrEmpty(this.txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese un motivo de restauración...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtMotivo.Focus();
                    return;
                }

                // Literal ids as in BuscaDocumento. An exception from the business layer skips the
                // success message and the clearing below.
                if (idDocumento == 2)
                {
                    Ixmezo.Negocio.Inventario.OtrosIngresos.Get().Restaurar(idComprobante, this.txtMotivo.Text);
                }

                if (idDocumento == 3)
                {
                    Ixmezo.Negocio.Inventario.OtrosEgresos.Get().Restaurar(idComprobante, this.txtMotivo.Text);
                }

                if (idDocumento == 67)
                {
                    Ixmezo.Negocio.Inventario.PesosBascula.Get().Restaurar(idComprobante, this.txtMotivo.Text);
                }

                MessageBox.Show("Documento restaurado satisfactoriamente...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Because this disables the buttons and zeroes ComprobanteId, another restore
                // needs a new search.
                this.LimpiarCampos();

                // OkReturn belongs to the Modal base class and is set only on this path, just
                // before closing.
                if (this.Cerrar)
                {
                    base.OkReturn = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the found record, the number and the reason but keeps DocumentoId and the series,
        /// so the next search of the same kind needs only a new number.
        /// </summary>
        private void LimpiarCampos()
        {
            this.ComprobanteId = 0;
            this.txtNumero.Text = null;
            this.txtMotivo.Text = null;
            this.btnRestaurar.Enabled = false;
            this.btnVerDocumento.Enabled = false;
            this.txtNumero.Focus();
        }

        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            VerDocumento();
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Pressing Enter in the number box runs the same search as the Buscar button.
                // Text that is not an integer is passed as 0, which Buscar rejects with a message.
                int numero;
                int.TryParse(this.txtNumero.Text, out numero);
                Buscar(this.txtSerie.Text, numero);
            }
        }

        private void cmbBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnVerDocumento.Enabled = false;
            this.btnRestaurar.Enabled = false;
        }

        /// <summary>
        /// btnCancelar is also the form's CancelButton, so Escape comes here too.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uses the kind and id of the last successful search; the button is enabled only after
        /// one.
        /// </summary>
        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            RestaurarDocumento(this.DocumentoId, this.ComprobanteId);
        }

        /// <summary>
        /// Text that is not an integer becomes 0 through TryParse, and Buscar's number check
        /// rejects it.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            int numero;
            int.TryParse(this.txtNumero.Text, out numero);
            Buscar(this.txtSerie.Text, numero);
        }

        private void frmAnulacionInventario_Load(object sender, EventArgs e)
        {

        }

        private void txtMotivo_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMotivo_Enter(object sender, EventArgs e)
        {

        }

    }
}
