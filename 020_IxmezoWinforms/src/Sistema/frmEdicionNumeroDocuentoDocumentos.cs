/*
 * Lets the user look up an existing record of one of eight document types by serie and number,
 * then change its emission point, date, authorization, serie and number. The constructor binds the
 * emission-point and document-type combos; a search (button or Enter in the number box) runs
 * BuscarDocumento, which resets the shared fields, queries the matching business service, copies
 * the record into the edit controls through AsignarNumeracion and enables editing. Guardar
 * validates the edit controls and passes the stored ids to Comprobantes.ModificarNumeroDocumento.
 * The combos' Tag values serve as bool guards that keep their SelectedIndexChanged handlers from
 * running while data is being bound or loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmEdicionNumeroDocuentoDocumentos : Modal
    {
        /// <summary>
        /// True only after BuscarDocumento found a record; Guardar refuses to save while it is
        /// false.
        /// </summary>
        bool _Comprobante = false;
        /// <summary>
        /// Document type of the current search or selection, also used by btnVerDocumento_Click.
        /// </summary>
        int _DocumentoId = 0;
        /// <summary>
        /// Id of the found record in its own table, or 0 when nothing was found.
        /// </summary>
        int _ComprobanteId = 0;
        int _PuntoEmisionId = 0;

        /// <summary>
        /// Any exception during setup is shown in a message box, so the form still opens, possibly
        /// with an empty document list.
        /// </summary>
        public frmEdicionNumeroDocuentoDocumentos()
        {
            try
            {
                InitializeComponent();

                ConsultarPuntosEmision();

                // Binding the DataSource raises SelectedIndexChanged, and that handler casts Tag
                // to bool, so Tag must already hold false here or the cast of a null Tag would
                // throw.
                cboDocumentos.Tag = false;
                List<Documento> Documentos = new List<Documento>();
                // Each Consultar result is indexed at [0], so an id with no row throws, the catch
                // reports it, and the combo is left unbound; every id added here has a matching
                // case in BuscarDocumento, and the first one added becomes the default selection.
                Documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(48)[0]);
                Documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(1)[0]);
                Documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(9)[0]);
                Documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(59)[0]);
                Documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(6)[0]);
                Documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(7)[0]);
                Documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(55)[0]);
                Documentos.Add(Negocio.Sistema.Documentos.Get().Consultar(10)[0]);

                cboDocumentos.DataSource = Documentos;
                cboDocumentos.DisplayMember = "Nombre";
                cboDocumentos.ValueMember = "DocumentoId";
                // From here on, changing the document type runs
                // cboDocumentos_SelectedIndexChanged.
                cboDocumentos.Tag = true;

                // Default emission date, kept until a found record or the calendar replaces it.
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                // Same guard as for the document combo: no point lookup runs while the DataSource
                // is being bound.
                cboPuntosEmision.Tag = false;
                // Only the emission points of the current establishment are listed.
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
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
        /// The point is selected first because its SelectedIndexChanged handler, active at this
        /// point, overwrites the new serie and the electronic flag; assigning the serie afterwards
        /// makes the record's own serie win.
        /// </summary>
        private void AsignarNumeracion(Int32 puntoEmisionId, System.DateTime fechaEmision, string autorizacion, string serie, Int32 numero)
        {
            cboPuntosEmision.SelectedValue = puntoEmisionId;
            txtFechaEmision.Text = fechaEmision.ToShortDateString();
            txtAutorizacionNuevo.Text = autorizacion;
            txtSerieNuevo.Text = serie;
            txtNumeroNuevo.Text = numero.ToString();
        }

        /// <summary>
        /// Fields are cleared and editing disabled before the query, so a failed search never
        /// leaves an earlier record ready to save.
        /// </summary>
        private void BuscarDocumento(Int32 documentoId, string serie, Int32 numero)
        {
            _Comprobante = false;
            _DocumentoId = documentoId;
            _ComprobanteId = 0;
            _PuntoEmisionId = 0;

            ConfigurarControles(0);

            // Ids 1, 59 and 9 share the purchases service filtered by document id; the other cases
            // use a service of their own that filters by serie and number only. When several rows
            // match, only the first is used, and an id with no case ends as not found.
            switch (documentoId)
            {
                case 1:
                    List<Compra> Compras = Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (Compras.Count > 0)
                    {
                        _ComprobanteId = Compras[0].CompraId;
                        _PuntoEmisionId = Compras[0].PuntoEmisionId;
                        AsignarNumeracion(_PuntoEmisionId, Compras[0].FechaEmision, Compras[0].Autorizacion, Compras[0].Serie, Compras[0].Numero);
                        _Comprobante = true;
                    }
                    break;
                case 59:
                    List<Compra> ComprasServicio = Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (ComprasServicio.Count > 0)
                    {
                        _ComprobanteId = ComprasServicio[0].CompraId;
                        _PuntoEmisionId = ComprasServicio[0].PuntoEmisionId;
                        AsignarNumeracion(_PuntoEmisionId, ComprasServicio[0].FechaEmision, ComprasServicio[0].Autorizacion, ComprasServicio[0].Serie, ComprasServicio[0].Numero);
                        _Comprobante = true;
                    }
                    break;
                case 9:
                    List<Compra> LiquidacionesCompra = Negocio.Compras.Compras.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (LiquidacionesCompra.Count > 0)
                    {
                        _ComprobanteId = LiquidacionesCompra[0].CompraId;
                        _PuntoEmisionId = LiquidacionesCompra[0].PuntoEmisionId;
                        AsignarNumeracion(_PuntoEmisionId, LiquidacionesCompra[0].FechaEmision, LiquidacionesCompra[0].Autorizacion, LiquidacionesCompra[0].Serie, LiquidacionesCompra[0].Numero);
                        _Comprobante = true;
                    }
                    break;
                case 48:
                    List<RetencionImpuesto> Retenciones = Negocio.Compras.RetencionesImpuesto.Get().ConsultarPorNumero(serie, numero);
                    if (Retenciones.Count > 0)
                    {
                        _ComprobanteId = Retenciones[0].RetencionImpuestoId;
                        _PuntoEmisionId = Retenciones[0].PuntoEmisionId;
                        AsignarNumeracion(_PuntoEmisionId, Retenciones[0].FechaEmision, Retenciones[0].Autorizacion, Retenciones[0].Serie, Retenciones[0].Numero);
                        _Comprobante = true;
                    }
                    break;
                case 6:
                    List<Venta> Ventas = Negocio.Ventas.Ventas.Get().ConsultarPorNumero(documentoId, serie, numero);
                    if (Ventas.Count > 0)
                    {
                        _ComprobanteId = Ventas[0].VentaId;
                        _PuntoEmisionId = Ventas[0].PuntoEmisionId;
                        AsignarNumeracion(_PuntoEmisionId, Ventas[0].FechaEmision, Ventas[0].Autorizacion, Ventas[0].Serie, Ventas[0].Numero);
                        _Comprobante = true;
                    }
                    break;
                case 7:
                    List<NotaCreditoVenta> NotasCredito = Negocio.Ventas.NotasCreditoVenta.Get().ConsultarPorNumero(serie, numero);
                    if (NotasCredito.Count > 0)
                    {
                        _ComprobanteId = NotasCredito[0].NotaCreditoVentaId;
                        _PuntoEmisionId = NotasCredito[0].PuntoEmisionId;
                        AsignarNumeracion(_PuntoEmisionId, NotasCredito[0].FechaEmision, NotasCredito[0].Autorizacion, NotasCredito[0].Serie, NotasCredito[0].Numero);
                        _Comprobante = true;
                    }
                    break;
                case 55:
                    List<NotaDebitoVenta> NotasDebito = Negocio.Ventas.NotasDebitoVenta.Get().ConsultarPorNumero(serie, numero);
                    if (NotasDebito.Count > 0)
                    {
                        _ComprobanteId = NotasDebito[0].NotaDebitoVentaId;
                        _PuntoEmisionId = NotasDebito[0].PuntoEmisionId;
                        AsignarNumeracion(_PuntoEmisionId, NotasDebito[0].FechaEmision, NotasDebito[0].Autorizacion, NotasDebito[0].Serie, NotasDebito[0].Numero);
                        _Comprobante = true;
                    }
                    break;
                case 10:
                    List<Remision> Remisiones = Negocio.Remisiones.Remisiones.Get().ConsultarPorNumero(serie, numero);
                    if (Remisiones.Count > 0)
                    {
                        _ComprobanteId = Remisiones[0].RemisionId;
                        _PuntoEmisionId = Remisiones[0].PuntoEmisionId;
                        AsignarNumeracion(_PuntoEmisionId, Remisiones[0].FechaEmision, Remisiones[0].Autorizacion, Remisiones[0].Serie, Remisiones[0].Numero);
                        _Comprobante = true;
                    }
                    break;
            }

            if (_Comprobante)
            {
                // The emission point handler is held off here, so the serie and electronic flag
                // loaded with the record are kept.
                cboPuntosEmision.Tag = false;
                ConfigurarControles(1);
                cboPuntosEmision.Tag = true;
            }
            else
            {
                MessageBox.Show("Documento no encontrado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNumeroActual.Focus();
            }
        }

        /// <summary>
        /// Mode 0 locks the edit group, the save button and the view button, and mode 1 unlocks
        /// them; any other value changes nothing. In every case the emission-point handler is then
        /// run, which, when its guard allows, resets the new serie and the electronic flag from the
        /// selected point.
        /// </summary>
        private void ConfigurarControles(Int32 orden)
        {
            if (orden == 0)
            {
                grpNumeracion.Enabled = false;
                btnGuardar.Enabled = false;
                btnVerDocumento.Enabled = false;
            }

            if (orden == 1)
            {
                grpNumeracion.Enabled = true;
                btnGuardar.Enabled = true;
                btnVerDocumento.Enabled = true;
            }


            cboPuntosEmision_SelectedIndexChanged(this, null);
        }

        private void Guardar()
        {

            try
            {
                // Both checks are needed, since editing is only unlocked by a successful search.
                if (!_Comprobante || _ComprobanteId == 0)
                {
                    MessageBox.Show("Seleccione un documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Non-numeric text makes Convert.ToInt32 throw, and the catch below shows the
                // message instead of saving.
                if (Convert.ToInt32(txtNumeroNuevo.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el nuevo número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNumeroNuevo.Focus();
                    return;
                }

                // For this document type, when the parameter is "S" in any letter case, saving a
                // non-electronic record needs a Yes; the DialogResult is compared by its name, so
                // "No" stops here.
                if (Convert.ToInt32(cboDocumentos.SelectedValue) == 9)
                {
                    if (Variables.Parametros.Emitir_Liquidaciones_Compra_Electronicas.ToUpper().Equals("S"))
                    {
                        if (!chkLiquidacionesElectronicas.Checked)
                        {
                            string Mensaje = MessageBox.Show("La liquidación es no es electrónica. ¿Desea continuar?", Variables.TituloAplicacion
                                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                            if (Mensaje == "No")
                                return;
                        }
                    }
                }


                // The date text is parsed with the current culture, the same culture
                // ToShortDateString used to write it; the check box states tell the business layer
                // whether point and date were changed and whether the record is electronic.
                Negocio.Sistema.Comprobantes.Get().ModificarNumeroDocumento(_DocumentoId, _ComprobanteId
                    , Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()), Convert.ToDateTime(txtFechaEmision.Text)
                    , txtAutorizacionNuevo.Text, txtSerieNuevo.Text, Convert.ToInt32(txtNumeroNuevo.Text), chkCambiarFechaPuntoEmision.Checked
                    , chkLiquidacionesElectronicas.Checked);

                txtNumeroActual.Text = "0";

                // Fields go back to their starting values; with the save button disabled, another
                // change needs a new search.
                txtAutorizacionNuevo.Text = "0";
                txtSerieNuevo.Text = "001001";
                txtNumeroNuevo.Text = "0";

                txtNumeroActual.Focus();

                ConfigurarControles(0);

                MessageBox.Show("Registro modificado satisfactoriamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected document type and the typed serie and number are the only search
                // inputs; conversion errors are caught and shown.
                int DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue.ToString());

                BuscarDocumento(DocumentoId, txtSerieActual.Text, Convert.ToInt32(txtNumeroActual.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when Tag is true, so binding in ConsultarPuntosEmision and the call from
            // ConfigurarControles(1) after a search leave the fields untouched.
            if ((bool)cboPuntosEmision.Tag)
            {
                List<PuntoEmision> PuntosEmision = Negocio.Sistema.PuntosEmision.Get().Consultar(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                if (PuntosEmision.Count > 0)
                {
                    // The establishment number and the point number are joined as text with no
                    // separator, so "001" and "002" would give "001002".
                    txtSerieNuevo.Text = Variables.Establecimiento.Numero.ToString() + PuntosEmision[0].Numero.ToString();

                    // Compared case-sensitively against "S"; the check box is disabled in the
                    // designer, so this handler is the only thing in this form that sets it,
                    // whatever the document type.
                    if (PuntosEmision[0].LiquidacionElectronica.Equals("S"))
                    {
                        chkLiquidacionesElectronicas.Checked = true;
                    }
                    else
                    {
                        chkLiquidacionesElectronicas.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// One check box unlocks the point, the date and the calendar together, and its state is
        /// also sent to the save call.
        /// </summary>
        private void chkCambiarPuntoEmision_CheckedChanged(object sender, EventArgs e)
        {
            cboPuntosEmision.Enabled = chkCambiarFechaPuntoEmision.Checked;
            txtFechaEmision.Enabled = chkCambiarFechaPuntoEmision.Checked;
            btnCalendario.Enabled = chkCambiarFechaPuntoEmision.Checked;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the current date text and its result replaces it.
                txtFechaEmision.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboDocumentos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guard set in the constructor, so binding the list does not reset state before the
            // form is built.
            if ((bool)cboDocumentos.Tag)
            {
                // Changing the type drops any found record and locks editing until a new search.
                _DocumentoId = Convert.ToInt32(cboDocumentos.SelectedValue);
                _Comprobante = false;
                _ComprobanteId = 0;
                ConfigurarControles(0);

                // The electronic flag is shown only for document 9 and only when the parameter is
                // "S" in any letter case.
                chkLiquidacionesElectronicas.Visible = false;
                if (Convert.ToInt32(cboDocumentos.SelectedValue) == 9)
                {
                    if (Variables.Parametros.Emitir_Liquidaciones_Compra_Electronicas.ToUpper().Equals("S"))
                    {
                        chkLiquidacionesElectronicas.Visible = true;
                    }
                }
            }
        }

        private void txtNumeroActual_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter starts the search; Shift+Enter
            // does not.
            if (e.KeyData == Keys.Return)
            {
                btnBuscar_Click(this, null);
            }
        }

        private void btnVerDocumento_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the ids of the last successful search; the button is enabled only while
                // such a record is loaded.
                Comprobantes.Ver(_DocumentoId, _ComprobanteId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }    
    }
}
