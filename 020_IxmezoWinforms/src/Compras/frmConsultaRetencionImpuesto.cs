/*
 * Shows one tax retention document in read-only form, loaded by id, with its header, supplier,
 * purchase reference, detail grid and totals, and opens related forms from the options menu.
 * MostrarDatos is the single load path: the constructors, navigation, key generation, concept
 * change, banana-box save, cancellation and restoration all call it to refill every control and
 * rebind the grid from the business layer. The loaded retention (_Retencion) and its detail list
 * (_Detalle) are shared by every handler, and grid row indexes are used directly as positions in
 * _Detalle. When opened from the list form, the up and down buttons move that form's current row
 * and reload this form with the retention found there.
 */
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using System.Threading;
using System.Globalization;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;
using System.ComponentModel;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Compras;
using Ixmezo.Winforms.CuentasPorPagar;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Compra = Ixmezo.Entidades.Compra;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmConsultaRetencionImpuesto : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Holds the retention being shown; MostrarDatos replaces it, and every menu action reads
        /// its RetencionImpuestoId, TerceroId or ClaveAcceso, so those actions act on whatever was
        /// loaded last.
        /// </summary>
        RetencionImpuesto _Retencion           = new RetencionImpuesto();                   
        /// <summary>
        /// Same list instance that is bound to grdDetalle, so grdDetalle.CurrentRow.Index can index
        /// into it; it is reassigned before each rebinding and is left empty if no load succeeds.
        /// </summary>
        List<Ixmezo.Clases.DetalleRetencionImpuesto> _Detalle = new List<Ixmezo.Clases.DetalleRetencionImpuesto>();
        /// <summary>
        /// The list form this one was opened from; only the second constructor sets it, and btnUp
        /// and btnDown read its grid and its _RetencionesImpuesto list.
        /// </summary>
        private frmConsultaComprobantesRetencionesImpuesto _frmComprobantes;

        #region Constructor
        /// <summary>
        /// Opens a single retention by id; _frmComprobantes stays null here, and since
        /// ValidarBotones is never called the up and down buttons keep their designer-disabled
        /// state, so navigation cannot reach the null reference.
        /// </summary>
        public frmConsultaRetencionImpuesto(int retencionImpuestoId)
        {
            // The first culture assignment is replaced a few lines later by ci; the custom copy
            // forces dd/MM/yyyy, which matches the 00/00/0000 mask of the DateBox controls.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            CultureInfo ci = new CultureInfo("es-PE", true);
            ci.DateTimeFormat.DateSeparator = "/";
            ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            ci.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            // Culture is set on the current thread, so it stays in force after this form closes
            // and affects all later formatting and parsing on the same thread, including
            // Convert.ToDecimal in ModificarCajasBanano.
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;   
            
            try
            {
                InitializeComponent();
                // Culture has to be set before this call because MostrarDatos formats dates and
                // totals with the thread culture.
                MostrarDatos(retencionImpuestoId);

                // Called directly with a null EventArgs to fill the banana-box text boxes from the
                // current row once the grid is bound; the handler ignores both arguments.
                grdDetalle_SelectionChanged(this, null);
            }
            catch (Exception ex)
            {
                // MostrarDatos catches its own errors, so this mainly reports failures from
                // InitializeComponent or the selection handler; the form is still constructed and
                // can be shown half filled.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion;

        #region Constructor Retencion RetencionEnCompra
        /// <summary>
        /// Opens a retention from the list form, enabling up and down navigation through that
        /// form's grid.
        /// </summary>
        public frmConsultaRetencionImpuesto(int retencionImpuestoId, frmConsultaComprobantesRetencionesImpuesto frmComprobantes)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo ci = new CultureInfo("es-PE", true);
                ci.DateTimeFormat.DateSeparator = "/";
                ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                ci.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

                // Stored before anything else so the navigation handlers can use the list form
                // after construction.
                _frmComprobantes = frmComprobantes;

                InitializeComponent();

                // Uses the list form's current row to decide whether up and down are enabled; if
                // that grid has no current row this throws, the catch shows the message, and
                // MostrarDatos is skipped, leaving the form empty.
                ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index,
                               _frmComprobantes.grdDetalle.Rows.Count);

                MostrarDatos(retencionImpuestoId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion;
        #region Menu
        #region CuentasPorPagar
        //===========================================================================================================================
        //          CuentasPorPagar
        //===========================================================================================================================
        private void CuentasPorPagar()
        {
            try
            {
              // Looks up the payments of accounts payable that include this retention.
              List<DetallePagosRetencionImpuestoCuentaPorPagar> DetallePagos = Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(_Retencion.RetencionImpuestoId);
                if (DetallePagos.Count > 0)
                {
                    // Only the first payment's account payable is opened, even when several are
                    // returned.
                    Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar frmConsultaDocumentoCuentaPorPagar = new Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(DetallePagos[0].CuentaPorPagarId);
                    frmConsultaDocumentoCuentaPorPagar.ShowDialog();
                }
                else
                {
                    MessageBox.Show("No existe registro de pago de cuentas por pagar para esta retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Auditoria
        //===========================================================================================================================
        //          Auditoria
        //===========================================================================================================================
        private void Auditoria()
        {
            // The constant 48 is passed together with the retention id, and Imprimir and
            // ComprobanteDiario pass the same value in the same way.
            Ixmezo.Winforms.Sistema.frmConsultaAuditoriaDocumento frmConsultaAuditoriaDocumento = new Winforms.Sistema.frmConsultaAuditoriaDocumento(48, _Retencion.RetencionImpuestoId);
            frmConsultaAuditoriaDocumento.ShowDialog();
        }
        #endregion
        #region Notificar
        //===========================================================================================================================
        //          Notificar
        //===========================================================================================================================
        private void Notificar()
        {

            // Button2 makes No the default answer; the DialogResult is turned into its name so it
            // can be compared as text below.
            String Respuesta = MessageBox.Show("¿Desea enviar un correo para notificar al proveedor?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();

            // Any answer other than No, which with YesNo buttons means Yes, goes on to notify.
            if (Respuesta == "No")
            {
                return;
            }
            // Re-reads the retention from the store instead of trusting _Retencion, so a state
            // changed elsewhere since the form was loaded is honoured; an empty result does
            // nothing and shows no message.
            List<RetencionImpuesto> RetencionesImpuesto = Negocio.Compras.RetencionesImpuesto.Get().Consultar(_Retencion.RetencionImpuestoId);
            if (RetencionesImpuesto.Count > 0) 
            {
                // Only the three notification-related states are allowed; any other state, for
                // example anulled or authorized, stops here with an information message.
                if (RetencionesImpuesto[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.PUBLICADO && RetencionesImpuesto[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOTIFICADO && RetencionesImpuesto[0].EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.NONOTIFICADO)
                {
                    MessageBox.Show("Para notificar este documento debe estar en Estado PUBLICADO o NOTIFICADO o NO NOTIFICADO.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // Writes a fixed state code with a note marking the change as manual; the form
                    // is not reloaded, so the title and menus keep showing the state read by the
                    // last MostrarDatos.
                    Negocio.Compras.RetencionesImpuesto.Get().ModificarEstado(_Retencion.RetencionImpuestoId, 13, "Notificación manual.");
                    MessageBox.Show("El documento se cambió al estado [PUBLICADO] para su notificación automática.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion
        #region Comprobante Diario
        //===========================================================================================================================
        //          ComprobanteDiario
        //===========================================================================================================================
        private void ComprobanteDiario()
        {
            MostrarComprobanteDiario.Mostrar(48, _Retencion.RetencionImpuestoId);
        }
        #endregion
        #region Mostrar Compra
        //===========================================================================================================================
        //          Mostrar Compra
        //===========================================================================================================================
        private void ComprobanteCompra()
        {
            // First looks for a purchase linked directly to this retention.
            List<Compra> RetencionPorCompra = Ixmezo.Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorRetencionImpuesto(_Retencion.RetencionImpuestoId);
            if (RetencionPorCompra.Count > 0)
            {
                Ixmezo.Winforms.Compras.frmConsultaCompra frmEdicionCompra = new frmConsultaCompra(RetencionPorCompra[0].CompraId);
                frmEdicionCompra.ShowDialog();
            }
            else
            {
                // With no direct purchase link, it goes through the first account payable paid
                // with this retention and opens that account's first purchase; if either lookup is
                // empty, nothing is shown and no message appears.
                List<DetallePagosRetencionImpuestoCuentaPorPagar> DetallePagos = Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorRetencionImpuesto(_Retencion.RetencionImpuestoId);
                if (DetallePagos.Count > 0)
                {
                    List<Compra> CuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCuentasPorPagar(DetallePagos[0].CuentaPorPagarId);
                    if (CuentasPorPagar.Count > 0)
                    {
                        Ixmezo.Winforms.Compras.frmConsultaCompra frmEdicionCompra = new frmConsultaCompra(CuentasPorPagar[0].CompraId);
                        frmEdicionCompra.ShowDialog();
                    }
                }
            }

        }
        #endregion
        #endregion
        #region Mostrar
        //===========================================================================================================================
        //          Mostrar Datos
        //===========================================================================================================================
        /// <summary>
        /// Mostrar Retención en Formulario
        /// </summary>
        private void MostrarDatos(Int32 retencionImpuestoId)
        {
            try
            {
                // Each lookup takes element [0]; an empty result throws
                // ArgumentOutOfRangeException, which the catch below shows as a message, leaving
                // the controls set so far in place and the rest unchanged.
                _Retencion = Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().Consultar(retencionImpuestoId)[0];
                Tercero Proveedor = Terceros.Get().Consultar(_Retencion.TerceroId)[0];
                List<EstadoDocumento> EstadosGasto = Ixmezo.Negocio.Sistema.EstadosDocumento.Get().Consultar(_Retencion.EstadoDocumentoId);

                List<Ixmezo.Entidades.AutorizacionRetencionImpuesto> Autorizaciones = Ixmezo.Negocio.Sistema.AutorizacionRetencionImpuesto.Get().ConsultarAutorizado(retencionImpuestoId);

                // For example, serie 001-002, number 45, state name autorizado and id 900 give the
                // caption "Retención No. 001-002-45 [AUTORIZADO][Ref:900]".
                this.Text = "Retención No. " + _Retencion.Serie + "-" + _Retencion.Numero.ToString() + " [" + EstadosGasto[0].Nombre.ToUpper() + "][Ref:" + _Retencion.RetencionImpuestoId.ToString() + "]";
                // Anulled documents get a light coral background; every other state resets it, so
                // reloading after a restore clears the color.
                if (EstadosGasto[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    this.BackColor = Color.LightCoral;
                }
                else
                {
                    this.BackColor = SystemColors.Control;
                }


                // ToShortDateString uses the dd/MM/yyyy pattern set on the thread culture in the
                // constructor.
                txtFechaEmision.Text                 = _Retencion.FechaEmision.ToShortDateString();   
                txtNumeroRetencion.Text              = _Retencion.Numero.ToString();
                txtAutorizacionRetencion.Text        = _Retencion.Autorizacion;

                // For any of these states that follow authorization, the authorization text is
                // prefixed with the bracketed authorization date, but only when an authorized
                // record was found; otherwise the plain value written just above stays.
                if (_Retencion.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.AUTORIZADO ||
                    _Retencion.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOEXPORTADO ||
                    _Retencion.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.EXPORTADO ||
                    _Retencion.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOPUBLICADO ||
                    _Retencion.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.PUBLICADO ||
                    _Retencion.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NOTIFICADO ||
                    _Retencion.EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.NONOTIFICADO)
                {
                    if (Autorizaciones.Count > 0)
                    {
                        txtAutorizacionRetencion.Text = "[" + Autorizaciones[0].FechaAutorizacion.ToString() + "] " + _Retencion.Autorizacion;
                    }
                }

                txtSerieRetencion.Text               = _Retencion.Serie;
                txtClaveAcceso.Text                  = _Retencion.ClaveAcceso;
                

                txtAutorizacionReferencia.Text       = _Retencion.AutorizacionReferencia;
                txtSerieReferencia.Text              = _Retencion.SerieReferencia;
                txtNumeroReferencia.Text             = _Retencion.NumeroReferencia;
                txtFechaEmisionReferencia.Text       = _Retencion.FechaEmisionReferencia.ToString();
                txtFechaCaducidadReferencia.Text     = _Retencion.FechaCaducidadReferencia.ToString();


                txtRegistroTributario.Text           = Proveedor.Identificacion;
                txtNombreProveedor.Text              = Proveedor.Nombre;
                
                txtNotas.Text                        = _Retencion.Notas;
                // Totals are formatted with the thread culture and no format string, unlike the
                // grid columns, which use N2.
                txtTotalRetencionIVA.Text            = _Retencion.TotalRetencionIVA.ToString();
                txtTotalRetencionImpuestoRenta.Text  = _Retencion.TotalRetencionImpuestoRenta.ToString();

                txtTotal.Text                        = _Retencion.Total.ToString();

                // Appends the supplier's email to the notes text on screen, so the notes box shows
                // more than the stored notes.
                txtNotas.Text                       += " Emails: " + Proveedor.Email;

                // _Detalle is assigned before DataSource so that any SelectionChanged raised by
                // the binding reads the new list rather than the previous one.
                _Detalle                             = Negocio.Compras.DetalleRetencionImpuesto.Get().Consultar(_Retencion.RetencionImpuestoId);
                grdDetalle.DataSource                = _Detalle;
  
                List<Documento> DocumentoEntidad     = Documentos.Get().Consultar(_Retencion.DocumentoId);
                // The group box caption takes the name of the referenced document type, again from
                // element [0] of the lookup.
                grpDocumentoCompra.Text              = " " + DocumentoEntidad[0].Nombre;
                DocumentoEntidad                     = null;

                // Runs last so the anul and restore menu entries match the state that was just
                // loaded.
                ConfigurarAnulacionRestauracion(_Retencion.EstadoDocumentoId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Configurar Anulacion y Restauración
        //===========================================================================================================================
        //          Configurar Anulacion y Restauración
        //===========================================================================================================================
        private void ConfigurarAnulacionRestauracion(int estadoDocumentoId)
        {
            try
            {
                // Exactly one of the two entries is visible at a time: Anular for every state
                // except anulled, Restaurar only for anulled.
                if (estadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    mnuAnular.Visible = true;
                    mnuRestaurar.Visible = false;
                }
                else
                {
                    mnuAnular.Visible = false;
                    mnuRestaurar.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Mostrar Totales
        //===========================================================================================================================
        //          Mostrar Totales
        //===========================================================================================================================
        private void MostrarTotal()
        {
            try
            {
                // Repaints the totals from the in-memory _Retencion without querying the store, so
                // they show what the last MostrarDatos loaded.
                txtTotalRetencionIVA.Text           = _Retencion.TotalRetencionIVA.ToString();
                txtTotalRetencionImpuestoRenta.Text = _Retencion.TotalRetencionImpuestoRenta.ToString();
                txtTotal.Text                       = _Retencion.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion;
        #region Imprimir
        //===========================================================================================================================
        //          Imprimir
        //===========================================================================================================================
        private void Imprimir()
        {
            try
            {
                // Passes the same constant 48 and the retention id as Auditoria; any exception,
                // including one from the dialog itself, is replaced by a fixed printing-error
                // message.
                frmImpresionComprobante frmImpresionComprobante = new frmImpresionComprobante(48, _Retencion.RetencionImpuestoId);
                frmImpresionComprobante.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region GenerarClaveAcceso
        //===========================================================================================================================
        //          Generar Clave Acceso
        //===========================================================================================================================
        private void GenerarClaveAcceso()
        {
            try
            {
                // After the business layer generates the key, the form is reloaded so
                // txtClaveAcceso and the PDF and XML downloads use the new key.
                Ixmezo.Negocio.Compras.RetencionesImpuesto.Get().GenerarClaveAcceso(_Retencion.RetencionImpuestoId);
                MostrarDatos(_Retencion.RetencionImpuestoId);
                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                // Any failure here shows the same fixed message text that Imprimir uses, and the
                // original exception text is not displayed.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion;
        #region Validar Botones
        //===========================================================================================================================
        //          Validar Botones
        //===========================================================================================================================
        private void ValidarBotones(Int32 CurrentIndex, Int32 Count)
        {
            // CurrentIndex is a row position in the list form's grid and Count is its row count;
            // for example index 0 of 3 disables Up and enables Down, index 2 of 3 enables Up and
            // disables Down, and index 0 of 1 disables both.
            if (CurrentIndex > 0)
            {
                btnUp.Enabled = true;
            }
            if (CurrentIndex == 0)
            {
                btnUp.Enabled = false;
            }
            if (CurrentIndex < (Count - 1))
            {
                btnDown.Enabled = true;
            }
            if (CurrentIndex == (Count - 1))
            {
                btnDown.Enabled = false;
            }
        }
        #endregion;
        #region btnOpciones_Click
        /// <summary>
        /// Evento clic del boton Opciones
        /// </summary>
        private void btnOpciones_Click(object sender, EventArgs e)
        {
            // PointToClient converts the screen cursor position into button coordinates, so the
            // menu opens where the button was clicked.
            mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));
        }
        #endregion
        #region Menú
        #region Comprobante de Compra
        private void mnuComprobanteCompra_Click(object sender, EventArgs e)
        {
            // Opens the related purchase, with the fallback through accounts payable that
            // ComprobanteCompra uses.
            ComprobanteCompra();
        }
        #endregion
        #endregion
        #region Botones de Navegación
        #region btnUp_Click
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Moves the list form's current cell to the previous row, which also changes its
            // selection; Up is only enabled when the index is above 0, so index minus one is never
            // negative.
            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[(_frmComprobantes.grdDetalle.CurrentRow.Index - 1)].Cells[1];
            // Uses the grid row index as a position in the list form's _RetencionesImpuesto, so
            // this relies on that grid showing the list in the same order.
            MostrarDatos(_frmComprobantes._RetencionesImpuesto[_frmComprobantes.grdDetalle.CurrentRow.Index].RetencionImpuestoId);
            // Re-evaluates Up and Down for the new position, so reaching the first or last row
            // disables the matching button.
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }
        #endregion
        #region btnDown_Click
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Same as btnUp_Click but one row down; Down is only enabled while the index is below
            // Count minus one.
            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[(_frmComprobantes.grdDetalle.CurrentRow.Index + 1)].Cells[1];
            MostrarDatos(_frmComprobantes._RetencionesImpuesto[_frmComprobantes.grdDetalle.CurrentRow.Index].RetencionImpuestoId);
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }
        #endregion
        #endregion
        #region btnCancelar_Click
        //===========================================================================================================================
        //          btnCancelar_Click
        //===========================================================================================================================
        private void btnCancelar_Click(object sender, EventArgs e)
        {

            // The designer wires btnGuardar's click to this handler, so pressing Guardar saves the
            // banana-box figures of the selected detail row.
            ModificarCajasBanano();
        }
        #endregion
        #region btnImprimir_Click
        //===========================================================================================================================
        //          Evento del Boton Imprimir
        //===========================================================================================================================
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        #endregion
        #region mnuImprimir_Click
        //===========================================================================================================================
        //          menu Imprimir
        //===========================================================================================================================
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            // The options menu entry and btnImprimir_Click both go through Imprimir.
            Imprimir();
        }
        #endregion
        #region mnuAuditoria_Click
        //===========================================================================================================================
        //          Evento del Menu Auditoria
        //===========================================================================================================================
        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            // Opens the audit trail of this retention through Auditoria.
            Auditoria();
        }
        #endregion
        #region mnuMostrarComprobanteDiario_Click
        //===========================================================================================================================
        //          Evento del Menu Mostrar Comprobante de Contabilidad
        //===========================================================================================================================
        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {
            ComprobanteDiario();
        }
        #endregion
        #region mnuNotifcar_Click
        //===========================================================================================================================
        //          Evento del Menú Notificar a Proveedor
        //===========================================================================================================================
        private void mnuNotificar_Click(object sender, EventArgs e)
        {
            // The confirmation prompt and the state checks are all inside Notificar.
            Notificar();
        }
        #endregion
        #region mnuGenerarClaveAcceso_Click
        /// <summary>
        /// Boton de Generar Nueva Clave Acceso
        /// </summary>
        private void mnuGenerarClaveAcceso_Click(object sender, EventArgs e)
        {
            // Regenerates the access key and reloads the form through GenerarClaveAcceso.
            GenerarClaveAcceso();
        }
        #endregion;
        #region grdDetalle_SelectionChanged
        //===========================================================================================================================
        //          grdDetalle_SelectionChanged
        //===========================================================================================================================
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing is shown for an empty detail list, nor while the grid has no current row
            // (Mono's grid has none while it binds).
            if (_Detalle.Count > 0 && grdDetalle.CurrentRow != null)
            {
                // The grid row index is used directly as the list index; the designer makes every
                // column NotSortable, so grid rows stay in the same order as _Detalle.
                txtCantidadCajasBanano.Text = _Detalle[grdDetalle.CurrentRow.Index].CantidadCajasBanano.ToString();
                txtPrecioCajasBanano.Text = _Detalle[grdDetalle.CurrentRow.Index].PrecioCajasBanano.ToString();
            }
            
        }
        #endregion
        #region ModificarCajasBanano
        //===========================================================================================================================
        //          ModificarCajasBanano
        //===========================================================================================================================
        private void ModificarCajasBanano()
        {
            // With no current row in the grid, grdDetalle.CurrentRow is null and the call throws;
            // the catch shows the message and nothing is saved.
            try
            {
                // Writes the banana-box figures of the selected row from the two text boxes.
                // Convert.ToDecimal parses with the thread culture set in the constructor. Empty
                // or non-numeric text throws, and the catch shows the message. The grid and
                // _Detalle are reloaded afterwards, so the screen shows the saved values.
                Ixmezo.Negocio.Compras.DetalleRetencionImpuesto.Get().ModificarCajasBanano(_Detalle[grdDetalle.CurrentRow.Index].DetalleRetencionImpuestoRentaId, Convert.ToDecimal(txtCantidadCajasBanano.Text), Convert.ToDecimal(txtPrecioCajasBanano.Text));
                // The reload also runs ConfigurarAnulacionRestauracion again and resets the title
                // and background from the stored state.
                MostrarDatos(_Retencion.RetencionImpuestoId);
                MessageBox.Show("Proceso realizado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region ModificarConceptoRetencionRenta
        //===========================================================================================================================
        //          ModificarConcepto
        //===========================================================================================================================
        private void ModificarConcepto()
        {
            try
            {
                // An empty detail list does nothing, with no message.
                if (_Detalle.Count > 0)
                {
                    // Only rows with a concept id above zero open the edit dialog; rows with zero
                    // or less are silently skipped.
                    if (_Detalle[grdDetalle.CurrentRow.Index].ConceptoRetencionImpuestoRentaId > 0)
                    {
                        // The detail id and its current concept id are both read from the row
                        // selected in grdDetalle.
                        frmConsultaEdicionConceptoRetencionImpuestoRenta frmEdicionConceptoRetencionImpuestoRenta = new frmConsultaEdicionConceptoRetencionImpuestoRenta(_Detalle[grdDetalle.CurrentRow.Index].DetalleRetencionImpuestoRentaId,
                                                                                                                                             _Detalle[grdDetalle.CurrentRow.Index].ConceptoRetencionImpuestoRentaId);
                        frmEdicionConceptoRetencionImpuestoRenta.ShowDialog();
                        // Reloads only when the dialog reports a change; MostrarDatos then
                        // refreshes the header and totals and rebinds the grid from the store once
                        // more.
                        if (frmEdicionConceptoRetencionImpuestoRenta.OkReturn)
                        {
                            _Detalle = Ixmezo.Negocio.Compras.DetalleRetencionImpuesto.Get().Consultar(_Retencion.RetencionImpuestoId);
                            grdDetalle.DataSource = _Detalle;
                            MostrarDatos(_Retencion.RetencionImpuestoId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region btnClose_Click
        //===========================================================================================================================
        //          btnClose_Click
        //===========================================================================================================================
        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton in the designer, so pressing Escape runs
            // this handler as well.
            this.Close();
        }
        #endregion
        #region mnuProveedor_Click
        //===========================================================================================================================
        //          mnuProveedor_Click
        //===========================================================================================================================
        private void mnuProveedor_Click(object sender, EventArgs e)
        {
            // Opens the supplier of this retention in read-only Consultar mode.
            Ixmezo.Winforms.Sistema.frmEdicionTercero frmEdicionTercero = new Winforms.Sistema.frmEdicionTercero(Modo.Consultar, _Retencion.TerceroId);
            frmEdicionTercero.ShowDialog();
        }
        #endregion
        #region mnuCambiarElConceptoDeRetenciónDeRenta_Click
        //===========================================================================================================================
        //          mnuCambiarElConceptoDeRetenciónDeRenta_Click
        //===========================================================================================================================
        private void mnuCambiarElConceptoDeRetenciónDeRenta_Click(object sender, EventArgs e)
        {
            // The context menu is attached to grdDetalle, and the row it acts on is set by
            // grdDetalle_CellContextMenuStripNeeded before the menu appears.
            ModificarConcepto();
        }
        #endregion
        #region contextMenuStrip_Opening
        //===========================================================================================================================
        //          contextMenuStrip_Opening
        //===========================================================================================================================
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            
        }
        #endregion
        #region grdDetalle_CellContextMenuStripChanged
        //===========================================================================================================================
        //  Evento que se dispara al cambiar el menú contextual de la celda
        //===========================================================================================================================
        private void grdDetalle_CellContextMenuStripChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }
        #endregion
        #region grdDetalle_CellContextMenuStripNeeded
        //===========================================================================================================================
        //  Evento que se dispara antes de mostrar el Menu en el Grid
        //===========================================================================================================================
        private void grdDetalle_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Header cells report a row index of -1; they keep the current row unchanged.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Moving the current cell to the right-clicked row makes ModificarConcepto act on that
            // row and, through SelectionChanged, refreshes the banana-box fields for it.
            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[2];
            // Gives the grid focus so the newly current row shows as selected while the menu is
            // open.
            grdDetalle.Select();
        }
        #endregion
        #region mnuDescargarPDF_Click
        //===========================================================================================================================
        //          Evento del Tools Strip Menu Item mnuDescargarPDF
        //===========================================================================================================================        
        private void mnuDescargarPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // The file is identified by the retention's access key with the extension "pdf";
                // the first argument is passed as null.
                Ixmezo.Sistema.frmDescargaArchivo frmDescargaPDF = new Ixmezo.Sistema.frmDescargaArchivo(null, _Retencion.ClaveAcceso, "pdf");
                frmDescargaPDF.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region mnuDescargarXML
        //===========================================================================================================================
        //          Evento del Tools Strip Menu Item mnuDescargarXML
        //===========================================================================================================================
        private void mnuDescargarXML_Click(object sender, EventArgs e)
        {
            try
            {
                // Same download dialog as the PDF entry, with the extension "xml" and the same
                // access key.
                Ixmezo.Sistema.frmDescargaArchivo frmDescargaXML = new Ixmezo.Sistema.frmDescargaArchivo(null, _Retencion.ClaveAcceso, "xml");
                frmDescargaXML.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region mnuAnular_Click
        //===========================================================================================================================
        //          Anulacion de comprobante de retención
        //===========================================================================================================================
        private void mnuAnular_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the cancellation dialog for the retention currently loaded.
                frmAnulacionComprobanteRetencion frmAnularComprobanteRetencion = new frmAnulacionComprobanteRetencion(_Retencion.RetencionImpuestoId);
                frmAnularComprobanteRetencion.ShowDialog();
                if (frmAnularComprobanteRetencion.OkReturn) 
                {
                    // Sets this form's OkReturn so the caller can tell that data changed, then
                    // reloads, which turns the background light coral and swaps Anular for
                    // Restaurar.
                    this.OkReturn = true;
                    MostrarDatos(_Retencion.RetencionImpuestoId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region mnuEstado_Click
        //===========================================================================================================================
        //          Evento del Tools Strip Menu Item mnuEstado
        //===========================================================================================================================
        private void mnuModificarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes an empty string as the second argument; the dialog's result is not read
                // and the form is not reloaded afterwards.
                frmEdicionEstadoDocumentoComprobantesRetencion frmEdicionEstadoDocumento = new frmEdicionEstadoDocumentoComprobantesRetencion(_Retencion.RetencionImpuestoId, "");
                frmEdicionEstadoDocumento.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region mnuRestaurar_Click
        //===========================================================================================================================
        //          Restauración de comprobantes de retención
        //===========================================================================================================================
        private void mnuRestaurar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only reachable while the document is anulled, because
                // ConfigurarAnulacionRestauracion shows Restaurar only in that state.
                frmRestauracionComprobanteRetencion frmRestauracionComprobanteRetencion = new frmRestauracionComprobanteRetencion(_Retencion.RetencionImpuestoId);
                frmRestauracionComprobanteRetencion.ShowDialog();
                if (frmRestauracionComprobanteRetencion.OkReturn)
                {
                    // Flags the change for the caller and reloads, which restores the normal
                    // background and shows Anular again.
                    this.OkReturn = true;
                    MostrarDatos(_Retencion.RetencionImpuestoId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region mnuCuentasPorPagar_Click
        //===========================================================================================================================
        //          Evento del Menú Cuentas Por Pagar
        //===========================================================================================================================
        private void mnuCuentasPorPagar_Click(object sender, EventArgs e)
        {
            CuentasPorPagar();
        }
        #endregion
        #region mnuRelacionarCuentaPorPagar
        //===========================================================================================================================
        //          mnuRelacionarCuentaPorPagar
        //===========================================================================================================================
        private void mnuRelacionarCuentaPorPagar_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes both the retention id and its supplier id to the dialog that links this
                // retention to an account payable.
                Ixmezo.Winforms.CuentasPorPagar.frmRelacionarRetencionImpuesto frmRelacionarRetencionImpuesto = new Ixmezo.Winforms.CuentasPorPagar.frmRelacionarRetencionImpuesto(this._Retencion.RetencionImpuestoId,this._Retencion.TerceroId);
                frmRelacionarRetencionImpuesto.ShowDialog();
                if (frmRelacionarRetencionImpuesto.OkReturn) 
                {
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
