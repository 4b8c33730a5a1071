/*
 * Shows a print prompt for one stored voucher, identified by a document type id and a record id,
 * and hands it to ImpresionComprobante.Imprimir once per copy. Each constructor reads the printer
 * name, printer type, format name, copies and cash-drawer bytes from Impresora.xml. It then loads
 * the formats defined for the document and printer type, picks a default format and labels the
 * form with the voucher's series and number. The shared state is _FormatosDocumentos, which is
 * bound to the format combo so that the combo's SelectedIndex indexes that list.
 * ConfigurarControles rebuilds the visible controls from the selected entry whenever the format or
 * the printer type changes. For file-based formats, the report file can be downloaded again over
 * FTP.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using System.IO.Ports;
using System.Collections.Generic;
using Ixmezo.Negocio.Caja;
using System.Drawing.Printing;
using System.Net;
using System.Data.SqlClient;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Pedidos;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Banco;
using Ixmezo.Negocio.Gastos;
using Ixmezo.Negocio.Remisiones;
using Ixmezo.Negocio.Produccion;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Nomina;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Reportes
{
    /// <summary>
    /// Implementa la ventana que permite seleccionar la impresora y la cantidad de copias que se desea imprimir.
    /// </summary>
    public class frmImpresionComprobante : Winforms.Formularios.Consulta
    {
        /// <summary>
        /// Set when the program opens this form on its own (printing a document), not from the menu.
        /// </summary>
        public bool Sistema { get; set; }

        /// <summary>
        /// Formats for the current document and printer type. The list is bound as the combo's
        /// DataSource, so ConfigurarControles and Imprimir use cboFormatosDocumentos.SelectedIndex
        /// directly as an index into it.
        /// </summary>
        private List<Entidades.FormatoDocumento> _FormatosDocumentos = new List<FormatoDocumento>();
        /// <summary>
        /// Settings store read by the constructors for printer name, type, format, copies and
        /// cash-drawer bytes. Each read passes a default that is used when the key is absent.
        /// </summary>
        private Configuracion.Xml _Perfil = new Configuracion.Xml("Impresora.xml");
        /// <summary>
        /// Only carries printer settings into the PrintDialog opened by Cambiar. Its PrinterName is
        /// read back after the dialog closes.
        /// </summary>
        private PrintDocument oPrintDocument = new PrintDocument();
        /// <summary>
        /// Printer type from the profile. 0 means non-matrix and any other value means matrix,
        /// because the constructors turn it into a bool with Convert.ToBoolean.
        /// </summary>
        private int TipoImpresora = 0;
        private int Copias = 0;
        /// <summary>
        /// Profile printer name. It is shown in the text box whenever the selected format names no
        /// printer of its own.
        /// </summary>
        private string NombreImpresora;
        /// <summary>
        /// Format name from the profile. When it is non-empty, it is applied to the combo after the
        /// database default, so it takes precedence over that default.
        /// </summary>
        private string FormatoDocumento;
        /// <summary>
        /// Detail row count, copied from the selected format by ConfigurarControles.
        /// </summary>
        private int FilasDetalle = 0;
        /// <summary>
        /// Document type id. It selects the branch in BuscarDocumento and is passed to the format
        /// queries.
        /// </summary>
        private int DocumentoId = 0;
        /// <summary>
        /// Record id of the voucher to print. It is passed to the lookup in BuscarDocumento and to
        /// every print call.
        /// </summary>
        private int ComprobanteId = 0;
        /// <summary>
        /// True when ConsultarFormatosDocumentos found at least one format. ConfigurarControles
        /// shows the format controls and enables printing only while this is set.
        /// </summary>
        private bool Formato = false;
        /// <summary>
        /// Voucher number found by BuscarDocumento. It stays 0 when no branch matches the document
        /// type.
        /// </summary>
        private int NumeroComprobante = 0;
        /// <summary>
        /// Bytes parsed from the profile's comma-separated cashDrawer value and passed unchanged to
        /// every print call.
        /// </summary>
        private byte[] CashDrawer;

        /// <summary>
        /// Inicializa una nueva instancia de la clase Pandora.Reportes.frmImpresionComprobante.
        /// </summary>
        /// <param name="documentoId"></param>
        /// <param name="comprobanteId"></param>
        public frmImpresionComprobante(int documentoId, int comprobanteId)
        {
            // Everything runs inside one try. A failure at any step, such as a non-numeric profile
            // value or an empty lookup result in BuscarDocumento, shows the message and leaves the
            // form with whatever was set up before the failure.
            try
            {
                Sistema = true;
                DocumentoId = documentoId;
                ComprobanteId = comprobanteId;
                // The controls must exist before the steps below, because those steps load the
                // combo, toggle the checkbox and write the labels.
                this.InitializeComponent();

                // Each setting falls back to its default when the key is missing. Convert.ToInt32
                // on a non-numeric Tipo or Copias value throws to the outer catch.
                NombreImpresora = _Perfil.GetValue("Impresora", "Nombre", "Generic Text Only");
                TipoImpresora = Convert.ToInt32(_Perfil.GetValue("Impresora", "Tipo", "0"));
                FormatoDocumento = _Perfil.GetValue("Impresora", "Formato", "Formato 1");
                Copias = Convert.ToInt32(_Perfil.GetValue("Impresora", "Copias", "1"));
                string[] Drawer = new string[5];
                try
                {
                    // Splits the value on commas and parses each part, and a part that is not an
                    // integer becomes 0. For example, '10,abc,7' yields the bytes 10, 0 and 7.
                    Drawer = _Perfil.GetValue("Impresora", "cashDrawer", "27,112,0,25,250").Split(',');
                    CashDrawer = new byte[Drawer.Length];
                    for (int i = 0; i < Drawer.Length; i++)
                    {
                        int valor = 0;
                        try
                        {
                            valor = Convert.ToInt32(Drawer[i]);
                        }
                        catch
                        {
                            valor = 0;
                        }
                        // Convert.ToByte throws for values outside 0–255. The empty catch below
                        // then ends the loop and leaves the remaining bytes at 0, so '10,300,7'
                        // gives 10, 0, 0.
                        CashDrawer[i] = Convert.ToByte(valor);
                    }
                }
                catch
                {
                }

                if (TipoImpresora == 0)
                {
                    // The checkbox is still in its designer state (unchecked) at this point, so
                    // this call loads the non-matrix formats.
                    ConsultarFormatosDocumentos(DocumentoId, chkMatricial.Checked);
                }

                // Setting Checked raises CheckedChanged only when the value actually changes. With
                // a non-zero type, the event reloads the list with matrix formats.
                chkMatricial.Checked = Convert.ToBoolean(TipoImpresora);

                // Called directly so that the format list and the controls match the checkbox even
                // when the assignment above raised no event.
                chkMatricial_CheckedChanged(this, null);

                // Fills the voucher label and NumeroComprobante. Both are later passed to
                // ImpresionComprobante.Imprimir, so this must run before any printing.
                BuscarDocumento(documentoId, comprobanteId);

                // Asks for the default format of this document and printer type. If one exists it
                // is selected by its id; otherwise the profile's format name is tried by text.
                List<Entidades.FormatoDocumento> formatos = Negocio.Sistema.FormatosDocumentos.Get().ConsultarPredeterminadoPorDocumento(documentoId, Convert.ToBoolean(TipoImpresora));
                if (formatos.Count > 0)
                {
                    cboFormatosDocumentos.SelectedValue = formatos[0].FormatoDocumentoId;
                }
                else
                {
                    cboFormatosDocumentos.Text = FormatoDocumento;
                }

                // Applied last, so a non-empty profile format name replaces the default chosen
                // just above.
                if (!string.IsNullOrEmpty(FormatoDocumento))
                {
                    cboFormatosDocumentos.Text = FormatoDocumento;
                }

                txtNombreImpresora.Text = NombreImpresora;
                // Rebuilds the controls for the final selection, because selecting by value or by
                // text raises no event when the index stays the same.
                cboFormatosDocumentos_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same setup as the two-argument constructor, with one addition. For a purchase settlement
        /// linked to a third-party group, the group's own settlement format can replace the
        /// selected one after the profile's format name has been applied.
        /// </summary>
        public frmImpresionComprobante(int documentoId, int comprobanteId, bool grupoTercero, int grupoTerceroId)
        {
            try
            {
                Sistema = true;
                DocumentoId = documentoId;
                ComprobanteId = comprobanteId;
                this.InitializeComponent();

                NombreImpresora = _Perfil.GetValue("Impresora", "Nombre", "Generic Text Only");
                TipoImpresora = Convert.ToInt32(_Perfil.GetValue("Impresora", "Tipo", "0"));
                FormatoDocumento = _Perfil.GetValue("Impresora", "Formato", "Formato 1");
                Copias = Convert.ToInt32(_Perfil.GetValue("Impresora", "Copias", "1"));
                string[] Drawer = new string[5];
                try
                {
                    Drawer = _Perfil.GetValue("Impresora", "cashDrawer", "27,112,0,25,250").Split(',');
                    CashDrawer = new byte[Drawer.Length];
                    for (int i = 0; i < Drawer.Length; i++)
                    {
                        int valor = 0;
                        try
                        {
                            valor = Convert.ToInt32(Drawer[i]);
                        }
                        catch
                        {
                            valor = 0;
                        }
                        CashDrawer[i] = Convert.ToByte(valor);
                    }
                }
                catch
                {
                }

                // As in the two-argument constructor, this first load uses the unchecked designer
                // state, which means non-matrix formats.
                if (TipoImpresora == 0)
                {
                    ConsultarFormatosDocumentos(DocumentoId, chkMatricial.Checked);
                }

                chkMatricial.Checked = Convert.ToBoolean(TipoImpresora);

                // Forces the list and the controls to match the checkbox even if the assignment
                // above raised no event.
                chkMatricial_CheckedChanged(this, null);

                BuscarDocumento(documentoId, comprobanteId);

                List<Entidades.FormatoDocumento> formatos = Negocio.Sistema.FormatosDocumentos.Get().ConsultarPredeterminadoPorDocumento(documentoId, Convert.ToBoolean(TipoImpresora));
                if (formatos.Count > 0)
                {
                    cboFormatosDocumentos.SelectedValue = formatos[0].FormatoDocumentoId;
                }
                else
                {
                    cboFormatosDocumentos.Text = FormatoDocumento;
                }

                // A non-empty profile format name overrides the default picked above. The group
                // format handled below can still override it.
                if (!string.IsNullOrEmpty(FormatoDocumento))
                {
                    cboFormatosDocumentos.Text = FormatoDocumento;
                }

                // The override applies only to Liquidacion_Compra with grupoTercero true and
                // grupoTerceroId above 0. The group is read by its id, and its
                // FormatoLiqudacionCompra is selected only when it is greater than zero; otherwise
                // the earlier selection stays.
                if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Liquidacion_Compra)
                {
                    if (grupoTercero == true)
                    {
                        if (grupoTerceroId > 0)
                        {
                            if (Entorno.Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                            {
                                List<Entidades.GrupoTercero> grupoTer = Negocio.Sistema.GruposTercero.Get().Consultar(grupoTerceroId);
                                if (grupoTer.Count > 0)
                                {
                                    if (grupoTer[0].FormatoLiqudacionCompra > 0)
                                    {
                                        cboFormatosDocumentos.SelectedValue = grupoTer[0].FormatoLiqudacionCompra;
                                    }
                                }
                            }
                            else
                            {
                                List<Entidades.GrupoTercero> grupoTer = Negocio.Sistema.GruposTercero.Get().Consultar(grupoTerceroId);
                                if (grupoTer.Count > 0)
                                {
                                    if (grupoTer[0].FormatoLiqudacionCompra > 0)
                                    {
                                        cboFormatosDocumentos.SelectedValue = grupoTer[0].FormatoLiqudacionCompra;
                                    }
                                }
                            }
                        }
                    }
                }

                // The text box shows the profile printer until ConfigurarControles, called next,
                // replaces it with the format's own printer when the format has one.
                txtNombreImpresora.Text = NombreImpresora;
                cboFormatosDocumentos_SelectedIndexChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Pandora.Reportes.frmImpresionComprobante.
        /// </summary>
        /// <param name="documentoId"></param>
        /// <param name="comprobanteId"></param>
        public frmImpresionComprobante(int documentoId, int comprobanteId, bool lote)
        {
            // Same profile reads and selection as the first constructor, with two differences. The
            // cash-drawer parse has no inner catch, so an out-of-range byte aborts the whole setup
            // through the catch below. Neither chkMatricial_CheckedChanged nor
            // cboFormatosDocumentos_SelectedIndexChanged is called directly, so the controls
            // reflect only the events raised by the assignments themselves.
            try
            {
                Sistema = true;
                DocumentoId = documentoId;
                ComprobanteId = comprobanteId;
                this.InitializeComponent();

                NombreImpresora = _Perfil.GetValue("Impresora", "Nombre", "Generic Text Only");
                TipoImpresora = Convert.ToInt32(_Perfil.GetValue("Impresora", "Tipo", "0"));
                FormatoDocumento = _Perfil.GetValue("Impresora", "Formato", "Formato 1");
                Copias = Convert.ToInt32(_Perfil.GetValue("Impresora", "Copias", "1"));
                string[] Drawer = _Perfil.GetValue("Impresora", "cashDrawer", "27,112,0,25,250").Split(',');
                CashDrawer = new byte[Drawer.Length];
                for (int i = 0; i < Drawer.Length; i++)
                {
                    int valor = 0;
                    try
                    {
                        valor = Convert.ToInt32(Drawer[i]);
                    }
                    catch
                    {
                        valor = 0;
                    }
                    CashDrawer[i] = Convert.ToByte(valor);
                }
                if (TipoImpresora == 0)
                {
                    ConsultarFormatosDocumentos(DocumentoId, chkMatricial.Checked);
                }

                // With TipoImpresora 0 this assignment changes nothing and raises no event, which
                // leaves the non-matrix list loaded just above.
                chkMatricial.Checked = Convert.ToBoolean(TipoImpresora);

                BuscarDocumento(documentoId, comprobanteId);

                List<Entidades.FormatoDocumento> formatos = Negocio.Sistema.FormatosDocumentos.Get().ConsultarPredeterminadoPorDocumento(documentoId, Convert.ToBoolean(TipoImpresora));
                if (formatos.Count > 0)
                {
                    cboFormatosDocumentos.SelectedValue = formatos[0].FormatoDocumentoId;
                }
                else
                {
                    cboFormatosDocumentos.Text = FormatoDocumento;
                }

                if (!string.IsNullOrEmpty(FormatoDocumento))
                {
                    cboFormatosDocumentos.Text = FormatoDocumento;
                }

                txtNombreImpresora.Text = NombreImpresora;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds visibility from Formato, the checkbox and the selected format. Every optional
        /// control is hidden and printing is disabled first, and then only the set matching the
        /// current state is shown.
        /// </summary>
        private void ConfigurarControles()
        {
            lblFormato.Visible = false;
            cboFormatosDocumentos.Visible = false;
            lblImpresora.Visible = false;
            txtNombreImpresora.Visible = false;
            btnCambiarImpresora.Visible = false;
            lblNumeroCopias.Visible = false;
            txtNumeroCopias.Visible = false;
            lblPathReporte.Visible = false;
            btnActualizarArchivo.Visible = false;
            chkCerrar.Visible = false;
            btnImprimir.Enabled = false;

            if (Formato == true)
            {
                lblError.Visible = false;
                lblFormato.Visible = true;
                cboFormatosDocumentos.Visible = true;
                chkCerrar.Visible = true;
                btnImprimir.Enabled = true;

                // Matrix printing shows the printer name, the change button and the copies box.
                // Other printers show the report file path and the button that downloads the file
                // again.
                if (chkMatricial.Checked == true)
                {
                    lblImpresora.Visible = true;
                    txtNombreImpresora.Visible = true;
                    btnCambiarImpresora.Visible = true;
                    lblNumeroCopias.Visible = true;
                    txtNumeroCopias.Visible = true;
                }
                else
                {
                    lblPathReporte.Visible = true;
                    btnActualizarArchivo.Visible = true;
                }

                // Reads the entry at the combo's SelectedIndex, which matches the list because the
                // list is the combo's DataSource. A format that names its own printer overrides
                // the profile printer.
                if (!string.IsNullOrEmpty(_FormatosDocumentos[cboFormatosDocumentos.SelectedIndex].NombreImpresora))
                {
                    txtNombreImpresora.Text = _FormatosDocumentos[cboFormatosDocumentos.SelectedIndex].NombreImpresora;
                }
                else
                {
                    txtNombreImpresora.Text = NombreImpresora;
                }

                // Formats generated by code (MetodoGeneracion equal to 'PROGRAMACION', in any
                // case) have no report file. Other formats record NombreArchivo, which
                // ActualizarArchivo uses later, and show that file under the application path.
                if (_FormatosDocumentos[cboFormatosDocumentos.SelectedIndex].MetodoGeneracion.ToUpper().Equals("PROGRAMACION"))
                {
                    lblPathReporte.Text = "";
                }
                else
                {
                    NombreArchivo = _FormatosDocumentos[cboFormatosDocumentos.SelectedIndex].NombreArchivo;
                    lblPathReporte.Text = System.IO.Path.Combine(Entorno.Variables.PathAplicacion, _FormatosDocumentos[cboFormatosDocumentos.SelectedIndex].NombreArchivo);
                }

                // The number of copies shown comes from the format, not from the profile's Copias
                // value.
                txtNumeroCopias.Text = _FormatosDocumentos[cboFormatosDocumentos.SelectedIndex].Copias.ToString();
                FilasDetalle = _FormatosDocumentos[cboFormatosDocumentos.SelectedIndex].FilasDetalle;
            }
            else
            {
                // Without a format, the print button stays disabled and the message names the
                // printer type currently chosen.
                lblError.Visible = true;
                if (chkMatricial.Checked == true)
                {
                    lblError.Text = "Este documento no tiene formato para el tipo de impresora matricial. Comuníquese con su administrador de sistemas.";
                }
                else
                {
                    lblError.Text = "Este documento no tiene formato para el tipo de impresora inkjet. Comuníquese con su administrador de sistemas.";
                }
            }
        }

        /// <summary>
        /// Queries the formats for a document and printer type and binds them to the combo, with
        /// Nombre as the display text and FormatoDocumentoId as the value. It sets Formato
        /// according to whether any format came back and then refreshes the controls. Errors are
        /// shown in a message box instead of being thrown.
        /// </summary>
        private void ConsultarFormatosDocumentos(int documentoId, bool matricial)
        {
            try
            {
                _FormatosDocumentos = Negocio.Sistema.FormatosDocumentos.Get().ConsultarPorDocumento(documentoId, matricial);
                if (_FormatosDocumentos.Count > 0)
                {
                    Formato = true;
                    cboFormatosDocumentos.DataSource = _FormatosDocumentos;
                    cboFormatosDocumentos.DisplayMember = "Nombre";
                    cboFormatosDocumentos.ValueMember = "FormatoDocumentoId";
                }
                else
                {
                    Formato = false;
                }
                // Called in both cases, so an empty result hides the format controls and disables
                // printing.
                ConfigurarControles();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the system print dialog preset to the printer named in the text box, with the
        /// network, page range, print-to-file and help options turned off. Afterwards it writes
        /// back the printer name held by the document's settings, which keeps the preset name if
        /// the dialog did not change it.
        /// </summary>
        private void Cambiar()
        {
            PrintDialog oPrintDialog = new PrintDialog();
            oPrintDocument.PrinterSettings.PrinterName = txtNombreImpresora.Text;

            oPrintDialog.Document = oPrintDocument;
            oPrintDialog.ShowNetwork = false;
            oPrintDialog.AllowCurrentPage = false;
            oPrintDialog.AllowPrintToFile = false;
            oPrintDialog.AllowSomePages = false;
            oPrintDialog.ShowHelp = false;
            oPrintDialog.UseEXDialog = true;

            oPrintDialog.ShowDialog();
            txtNombreImpresora.Text = oPrintDocument.PrinterSettings.PrinterName.ToString();
        }

        private void Imprimir()
        {
            try
            {
                int copias = Convert.ToInt32(txtNumeroCopias.Text);

                // The loop is 1-based and inclusive, so it runs exactly copias times: 3 copies
                // means three calls, and 0 prints nothing. Any error, including a copies value
                // that does not convert to an integer, is shown in a message box and the form
                // stays open.
                for (int i = 1; i <= copias; i++)
                {
                    ImpresionComprobante.Imprimir(DocumentoId, ComprobanteId, _FormatosDocumentos[cboFormatosDocumentos.SelectedIndex], txtNombreImpresora.Text, CashDrawer, lblDocumento.Text, NumeroComprobante);
                }

                // Closes the form only after all copies were sent and only if the option is
                // ticked. The option is ticked by default.
                if (chkCerrar.Checked == true)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the voucher by its id in the business class for its document type and writes a
        /// label plus NumeroComprobante. The checks are independent ifs with no else, so a type
        /// that matches none leaves the designer label and NumeroComprobante at 0. Each branch
        /// reads element 0 of the result, so an empty result throws to the caller's catch.
        /// </summary>
        private void BuscarDocumento(int documentoId, int comprobanteId)
        {
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Otros_Ingresos)
            {
                var consulta = Negocio.Inventario.OtrosIngresos.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Otros Ingresos No: ";
                // The label is a prefix followed by the series and number joined by a hyphen. For
                // example, series 001 and number 45 give 'Otros Ingresos No: 001-45'.
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Otros_Egresos)
            {
                var consulta = Negocio.Inventario.OtrosEgresos.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Otros Egresos No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Liquidacion_Peso_Bascula)
            {
                var consulta = PesosBascula.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Peso Báscula No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Transformacion_Productos)
            {
                var consulta = TransformacionesProductos.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Transformación de Productos No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Transferencia_Productos)
            {
                var consulta = TransferenciasProductos.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Transferencia de Productos No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Compra)
            {
                // Purchases, purchase settlements and sales notes on purchases all read from
                // Compras. Only the label prefix differs between them.
                var consulta = Compras.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Compra No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Liquidacion_Compra)
            {
                var consulta = Compras.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Liquidación de Compra No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.NotaVentaLiquidacionCompra)
            {
                var consulta = Compras.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Nota/Venta de Compra No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Nota_Credito_Compra)
            {
                var consulta = NotasCreditoCompra.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Nota de Crédito en Compra No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Debito_Compra)
            {
                var consulta = NotasDebitoCompra.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Nota de Débito en Compra No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Nota_De_Venta)
            {
                // Sales notes and invoices both read from Ventas and differ only in the prefix.
                var consulta = Ventas.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Nota de Venta No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Factura)
            {
                var consulta = Ventas.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Factura No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }

            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Proformas)
            {
                var consulta = Proformas.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Proforma No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }

            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Nota_Credito)
            {
                var consulta = NotasCreditoVenta.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Nota de Crédito No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Nota_Debito)
            {
                var consulta = NotasDebitoVenta.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Nota de Débito No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Pedido)
            {
                var consulta = Pedidos.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Pedido No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }

            // All payable-account document types share one lookup. The label names the document
            // stored on the account itself, which is found through the account's DocumentoId
            // rather than the documentoId argument.
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Cuentas_Por_Pagar_Proveedor
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.ChequePostFechado_CuentasPorPagar
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.Cuentas_Por_Pagar_Proveedor_AbonosGenerales
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.AnticipoCuentasPagar
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.NotaCreditoCompraCuentasPorPagar)
            {
                List<Entidades.CuentaPorPagar> cuenta = Negocio.CuentasPorPagar.CuentasPorPagar.Get().Consultar(comprobanteId);
                List<Entidades.Documento> documento = Negocio.Sistema.Documentos.Get().Consultar(cuenta[0].DocumentoId);
                lblDocumento.Text = "Cuentas Por Pagar (" + documento[0].Nombre + ") No: ";
                lblDocumento.Text += cuenta[0].Serie + "-" + cuenta[0].Numero;
                NumeroComprobante = cuenta[0].Numero;
            }

            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Comprobante_Retencion)
            {
                var consulta = RetencionesImpuesto.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Comprobante de Retención No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }

            // Receivable accounts follow the same pattern: the account is read first, and then its
            // own document supplies the name shown in parentheses.
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Cuentas_Por_Cobrar_Cliente
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.ChequePostFechado_CuentasPorCobrar
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.NotaCreditoCuentasPorCobrar
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.NotaDebitoCuentasPorCobrar
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.Credito_Bancario_Por_Cobrar
                || documentoId == (int)Negocio.Sistema.TiposDocumentos.AnticipoCuentasCobrar)
            {
                List<Entidades.CuentaPorCobrar> cuenta = Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().Consultar(comprobanteId);
                List<Entidades.Documento> documento = Negocio.Sistema.Documentos.Get().Consultar(cuenta[0].DocumentoId);
                lblDocumento.Text = "Cuentas Por Cobrar (" + documento[0].Nombre + ") No: ";
                lblDocumento.Text += cuenta[0].Serie + "-" + cuenta[0].Numero;
                NumeroComprobante = cuenta[0].Numero;
            }

            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Ingreso_Caja)
            {
                // Cash income vouchers and cash expense vouchers both read from LibroCaja.
                var consulta = Negocio.Contabilidad.LibroCaja.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Comprobante de Ingreso No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }

            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Egreso_Caja)
            {
                var consulta = Negocio.Contabilidad.LibroCaja.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Comprobante de Egreso No: ";
                lblDocumento.Text += consulta[0].Serie + "-" + consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }

            // Cash closings show only the number, without a series.
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Cierre_Caja)
            {
                var consulta = CierresCaja.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Comprobante de Cierre de Caja No: ";
                lblDocumento.Text += consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }

            // Cheques show the cheque number first, with the internal series and number in
            // parentheses, for example '1234 (001-45)'.
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Cheque)
            {
                var consulta = Negocio.Banco.LibroBanco.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Cheque No: ";
                lblDocumento.Text += consulta[0].NumeroDocumento + " (" + consulta[0].Serie + "-" + consulta[0].Numero + ")";
                NumeroComprobante = consulta[0].Numero;
            }

            // Expenses, dispatches and remissions show the number followed by the series and
            // number in parentheses, for example '45 (001-45)'.
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Gasto_Tipo1)
            {
                var consulta = Negocio.Gastos.Gastos.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Gasto No: ";
                lblDocumento.Text += consulta[0].Numero + " (" + consulta[0].Serie + "-" + consulta[0].Numero + ")";
                NumeroComprobante = consulta[0].Numero;
            }

            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Despacho)
            {
                var consulta = Despachos.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Despacho No: ";
                lblDocumento.Text += consulta[0].Numero + " (" + consulta[0].Serie + "-" + consulta[0].Numero + ")";
                NumeroComprobante = consulta[0].Numero;
            }

            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Remision)
            {
                var consulta = Remisiones.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Guía de Remisión No: ";
                lblDocumento.Text += consulta[0].Numero + " (" + consulta[0].Serie + "-" + consulta[0].Numero + ")";
                NumeroComprobante = consulta[0].Numero;
            }

            // Journal vouchers take the type name and code from TiposComprobanteDiario. They use
            // NumeroTipoComprobante, the number within the type, both in the label and as
            // NumeroComprobante. For example, code CD, series 001 and number 7 end the label with
            // 'CD-001-7'.
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Comprobante_Diario)
            {
                var consulta = Negocio.Contabilidad.LibroDiario.Get().Consultar(comprobanteId);
                var consultaTipoComprobanteDiario = TiposComprobanteDiario.Get().Consultar(consulta[0].TipoComprobanteDiarioId);
                lblDocumento.Text = "Comprobante/Diario Tipo: " + consultaTipoComprobanteDiario[0].Nombre + " No: " + consultaTipoComprobanteDiario[0].Codigo + "-" + consulta[0].Serie + "-" + consulta[0].NumeroTipoComprobante;
                NumeroComprobante = consulta[0].NumeroTipoComprobante;
            }

            // Production orders show only the number.
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Orden_Produccion)
            {
                var consulta = OrdenesProduccion.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Orden de Producción No: ";
                lblDocumento.Text += consulta[0].Numero;
                NumeroComprobante = consulta[0].Numero;
            }

            // Payroll slips show only the series and number, in parentheses after the prefix.
            if (documentoId == (int)Negocio.Sistema.TiposDocumentos.Rol_Pago_Nomina)
            {
                var consulta = RolesPagoNomina.Get().Consultar(comprobanteId);
                lblDocumento.Text = "Rol Pago Individual No: ";
                lblDocumento.Text += " (" + consulta[0].Serie + "-" + consulta[0].Numero + ")";
                NumeroComprobante = consulta[0].Numero;
            }
        }

        /// <summary>
        /// Lets a caller choose a format by its display name after construction. A change of
        /// selection raises SelectedIndexChanged, which refreshes the controls.
        /// </summary>
        public void ConfigurarFormato(string formato)
        {
            cboFormatosDocumentos.Text = formato;
        }

        /// <summary>
        /// Lets a caller switch the printer type. If the value changes, CheckedChanged reloads the
        /// format list for the new type.
        /// </summary>
        public void ConfigurarMatricial(bool matricial)
        {
            chkMatricial.Checked = matricial;
        }

        /// <summary>
        /// Closes without printing. This button is also the form's CancelButton, so Escape does the
        /// same.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the user pick another printer through the system dialog.
        /// </summary>
        private void btnCambiar_Click(object sender, EventArgs e)
        {
            this.Cambiar();
        }

        /// <summary>
        /// Prints the requested number of copies with the current selection.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Imprimir();
        }

        /// <summary>
        /// Every selection change recomputes visibility, printer name, report path, copies and
        /// detail rows from the newly selected format.
        /// </summary>
        private void cboFormatosDocumentos_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigurarControles();
        }

        /// <summary>
        /// Reloads the formats for the new printer type, replacing the combo's list and its
        /// selection.
        /// </summary>
        private void chkMatricial_CheckedChanged(object sender, EventArgs e)
        {
            ConsultarFormatosDocumentos(DocumentoId, chkMatricial.Checked);
        }

        /// <summary>
        /// Downloads the selected format's report file again. It asks for confirmation, reads the
        /// FTP password through DescargarIni using _Guid, maps NombreArchivo to a remote directory
        /// and a local folder, and calls Descargar. Success and download errors are each reported
        /// in a message box, and download errors are also logged.
        /// </summary>
        private void ActualizarArchivo()
        {
            try
            {
                string respuesta = MessageBox.Show("Para actualizar el archivo se requiere conexión a internet. Esta acción podría tardar varios minutos dependiendo de la velocidad de su conexión. ¿Desea continuar?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                // The dialog result is compared as text, so any answer other than Yes cancels.
                if (respuesta != "Yes")
                {
                    return;
                }

                DescargarIni descargarIni = new DescargarIni();
                descargarIni.Read(_Guid);
                string clave = descargarIni.Password;

                // NombreArchivo is the relative path set by ConfigurarControles for file-based
                // formats. If none was set it is null, and the outer catch reports the resulting
                // error.
                string directorioReportesArchivo = System.IO.Path.GetDirectoryName(NombreArchivo);
                string[] path = directorioReportesArchivo.Split('\\');
                string nombreArchivo = System.IO.Path.GetFileName(NombreArchivo);

                string fullPath = System.IO.Path.Combine(Entorno.Variables.PathAplicacion, NombreArchivo);
                string directorioDescarga = System.IO.Path.GetDirectoryName(fullPath);

                // The remote directory keeps at most the first two folder names of the relative
                // path, joined with '/'. For example, 'Reportes\Ventas\Extra\Factura.rdlc' gives
                // the remote directory 'Reportes/Ventas' and the file 'Factura.rdlc'. The local
                // folder stays the full PathAplicacion\Reportes\Ventas\Extra.
                string directorioRemoto = string.Join("/", path, 0, Math.Min(2, path.Length));
                string archivoRemoto = nombreArchivo;
                // An empty file name skips the download without any message.
                if (!string.IsNullOrEmpty(nombreArchivo))
                {
                    try
                    {
                        Descargar("ftp.descargas.example", "usuario_descargas", clave, directorioRemoto, archivoRemoto, directorioDescarga);
                        MessageBox.Show("Archivo de reporte RDLC actualizado satisfactoriamente.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("El archivo no se pudo descargar y/o copiar. Intente reiniciar el sistema y volver a actualizar. " + ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Utilitarios.Log.Escribir(ex.Message);
                    }
                }             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Descargar
        /// <summary>
        /// Key passed to DescargarIni.Read to obtain the download password.
        /// </summary>
        private static string _Guid = "<GUID_CLAVE_DESCARGA>";

        /// <summary>
        /// Builds a new FTP request for a remote path under the base URL read from the UrlDescargas
        /// setting of Pandora.xml, using the given credentials. A request object serves only one
        /// response, so ComprobarArchivo and Descargar each create their own.
        /// </summary>
        private static FtpWebRequest Data(string usuario, string contrasena, string nombreArchivo)
        {
            string uri = new Configuracion.Xml("Pandora.xml").GetValue("Conexion", "UrlDescargas", "ftp://ftp.descargas.example") + "/" + nombreArchivo;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Credentials = new NetworkCredential(usuario, contrasena);
            return request;
        }

        /// <summary>
        /// Downloads one remote file into directorioDescarga, creating the folder if needed and
        /// overwriting any existing file with the same name. It first asks for the file size: a
        /// missing file makes ComprobarArchivo throw, and a size of 0 returns false without
        /// downloading. It returns true once the whole stream has been written.
        /// </summary>
        public static bool Descargar(string servidor, string usuario, string password, string directorioRemoto, string nombreArchivo, string directorioDescarga)
        {
            bool descargado = false;
            if (ComprobarArchivo(usuario, password, directorioRemoto + "/" + nombreArchivo) > 0)
            {
                FtpWebResponse response = null;
                System.IO.Stream reader = null;
                System.IO.FileStream fs = null;
                try
                {
                    FtpWebRequest request = Data(usuario, password, directorioRemoto + "/" + nombreArchivo);
                    request.Method = WebRequestMethods.Ftp.DownloadFile;
                    request.UseBinary = true;
                    response = (FtpWebResponse)request.GetResponse();
                    reader = response.GetResponseStream();
                    long fileSize = response.ContentLength;
                    int bufferSize = 2048;
                    int readCount;
                    byte[] buffer = new byte[bufferSize];
                    // Copies the response in 2048-byte chunks until Read returns 0. Binary mode
                    // keeps the bytes of the report file unchanged.
                    readCount = reader.Read(buffer, 0, bufferSize);
                    // The folder is created only after the response and the first chunk have
                    // arrived.
                    if (!System.IO.Directory.Exists(directorioDescarga)) System.IO.Directory.CreateDirectory(directorioDescarga);
                    fs = new System.IO.FileStream(System.IO.Path.Combine(directorioDescarga, nombreArchivo), System.IO.FileMode.Create);
                    while (readCount > 0)
                    {
                        fs.Write(buffer, 0, readCount);
                        readCount = reader.Read(buffer, 0, bufferSize);
                    }
                    reader.Close();
                    fs.Close();
                    response.Close();
                    // Nulling the closed streams keeps the finally block from closing them a
                    // second time.
                    reader = null;
                    fs = null;
                    response = null;
                    descargado = true;
                }
                catch (Exception ex)
                {
                    // Rethrown as a plain Exception carrying only the message. ActualizarArchivo
                    // shows and logs that message.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    if (fs != null) fs.Close();
                    if (reader != null) reader.Close();
                    if (response != null) response.Close();
                }
            }
            return descargado;
        }

        /// <summary>
        /// Returns the remote file size reported by an FTP size request. Any failure of the
        /// request, whether the file is missing, the login fails or the server cannot be reached,
        /// becomes one 'Archivo no existe' exception that names the path.
        /// </summary>
        public static long ComprobarArchivo(string usuario, string password, string nombreArchivo)
        {
            long archivoTamanio = 0;
            FtpWebRequest request = Data(usuario, password, nombreArchivo);
            request.Method = WebRequestMethods.Ftp.GetFileSize;
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    archivoTamanio = response.ContentLength;
                    response.Close();
                }
            }
            catch (Exception)
            {
                throw new Exception("Archivo no existe...[" + nombreArchivo + "]");
            }
            return archivoTamanio;
        }
        #endregion Descargar

        private void btnActualizarArchivo_Click(object sender, EventArgs e)
        {
            ActualizarArchivo();
        }

        /// <summary>
        /// Relative report file path of the selected file-based format. ConfigurarControles writes
        /// it and ActualizarArchivo reads it.
        /// </summary>
        string NombreArchivo = null;

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Container for designer components, disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblImpresora;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDocumento;
        private System.Windows.Forms.NumericUpDown txtNumeroCopias;
        private System.Windows.Forms.Label lblNumeroCopias;
        private System.Windows.Forms.ComboBox cboFormatosDocumentos;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.TextBox txtNombreImpresora;
        private System.Windows.Forms.Button btnCambiarImpresora;
        private System.Windows.Forms.Label lblFormato;
        private Ixmezo.Winforms.Controles.CheckBox chkCerrar;
        private System.Windows.Forms.CheckBox chkMatricial;
        private System.Windows.Forms.Button btnActualizarArchivo;
        private Ixmezo.Winforms.Controles.TextBox lblPathReporte;
        private System.Windows.Forms.Label lblError;

        /// <summary>
        /// Releases the designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The buttons go to
        /// btnCambiar_Click, btnOk_Click, btnCancelar_Click and btnActualizarArchivo_Click, the
        /// combo to cboFormatosDocumentos_SelectedIndexChanged, and the checkbox to
        /// chkMatricial_CheckedChanged. It leaves chkMatricial unchecked and chkCerrar checked,
        /// which the constructors and Imprimir rely on, and makes btnCancelar the form's
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImpresionComprobante));
            this.btnCambiarImpresora = new System.Windows.Forms.Button();
            this.txtNombreImpresora = new System.Windows.Forms.TextBox();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.cboFormatosDocumentos = new System.Windows.Forms.ComboBox();
            this.lblNumeroCopias = new System.Windows.Forms.Label();
            this.txtNumeroCopias = new System.Windows.Forms.NumericUpDown();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblImpresora = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblFormato = new System.Windows.Forms.Label();
            this.chkCerrar = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkMatricial = new System.Windows.Forms.CheckBox();
            this.btnActualizarArchivo = new System.Windows.Forms.Button();
            this.lblPathReporte = new Ixmezo.Winforms.Controles.TextBox();
            this.lblError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCopias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCambiarImpresora
            // 
            this.btnCambiarImpresora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCambiarImpresora.Image = ((System.Drawing.Image)(resources.GetObject("btnCambiarImpresora.Image")));
            this.btnCambiarImpresora.Location = new System.Drawing.Point(557, 222);
            this.btnCambiarImpresora.Name = "btnCambiarImpresora";
            this.btnCambiarImpresora.Size = new System.Drawing.Size(73, 24);
            this.btnCambiarImpresora.TabIndex = 3;
            this.btnCambiarImpresora.TabStop = false;
            this.btnCambiarImpresora.Text = "&Cambiar";
            this.btnCambiarImpresora.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCambiarImpresora.UseVisualStyleBackColor = true;
            this.btnCambiarImpresora.Click += new System.EventHandler(this.btnCambiar_Click);
            // 
            // txtNombreImpresora
            // 
            this.txtNombreImpresora.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreImpresora.BackColor = System.Drawing.Color.White;
            this.txtNombreImpresora.Location = new System.Drawing.Point(95, 224);
            this.txtNombreImpresora.Name = "txtNombreImpresora";
            this.txtNombreImpresora.Size = new System.Drawing.Size(456, 20);
            this.txtNombreImpresora.TabIndex = 4;
            this.txtNombreImpresora.TabStop = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(486, 344);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(70, 25);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "&Si";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(562, 344);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 25);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "&No";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // cboFormatosDocumentos
            // 
            this.cboFormatosDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFormatosDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormatosDocumentos.FormattingEnabled = true;
            this.cboFormatosDocumentos.Location = new System.Drawing.Point(409, 190);
            this.cboFormatosDocumentos.Name = "cboFormatosDocumentos";
            this.cboFormatosDocumentos.Size = new System.Drawing.Size(221, 21);
            this.cboFormatosDocumentos.TabIndex = 31;
            this.cboFormatosDocumentos.SelectedIndexChanged += new System.EventHandler(this.cboFormatosDocumentos_SelectedIndexChanged);
            // 
            // lblNumeroCopias
            // 
            this.lblNumeroCopias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumeroCopias.AutoSize = true;
            this.lblNumeroCopias.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroCopias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroCopias.Location = new System.Drawing.Point(489, 256);
            this.lblNumeroCopias.Name = "lblNumeroCopias";
            this.lblNumeroCopias.Size = new System.Drawing.Size(96, 13);
            this.lblNumeroCopias.TabIndex = 34;
            this.lblNumeroCopias.Text = "Número de copias:";
            // 
            // txtNumeroCopias
            // 
            this.txtNumeroCopias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroCopias.Location = new System.Drawing.Point(591, 254);
            this.txtNumeroCopias.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.txtNumeroCopias.Name = "txtNumeroCopias";
            this.txtNumeroCopias.Size = new System.Drawing.Size(38, 20);
            this.txtNumeroCopias.TabIndex = 35;
            this.txtNumeroCopias.TabStop = false;
            this.txtNumeroCopias.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.BackColor = System.Drawing.Color.White;
            this.lblDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.Location = new System.Drawing.Point(42, 18);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(56, 13);
            this.lblDocumento.TabIndex = 36;
            this.lblDocumento.Text = "0000001";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(41, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "¿Desea imprimir este documento?";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(-3, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(668, 1);
            this.label6.TabIndex = 41;
            this.label6.Text = "000";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(-1, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(650, 63);
            this.label8.TabIndex = 40;
            // 
            // lblImpresora
            // 
            this.lblImpresora.AutoSize = true;
            this.lblImpresora.BackColor = System.Drawing.Color.Transparent;
            this.lblImpresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpresora.Location = new System.Drawing.Point(33, 228);
            this.lblImpresora.Name = "lblImpresora";
            this.lblImpresora.Size = new System.Drawing.Size(56, 13);
            this.lblImpresora.TabIndex = 44;
            this.lblImpresora.Text = "Impresora:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 42;
            this.pictureBox2.TabStop = false;
            // 
            // lblFormato
            // 
            this.lblFormato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormato.AutoSize = true;
            this.lblFormato.BackColor = System.Drawing.Color.Transparent;
            this.lblFormato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormato.Location = new System.Drawing.Point(358, 194);
            this.lblFormato.Name = "lblFormato";
            this.lblFormato.Size = new System.Drawing.Size(48, 13);
            this.lblFormato.TabIndex = 46;
            this.lblFormato.Text = "Formato:";
            // 
            // chkCerrar
            // 
            this.chkCerrar.AutoSize = true;
            this.chkCerrar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCerrar.Checked = true;
            this.chkCerrar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCerrar.Location = new System.Drawing.Point(7, 344);
            this.chkCerrar.Name = "chkCerrar";
            this.chkCerrar.Size = new System.Drawing.Size(203, 17);
            this.chkCerrar.TabIndex = 47;
            this.chkCerrar.Text = "Cerrar esta ventana luego de imprimir.";
            this.chkCerrar.UseVisualStyleBackColor = true;
            // 
            // chkMatricial
            // 
            this.chkMatricial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMatricial.AutoSize = true;
            this.chkMatricial.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMatricial.Location = new System.Drawing.Point(410, 78);
            this.chkMatricial.Margin = new System.Windows.Forms.Padding(0);
            this.chkMatricial.Name = "chkMatricial";
            this.chkMatricial.Size = new System.Drawing.Size(222, 17);
            this.chkMatricial.TabIndex = 48;
            this.chkMatricial.TabStop = false;
            this.chkMatricial.Text = "Deseo imprimir en una impresora matricial.";
            this.chkMatricial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMatricial.UseVisualStyleBackColor = true;
            this.chkMatricial.CheckedChanged += new System.EventHandler(this.chkMatricial_CheckedChanged);
            // 
            // btnActualizarArchivo
            // 
            this.btnActualizarArchivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnActualizarArchivo.Image = ((System.Drawing.Image)(resources.GetObject("btnActualizarArchivo.Image")));
            this.btnActualizarArchivo.Location = new System.Drawing.Point(12, 223);
            this.btnActualizarArchivo.Name = "btnActualizarArchivo";
            this.btnActualizarArchivo.Size = new System.Drawing.Size(160, 23);
            this.btnActualizarArchivo.TabIndex = 50;
            this.btnActualizarArchivo.Text = "Actualizar Archivo Formato";
            this.btnActualizarArchivo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActualizarArchivo.UseVisualStyleBackColor = true;
            this.btnActualizarArchivo.Visible = false;
            this.btnActualizarArchivo.Click += new System.EventHandler(this.btnActualizarArchivo_Click);
            // 
            // lblPathReporte
            // 
            this.lblPathReporte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPathReporte.AutoTab = true;
            this.lblPathReporte.BackColor = System.Drawing.SystemColors.Info;
            this.lblPathReporte.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.lblPathReporte.Location = new System.Drawing.Point(178, 224);
            this.lblPathReporte.Name = "lblPathReporte";
            this.lblPathReporte.Size = new System.Drawing.Size(451, 20);
            this.lblPathReporte.TabIndex = 49;
            this.lblPathReporte.Visible = false;
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.Transparent;
            this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(63, 194);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(567, 13);
            this.lblError.TabIndex = 51;
            this.lblError.Text = "Este documento no tiene formato para este tipo de impresora matricial. Comuníquese con su administrador de sistemas.";
            // 
            // frmImpresionComprobante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(647, 380);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.btnActualizarArchivo);
            this.Controls.Add(this.lblPathReporte);
            this.Controls.Add(this.chkMatricial);
            this.Controls.Add(this.chkCerrar);
            this.Controls.Add(this.lblFormato);
            this.Controls.Add(this.txtNombreImpresora);
            this.Controls.Add(this.lblImpresora);
            this.Controls.Add(this.btnCambiarImpresora);
            this.Controls.Add(this.cboFormatosDocumentos);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNumeroCopias);
            this.Controls.Add(this.lblNumeroCopias);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.label8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImpresionComprobante";
            this.Text = "Impresión de comprobante";
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroCopias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
