/*
 * Edits a purchase debit note in a Windows form, with one shared _NotaDebitoCompra model holding
 * every value the user enters. The constructor loads the lookup lists (emission points, documents,
 * income-tax retention concepts), then resets the fields and picks the numbering. Lookups by note
 * number, purchase number or supplier fill the model through its business classes, and
 * ConfigurarCampos(2) copies the model back onto the controls. The amount boxes push their values
 * into the model, and MostrarTotal repaints the totals the model computes. Guardar checks the
 * fields, copies them and the journal grid lines into the model, saves, prints the linked journal
 * entry when one exists, and resets the form with ConfigurarCampos(0).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Clases;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Productos = Ixmezo.Clases.Productos;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// Valid, OkReturn and TabText used below come from the Edicion base form.
    /// </summary>
    public class frmEdicionNotaDebitoCompra : Edicion
    {
        #region Declaraciones

        public  bool CerrarWindows = false;
        /// <summary>
        /// Last vertical offset reported by grdDetalle_Scroll.
        /// </summary>
        int RowsScrolling = 0;
        bool Editando = false;
        int idxRowgrdUnidades = 0;
        /// <summary>
        /// Set by a grid mouse click and cleared again on mouse up.
        /// </summary>
        bool IsDoubleClick = false;
        /// <summary>
        /// MaximoCredito is taken from the chosen supplier record in BuscarTercero.
        /// </summary>
        decimal BalancePrevio = 0, MaximoCredito = 0;
        ArrayList Series;
        /// <summary>
        /// Filled in the constructor before SettingFocus reads it.
        /// </summary>
        Parametro _Parametros;
        /// <summary>
        /// The form's single model. It is passed to the grid, searched into, saved and handed to
        /// the retention dialog.
        /// </summary>
        Ixmezo.Negocio.Compras.NotaDebitoCompra _NotaDebitoCompra = new Ixmezo.Negocio.Compras.NotaDebitoCompra();
        List<Productos> _Productos = new List<Productos>();
        Ixmezo.Entidades.TerceroProveedor _TerceroProveedor = new Ixmezo.Entidades.TerceroProveedor();
        /// <summary>
        /// ConfigurarCampos(2) resets it after loading a note so bound controls reread their
        /// values.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Mode the form was opened with; Guardar writes it back into the model before saving.
        /// </summary>
        Modo _Modo = Modo.Agregar;

        bool _CalcularTotal = false;
        bool FechaRetencion = false;
        /// <summary>
        /// List bound to cboPuntosEmision by ConsultarPuntosEmision.
        /// </summary>
        List<PuntoEmision> _PuntosEmision;
        #endregion

        #region Constructores
        /// <summary>
        /// Builds the form for Agregar or Modificar. If Validaciones reports NotaDebito as not
        /// valid, it returns before InitializeComponent and the controls are never created; callers
        /// can check Valid before showing the form.
        /// </summary>
        public frmEdicionNotaDebitoCompra(Modo modo)
        {
            try
            {
                _NotaDebitoCompra.Modo = modo;
                // Default document id. The constructor later selects it in cboDocumentos, and the
                // reference-text handlers map it to a prefix.
                _NotaDebitoCompra.DocumentoId = 1;


                _Modo = modo;
                Valid = Validaciones.Get().NotaDebito();
                if (!Valid) return;

                InitializeComponent();
              

                // The grid must hold the model before any field reset touches the grid's journal
                // entry.
                grdDetalle.NotaDebitoCompra = _NotaDebitoCompra;
                grdDetalle.ConfigurarControles(true,false);
                // Must run before ConfigurarCampos(0), which reads cboPuntosEmision.SelectedValue
                // to fetch numbering.
                ConsultarPuntosEmision();
                // Loaded before SettingFocus(1), which reads _Parametros.
                _Parametros = Parametros.Get().Consultar();

                // Initial dates from the system clock service. ConfigurarCampos(0) then overwrites
                // the emission and purchase dates with Fecha(), so only the expiry date keeps this
                // value.
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                txtFechaEmisionCompra.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                txtFechaCaducidadReferencia.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                // Mode 0 clears the model and all fields and proposes the next number.
                ConfigurarCampos(0);
                ConsultarDetalle();
                ConsultarDocumentos();
                ConsultarConceptosRetencionImpuestoRenta();

                // With an empty emission point list, setting index 0 throws, and the catch below
                // shows the message.
                cboPuntosEmision.SelectedIndex = 0;
                cboDocumentos.SelectedValue = _NotaDebitoCompra.DocumentoId;
                // Index 0 is "Total" in the designer item list. Selecting it fires
                // cboTipoCompraSujetaRetencion_SelectedIndexChanged, which stores the type in the
                // model and locks the non-retainable amount and the concept combo.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;

                SettingFocus(1);

                // In Modificar the user types an existing note number and presses Enter to load
                // it, so the numbering fields are opened. The purchase fields stay locked until
                // chkCambiarDocumentoVenta is checked.
                if (_NotaDebitoCompra.Modo.Equals(Modo.Modificar))
                {
                    cboPuntosEmision.Enabled = true;
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    txtSerie.Visible = true;
                    txtNumero.Visible = true;
                    txtNumero.Focus();
                    txtSerieCompra.Enabled = false;
                    txtNumeroCompra.Enabled = false;
                    chkCambiarDocumentoVenta.Enabled = true;

                }

                // The caption shows the mode and is copied to Text below.
                if (modo == Modo.Agregar)
                {
                    TabText = "Agregar Nota/Débito";
                }
                else
                {
                    TabText = "Modificar Nota/Débito";
                }

                Text = TabText;
                txtNumero.Focus();
                

                grdDetalle.NotaDebitoCompra = _NotaDebitoCompra;
                grdDetalle.ConfigurarControles(true, false);

                ConsultarDetalle();

                // Selects the main emission point. The handler is then called directly because
                // setting the same index again raises no SelectedIndexChanged, and the numbering
                // must refresh either way.
                cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId ;
                cboPuntosEmision_SelectedIndexChanged(this, null);

                // Any Emitir_Retenciones value other than "N" (case-insensitive) turns retention
                // on. chkNotaDebitoSujetaRetencion starts checked in the designer, so setting it
                // true here fires no CheckedChanged.
                if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                {
                    chkAgregarRetencion.Checked = true;
                    _NotaDebitoCompra.AsignarNotaDebitoSujetaRetencion(true);
                    chkNotaDebitoSujetaRetencion.Checked = true;
                }
                else
                {
                    // Unchecking fires chkCompraSujetaRetencion_CheckedChanged, which rechecks
                    // chkAgregarRetencion. The two lines after it run later, so the box ends up
                    // unchecked and enabled.
                    chkNotaDebitoSujetaRetencion.Checked = false;
                    _NotaDebitoCompra.AsignarNotaDebitoSujetaRetencion(false);
                    chkAgregarRetencion.Checked = false;
                    chkAgregarRetencion.Enabled = true;
                }
            }

            catch (Exception ex)
            {
                // Any failure during setup is only shown, so the form may stay partly initialised.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Fills the retention concept combo with the list ConceptosRetencionImpuestoRenta returns
        /// for percentage 0, and selects the first entry.
        /// </summary>
        private void ConsultarConceptosRetencionImpuestoRenta()
        {
            try
            {
                // Tag is false while binding and true afterwards. This is the same guard flag
                // pattern ConsultarPuntosEmision uses.
                cboConceptoRetencionImpuestoRenta.Tag = false;
                cboConceptoRetencionImpuestoRenta.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0);
                cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                // An empty concept list makes this throw, and the catch reports it.
                cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                cboConceptoRetencionImpuestoRenta.Tag = true;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the document combo to the list returned for module 13. ValueMember DocumentoId
        /// lets the constructor select the model's DocumentoId.
        /// </summary>
        private void ConsultarDocumentos()
        {
            try
            {
                cboDocumentos.Tag = false;
                cboDocumentos.DataSource = Documentos.Get().ConsultarPorModulo(13);
                cboDocumentos.DisplayMember = "Nombre";
                cboDocumentos.ValueMember = "DocumentoId";
                cboDocumentos.Tag = true;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fetches the series and number for document id 65 at the given emission point. The series
        /// always follows the point. In Agregar the fetched number is proposed; in Modificar the
        /// loaded note keeps its own number.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento NumeracionDocumentos = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(65, puntoEmisionId);

                txtSerie.Text = NumeracionDocumentos.Serie;
                
                if(_NotaDebitoCompra.Modo.Equals(Modo.Agregar))
                    txtNumero.Text = NumeracionDocumentos.Numero.ToString();
                else
                    txtNumero.Text = _NotaDebitoCompra.Numero.ToString();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the emission points of the current establishment to cboPuntosEmision.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Binding a DataSource raises SelectedIndexChanged. A false Tag makes
                // cboPuntosEmision_SelectedIndexChanged skip the numbering lookup until binding is
                // done.
                cboPuntosEmision.Tag = false;
                _PuntosEmision = Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the model to load the note with this series and number. Only a successful search
        /// refreshes the controls through ConfigurarCampos(2); a miss leaves the form as it was and
        /// shows no message.
        /// </summary>
        private void BuscarNotaDebito(string serie, int numero)
        {
            try
            {
                if (_NotaDebitoCompra.Buscar(serie, numero))
                {
                    ConfigurarCampos(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the purchase into the model's Compra. On success, ConfigurarCampos(2) copies its
        /// date and supplier onto the form.
        /// </summary>
        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                if(_NotaDebitoCompra.BuscarCompra(documentoId, serie, numero))
                {
                    ConfigurarCampos(2);
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Only repaints the totals from the model.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the model's computed Subtotal, IVA, Total, TotalRetenciones and Saldo into the
        /// read-only labels using default decimal formatting. The form does no arithmetic of its
        /// own, so this must run after every model change to keep the labels current.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                txtSubtotal.Text = _NotaDebitoCompra.Subtotal.ToString();
                txtIVA.Text = _NotaDebitoCompra.IVA.ToString();
                txtTotal.Text = _NotaDebitoCompra.Total.ToString();
                txtTotalRetenciones.Text = _NotaDebitoCompra.TotalRetenciones.ToString();
                txtSaldo.Text = _NotaDebitoCompra.Saldo.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a supplier by id (orden 0), code (1), identification (2) or name (3). Orders 1 to
        /// 3 search only proveedores. Orden 0 needs cadbus to parse as an int, otherwise the
        /// FormatException is shown by the catch.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                    // A fresh instance, so an orden outside 0 to 3 queries supplier records with
                    // that instance's TerceroId.
                    Tercero Tercero = new Tercero();

                    switch (orden)
                    {
                        case 0:
                            Tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                            break;

                        case 1:
                            Tercero = Terceros.Get().BuscarCodigoLike(TipoTercero.Proveedor, cadbus);
                            break;

                        case 2:
                            Tercero = Terceros.Get().BuscarIdentificacionLike(TipoTercero.Proveedor, cadbus);
                            break;

                        case 3:
                            Tercero = Terceros.Get().BuscarNombreLike(TipoTercero.Proveedor, cadbus);
                            break;
                            
                    }

                    // The third party is used only if it has at least one supplier record;
                    // otherwise nothing on the form changes.
                    List<Ixmezo.Entidades.TerceroProveedor> TercerosProveedor = Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(Tercero.TerceroId);

                    if (TercerosProveedor.Count > 0)
                    {
                        // With several supplier records, the first one wins.
                        _TerceroProveedor = TercerosProveedor[0];
                        _TerceroProveedor.Tercero = Tercero;
                        
                        _NotaDebitoCompra.TerceroId = Tercero.TerceroId;
                        txtNombreProveedor.Text = _TerceroProveedor.Tercero.Nombre;
                        txtIdentificacion.Text = _TerceroProveedor.Tercero.Identificacion;
                        // Setting the concept fires txtConcepto_TextChanged, which also pushes the
                        // text to the journal grid. Example: name "ACME" gives "Nota/Débito a
                        // ACME".
                        txtConcepto.Text = "Nota/Débito a " + Tercero.Nombre;

                      

                        MaximoCredito = _TerceroProveedor.MaximoCredito;
                        txtConcepto.Focus();
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only orden 1 acts. Foco_Cliente_Factura 1 focuses the identification box, 2 focuses the
        /// name box, and 0 leaves focus where it is. Values 1 and 2 are read from
        /// Variables.Parametros.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (orden.Equals(1))
                {
                    if (_Parametros.Foco_Cliente_Factura == 0)
                    {
                    }
                    if (Variables.Parametros.Foco_Cliente_Factura == 1)
                    {
                        txtIdentificacion.Focus();
                    }

                    if (Variables.Parametros.Foco_Cliente_Factura == 2)
                    {
                        txtNombreProveedor.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
 
        /// <summary>
        /// Mode 0 resets everything for a new note. Mode 1 reruns the supplier search from the
        /// identification box. Mode 2 copies a loaded note or purchase from the model onto the
        /// controls. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // The model is cleared first, so the numbering and totals below reflect an
                    // empty note.
                    _NotaDebitoCompra.Limpiar();
                    ConsultarNumeracion(Convert.ToInt32( cboPuntosEmision.SelectedValue));
                    
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;

                    // Fixed defaults for the purchase and reference fields. Guardar runs the
                    // Autorizacion and Serie validators on the reference texts, so these defaults
                    // reach them unless the user edits them.
                    txtSerieCompra.Text = "001001";
                    txtNumeroCompra.Text = "0";


                    txtAutorizacionReferencia.Text = "1234567890";
                    txtSerieReferencia.Text = "001001";
                    txtNumeroReferencia.Text = "0";

                    txtNotas.Text = null;
                    // Each assignment fires that box's TextChanged handler, which pushes zero into
                    // the model and repaints the totals.
                    txtGravados.Text = "0.00";
                    txtNoGravados.Text = "0.00";
                    txtExcentos.Text = "0.00";

                    txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                    txtFechaEmisionCompra.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                    // Empties the grid's journal entry and its rows, so no account lines carry
                    // over to the next note.
                    grdDetalle.ComprobanteDiario.Limpiar();
                    grdDetalle.LimpiarDetalle();
                    ConsultarDetalle();

                    MostrarTotal();

                    txtNumero.Focus();
                }


                if (orden.Equals(1))
                {
                    // TerceroId is cleared before searching, so a failed search leaves it at 0,
                    // which AgregarRetencion rejects.
                    _NotaDebitoCompra.TerceroId = 0;
                    // Searches by code (orden 1) using the text of the identification box.
                    BuscarTercero(txtIdentificacion.Text, 1);
                    ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // In Agregar, mode 2 is reached after a successful purchase search, so Compra
                    // is read without a check. In Modificar the link is checked, and a note
                    // without a purchase only warns and keeps loading.
                    if (_NotaDebitoCompra.Modo == Modo.Agregar)
                    {
                        txtFechaEmisionCompra.Text = _NotaDebitoCompra.Compra.FechaEmision.ToShortDateString();
                        txtIdentificacion.Text = _NotaDebitoCompra.Compra.Tercero.Identificacion;
                        txtNombreProveedor.Text = _NotaDebitoCompra.Compra.Tercero.Nombre;
                    }
                    else
                    {
                        if (_NotaDebitoCompra.ExisteCompra)
                        {
                            txtFechaEmisionCompra.Text = _NotaDebitoCompra.Compra.FechaEmision.ToShortDateString();
                            txtIdentificacion.Text = _NotaDebitoCompra.Compra.Tercero.Identificacion;
                            txtNombreProveedor.Text = _NotaDebitoCompra.Compra.Tercero.Nombre;
                        }
                        else
                        {
                            MessageBox.Show("No existe compra relacionada a esta Nota de Débito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    
                     
                    
                    // Only a new note whose purchase is dated before today asks the user. The
                    // default button is No. Example: purchase dated ten days ago and the user
                    // presses Enter, so No is chosen and today's date is used. Yes copies the
                    // purchase date instead.
                    if (_NotaDebitoCompra.Modo == Modo.Agregar && _NotaDebitoCompra.Compra.FechaEmision < Negocio.Sistema.DateTime.Get().Fecha())
                    {
                        string resultado = MessageBox.Show("La fecha de la Compra es menor a la fecha actual. ¿Desea asignar la misma fecha de la Compra a la Nota de Débito?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();

                        // The DialogResult is compared by its enum name.
                        if (resultado == "No")
                        {
                            txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                            
                            MessageBox.Show("Se asignó la fecha actual a la Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                        }
                        else
                        {
                            txtFechaEmision.Text = _NotaDebitoCompra.Compra.FechaEmision.ToShortDateString();
                      
                        }
                    }
                    else
                    {
                        // Modificar, or a purchase dated today or later: the model's own emission
                        // date is shown.
                        txtFechaEmision.Text = _NotaDebitoCompra.FechaEmision.ToShortDateString();
                        
                    }

                    // Refreshes the series for the selected point. In Modificar the saved series
                    // and number are then written over it below.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    if (_NotaDebitoCompra.Modo == Modo.Modificar)
                    {
                        txtSerie.Text = _NotaDebitoCompra.Serie;
                        txtNumero.Text = _NotaDebitoCompra.Numero.ToString();
                        txtAutorizacionReferencia.Text = _NotaDebitoCompra.AutorizacionReferencia;
                        txtSerieReferencia.Text = _NotaDebitoCompra.SerieReferencia;
                        txtNumeroReferencia.Text = _NotaDebitoCompra.NumeroReferencia;
                    }


                    // Purchase series and number come from the model in both modes.
                    txtSerieCompra.Text = _NotaDebitoCompra.SerieCompra;
                    txtNumeroCompra.Text = _NotaDebitoCompra.NumeroCompra.ToString();
                    

                    txtConcepto.Text = _NotaDebitoCompra.Concepto;
                    txtNotas.Text = _NotaDebitoCompra.Notas;

                    ConsultarDetalle();

                    // ResetBindings(false) tells bound controls to reread values without a schema
                    // change.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();

                    // An edited note shows its saved entry. Only the first LibroDiario found is
                    // loaded, then its credit accounts are cleared from the grid. A note not
                    // posted has no entry: its own account lines are shown.
                    if (_NotaDebitoCompra.Modo == Modo.Modificar)
                    {
                        List<LibroDiario> LibrosDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(_NotaDebitoCompra.NotaDebitoCompraId);

                        if (LibrosDiario.Count <= 0)
                        {
                            grdDetalle.ComprobanteDiario.Limpiar();
                            List<Ixmezo.Clases.DetalleNotaDebitoCompra> lineas = Ixmezo.Negocio.Compras.DetalleNotaDebitoCompra.Get().Consultar(_NotaDebitoCompra.NotaDebitoCompraId);
                            for (int i = 0; i < lineas.Count; i++)
                            {
                                // Rows are written by index into Detalle after Limpiar, so Detalle
                                // must already hold one row per line.
                                grdDetalle.ComprobanteDiario.Detalle[i].Concepto = lineas[i].Concepto;
                                grdDetalle.AsignarCuenta(i, lineas[i].CuentaContableId);
                                // Splits a signed amount into debit and credit. Example: Monto
                                // 40.00 gives debit 40.00 and credit 0.00; Monto -25.00 gives
                                // debit 0.00 and credit 25.00.
                                grdDetalle.AsignarMonto(i, Math.Max(lineas[i].Monto, 0.00M), Math.Max(-lineas[i].Monto, 0.00M));
                            }
                            // Totals are recomputed once, after all rows are filled.
                            grdDetalle.CalcularTotales();
                        }
                        else
                        {
                            grdDetalle.Consultar(LibrosDiario[0].LibroDiarioId);
                            grdDetalle.LimpiarCuentasHaber();
                        }
                    }

                    // Each assignment fires the matching TextChanged handler, so the model
                    // recomputes its totals four times, once per box.
                    txtGravados.Text = _NotaDebitoCompra.Gravados.ToString();
                    txtNoGravados.Text = _NotaDebitoCompra.NoGravados.ToString();
                    txtNoObjeto.Text = _NotaDebitoCompra.NoObjeto.ToString();
                    txtExcentos.Text = _NotaDebitoCompra.Excentos.ToString();
                    
                    // Runs before the checkboxes below are set from the model, so it sees
                    // chkAgregarRetencion as it is at this moment.
                    InicializarRetencion();

                    // A concept id of 0 or less leaves the combo's current selection.
                    if (_NotaDebitoCompra.ConceptoRetencionImpuestoRentaId > 0)
                    {
                        cboConceptoRetencionImpuestoRenta.SelectedValue = _NotaDebitoCompra.ConceptoRetencionImpuestoRentaId;
                    }

                    // Unchecking fires chkCompraSujetaRetencion_CheckedChanged, which marks the
                    // model as not subject and checks chkAgregarRetencion. The lines below then
                    // set chkAgregarRetencion from ExisteRetencion.
                    if (!_NotaDebitoCompra.NotaDebitoSujetaRetencion)
                    {
                        chkNotaDebitoSujetaRetencion.Checked = false;

                        if (_NotaDebitoCompra.ExisteRetencion)
                        {
                            chkAgregarRetencion.Checked = true;
                            btnAgregarRetencion.Enabled = true;
                        }
                        else
                        {
                            chkAgregarRetencion.Checked = false;
                            btnAgregarRetencion.Enabled = true;
                        }
                       
                    }
                    else
                    {

                        // Setting the type text can fire
                        // cboTipoCompraSujetaRetencion_SelectedIndexChanged, which resets the
                        // non-retainable amount to "0.00". That is why the saved MontoNoRetenible
                        // is written after this line.
                        cboTipoCompraSujetaRetencion.Text = _NotaDebitoCompra.TipoSujetaRetencion;
                        if (_NotaDebitoCompra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                        {
                            // For a TOTAL type the first concept is shown and the combo is locked.
                            cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                            cboConceptoRetencionImpuestoRenta.Enabled = false;
                        }
                        else
                        {
                            cboConceptoRetencionImpuestoRenta.SelectedValue = _NotaDebitoCompra.ConceptoRetencionImpuestoRentaId;
                            cboConceptoRetencionImpuestoRenta.Enabled = true;
                            txtMontoNoRetenible.Text = _NotaDebitoCompra.MontoNoRetenible.ToString();
                        }
                        if (_NotaDebitoCompra.ExisteRetencion)
                        {
                            chkAgregarRetencion.Checked = true;
                            btnAgregarRetencion.Enabled = true;
                        }
                        else
                        {
                            chkAgregarRetencion.Checked = false;
                            btnAgregarRetencion.Enabled = true;

                        }
                        
                    }

                    // Final repaint after the retention state and amounts are loaded.
                    MostrarTotal();


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Guardar
        /// <summary>
        /// Validates the form, copies every field into the model, saves through NotasDebitoCompra,
        /// prints, and resets for the next note. Each failed check shows a message and returns
        /// before anything is saved.
        /// </summary>
        private void Guardar()
        {
            try
            {
                string resultado = null;
                int PuntoEmisionId = 0;
                // If either validator throws, the catch shows its message and nothing is saved.
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text,"Error en el formato de número de serie de la nota de crédito.");

                
                // Puts the mode the form was opened with back into the model, whatever earlier
                // calls left there.
                _NotaDebitoCompra.Modo = _Modo;

                MostrarTotal();


                // Modificar needs a note loaded by the number search first.
                if ((_NotaDebitoCompra.Modo == Modo.Modificar && _NotaDebitoCompra.NotaDebitoCompraId <= 0))
                {
                    
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // With no selection (index -1), the id stays 0 and the check below stops the save.
                if (cboPuntosEmision.SelectedIndex >= 0)
                    PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());

                if (PuntoEmisionId <= 0)
                {
                    MessageBox.Show("Seleccione una punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }
             

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                        if (string.IsNullOrEmpty(txtConcepto.Text))
                        {
                            MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtConcepto.Focus();
                            return;
                        }

                        // Uses the model's DocumentoId before it is reassigned from cboDocumentos
                        // further down. For document 59 the retention is saved only if
                        // chkAgregarRetencion is checked. For other documents it is forced on
                        // unless Emitir_Retenciones is "N".
                        if (_NotaDebitoCompra.DocumentoId == 59)
                        {
                            _NotaDebitoCompra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                        }
                        else
                        {
                            if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                                _NotaDebitoCompra.AsignarGuardarRetencion(true);
                            else
                                _NotaDebitoCompra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                        }



                        // A retention to be saved must carry authorization, series and number of
                        // the referenced document. InicializarRetencion fills these from the
                        // reference fields.
                        if (_NotaDebitoCompra.Retencion.Guardar)
                        {
                            if (string.IsNullOrEmpty(_NotaDebitoCompra.Retencion.AutorizacionReferencia))
                            {
                                MessageBox.Show("Ingrese la autorización del documento de compra en el comprobante de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            if (string.IsNullOrEmpty(_NotaDebitoCompra.Retencion.SerieReferencia))
                            {
                                MessageBox.Show("Ingrese la serie del documento de compra en el comprobante de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            if (string.IsNullOrEmpty(_NotaDebitoCompra.Retencion.NumeroReferencia))
                            {
                                MessageBox.Show("Ingrese el número del documento de compra en el comprobante de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }

                        _NotaDebitoCompra.NumeracionManual = chkNumeracionManual.Checked;
                _NotaDebitoCompra.Serie = txtSerie.Text;
                // A non-numeric number throws here, and the catch reports it.
                _NotaDebitoCompra.Numero = Convert.ToInt32( txtNumero.Text);

                _NotaDebitoCompra.AutorizacionReferencia = txtAutorizacionReferencia.Text;

                _NotaDebitoCompra.SerieReferencia=txtSerieReferencia.Text;
                _NotaDebitoCompra.NumeroReferencia = txtNumeroReferencia.Text;
 
                
                 _NotaDebitoCompra.SerieCompra = txtSerieCompra.Text;
                _NotaDebitoCompra.NumeroCompra = Convert.ToInt32( txtNumeroCompra.Text);
                _NotaDebitoCompra.DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
                
                _NotaDebitoCompra.PuntoEmisionId = PuntoEmisionId;
                _NotaDebitoCompra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                
                _NotaDebitoCompra.Concepto = txtConcepto.Text;
                _NotaDebitoCompra.Notas = txtNotas.Text;
                
                // The grid's current journal lines become the model's DetalleLibroDiario.
                _NotaDebitoCompra.DetalleLibroDiario = grdDetalle.ComprobanteDiario.Detalle;

                _NotaDebitoCompra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                _NotaDebitoCompra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _NotaDebitoCompra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
                // The non-retainable amount is reapplied from its box just before saving.
                _NotaDebitoCompra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
                _NotaDebitoCompra.AsignarNotaDebitoCompraSujetaRetencion(chkNotaDebitoSujetaRetencion.Checked);
                _NotaDebitoCompra.AsignarTipoSujetaRetencion(cboTipoCompraSujetaRetencion.Text);
                        // The returned id is stored so Imprimir can find the journal entry for
                        // this note.
                        _NotaDebitoCompra.NotaDebitoCompraId = Ixmezo.Negocio.Compras.NotasDebitoCompra.Get().Guardar(_NotaDebitoCompra);
                        OkReturn = true;
                        // Printing runs before the reset, while the saved id is still in the
                        // model.
                        Imprimir(_NotaDebitoCompra.NotaDebitoCompraId);



                        // Clears the model and the form for a new note, in both modes.
                        ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Prints the first journal entry linked to the note, using report id 36. With no linked
        /// entry nothing is shown. Any exception produces a generic message and does not undo the
        /// save.
        /// </summary>
        private void Imprimir(int id)
        {
            try
            {
                List<LibroDiario> LibrosDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(id);

                if (LibrosDiario.Count > 0)
                {
                    using (Ixmezo.Reportes.frmImpresionComprobante Formato = new Ixmezo.Reportes.frmImpresionComprobante(36, LibrosDiario[0].LibroDiarioId))
                    {
                        Formato.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.",Ixmezo.Entorno.Variables.TituloAplicacion , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        



        #region eventos referidos a la recuperación de datos desde la venta al crear la retención
        /// <summary>
        /// Each amount box pushes its value into the model, which owns the totals. An empty or
        /// partial value is left alone until it is a number.
        /// </summary>
        private void txtGravados_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txtGravados.Text, out valor)) return;
            _NotaDebitoCompra.AsignarGravados(valor);
            MostrarTotal();
        }

        private void txtNoGravados_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txtNoGravados.Text, out valor)) return;
            _NotaDebitoCompra.AsignarNoGravados(valor);
            MostrarTotal();
        }

        private void txtExcentos_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txtExcentos.Text, out valor)) return;
            _NotaDebitoCompra.AsignarExcentos(valor);
            MostrarTotal();
        }

        /// <summary>
        /// Enter loads the note with the series and number typed. A non-numeric number shows a
        /// prompt instead.
        /// </summary>
        private void txtNumeroNotaDebito_KeyDown(object sender, KeyEventArgs e)
        {
           

            // KeyData equality matches Enter only without modifier keys.
            if (e.KeyData == Keys.Return)
            {
                int numero;
                if (!int.TryParse(txtNumero.Text, out numero))
                {
                    MessageBox.Show("Ingrese el número de la nota de débito...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumero.Focus();
                    return;
                }
                BuscarNotaDebito(txtSerie.Text, numero);
            }
        }
        
        /// <summary>
        /// Enter with a numeric purchase number searches purchases with document id 1 and the typed
        /// series, whatever cboDocumentos shows. A non-numeric number shows a prompt.
        /// </summary>
        private void txtNumeroCompra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int numeroCompra;
                if (!int.TryParse(txtNumeroCompra.Text, out numeroCompra))
                {
                    MessageBox.Show("Ingrese el número de la factura de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroCompra.Focus();
                    return;
                }
                BuscarCompra(1, txtSerieCompra.Text, numeroCompra);
            }
        }

        /// <summary>
        /// Opens the third-party lookup. On OkReturn, ValReturn is treated as a TerceroId and
        /// searched with orden 0.
        /// </summary>
        private void btnBuscarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero form = new frmConsultaTercero(0,null, TipoTercero.Cliente);
                form.ShowDialog();
                if (form.OkReturn)
                    BuscarTercero(form.ValReturn.ToString(), 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Replaces the emission date with the date chosen in the calendar, which starts from the
        /// current text.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion
        /// <summary>
        /// Wired to mnuGuardar, whose shortcut is Ctrl+G.
        /// </summary>
        private void tsiGuardar_Click(object sender, EventArgs e)
        {

            Guardar();
        }

        /// <summary>
        /// Wired to the supplier name box. Enter searches suppliers by name (orden 3); KeyDown
        /// still fires although the box is read-only.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        #region Eventos grdDetalle

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // e.NewValue is the new scroll position.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;

        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Marks the grid data error as handled and shows its message.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        /// <summary>
        /// Ctrl+A opens the third-party editor in Agregar. The dialog is shown only when it reports
        /// Valid, and a newly saved third party is loaded by id.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Sistema.frmEdicionTercero Accion = new Sistema.frmEdicionTercero(Modo.Agregar, 0);

                if (Accion.Valid)
                {
                    Accion.ShowDialog();
                    if (Accion.OkReturn)
                        BuscarTercero(Accion.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to the identification box. Enter searches suppliers by identification (orden 2).
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

      

        private void btnEliminarCuentaContable_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same pattern as the other amount boxes: only text that parses as a decimal reaches the
        /// model.
        /// </summary>
        private void txtNoObjeto_TextChanged(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txtNoObjeto.Text, out valor)) return;
            _NotaDebitoCompra.AsignarNoObjeto(valor);
            MostrarTotal();
        }
        /// <summary>
        /// Applies only in Agregar, where the numbering fields are otherwise locked. In Modificar
        /// the constructor has already opened them.
        /// </summary>
        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            if (_NotaDebitoCompra.Modo == Modo.Agregar)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
                txtSerie.Enabled = chkNumeracionManual.Checked;
                cboPuntosEmision.Enabled = chkNumeracionManual.Checked;
            }
        }

        /// <summary>
        /// Tag is the bool guard set by ConsultarPuntosEmision. While it is false, binding changes
        /// skip the numbering lookup.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((bool)cboPuntosEmision.Tag)
                {
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Pushes the concept into the grid's existing lines and into the concept the grid uses for
        /// new lines.
        /// </summary>
        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            grdDetalle.AsignarConcepto(txtConcepto.Text);
            grdDetalle.Concepto = txtConcepto.Text;
        }

        /// <summary>
        /// Rebuilds the journal reference as prefix-series-number, with the prefix chosen from the
        /// model's DocumentoId: 1 gives "FC", 59 gives "NV", 9 gives "LC", and any other id gives a
        /// null prefix, which concatenates as empty. Example: id 1, series 001001, number 123 gives
        /// "FC-001001-123"; id 5 gives "-001001-123".
        /// </summary>
        private void txtSerieReferencia_TextChanged(object sender, EventArgs e)
        {
            string tipoDocumento = null;

            switch (_NotaDebitoCompra.DocumentoId)
            {
                case 1:
                    tipoDocumento = "FC";
                    break;
                case 59:
                    tipoDocumento = "NV";
                    break;
                case 9:
                    tipoDocumento = "LC";
                    break;
                default:
                    break;
            }

            grdDetalle.AsignarNumerodocumento(tipoDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);
            grdDetalle.Referencia = tipoDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
        }

        /// <summary>
        /// Same reference builder as the series handler. Both must keep the same mapping so either
        /// edit yields the same reference.
        /// </summary>
        private void txtNumeroReferencia_TextChanged(object sender, EventArgs e)
        {
            string tipoDocumento = null;

            switch (_NotaDebitoCompra.DocumentoId)
            {
                case 1:
                    tipoDocumento = "FC";
                    break;
                case 59:
                    tipoDocumento = "NV";
                    break;
                case 9:
                    tipoDocumento = "LC";
                    break;
                default:
                    break;
            }

            grdDetalle.AsignarNumerodocumento(tipoDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);
            grdDetalle.Referencia = tipoDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
        }

        /// <summary>
        /// Lets a modified note be relinked to another purchase by unlocking its series and number.
        /// </summary>
        private void chkCambiarDocumentoVenta_CheckedChanged(object sender, EventArgs e)
        {
            txtSerieCompra.Enabled = chkCambiarDocumentoVenta.Checked;
            txtNumeroCompra.Enabled = chkCambiarDocumentoVenta.Checked;
        }

        private void btnAgregarRetencion_Click(object sender, EventArgs e)
        {
            AgregarRetencion();
        }

        /// <summary>
        /// Opens the retention dialog after checking the expiry date, authorization and series
        /// formats, a non-zero tax base, a positive reference number and a chosen supplier. It
        /// copies the reference data into the model first, so the dialog sees current values.
        /// </summary>
        private void AgregarRetencion()
        {
            try
            {

                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");

                // Blocks only when gravados, no gravados and exentos are all zero or less.
                // Non-numeric text throws, and the catch shows the message.
                if (Convert.ToDecimal(txtGravados.Text) <= decimal.Zero && Convert.ToDecimal(txtNoGravados.Text) <= decimal.Zero && Convert.ToDecimal(txtExcentos.Text) <= decimal.Zero)
                {
                    MessageBox.Show("La base imponible de la compra es cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (Convert.ToInt32(txtNumeroReferencia.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (_NotaDebitoCompra.TerceroId <= 0)
                {
                    MessageBox.Show("Seleccione un tercero...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _NotaDebitoCompra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                _NotaDebitoCompra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _NotaDebitoCompra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
                _NotaDebitoCompra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(txtFechaEmision.Text);
                _NotaDebitoCompra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
                _NotaDebitoCompra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                // Marks the note as subject to retention before the dialog opens.
                _NotaDebitoCompra.AsignarNotaDebitoSujetaRetencion(true);
                
                
                
                // The dialog gets the model and its mode; its tax base is set below, before it is
                // shown.
                frmEdicionRetencionImpuestoCompra Retencion = new frmEdicionRetencionImpuestoCompra(_NotaDebitoCompra,_NotaDebitoCompra.Modo);

                // Both branches compute the same base: Subtotal for TOTAL, otherwise Subtotal
                // minus MontoNoRetenible. Example: Subtotal 100.00 with Parcial and 30.00
                // non-retainable gives a base of 70.00.
                if (_NotaDebitoCompra.NotaDebitoSujetaRetencion)
                {
                    if (_NotaDebitoCompra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        Retencion.AsignarBaseImponible(_NotaDebitoCompra.Subtotal);
                    }
                    else
                    {
                        Retencion.AsignarBaseImponible(_NotaDebitoCompra.Subtotal - _NotaDebitoCompra.MontoNoRetenible);
                    }
                }
                else
                {
                    if (_NotaDebitoCompra.TipoSujetaRetencion.ToUpper().Equals("TOTAL"))
                    {
                        Retencion.AsignarBaseImponible(_NotaDebitoCompra.Subtotal);
                    }
                    else
                    {

                        Retencion.AsignarBaseImponible((_NotaDebitoCompra.Subtotal - _NotaDebitoCompra.MontoNoRetenible));
                    }
                }
                // Modal, so the totals are repainted from the model only after the dialog closes.
                Retencion.ShowDialog();
                MostrarTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepares a retention when chkAgregarRetencion is checked. On the first call it marks the
        /// retention as existing, copies the supplier, reference fields and dates from the form
        /// into the model and its Retencion, and computes it unless Retencion.Guardar is already
        /// set. Later calls skip that setup and only refresh TotalRetenciones. Empty date text
        /// throws on conversion, and the catch reports it.
        /// </summary>
        private void InicializarRetencion()
        {
            try
            {
                // Unchecked: no retention is prepared, and only the totals are repainted.
                if (!chkAgregarRetencion.Checked) { }
                
                else 
                { 
                    
                    if (!_NotaDebitoCompra.ExisteRetencion)
                    {
                        _NotaDebitoCompra.AsignarExisteRetencion(true);
                        _NotaDebitoCompra.Retencion.TerceroId = _NotaDebitoCompra.TerceroId;
                        _NotaDebitoCompra.AutorizacionReferencia = txtAutorizacionReferencia.Text;
                        _NotaDebitoCompra.SerieReferencia= txtSerieReferencia.Text;
                        _NotaDebitoCompra.NumeroReferencia = txtNumeroReferencia.Text;
                        _NotaDebitoCompra.Retencion.AutorizacionReferencia = _NotaDebitoCompra.AutorizacionReferencia;
                        _NotaDebitoCompra.Retencion.SerieReferencia = _NotaDebitoCompra.SerieReferencia;
                        _NotaDebitoCompra.Retencion.NumeroReferencia = _NotaDebitoCompra.NumeroReferencia;
                        _NotaDebitoCompra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(txtFechaEmision.Text);
                        _NotaDebitoCompra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
                        _NotaDebitoCompra.AsignarNotaDebitoSujetaRetencion(chkNotaDebitoSujetaRetencion.Checked);
                        if (!_NotaDebitoCompra.Retencion.Guardar)
                        {

                            _NotaDebitoCompra.CalcularRetencion();
                        }
                    }

                    // Taken from the retention on every checked call, so the Retenciones label
                    // follows Retencion.Total.
                    _NotaDebitoCompra.TotalRetenciones = _NotaDebitoCompra.Retencion.Total;

                    btnAgregarRetencion.Enabled = true; 
                }

                MostrarTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to chkNotaDebitoSujetaRetencion. Checked locks the concept combo, marks the model
        /// as subject, and forces chkAgregarRetencion on and disabled. Unchecked unlocks the
        /// concept combo, marks the model as not subject, checks chkAgregarRetencion and leaves its
        /// Enabled state as it was.
        /// </summary>
        private void chkCompraSujetaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                
                if (chkNotaDebitoSujetaRetencion.Checked)
                {
                    cboConceptoRetencionImpuestoRenta.Enabled = false;
                    _NotaDebitoCompra.AsignarNotaDebitoSujetaRetencion(chkNotaDebitoSujetaRetencion.Checked);
                    chkAgregarRetencion.Enabled = false;
                    chkAgregarRetencion.Checked = true;
                    btnAgregarRetencion.Enabled = true;
                }
                else
                {
                    cboConceptoRetencionImpuestoRenta.Enabled = true;
                    _NotaDebitoCompra.AsignarNotaDebitoSujetaRetencion(false);
                    chkAgregarRetencion.Checked = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stores the chosen type in the model. "TOTAL" locks the non-retainable amount and the
        /// concept combo. "PARCIAL" and any other type, such as IVA, unlock both. Every branch
        /// resets the amount to "0.00", which fires txtMontoNoRetenible_TextChanged and pushes zero
        /// into the model.
        /// </summary>
        private void cboTipoCompraSujetaRetencion_SelectedIndexChanged(object sender, EventArgs e)
        {
            _NotaDebitoCompra.TipoSujetaRetencion = cboTipoCompraSujetaRetencion.Text;
            if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("TOTAL"))
            {
                txtMontoNoRetenible.Enabled = false;
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = false;

            }
            else if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("PARCIAL"))
            {
                txtMontoNoRetenible.Enabled = true;
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = true;

            }
            else
            {
                txtMontoNoRetenible.Enabled = true;
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = true;
            }
        }

        /// <summary>
        /// Pushes each change into the model. AgregarRetencion subtracts this amount from Subtotal
        /// for non-TOTAL types.
        /// </summary>
        private void txtMontoNoRetenible_TextChanged(object sender, EventArgs e)
        {
            _NotaDebitoCompra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
        }

        #region Código generado por el Diseñador

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container and its components before the base form.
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
        /// Creates and lays out the controls and subscribes the handlers above: Ctrl+G saves,
        /// Ctrl+A adds a third party, Enter in the note or purchase number runs a lookup, the
        /// amount boxes feed the model, and the retention controls drive the retention state. The
        /// grid receives an empty ComprobanteDiario, which ConfigurarCampos later clears.
        /// cboTipoCompraSujetaRetencion offers Total, Parcial and IVA.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ixmezo.Negocio.Contabilidad.ComprobanteDiario comprobanteDiario1 = new Ixmezo.Negocio.Contabilidad.ComprobanteDiario();
            Ixmezo.Entidades.CentroCosto centroCosto1 = new Ixmezo.Entidades.CentroCosto();
            Ixmezo.Entidades.CuentaPorCobrar cuentaPorCobrar1 = new Ixmezo.Entidades.CuentaPorCobrar();
            Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar1 = new Ixmezo.Entidades.CuentaPorPagar();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionNotaDebitoCompra));
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombreProveedor = new Ixmezo.Winforms.Controles.TextBox();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.mnuNotaDebito = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.txtSerie = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtSerieCompra = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNumeroCompra = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox1 = new Ixmezo.Winforms.Controles.GroupBox();
            this.chkCambiarDocumentoVenta = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtFechaEmisionCompra = new Ixmezo.Winforms.Controles.DateBox();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.cboDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtAutorizacionReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.txtSerieReferencia = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.txtNumeroReferencia = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label20 = new Ixmezo.Winforms.Controles.Label();
            this.label28 = new Ixmezo.Winforms.Controles.Label();
            this.label29 = new Ixmezo.Winforms.Controles.Label();
            this.groupBox2 = new Ixmezo.Winforms.Controles.GroupBox();
            this.cboTipoCompraSujetaRetencion = new Ixmezo.Winforms.Controles.ComboBox();
            this.label31 = new Ixmezo.Winforms.Controles.Label();
            this.txtMontoNoRetenible = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label30 = new Ixmezo.Winforms.Controles.Label();
            this.cboConceptoRetencionImpuestoRenta = new Ixmezo.Winforms.Controles.ComboBox();
            this.chkNotaDebitoSujetaRetencion = new Ixmezo.Winforms.Controles.CheckBox();
            this.label25 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaCaducidadReferencia = new Ixmezo.Winforms.Controles.DateBox();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.label15 = new Ixmezo.Winforms.Controles.Label();
            this.txtNoObjeto = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtIVA = new Ixmezo.Winforms.Controles.Label();
            this.label23 = new Ixmezo.Winforms.Controles.Label();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.txtGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.txtTotal = new Ixmezo.Winforms.Controles.Label();
            this.txtNoGravados = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtSubtotal = new Ixmezo.Winforms.Controles.Label();
            this.txtExcentos = new Ixmezo.Winforms.Controles.NumericBox(this.components);
            this.lblGravados = new Ixmezo.Winforms.Controles.Label();
            this.lblNoGravados = new Ixmezo.Winforms.Controles.Label();
            this.Exentos = new Ixmezo.Winforms.Controles.Label();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetalle = new Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario();
            this.chkAgregarRetencion = new Ixmezo.Winforms.Controles.CheckBox();
            this.txtSaldo = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalRetenciones = new Ixmezo.Winforms.Controles.Label();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.btnAgregarRetencion = new Ixmezo.Winforms.Controles.Button();
            this.label14 = new Ixmezo.Winforms.Controles.Label();
            this.label16 = new Ixmezo.Winforms.Controles.Label();
            this.mnuNotaDebito.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.AutoSelectText = true;
            this.txtFechaEmision.AutoTab = true;
            this.txtFechaEmision.BackColor = System.Drawing.Color.White;
            this.txtFechaEmision.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmision.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmision.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmision.Location = new System.Drawing.Point(302, 36);
            this.txtFechaEmision.Mask = "00/00/0000";
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.PromptChar = ' ';
            this.txtFechaEmision.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmision.TabIndex = 6;
            this.txtFechaEmision.TabStop = false;
            this.txtFechaEmision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(303, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Fecha(*):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNombreProveedor
            // 
            this.txtNombreProveedor.AcceptsReturn = true;
            this.txtNombreProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreProveedor.AutoTab = false;
            this.txtNombreProveedor.BackColor = System.Drawing.SystemColors.Info;
            this.txtNombreProveedor.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNombreProveedor.Location = new System.Drawing.Point(413, 40);
            this.txtNombreProveedor.Name = "txtNombreProveedor";
            this.txtNombreProveedor.ReadOnly = true;
            this.txtNombreProveedor.Size = new System.Drawing.Size(351, 20);
            this.txtNombreProveedor.TabIndex = 3;
            this.txtNombreProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreCliente_KeyDown);
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.AcceptsReturn = true;
            this.txtIdentificacion.AutoTab = false;
            this.txtIdentificacion.BackColor = System.Drawing.SystemColors.Info;
            this.txtIdentificacion.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtIdentificacion.ForeColor = System.Drawing.Color.Black;
            this.txtIdentificacion.Location = new System.Drawing.Point(235, 39);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.ReadOnly = true;
            this.txtIdentificacion.Size = new System.Drawing.Size(119, 20);
            this.txtIdentificacion.TabIndex = 2;
            this.txtIdentificacion.TabStop = false;
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegistroTributario_KeyDown);
            // 
            // mnuNotaDebito
            // 
            this.mnuNotaDebito.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile});
            this.mnuNotaDebito.Location = new System.Drawing.Point(5, 5);
            this.mnuNotaDebito.Name = "mnuNotaDebito";
            this.mnuNotaDebito.Size = new System.Drawing.Size(778, 24);
            this.mnuNotaDebito.TabIndex = 151;
            this.mnuNotaDebito.Visible = false;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgregarTercero,
            this.mnuGuardar});
            this.menuItemFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.menuItemFile.MergeIndex = 0;
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(60, 20);
            this.menuItemFile.Text = "&Archivo";
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuAgregarTercero.MergeIndex = 0;
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuAgregarTercero.Size = new System.Drawing.Size(199, 22);
            this.mnuAgregarTercero.Text = "Agregar Tercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.mnuAgregarTercero_Click);
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mnuGuardar.MergeIndex = 1;
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGuardar.Size = new System.Drawing.Size(199, 22);
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // txtSerie
            // 
            this.txtSerie.AutoTab = true;
            this.txtSerie.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerie.Enabled = false;
            this.txtSerie.Location = new System.Drawing.Point(150, 36);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(48, 20);
            this.txtSerie.TabIndex = 209;
            this.txtSerie.TabStop = false;
            this.txtSerie.Text = "001001";
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.Color.White;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.Enabled = false;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(204, 36);
            this.txtNumero.MaxLength = 9;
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
            this.txtNumero.Size = new System.Drawing.Size(72, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroNotaDebito_KeyDown);
            // 
            // txtSerieCompra
            // 
            this.txtSerieCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerieCompra.AutoTab = true;
            this.txtSerieCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieCompra.Location = new System.Drawing.Point(614, 14);
            this.txtSerieCompra.Name = "txtSerieCompra";
            this.txtSerieCompra.Size = new System.Drawing.Size(48, 20);
            this.txtSerieCompra.TabIndex = 8;
            this.txtSerieCompra.TabStop = false;
            this.txtSerieCompra.Text = "001001";
            // 
            // txtNumeroCompra
            // 
            this.txtNumeroCompra.AcceptsReturn = true;
            this.txtNumeroCompra.AllowNegative = true;
            this.txtNumeroCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroCompra.AutoSelectText = true;
            this.txtNumeroCompra.AutoTab = false;
            this.txtNumeroCompra.BackColor = System.Drawing.Color.White;
            this.txtNumeroCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroCompra.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroCompra.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroCompra.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroCompra.Location = new System.Drawing.Point(667, 14);
            this.txtNumeroCompra.MaxLength = 9;
            this.txtNumeroCompra.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroCompra.Name = "txtNumeroCompra";
            this.txtNumeroCompra.NumericPrecision = 50;
            this.txtNumeroCompra.NumericScaleOnFocus = 0;
            this.txtNumeroCompra.NumericScaleOnLostFocus = 0;
            this.txtNumeroCompra.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroCompra.Size = new System.Drawing.Size(72, 20);
            this.txtNumeroCompra.TabIndex = 9;
            this.txtNumeroCompra.Text = "0";
            this.txtNumeroCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroCompra.ZeroIsValid = true;
            this.txtNumeroCompra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroCompra_KeyDown);
            // 
            // txtConcepto
            // 
            this.txtConcepto.AcceptsReturn = true;
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.Location = new System.Drawing.Point(252, 62);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(516, 20);
            this.txtConcepto.TabIndex = 6;
            this.txtConcepto.TextChanged += new System.EventHandler(this.txtConcepto_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(190, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 213;
            this.label7.Text = "Concepto:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.AutoTab = false;
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.FormattingEnabled = true;
            this.cboPuntosEmision.Location = new System.Drawing.Point(10, 35);
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.Size = new System.Drawing.Size(134, 21);
            this.cboPuntosEmision.TabIndex = 222;
            this.cboPuntosEmision.TabStop = false;
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 223;
            this.label3.Text = "Punto/Emisión:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkCambiarDocumentoVenta);
            this.groupBox1.Controls.Add(this.txtFechaEmisionCompra);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cboDocumentos);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtNumeroCompra);
            this.groupBox1.Controls.Add(this.txtSerieCompra);
            this.groupBox1.Controls.Add(this.txtIdentificacion);
            this.groupBox1.Controls.Add(this.txtNombreProveedor);
            this.groupBox1.Location = new System.Drawing.Point(6, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 66);
            this.groupBox1.TabIndex = 347;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Compra";
            // 
            // chkCambiarDocumentoVenta
            // 
            this.chkCambiarDocumentoVenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCambiarDocumentoVenta.AutoSize = true;
            this.chkCambiarDocumentoVenta.Enabled = false;
            this.chkCambiarDocumentoVenta.Location = new System.Drawing.Point(746, 16);
            this.chkCambiarDocumentoVenta.Name = "chkCambiarDocumentoVenta";
            this.chkCambiarDocumentoVenta.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarDocumentoVenta.TabIndex = 331;
            this.chkCambiarDocumentoVenta.UseVisualStyleBackColor = true;
            this.chkCambiarDocumentoVenta.CheckedChanged += new System.EventHandler(this.chkCambiarDocumentoVenta_CheckedChanged);
            // 
            // txtFechaEmisionCompra
            // 
            this.txtFechaEmisionCompra.AutoSelectText = true;
            this.txtFechaEmisionCompra.AutoTab = true;
            this.txtFechaEmisionCompra.BackColor = System.Drawing.SystemColors.Info;
            this.txtFechaEmisionCompra.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaEmisionCompra.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaEmisionCompra.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaEmisionCompra.Location = new System.Drawing.Point(96, 39);
            this.txtFechaEmisionCompra.Mask = "00/00/0000";
            this.txtFechaEmisionCompra.Name = "txtFechaEmisionCompra";
            this.txtFechaEmisionCompra.PromptChar = ' ';
            this.txtFechaEmisionCompra.ReadOnly = true;
            this.txtFechaEmisionCompra.Size = new System.Drawing.Size(76, 21);
            this.txtFechaEmisionCompra.TabIndex = 326;
            this.txtFechaEmisionCompra.TabStop = false;
            this.txtFechaEmisionCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 327;
            this.label5.Text = "Fecha Emisión:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(530, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 13);
            this.label11.TabIndex = 211;
            this.label11.Text = "Compra No.:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboDocumentos
            // 
            this.cboDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDocumentos.AutoTab = false;
            this.cboDocumentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentos.Enabled = false;
            this.cboDocumentos.FormattingEnabled = true;
            this.cboDocumentos.Location = new System.Drawing.Point(369, 12);
            this.cboDocumentos.Name = "cboDocumentos";
            this.cboDocumentos.Size = new System.Drawing.Size(153, 21);
            this.cboDocumentos.TabIndex = 324;
            this.cboDocumentos.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(298, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 325;
            this.label8.Text = "Documento:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(360, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 198;
            this.label9.Text = "Nombre:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(181, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 105;
            this.label10.Text = "RUC/CI:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAutorizacionReferencia
            // 
            this.txtAutorizacionReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutorizacionReferencia.AutoTab = true;
            this.txtAutorizacionReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtAutorizacionReferencia.Location = new System.Drawing.Point(382, 37);
            this.txtAutorizacionReferencia.Name = "txtAutorizacionReferencia";
            this.txtAutorizacionReferencia.Size = new System.Drawing.Size(267, 20);
            this.txtAutorizacionReferencia.TabIndex = 348;
            // 
            // txtSerieReferencia
            // 
            this.txtSerieReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerieReferencia.AutoSelectText = true;
            this.txtSerieReferencia.AutoTab = true;
            this.txtSerieReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtSerieReferencia.Location = new System.Drawing.Point(654, 37);
            this.txtSerieReferencia.Mask = "999999";
            this.txtSerieReferencia.Name = "txtSerieReferencia";
            this.txtSerieReferencia.Size = new System.Drawing.Size(49, 20);
            this.txtSerieReferencia.TabIndex = 349;
            this.txtSerieReferencia.Text = "001001";
            this.txtSerieReferencia.TextChanged += new System.EventHandler(this.txtSerieReferencia_TextChanged);
            // 
            // txtNumeroReferencia
            // 
            this.txtNumeroReferencia.AllowNegative = true;
            this.txtNumeroReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroReferencia.AutoSelectText = true;
            this.txtNumeroReferencia.AutoTab = true;
            this.txtNumeroReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroReferencia.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumeroReferencia.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumeroReferencia.Location = new System.Drawing.Point(709, 37);
            this.txtNumeroReferencia.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroReferencia.Name = "txtNumeroReferencia";
            this.txtNumeroReferencia.NumericPrecision = 50;
            this.txtNumeroReferencia.NumericScaleOnFocus = 0;
            this.txtNumeroReferencia.NumericScaleOnLostFocus = 0;
            this.txtNumeroReferencia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumeroReferencia.Size = new System.Drawing.Size(59, 20);
            this.txtNumeroReferencia.TabIndex = 350;
            this.txtNumeroReferencia.Text = "0";
            this.txtNumeroReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroReferencia.ZeroIsValid = true;
            this.txtNumeroReferencia.TextChanged += new System.EventHandler(this.txtNumeroReferencia_TextChanged);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(707, 21);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 13);
            this.label20.TabIndex = 351;
            this.label20.Text = "Número(*):";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(651, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 13);
            this.label28.TabIndex = 352;
            this.label28.Text = "Serie(*):";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(382, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 13);
            this.label29.TabIndex = 353;
            this.label29.Text = "Autorización(*):";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.cboTipoCompraSujetaRetencion);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.txtMontoNoRetenible);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.cboConceptoRetencionImpuestoRenta);
            this.groupBox2.Controls.Add(this.chkNotaDebitoSujetaRetencion);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.txtFechaCaducidadReferencia);
            this.groupBox2.Controls.Add(this.chkNumeracionManual);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtAutorizacionReferencia);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txtSerieReferencia);
            this.groupBox2.Controls.Add(this.cboPuntosEmision);
            this.groupBox2.Controls.Add(this.txtNumeroReferencia);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.txtConcepto);
            this.groupBox2.Controls.Add(this.txtNumero);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.txtSerie);
            this.groupBox2.Controls.Add(this.txtFechaEmision);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(6, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(774, 119);
            this.groupBox2.TabIndex = 354;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota de Débito";
            // 
            // cboTipoCompraSujetaRetencion
            // 
            this.cboTipoCompraSujetaRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTipoCompraSujetaRetencion.AutoTab = false;
            this.cboTipoCompraSujetaRetencion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCompraSujetaRetencion.FormattingEnabled = true;
            this.cboTipoCompraSujetaRetencion.Items.AddRange(new object[] {
            "Total",
            "Parcial",
            "IVA"});
            this.cboTipoCompraSujetaRetencion.Location = new System.Drawing.Point(416, 89);
            this.cboTipoCompraSujetaRetencion.Name = "cboTipoCompraSujetaRetencion";
            this.cboTipoCompraSujetaRetencion.Size = new System.Drawing.Size(75, 21);
            this.cboTipoCompraSujetaRetencion.TabIndex = 361;
            this.cboTipoCompraSujetaRetencion.TabStop = false;
            this.cboTipoCompraSujetaRetencion.SelectedIndexChanged += new System.EventHandler(this.cboTipoCompraSujetaRetencion_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(295, 93);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 13);
            this.label31.TabIndex = 362;
            this.label31.Text = "Tipo Sujeta/Retención:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMontoNoRetenible
            // 
            this.txtMontoNoRetenible.AcceptsReturn = true;
            this.txtMontoNoRetenible.AllowNegative = true;
            this.txtMontoNoRetenible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMontoNoRetenible.AutoSelectText = true;
            this.txtMontoNoRetenible.AutoTab = true;
            this.txtMontoNoRetenible.BackColor = System.Drawing.Color.White;
            this.txtMontoNoRetenible.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoNoRetenible.Enabled = false;
            this.txtMontoNoRetenible.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoNoRetenible.ForeColor = System.Drawing.Color.Black;
            this.txtMontoNoRetenible.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoNoRetenible.Location = new System.Drawing.Point(692, 89);
            this.txtMontoNoRetenible.MaxLength = 9;
            this.txtMontoNoRetenible.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMontoNoRetenible.Name = "txtMontoNoRetenible";
            this.txtMontoNoRetenible.NumericPrecision = 50;
            this.txtMontoNoRetenible.NumericScaleOnFocus = 2;
            this.txtMontoNoRetenible.NumericScaleOnLostFocus = 2;
            this.txtMontoNoRetenible.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMontoNoRetenible.Size = new System.Drawing.Size(76, 20);
            this.txtMontoNoRetenible.TabIndex = 359;
            this.txtMontoNoRetenible.Text = "0.00";
            this.txtMontoNoRetenible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoNoRetenible.ZeroIsValid = true;
            this.txtMontoNoRetenible.TextChanged += new System.EventHandler(this.txtMontoNoRetenible_TextChanged);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(497, 93);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(189, 13);
            this.label30.TabIndex = 360;
            this.label30.Text = "Base Imponible No Sujeta /Retención:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboConceptoRetencionImpuestoRenta
            // 
            this.cboConceptoRetencionImpuestoRenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboConceptoRetencionImpuestoRenta.AutoTab = false;
            this.cboConceptoRetencionImpuestoRenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConceptoRetencionImpuestoRenta.Enabled = false;
            this.cboConceptoRetencionImpuestoRenta.FormattingEnabled = true;
            this.cboConceptoRetencionImpuestoRenta.Location = new System.Drawing.Point(193, 88);
            this.cboConceptoRetencionImpuestoRenta.Name = "cboConceptoRetencionImpuestoRenta";
            this.cboConceptoRetencionImpuestoRenta.Size = new System.Drawing.Size(96, 21);
            this.cboConceptoRetencionImpuestoRenta.TabIndex = 358;
            this.cboConceptoRetencionImpuestoRenta.TabStop = false;
            // 
            // chkNotaDebitoSujetaRetencion
            // 
            this.chkNotaDebitoSujetaRetencion.AutoSize = true;
            this.chkNotaDebitoSujetaRetencion.Checked = true;
            this.chkNotaDebitoSujetaRetencion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNotaDebitoSujetaRetencion.Location = new System.Drawing.Point(10, 90);
            this.chkNotaDebitoSujetaRetencion.Name = "chkNotaDebitoSujetaRetencion";
            this.chkNotaDebitoSujetaRetencion.Size = new System.Drawing.Size(182, 17);
            this.chkNotaDebitoSujetaRetencion.TabIndex = 357;
            this.chkNotaDebitoSujetaRetencion.TabStop = false;
            this.chkNotaDebitoSujetaRetencion.Text = "Nota/Débito Sujeta a Retención:";
            this.chkNotaDebitoSujetaRetencion.UseVisualStyleBackColor = true;
            this.chkNotaDebitoSujetaRetencion.CheckedChanged += new System.EventHandler(this.chkCompraSujetaRetencion_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label25.Location = new System.Drawing.Point(8, 66);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 13);
            this.label25.TabIndex = 356;
            this.label25.Text = "Fecha Caducidad:";
            // 
            // txtFechaCaducidadReferencia
            // 
            this.txtFechaCaducidadReferencia.AutoSelectText = true;
            this.txtFechaCaducidadReferencia.AutoTab = true;
            this.txtFechaCaducidadReferencia.BackColor = System.Drawing.Color.White;
            this.txtFechaCaducidadReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaCaducidadReferencia.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaCaducidadReferencia.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaCaducidadReferencia.Location = new System.Drawing.Point(108, 61);
            this.txtFechaCaducidadReferencia.Mask = "00/00/0000";
            this.txtFechaCaducidadReferencia.Name = "txtFechaCaducidadReferencia";
            this.txtFechaCaducidadReferencia.PromptChar = ' ';
            this.txtFechaCaducidadReferencia.Size = new System.Drawing.Size(76, 21);
            this.txtFechaCaducidadReferencia.TabIndex = 355;
            this.txtFechaCaducidadReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(282, 40);
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.Size = new System.Drawing.Size(15, 14);
            this.chkNumeracionManual.TabIndex = 354;
            this.chkNumeracionManual.UseVisualStyleBackColor = true;
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(144, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 224;
            this.label12.Text = "Serie:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(204, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 225;
            this.label15.Text = "Número";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNoObjeto
            // 
            this.txtNoObjeto.AcceptsReturn = true;
            this.txtNoObjeto.AllowNegative = true;
            this.txtNoObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoObjeto.AutoSelectText = true;
            this.txtNoObjeto.AutoTab = true;
            this.txtNoObjeto.BackColor = System.Drawing.Color.White;
            this.txtNoObjeto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoObjeto.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoObjeto.ForeColor = System.Drawing.Color.Black;
            this.txtNoObjeto.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoObjeto.Location = new System.Drawing.Point(397, 363);
            this.txtNoObjeto.MaxLength = 9;
            this.txtNoObjeto.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNoObjeto.Name = "txtNoObjeto";
            this.txtNoObjeto.NumericPrecision = 50;
            this.txtNoObjeto.NumericScaleOnFocus = 2;
            this.txtNoObjeto.NumericScaleOnLostFocus = 2;
            this.txtNoObjeto.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNoObjeto.Size = new System.Drawing.Size(80, 20);
            this.txtNoObjeto.TabIndex = 370;
            this.txtNoObjeto.Text = "0.00";
            this.txtNoObjeto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoObjeto.ZeroIsValid = true;
            this.txtNoObjeto.TextChanged += new System.EventHandler(this.txtNoObjeto_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(315, 366);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 371;
            this.label1.Text = "No Objeto IVA:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIVA
            // 
            this.txtIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIVA.BackColor = System.Drawing.SystemColors.Info;
            this.txtIVA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtIVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIVA.ForeColor = System.Drawing.Color.Black;
            this.txtIVA.Location = new System.Drawing.Point(544, 384);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Size = new System.Drawing.Size(80, 20);
            this.txtIVA.TabIndex = 369;
            this.txtIVA.Text = "0.00";
            this.txtIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(512, 387);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 13);
            this.label23.TabIndex = 363;
            this.label23.Text = "IVA:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(661, 366);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 361;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGravados
            // 
            this.txtGravados.AcceptsReturn = true;
            this.txtGravados.AllowNegative = true;
            this.txtGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGravados.AutoSelectText = true;
            this.txtGravados.AutoTab = true;
            this.txtGravados.BackColor = System.Drawing.Color.White;
            this.txtGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtGravados.ForeColor = System.Drawing.Color.Black;
            this.txtGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtGravados.Location = new System.Drawing.Point(227, 363);
            this.txtGravados.MaxLength = 9;
            this.txtGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGravados.Name = "txtGravados";
            this.txtGravados.NumericPrecision = 50;
            this.txtGravados.NumericScaleOnFocus = 2;
            this.txtGravados.NumericScaleOnLostFocus = 2;
            this.txtGravados.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGravados.Size = new System.Drawing.Size(80, 20);
            this.txtGravados.TabIndex = 358;
            this.txtGravados.Text = "0.00";
            this.txtGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGravados.ZeroIsValid = true;
            this.txtGravados.TextChanged += new System.EventHandler(this.txtGravados_TextChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(700, 361);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(80, 20);
            this.txtTotal.TabIndex = 362;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNoGravados
            // 
            this.txtNoGravados.AcceptsReturn = true;
            this.txtNoGravados.AllowNegative = true;
            this.txtNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoGravados.AutoSelectText = true;
            this.txtNoGravados.AutoTab = true;
            this.txtNoGravados.BackColor = System.Drawing.Color.White;
            this.txtNoGravados.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNoGravados.EnterFocusColor = System.Drawing.Color.White;
            this.txtNoGravados.ForeColor = System.Drawing.Color.Black;
            this.txtNoGravados.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNoGravados.Location = new System.Drawing.Point(227, 387);
            this.txtNoGravados.MaxLength = 9;
            this.txtNoGravados.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtNoGravados.Name = "txtNoGravados";
            this.txtNoGravados.NumericPrecision = 50;
            this.txtNoGravados.NumericScaleOnFocus = 2;
            this.txtNoGravados.NumericScaleOnLostFocus = 2;
            this.txtNoGravados.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNoGravados.Size = new System.Drawing.Size(80, 20);
            this.txtNoGravados.TabIndex = 359;
            this.txtNoGravados.Text = "0.00";
            this.txtNoGravados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoGravados.ZeroIsValid = true;
            this.txtNoGravados.TextChanged += new System.EventHandler(this.txtNoGravados_TextChanged);
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(490, 365);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 364;
            this.lblSubtotal.Text = "Subtotal:";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(544, 361);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Size = new System.Drawing.Size(80, 20);
            this.txtSubtotal.TabIndex = 365;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExcentos
            // 
            this.txtExcentos.AcceptsReturn = true;
            this.txtExcentos.AllowNegative = true;
            this.txtExcentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExcentos.AutoSelectText = true;
            this.txtExcentos.AutoTab = true;
            this.txtExcentos.BackColor = System.Drawing.Color.White;
            this.txtExcentos.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtExcentos.EnterFocusColor = System.Drawing.Color.White;
            this.txtExcentos.ForeColor = System.Drawing.Color.Black;
            this.txtExcentos.LeaveFocusColor = System.Drawing.Color.White;
            this.txtExcentos.Location = new System.Drawing.Point(397, 387);
            this.txtExcentos.MaxLength = 9;
            this.txtExcentos.Monto = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtExcentos.Name = "txtExcentos";
            this.txtExcentos.NumericPrecision = 50;
            this.txtExcentos.NumericScaleOnFocus = 2;
            this.txtExcentos.NumericScaleOnLostFocus = 2;
            this.txtExcentos.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtExcentos.Size = new System.Drawing.Size(80, 20);
            this.txtExcentos.TabIndex = 360;
            this.txtExcentos.Text = "0.00";
            this.txtExcentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExcentos.ZeroIsValid = true;
            this.txtExcentos.TextChanged += new System.EventHandler(this.txtExcentos_TextChanged);
            // 
            // lblGravados
            // 
            this.lblGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGravados.AutoSize = true;
            this.lblGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGravados.Location = new System.Drawing.Point(167, 366);
            this.lblGravados.Name = "lblGravados";
            this.lblGravados.Size = new System.Drawing.Size(56, 13);
            this.lblGravados.TabIndex = 366;
            this.lblGravados.Text = "Gravados:";
            this.lblGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNoGravados
            // 
            this.lblNoGravados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoGravados.AutoSize = true;
            this.lblNoGravados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGravados.Location = new System.Drawing.Point(150, 389);
            this.lblNoGravados.Name = "lblNoGravados";
            this.lblNoGravados.Size = new System.Drawing.Size(73, 13);
            this.lblNoGravados.TabIndex = 367;
            this.lblNoGravados.Text = "No Gravados:";
            this.lblNoGravados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Exentos
            // 
            this.Exentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exentos.AutoSize = true;
            this.Exentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Exentos.Location = new System.Drawing.Point(339, 388);
            this.Exentos.Name = "Exentos";
            this.Exentos.Size = new System.Drawing.Size(54, 13);
            this.Exentos.TabIndex = 368;
            this.Exentos.Text = "Excentos:";
            this.Exentos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 324);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 356;
            this.label4.Text = "Notas:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotas
            // 
            this.txtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotas.AutoTab = false;
            this.txtNotas.BackColor = System.Drawing.Color.White;
            this.txtNotas.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNotas.ForeColor = System.Drawing.Color.Black;
            this.txtNotas.Location = new System.Drawing.Point(52, 322);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotas.Size = new System.Drawing.Size(737, 34);
            this.txtNotas.TabIndex = 355;
            this.txtNotas.TabStop = false;
            // 
            // grdDetalle
            // 
            this.grdDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalle.Compra = null;
            centroCosto1.CentroCostoId = 0;
            centroCosto1.Codigo = null;
            centroCosto1.Compras = null;
            centroCosto1.EstablecimientoId = 0;
            centroCosto1.Estado = null;
            centroCosto1.Nombre = null;
            centroCosto1.Tipo = null;
            centroCosto1.Ventas = null;
            comprobanteDiario1.CentroCosto = centroCosto1;
            comprobanteDiario1.CentroCostoId = 0;
            comprobanteDiario1.ComprobanteId = 0;
            comprobanteDiario1.Concepto = null;
            cuentaPorCobrar1.Concepto = null;
            cuentaPorCobrar1.CuentaPorCobrar_LibroDiario = null;
            cuentaPorCobrar1.CuentaPorCobrar_NotaCredito = null;
            cuentaPorCobrar1.CuentaPorCobrar_NotaDebito = null;
            cuentaPorCobrar1.CuentaPorCobrar_Venta = null;
            cuentaPorCobrar1.CuentaPorCobrarId = 0;
            cuentaPorCobrar1.DetalleCuentaPorCobrar = null;
            cuentaPorCobrar1.DiasVencimiento = 0;
            cuentaPorCobrar1.Documento = null;
            cuentaPorCobrar1.DocumentoId = 0;
            cuentaPorCobrar1.EstadoDocumento = null;
            cuentaPorCobrar1.EstadoDocumentoId = 0;
            cuentaPorCobrar1.Fecha = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaEmision = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaUltimoPago = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.FechaVencimiento = new System.DateTime(((long)(0)));
            cuentaPorCobrar1.LibroDiario_CuentaPorCobrar = null;
            cuentaPorCobrar1.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.MontoUltimoPago = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.Notas = null;
            cuentaPorCobrar1.Numero = 0;
            cuentaPorCobrar1.NumeroPagos = 0;
            cuentaPorCobrar1.NumeroUltimoPago = 0;
            cuentaPorCobrar1.PagoCuentaPorCobrar = null;
            cuentaPorCobrar1.PagoCuentaPorCobrar1 = null;
            cuentaPorCobrar1.PagosAcumulados = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.PagosAcumuladosInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.PorcentajeInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.Proceso = null;
            cuentaPorCobrar1.ProcesoId = 0;
            cuentaPorCobrar1.PuntoEmision = null;
            cuentaPorCobrar1.PuntoEmisionId = 0;
            cuentaPorCobrar1.Recaudador_CuentaPorCobrar = null;
            cuentaPorCobrar1.Referencia = null;
            cuentaPorCobrar1.Saldo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.Seleccionado = 0;
            cuentaPorCobrar1.Serie = null;
            cuentaPorCobrar1.Tercero = null;
            cuentaPorCobrar1.TerceroId = 0;
            cuentaPorCobrar1.Total = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorCobrar1.UsuarioId = 0;
            cuentaPorCobrar1.ValorInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.CuentaPorCobrar = cuentaPorCobrar1;
            cuentaPorPagar1.Concepto = null;
            cuentaPorPagar1.CuentaPorPagar_Compra = null;
            cuentaPorPagar1.CuentaPorPagarId = 0;
            cuentaPorPagar1.DiasVencimiento = 0;
            cuentaPorPagar1.Documento = null;
            cuentaPorPagar1.DocumentoId = 0;
            cuentaPorPagar1.EstadoDocumento = null;
            cuentaPorPagar1.EstadoDocumentoId = 0;
            cuentaPorPagar1.Fecha = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaEmision = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaUltimoPago = new System.DateTime(((long)(0)));
            cuentaPorPagar1.FechaVencimiento = new System.DateTime(((long)(0)));
            cuentaPorPagar1.LibroDiario_CuentaPorPagar = null;
            cuentaPorPagar1.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.MontoUltimoPago = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.Notas = null;
            cuentaPorPagar1.Numero = 0;
            cuentaPorPagar1.NumeroPagos = 0;
            cuentaPorPagar1.NumeroUltimoPago = 0;
            cuentaPorPagar1.PagosAcumulados = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.PorcentajeInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.Proceso = null;
            cuentaPorPagar1.ProcesoId = 0;
            cuentaPorPagar1.PuntoEmision = null;
            cuentaPorPagar1.PuntoEmisionId = 0;
            cuentaPorPagar1.Referencia = null;
            cuentaPorPagar1.Saldo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.Seleccionado = 0;
            cuentaPorPagar1.Serie = null;
            cuentaPorPagar1.Tercero = null;
            cuentaPorPagar1.TerceroId = 0;
            cuentaPorPagar1.Total = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cuentaPorPagar1.ValorInteresMora = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.CuentaPorPagar = cuentaPorPagar1;
            comprobanteDiario1.Debe = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.Detalle = null;
            comprobanteDiario1.DetalleLibroDiario = null;
            comprobanteDiario1.Documento = null;
            comprobanteDiario1.DocumentoId = 0;
            comprobanteDiario1.EstadoDocumento = null;
            comprobanteDiario1.EstadoDocumentoId = 0;
            comprobanteDiario1.Evento = null;
            comprobanteDiario1.Fecha = new System.DateTime(((long)(0)));
            comprobanteDiario1.FechaContable = new System.DateTime(((long)(0)));
            comprobanteDiario1.FechaEmision = new System.DateTime(((long)(0)));
            comprobanteDiario1.Haber = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.LibroDiario_Compra = null;
            comprobanteDiario1.LibroDiario_CuentaPorCobrar = null;
            comprobanteDiario1.LibroDiario_CuentaPorPagar = null;
            comprobanteDiario1.LibroDiario_LibroCaja = null;
            comprobanteDiario1.LibroDiario_OtrosIngresos = null;
            comprobanteDiario1.LibroDiario_Venta = null;
            comprobanteDiario1.LibroDiarioId = 0;
            comprobanteDiario1.Monto = new decimal(new int[] {
            0,
            0,
            0,
            0});
            comprobanteDiario1.Notas = null;
            comprobanteDiario1.Numero = 0;
            comprobanteDiario1.NumeroTipoComprobante = 0;
            comprobanteDiario1.Proceso = null;
            comprobanteDiario1.ProcesoId = 0;
            comprobanteDiario1.PuntoEmision = null;
            comprobanteDiario1.PuntoEmisionId = 0;
            comprobanteDiario1.Referencia = null;
            comprobanteDiario1.RequiereCentroCosto = false;
            comprobanteDiario1.Secuencia = null;
            comprobanteDiario1.Serie = null;
            comprobanteDiario1.SoporteContable_LibroDiario = null;
            comprobanteDiario1.TipoComprobanteDiario = null;
            comprobanteDiario1.TipoComprobanteDiarioId = 0;
            this.grdDetalle.ComprobanteDiario = comprobanteDiario1;
            this.grdDetalle.Location = new System.Drawing.Point(2, 204);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.NotaCreditoCompra = null;
            this.grdDetalle.NotaCreditoVenta = null;
            this.grdDetalle.NotaDebitoCompra = null;
            this.grdDetalle.NotaDebitoVenta = null;
            this.grdDetalle.Size = new System.Drawing.Size(783, 110);
            this.grdDetalle.TabIndex = 357;
            this.grdDetalle.TabStop = false;
            this.grdDetalle.Venta = null;
            // 
            // chkAgregarRetencion
            // 
            this.chkAgregarRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAgregarRetencion.AutoSize = true;
            this.chkAgregarRetencion.Checked = true;
            this.chkAgregarRetencion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAgregarRetencion.Enabled = false;
            this.chkAgregarRetencion.Location = new System.Drawing.Point(10, 410);
            this.chkAgregarRetencion.Name = "chkAgregarRetencion";
            this.chkAgregarRetencion.Size = new System.Drawing.Size(15, 14);
            this.chkAgregarRetencion.TabIndex = 378;
            this.chkAgregarRetencion.UseVisualStyleBackColor = true;
            // 
            // txtSaldo
            // 
            this.txtSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaldo.BackColor = System.Drawing.SystemColors.Info;
            this.txtSaldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldo.ForeColor = System.Drawing.Color.Black;
            this.txtSaldo.Location = new System.Drawing.Point(700, 407);
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.Size = new System.Drawing.Size(80, 20);
            this.txtSaldo.TabIndex = 376;
            this.txtSaldo.Text = "0.00";
            this.txtSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalRetenciones
            // 
            this.txtTotalRetenciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalRetenciones.BackColor = System.Drawing.SystemColors.Info;
            this.txtTotalRetenciones.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTotalRetenciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalRetenciones.ForeColor = System.Drawing.Color.Black;
            this.txtTotalRetenciones.Location = new System.Drawing.Point(700, 384);
            this.txtTotalRetenciones.Name = "txtTotalRetenciones";
            this.txtTotalRetenciones.Size = new System.Drawing.Size(80, 20);
            this.txtTotalRetenciones.TabIndex = 377;
            this.txtTotalRetenciones.Text = "0.00";
            this.txtTotalRetenciones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(631, 387);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 13);
            this.label13.TabIndex = 374;
            this.label13.Text = "Retenciones:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAgregarRetencion
            // 
            this.btnAgregarRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAgregarRetencion.Image = global::Ixmezo.Winforms.Properties.Resources.Pagina_Blanca;
            this.btnAgregarRetencion.Location = new System.Drawing.Point(28, 405);
            this.btnAgregarRetencion.Name = "btnAgregarRetencion";
            this.btnAgregarRetencion.Size = new System.Drawing.Size(80, 24);
            this.btnAgregarRetencion.TabIndex = 372;
            this.btnAgregarRetencion.Text = "&Retención";
            this.btnAgregarRetencion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregarRetencion.UseVisualStyleBackColor = true;
            this.btnAgregarRetencion.Click += new System.EventHandler(this.btnAgregarRetencion_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(664, 409);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 373;
            this.label14.Text = "Saldo:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(115, 412);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(194, 13);
            this.label16.TabIndex = 379;
            this.label16.Text = "(*) Datos de la Nota de Débito Recibida";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmEdicionNotaDebitoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 435);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.chkAgregarRetencion);
            this.Controls.Add(this.txtSaldo);
            this.Controls.Add(this.txtTotalRetenciones);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnAgregarRetencion);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtNoObjeto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIVA);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtGravados);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtNoGravados);
            this.Controls.Add(this.lblSubtotal);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.txtExcentos);
            this.Controls.Add(this.lblGravados);
            this.Controls.Add(this.lblNoGravados);
            this.Controls.Add(this.Exentos);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mnuNotaDebito);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionNotaDebitoCompra";
            this.TabText = "Nota de Débito";
            this.Text = "Nota de Débito";
            this.mnuNotaDebito.ResumeLayout(false);
            this.mnuNotaDebito.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        public Ixmezo.Winforms.Controles.MenuStrip mnuNotaDebito;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.TextBox txtSerie;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.TextBox txtSerieCompra;
        public Ixmezo.Winforms.Controles.NumericBox txtNumeroCompra;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.GroupBox groupBox1;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmisionCompra;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.ComboBox cboDocumentos;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.TextBox txtAutorizacionReferencia;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieReferencia;
        private Ixmezo.Winforms.Controles.NumericBox txtNumeroReferencia;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.Label label28;
        private Ixmezo.Winforms.Controles.Label label29;
        private Ixmezo.Winforms.Controles.GroupBox groupBox2;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.NumericBox txtNoObjeto;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label txtIVA;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.NumericBox txtGravados;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        public Ixmezo.Winforms.Controles.NumericBox txtNoGravados;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        public Ixmezo.Winforms.Controles.NumericBox txtExcentos;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label Exentos;
        /// <summary>
        /// Journal grid whose ComprobanteDiario.Detalle lines Guardar copies into the model.
        /// </summary>
        private Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario grdDetalle;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.CheckBox chkCambiarDocumentoVenta;
        /// <summary>
        /// Starts checked and disabled in the designer. The constructor and
        /// chkCompraSujetaRetencion_CheckedChanged set its final state.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkAgregarRetencion;
        public Ixmezo.Winforms.Controles.Label txtSaldo;
        private Ixmezo.Winforms.Controles.Label txtTotalRetenciones;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Button btnAgregarRetencion;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Label label25;
        public Ixmezo.Winforms.Controles.DateBox txtFechaCaducidadReferencia;
        private Ixmezo.Winforms.Controles.ComboBox cboConceptoRetencionImpuestoRenta;
        /// <summary>
        /// Starts checked in the designer, so only a change to unchecked raises CheckedChanged
        /// during setup.
        /// </summary>
        private Ixmezo.Winforms.Controles.CheckBox chkNotaDebitoSujetaRetencion;
        public Ixmezo.Winforms.Controles.ComboBox cboTipoCompraSujetaRetencion;
        private Ixmezo.Winforms.Controles.Label label31;
        /// <summary>
        /// Starts disabled. cboTipoCompraSujetaRetencion_SelectedIndexChanged enables it for
        /// non-TOTAL types.
        /// </summary>
        public Ixmezo.Winforms.Controles.NumericBox txtMontoNoRetenible;
        private Ixmezo.Winforms.Controles.Label label30;
        private Ixmezo.Winforms.Controles.Label label16;

        #endregion
    }
}
