using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// What the other files of the non-deductible purchase of cost or expense call and none held:
    /// its lists, the supplier and document searches, the clearing and loading of its fields, and
    /// the header it hands back when it is opened as a dialog.
    /// </summary>
    public partial class frmEdicionCompraNoDeducible
    {
        private void ConsultarTipos()
        {
            cboTiposCompra.DisplayMember = "Nombre";
            cboTiposCompra.ValueMember = "TipoCompraId";
            cboTiposCompra.DataSource = TiposCompra.Get().ConsultarOrdenCodigo();
        }

        /// <summary>
        /// The selection follows the due date only once the list is loaded (its Tag).
        /// </summary>
        private void ConsultarFormasPago()
        {
            cboFormasPago.Tag = false;
            cboFormasPago.DisplayMember = "Nombre";
            cboFormasPago.ValueMember = "FormaPagoId";
            cboFormasPago.DataSource = FormasPago.Get().ConsultarOrdenCodigo();
            cboFormasPago.Tag = true;
        }

        private void ConsultarSustentosTributarios()
        {
            cboSustentoTributario.DisplayMember = "Nombre";
            cboSustentoTributario.ValueMember = "SustentoTributarioId";
            cboSustentoTributario.DataSource = SustentosTributarios.Get().ConsultarOrdenCodigoNombreExtendido();
        }

        /// <summary>
        /// Finds the supplier by id (0), code (1), identification (2) or name (3). A third party
        /// who is no supplier yet opens in the third-party window to be made one.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                bool existe;
                int terceroId;
                Entidades.Tercero tercero = _Compra.BuscarTercero(cadbus, orden, out existe, out terceroId);
                btnModificarTercero.Enabled = tercero != null;
                if (tercero != null)
                {
                    txtIdentificacion.Text = tercero.Identificacion;
                    txtNombreProveedor.Text = tercero.Nombre;
                    chkValidarIdentificacion.Enabled = chkValidarIdentificacion.Checked = tercero.TipoIdentificacionId == (int)Entorno.Constantes.TIPO_IDENTIFICACION.RUC;
                    if (_Compra.SustentoTributarioId > 0) cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
                    cboFormasPago_SelectedIndexChanged(this, null);
                    InicializarRetencion();
                    GenerarNumeroAutorizacionReferencia();
                    txtConcepto.Focus();
                }
                else if (existe && terceroId > 0)
                {
                    Sistema.frmEdicionTercero edicionTercero = new Sistema.frmEdicionTercero(Modo.Modificar, terceroId);
                    edicionTercero.ConfigurarProveedor();
                    edicionTercero.ShowDialog();
                    if (edicionTercero.OkReturn) BuscarTercero(terceroId.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The reference authorisation of an electronic invoice follows its date, supplier, series
        /// and number while a new purchase is typed.
        /// </summary>
        private void GenerarNumeroAutorizacionReferencia()
        {
            if (_Compra.Modo == Modo.Agregar && chkElectronica.Checked && _Compra.TerceroId > 0)
            {
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
                _Compra.GenerarNumeroAutorizacionReferencia();
                txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
            }
        }

        private void ModificarTercero()
        {
            if (_Compra.TerceroId <= 0) return;
            Sistema.frmEdicionTercero edicionTercero = new Sistema.frmEdicionTercero(Modo.Modificar, _Compra.TerceroId);
            edicionTercero.ShowDialog();
            if (edicionTercero.OkReturn) BuscarTercero(_Compra.TerceroId.ToString(), 0);
        }

        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            if (_Compra.Buscar(documentoId, serie, numero))
                ConfigurarCampos(1);
            else
                MessageBox.Show("Documento no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 0 clears the purchase and the fields for the next document; 1 shows the purchase found.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            if (orden == 0) _Compra.Limpiar();
            var campos = orden == 0
                ? new (Control campo, object valor)[] { (txtIdentificacion, ""), (txtNombreProveedor, ""), (txtConcepto, ""), (txtNotas, ""), (txtAutorizacionReferencia, ""), (txtNumeroReferencia, 0),
                    (txtGravados, 0.00M), (txtNoGravados, 0.00M), (txtExcentos, 0.00M), (txtNoObjetos, 0.00M), (txtGravadosDiferenciado, 0.00M), (txtIVADiferenciado, 0.00M),
                    (txtDescuentoGravados, 0.00M), (txtDescuentoExcentos, 0.00M), (txtICE, 0.00M), (txtIRBP, 0.00M), (txtMontoNoRetenible, 0.00M) }
                : new (Control campo, object valor)[] { (txtNumero, _Compra.Numero), (txtFechaEmision, _Compra.FechaEmision.ToShortDateString()), (txtIdentificacion, _Compra.Tercero.Identificacion),
                    (txtNombreProveedor, _Compra.Tercero.Nombre), (txtSerieReferencia, _Compra.SerieReferencia), (txtNumeroReferencia, _Compra.NumeroReferencia),
                    (txtAutorizacionReferencia, _Compra.AutorizacionReferencia), (txtConcepto, _Compra.Concepto), (txtNotas, _Compra.Notas),
                    (txtGravados, _Compra.Gravados), (txtNoGravados, _Compra.NoGravados), (txtExcentos, _Compra.Excentos) };
            foreach (var campo in campos) campo.campo.Text = campo.valor is decimal ? ((decimal)campo.valor).ToString("0.00") : Convert.ToString(campo.valor);
            if (orden == 0)
            {
                chkEgreso.Checked = false;
                grdDetalleDiario.ComprobanteDiario.Limpiar();
                grdDetalleDiario.ConsultarDetalle();
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            else
            {
                cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
            }
            MostrarTotal();
        }

        /// <summary>
        /// Opened as a dialog, the window hands back the purchase with its concept and balance.
        /// </summary>
        private void Aceptar()
        {
            _Compra.AsignarConcepto(txtConcepto.Text);
            _Compra.AsignarNotas(txtNotas.Text);
            _Compra.CalcularSaldo();
        }
    }
}
