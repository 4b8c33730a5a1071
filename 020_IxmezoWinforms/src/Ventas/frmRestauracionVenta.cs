/*
 * A modal WinForms dialog that finds a sales document (invoice, receipt, credit note or debit
 * note) by series and number and restores it through the business layer, recording a reason the
 * user types. The constructor sets the document type in a disabled combo. Buscar reads that combo
 * into DocumentoId, calls BuscarDocumento to resolve ComprobanteId, warns about related documents,
 * and enables the Restore and View buttons. RestaurarDocumento then calls the matching business
 * class with those two fields, so a search must succeed before a restore. The two-argument
 * constructor fills in and runs the search itself, and it makes the form close after a successful
 * restore.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Entidades;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Ventas
{
    public class frmRestauracionVenta : Formularios.Modal
    {
        Controles.Label label4;
        Controles.Label label3;
        Controles.PictureBox pictureBox2;
        Controles.Label lblDocumento;
        Controles.Label label2;
        Controles.NumericBox txtNumero;
        Controles.Button btnCerrar;
        Controles.Button btnRestaurar;
        Controles.Button btnVerDocumento;
        Controles.Label label5;
        Controles.TextBox txtMotivo;
        Controles.Button btnBuscar;
        Controles.Label label6;
        Controles.Label label7;
        Controles.ComboBox cmbDocumentos;
        Controles.MaskedTextBox txtSerie;
        /// <summary>
        /// Document type code. Every call to Buscar overwrites it from the combo selection, and
        /// BuscarDocumento, RestaurarDocumento and the View button all read it.
        /// </summary>
        private int DocumentoId = 0;
        /// <summary>
        /// Id of the record the last search found, or 0 when nothing was found. BuscarDocumento
        /// sets it, and LimpiarCampos resets it to 0.
        /// </summary>
        private int ComprobanteId = 0;
        /// <summary>
        /// Only the two-argument constructor sets this to true. When it is true, a successful
        /// restore sets OkReturn and closes the form.
        /// </summary>
        private bool Cerrar = false;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Descr.      :   Constructor, envia el tipo de documento a restaurar
        /// </summary>
        public frmRestauracionVenta(int documentoId)
        {
            DocumentoId = documentoId;
            InitializeComponent();
            // The combo must be bound before SelectedValue is assigned, or no item can match the
            // id.
            ConsultarDocumentos();
            cmbDocumentos.SelectedValue = documentoId;
        }

        /// <summary>
        /// Desarrollo  :   Se cargan y buscan los datos segun el documento recibido.
        /// </summary>
        public frmRestauracionVenta(int documentoId, int comprobanteId)
        {
            try
            {
                // This is set first, so the form still closes after a later restore even if the
                // prefill below fails.
                Cerrar = true;
                InitializeComponent();
                ConsultarDocumentos();
                cmbDocumentos.SelectedValue = documentoId;
                // For sales, the record is looked up by comprobanteId and its series and number
                // are copied into the fields. The same search as the button is then run, and the
                // fields are locked so the user can only restore this record.
                if (documentoId == 6 || documentoId == 5) // 06: Factura, 05: Boleta
                {
                    var ventas = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(comprobanteId);
                    if (ventas.Count > 0)
                    {
                        // The stored sale's DocumentoId replaces the argument. For example, if 5
                        // is passed for a sale stored with 6, the search runs as 6.
                        cmbDocumentos.SelectedValue = ventas[0].DocumentoId;
                        txtSerie.Text = ventas[0].Serie;
                        txtNumero.Text = ventas[0].Numero + "";
                        // The handler ignores sender and args, so a null EventArgs is harmless. It
                        // parses txtNumero and calls Buscar, which also enables the buttons on
                        // success.
                        btnBuscar_Click(this, null);
                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }
                if (documentoId == 7) // 07: Nota de Credito
                {
                    var notasCreditoVenta = Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().Consultar(comprobanteId);
                    if (notasCreditoVenta.Count > 0)
                    {
                        txtSerie.Text = notasCreditoVenta[0].Serie;
                        txtNumero.Text = notasCreditoVenta[0].Numero + "";
                        btnBuscar_Click(this, null);
                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }
                if (documentoId == 55) // 55: Nota Debito
                {
                    var notasDebitoVenta = Ixmezo.Negocio.Ventas.NotasDebitoVenta.Get().Consultar(comprobanteId);
                    if (notasDebitoVenta.Count > 0)
                    {
                        txtSerie.Text = notasDebitoVenta[0].Serie;
                        txtNumero.Text = notasDebitoVenta[0].Numero + "";
                        btnBuscar_Click(this, null);
                        txtSerie.Enabled = false;
                        txtNumero.Enabled = false;
                        btnBuscar.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // If the prefill throws, the message is shown but the form is still built. Fields
                // not yet locked stay editable.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Constructor

        #region Procedimientos
        /// <summary>
        /// Descr.      :   Consulta los documentos de ventas
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                // The combo shows Nombre and uses DocumentoId as its value, so SelectedValue holds
                // the numeric type code that Buscar converts.
                cmbDocumentos.DataSource = Ixmezo.Negocio.Sistema.Documentos.Get().ConsultarOrdenCodigo(2);
                cmbDocumentos.DisplayMember = "Nombre";
                cmbDocumentos.ValueMember = "DocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Descr.      :   Busca los documentos de ventas
        /// </summary>
        private bool BuscarDocumento(string serie, int numero)
        {
            bool estado = false;
            // Each case stores the id of the first matching record, or 0. Example: with
            // DocumentoId 6, series "001001", number 15 and one matching sale, ComprobanteId
            // becomes that sale's VentaId and the method returns true. Codes other than 6, 5, 7
            // and 55 fall to default and return false.
            switch (DocumentoId)
            {
                case 6:
                    // Invoices and receipts share the Ventas service, so the type code is passed
                    // to tell them apart. The credit and debit note queries take only series and
                    // number.
                    List<Venta> facLstVenta = Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarPorNumeroParaRestaurar(DocumentoId, serie, numero);
                    if (facLstVenta.Count > 0)
                    {
                        this.ComprobanteId  = facLstVenta[0].VentaId;
                        estado = true;
                    }
                    else
                    {
                        this.ComprobanteId = 0;
                        estado = false;
                    }
                    break;
                case 5:
                    List<Venta> bolLstVenta = Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarPorNumeroParaRestaurar(DocumentoId, serie, numero);
                    if (bolLstVenta.Count > 0)
                    {
                        this.ComprobanteId = bolLstVenta[0].VentaId;
                        estado = true;
                    }
                    else
                    {
                        this.ComprobanteId = 0;
                        estado = false;
                    }

                    break;

                case 7:
                    List<NotaCreditoVenta> notaCredito = Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().ConsultarPorNumeroParaRestaurar(serie, numero);
                    if (notaCredito.Count > 0)
                    {
                        this.ComprobanteId = notaCredito[0].NotaCreditoVentaId;
                        estado = true;
                    }
                    else
                    {
                        this.ComprobanteId = 0;
                        estado = false;
                    }
                    break;

                case 55:
                    List<NotaDebitoVenta> notaDebito = Ixmezo.Negocio.Ventas.NotasDebitoVenta.Get().ConsultarPorNumeroParaRestaurar(serie, numero);
                    if (notaDebito.Count > 0)
                    {
                        this.ComprobanteId = notaDebito[0].NotaDebitoVentaId;
                        estado = true;
                    }
                    else
                    {
                        this.ComprobanteId = 0;
                        estado = false;
                    }
                    break;

                default:
                    this.ComprobanteId = 0;
                    estado = false;
                  break;
            }

            if(estado)
                return true;
            else
                return false;
           
        }

        /// <summary>
        /// Descripción :   Busca el documento y habilita la restauración.
        /// </summary>
        private void Buscar(string serie, int numero)
        {
            try
            {
                // The value is reset and then read again from the combo. A SelectedIndex of -1
                // leaves it at 0, which triggers the message below.
                DocumentoId = 0;
                if (cmbDocumentos.SelectedIndex >= 0)
                    DocumentoId = Convert.ToInt32(cmbDocumentos.SelectedValue.ToString());

                if (DocumentoId <= 0)
                {
                    MessageBox.Show("Seleccione un documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbDocumentos.Focus();
                    return;
                }

                // When txtNumero does not parse, the callers pass 0, so non-numeric input also
                // stops here.
                if (numero <= 0)
                {
                    MessageBox.Show("Ingrese un número de documento...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string DesicionRestauracion = null;
                // On success, only the block for the current type runs. Each block asks its
                // service for documents related to ComprobanteId.
                if (BuscarDocumento(serie, numero).Equals(true))
                {
                    if (DocumentoId == (int)DocumentosVenta.FacturaVenta || DocumentoId == (int)DocumentosVenta.BoletaVenta)//06: Factura, 05: Boleta
                    {
                        string documentoRelacionado = Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                        if (!string.IsNullOrEmpty(documentoRelacionado))
                        {
                            // Both buttons are disabled before the question is asked. If the user
                            // answers No, the method returns with them still disabled, so a
                            // restore needs a new search. DialogResult.ToString yields "Yes" or
                            // "No", which the comparison relies on.
                            this.btnRestaurar.Enabled = false;
                            this.btnVerDocumento.Enabled = false;
                            DesicionRestauracion = MessageBox.Show(documentoRelacionado + System.Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                            if (DesicionRestauracion == "No")
                                return;
                            this.btnRestaurar.Enabled = true;
                            this.btnVerDocumento.Enabled = true;
                            this.txtMotivo.Focus();
                        }
                        else
                        {
                            this.btnRestaurar.Enabled = true;
                            this.btnVerDocumento.Enabled = true;
                            this.txtMotivo.Focus();
                        }
                    }

                    // Same confirm-then-enable flow as above, using the credit note service for
                    // related documents.
                    if (DocumentoId == (int)DocumentosVenta.NotaCreditoVenta)//07: Nota de Credito
                    {
                        string documentoRelacionado = Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                        if (!string.IsNullOrEmpty(documentoRelacionado))
                        {
                            this.btnRestaurar.Enabled = false;
                            this.btnVerDocumento.Enabled = false;
                            DesicionRestauracion = MessageBox.Show(documentoRelacionado + System.Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                            if (DesicionRestauracion == "No")
                                return;
                            this.btnRestaurar.Enabled = true;
                            this.btnVerDocumento.Enabled = true;
                            this.txtMotivo.Focus();
                        }
                        else
                        {
                            this.btnRestaurar.Enabled = true;
                            this.btnVerDocumento.Enabled = true;
                            this.txtMotivo.Focus();
                        }
                    }

                    // Same flow again, using the debit note service.
                    if (DocumentoId == (int)DocumentosVenta.NotaDebitoVenta)//55: Nota de Debito
                    {
                        string documentoRelacionado = Ixmezo.Negocio.Ventas.NotasDebitoVenta.Get().ConsultarDocumentosRelacionados(ComprobanteId);
                        if (!string.IsNullOrEmpty(documentoRelacionado))
                        {
                            this.btnRestaurar.Enabled = false;
                            this.btnVerDocumento.Enabled = false;
                            DesicionRestauracion = MessageBox.Show(documentoRelacionado + System.Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                            if (DesicionRestauracion == "No")
                                return;
                            this.btnRestaurar.Enabled = true;
                            this.btnVerDocumento.Enabled = true;
                            this.txtMotivo.Focus();
                        }
                        else
                        {
                            this.btnRestaurar.Enabled = true;
                            this.btnVerDocumento.Enabled = true;
                            this.txtMotivo.Focus();
                        }
                    }
                }
                else
                {
                    // ComprobanteId is already 0 here, because BuscarDocumento reset it on the
                    // failed lookup.
                    this.btnRestaurar.Enabled = false;
                    this.btnVerDocumento.Enabled = false;
                    MessageBox.Show("No existe un documento con ese número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the services end the search. The buttons keep whatever state
                // they had when the exception was thrown.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Desarrollo  :   Restaura el documento encontrado con el motivo ingresado.
        /// </summary>
        private void RestaurarDocumento(int idDocumento, int idComprobante)
        {
            try
            {
                // Confirmation comes before the reason check, so an empty reason is reported only
                // after the user answers Yes.
                string myAnswer = MessageBox.Show("¿Desea restaurar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (myAnswer == "No")
                    return;

                // Only null or empty text is rejected; a reason made only of spaces passes.
                if (string.IsNullOrEmpty(this.txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese un motivo de restauración...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtMotivo.Focus();
                    return;
                }

                // The call depends on DocumentoId. Invoices and receipts both use
                // Ventas.Restaurar, which also takes the type code. Credit and debit notes pass
                // only the record id and the reason.
                if (DocumentoId == (int)DocumentosVenta.FacturaVenta) // 06: Factura
                {
                    Ixmezo.Negocio.Ventas.Ventas.Get().Restaurar(DocumentoId, ComprobanteId, this.txtMotivo.Text);
                }
                if (DocumentoId == (int)DocumentosVenta.BoletaVenta) // 05: Boleta
                {
                    Ixmezo.Negocio.Ventas.Ventas.Get().Restaurar(DocumentoId, ComprobanteId, this.txtMotivo.Text);
                }
                if (DocumentoId == (int)DocumentosVenta.NotaCreditoVenta) // 07: Nota de Credito
                {
                    Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().Restaurar(ComprobanteId, this.txtMotivo.Text);
                }
                if (DocumentoId == (int)DocumentosVenta.NotaDebitoVenta) // 55: Nota Debito
                {
                    Ixmezo.Negocio.Ventas.NotasDebitoVenta.Get().Restaurar(ComprobanteId, this.txtMotivo.Text);
                }

                MessageBox.Show("Documento restaurado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a success the number and reason are cleared and both buttons are disabled,
                // so another restore needs a new search.
                LimpiarCampos();
                if (this.Cerrar)
                {
                    // OkReturn, inherited from the Modal base, is set before closing so the caller
                    // can see that a restore happened.
                    this.OkReturn = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Descripción :   Se limpian los campos.
        /// </summary>
        private void LimpiarCampos()
        {
            // Series and document type are kept, so the next search in the same series needs only
            // a new number.
            this.ComprobanteId = 0;
            this.txtNumero.Text = null;
            this.txtMotivo.Text = null;
            this.btnRestaurar.Enabled = false;
            this.btnVerDocumento.Enabled = false;
            this.txtNumero.Focus();
        }
        #endregion Procedimientos

        #region Eventos

        /// <summary>
        /// Descr.      :   Restaura el documento
        /// </summary>
        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            // The restore uses the fields that the last successful search left behind.
            RestaurarDocumento(DocumentoId, ComprobanteId);
        }

        /// <summary>
        /// Descr.      :   Busca el documento
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            int numero;
            // If TryParse fails, numero is left at 0, and Buscar rejects that with its "enter a
            // number" message.
            int.TryParse(this.txtNumero.Text, out numero);
            Buscar(txtSerie.Text, numero);
        }

        /// <summary>
        /// Descr.      :   Consultar el documento
        /// </summary>
        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                // Invoices and receipts open the sales query form as a modal dialog for
                // ComprobanteId.
                if (DocumentoId == (int)DocumentosVenta.FacturaVenta || DocumentoId == (int)DocumentosVenta.BoletaVenta)//06: Factura, 05: Boleta
                {
                    frmConsultaVentas oFormulario = new frmConsultaVentas(ComprobanteId);
                    oFormulario.ShowDialog();
                }
                if (DocumentoId == (int)DocumentosVenta.NotaCreditoVenta)//07: Nota de Credito
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Descr.      :   Al presionar enter busca el documento
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only Enter pressed alone starts the search.
            if (e.KeyData == Keys.Enter)
            {
                int numero;
                int.TryParse(this.txtNumero.Text, out numero);
                Buscar(txtSerie.Text, numero);
            }
        }

        /// <summary>
        /// Descr.      :   Deshabilita los botones en caso de cambiar de documento
        /// </summary>
        private void cmbBodegas_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnVerDocumento.Enabled = false;
            btnRestaurar.Enabled = false;
        }

        /// <summary>
        /// Descr.      :   Cierra el formulario
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtMotivo_Enter(object sender, EventArgs e)
        {
        }
        #endregion Eventos
        #region Codigo generado por el diseñador de Windows Forms

        /// <summary>
        /// Descr.      :   Libera los recursos que se esten utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the designer container is freed; base.Dispose handles the
            // controls themselves.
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

        #region Diseñador de Windows Forms
        /// <summary>
        /// Designer layout. Restore and View start disabled, and they are enabled only by a
        /// successful Buscar. The document combo is disabled, so only the constructors choose its
        /// value. txtSerie takes exactly six digits through its mask. txtNumero has the lowest tab
        /// index, so it gets focus first. btnCerrar is the CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestauracionVenta));
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.btnCerrar = new Ixmezo.Winforms.Controles.Button();
            this.btnRestaurar = new Ixmezo.Winforms.Controles.Button();
            this.btnVerDocumento = new Ixmezo.Winforms.Controles.Button();
            this.lblDocumento = new Ixmezo.Winforms.Controles.Label();
            this.pictureBox2 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscar = new Ixmezo.Winforms.Controles.Button();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.cmbDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(235, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "Número del documento:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumero
            // 
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(415, 99);
            this.txtNumero.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtNumero.Size = new System.Drawing.Size(70, 21);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // btnCerrar
            // 
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Location = new System.Drawing.Point(431, 339);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(80, 25);
            this.btnCerrar.TabIndex = 5;
            this.btnCerrar.Text = "&Cancelar";
            this.btnCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCerrar.UseVisualStyleBackColor = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.Enabled = false;
            this.btnRestaurar.Image = global::Ixmezo.Winforms.Properties.Resources.Rayo_Verde;
            this.btnRestaurar.Location = new System.Drawing.Point(345, 339);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(80, 25);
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
            this.btnVerDocumento.Location = new System.Drawing.Point(12, 339);
            this.btnVerDocumento.Name = "btnVerDocumento";
            this.btnVerDocumento.Size = new System.Drawing.Size(107, 25);
            this.btnVerDocumento.TabIndex = 3;
            this.btnVerDocumento.Text = "&Ver Documento";
            this.btnVerDocumento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVerDocumento.UseVisualStyleBackColor = true;
            this.btnVerDocumento.Click += new System.EventHandler(this.btnVerDocumento_Click);
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.BackColor = System.Drawing.Color.White;
            this.lblDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.Location = new System.Drawing.Point(47, 19);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(221, 13);
            this.lblDocumento.TabIndex = 12;
            this.lblDocumento.Text = "Restauración de documento de Venta";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Image = global::Ixmezo.Winforms.Properties.Resources.Documento_Restaurado;
            this.pictureBox2.Location = new System.Drawing.Point(9, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(34, 37);
            this.pictureBox2.TabIndex = 16;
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
            this.label3.Size = new System.Drawing.Size(526, 1);
            this.label3.TabIndex = 15;
            this.label3.Text = "000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(47, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(276, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Esta ventana le permite restaurar documentos de ventas.";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(525, 63);
            this.label4.TabIndex = 14;
            // 
            // txtMotivo
            // 
            this.txtMotivo.AutoTab = false;
            this.txtMotivo.Location = new System.Drawing.Point(8, 128);
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(508, 201);
            this.txtMotivo.TabIndex = 2;
            this.txtMotivo.Enter += new System.EventHandler(this.txtMotivo_Enter);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::Ixmezo.Winforms.Properties.Resources.Lupa;
            this.btnBuscar.Location = new System.Drawing.Point(491, 96);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(25, 25);
            this.btnBuscar.TabIndex = 1;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 62;
            this.label6.Text = "Motivo";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(290, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 64;
            this.label7.Text = "Documento:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDocumentos
            // 
            this.cmbDocumentos.AutoTab = false;
            this.cmbDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocumentos.Enabled = false;
            this.cmbDocumentos.FormattingEnabled = true;
            this.cmbDocumentos.Location = new System.Drawing.Point(361, 70);
            this.cmbDocumentos.Name = "cmbDocumentos";
            this.cmbDocumentos.Size = new System.Drawing.Size(155, 21);
            this.cmbDocumentos.TabIndex = 63;
            // 
            // txtSerie
            // 
            this.txtSerie.AutoSelectText = true;
            this.txtSerie.AutoTab = true;
            this.txtSerie.Location = new System.Drawing.Point(361, 100);
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(50, 20);
            this.txtSerie.TabIndex = 202;
            this.txtSerie.Text = "001001";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmRestauracionVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(524, 372);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbDocumentos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnVerDocumento);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnRestaurar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRestauracionVenta";
            this.Text = "Restauración de documento";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
