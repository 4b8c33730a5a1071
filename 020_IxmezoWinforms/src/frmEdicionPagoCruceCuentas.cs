/*
 * A modal dialog that collects the date, amount and creditor ledger account for a cross-account
 * payment, optionally tied to an advance entry of the same third party. The first constructor
 * prepares a new payment (type 1) from a given date. The second edits an existing cash-book detail
 * (type 2), preloading its date, amount, advance link and account. The advance checkbox switches
 * between choosing the account in the combo and picking an advance through
 * frmConsultaDocumentosCajaCruce, which fills the cross detail id and account. On Aceptar the
 * inputs are checked against the chosen advance and the documents already linked to it. Only then
 * are Fecha, Monto and CuentaContableId stored and OkReturn set, so callers should read them after
 * the dialog closes with OkReturn true.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;
using System.Windows.Forms;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms
{
    public partial class frmEdicionPagoCruceCuentas : Modal
    {
        #region Field
        /// <summary>
        /// Filled by AsignarCuenta, but btnAceptar_Click overwrites it from the combo's selected
        /// value before validating.
        /// </summary>
        private int _CuentaContableId = 0;
        private DateTime _Fecha = DateTime.Now;
        private decimal _Monto = 0.00M;
        private int _DetalleLibroCajaId = 0;
        /// <summary>
        /// Id of the advance detail being crossed; 0 means no advance is linked. It is reset to 0
        /// whenever the advance checkbox is unchecked.
        /// </summary>
        private int _DetalleLibroCajaCruceId = 0;

        private int _DocumentoId = 0;
        private int _TerceroId = 0;
        /// <summary>
        /// 1 for the new-payment constructor and 2 for the edit constructor; it selects which
        /// validation branch btnAceptar_Click runs.
        /// </summary>
        private int _Tipo = 0;
        #endregion

        #region Properties
        public int CuentaContableId
        {
            get
            {
                return _CuentaContableId;
            }
        }

        public int DetalleLibroCajaCruceId
        {
            get
            {
                return _DetalleLibroCajaCruceId;
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
        }

        public decimal Monto
        {
            get
            {
                return _Monto;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent wires the CheckedChanged handlers, so setting
        /// chkSeleccionarAnticipo.Checked below already hides the account checkbox and shows the
        /// advance search button.
        /// </summary>
        public frmEdicionPagoCruceCuentas(int documentoId, int terceroId, DateTime fecha)
        {
            _DocumentoId = documentoId;
            _TerceroId = terceroId;
            _Tipo = 1;

            InitializeComponent();

            _Fecha = fecha;
            txtFecha.Text = fecha.ToShortDateString();
            // The combo must be bound before SelectedValue is assigned, otherwise there is no
            // ValueMember to match the id against.
            ConsultarCuentasContables();

            // The default account is the one configured for the payment method of type
            // "cruce_cuentas".
            cboCuentasContables.SelectedValue = Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("cruce_cuentas").CuentaContableId;

            List<Clases.DetalleLibroCaja> detalles = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarAnticiposDisponiblesPorTercero(documentoId, terceroId, fecha);

            // Advance mode is switched on when any advance is available, but
            // _DetalleLibroCajaCruceId is still 0, so Aceptar will insist that one be picked
            // through the search button.
            if (detalles.Count > 0)
            {
                chkSeleccionarAnticipo.Checked = true;
            }
        }
        public frmEdicionPagoCruceCuentas(int documentoId, int terceroId, Clases.DetalleLibroCaja detalle)
        {
            _DetalleLibroCajaId = detalle.DetalleLibroCajaId;
            _DetalleLibroCajaCruceId = detalle.DetalleLibroCajaCruceId;

            _DocumentoId = documentoId;
            _TerceroId = terceroId;
            _Tipo = 2;

            InitializeComponent();

            txtFecha.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
            ConsultarCuentasContables();

            cboCuentasContables.SelectedValue = Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("cruce_cuentas").CuentaContableId;

            // From here the date box holds the detail's own emission date, and the advance lookup
            // below parses it back from this text.
            txtFecha.Text = detalle.FechaEmision.ToShortDateString();
            txtMonto.Text = detalle.Monto.ToString();

            // An existing cross link turns advance mode on directly without querying the available
            // advances.
            if (_DetalleLibroCajaCruceId > 0)
            {
                chkSeleccionarAnticipo.Checked = true;
            }
            else
            {
                List<Clases.DetalleLibroCaja> detalles = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarAnticiposDisponiblesPorTercero(documentoId, terceroId, Convert.ToDateTime(txtFecha.Text));

                if (detalles.Count > 0)
                {
                    chkSeleccionarAnticipo.Checked = true;
                }
            }

            // The detail's stored account replaces the default one chosen earlier.
            cboCuentasContables.SelectedValue = detalle.CuentaContableId;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The selector receives the current cross id and the date from txtFecha. If it is
        /// cancelled, the fields and controls stay as they were.
        /// </summary>
        private void AsignarCuenta()
        {
            try
            {
                frmConsultaDocumentosCajaCruce form = new frmConsultaDocumentosCajaCruce(_DetalleLibroCajaCruceId, _DocumentoId, _TerceroId, txtFecha.Fecha);
                form.ShowDialog();

                // On confirmation the cross id and account both come from the returned advance,
                // and its full amount is copied into txtMonto, which the user can then lower.
                if (form.OkReturn)
                {
                    _DetalleLibroCajaCruceId = 0;
                    _CuentaContableId = 0;

                    // A failed cast of ValReturn is caught below and shown as an error message.
                    Clases.DetalleLibroCaja detalleLibroCaja = (Clases.DetalleLibroCaja)form.ValReturn;

                    _DetalleLibroCajaCruceId = detalleLibroCaja.DetalleLibroCajaId;
                    _CuentaContableId = detalleLibroCaja.CuentaContableId;

                    cboCuentasContables.SelectedValue = detalleLibroCaja.CuentaContableId;
                    txtMonto.Text = detalleLibroCaja.Monto.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stores the id of the first account returned for the given id. An empty result leaves
        /// _CuentaContableId unchanged.
        /// </summary>
        private void BuscarCuentaContable(int cuentaContableId)
        {
            try
            {
                List<CuentaContable> cuentasContables = Negocio.Sistema.CuentasContables.Get().Consultar(cuentaContableId);

                if (cuentasContables.Count > 0)
                {
                    _CuentaContableId = cuentasContables[0].CuentaContableId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Binds only creditor accounts, ordered by name, showing Nombre and using CuentaContableId
        /// as the value. On failure the combo stays unbound and the error is shown.
        /// </summary>
        private void ConsultarCuentasContables()
        {
            try
            {
                cboCuentasContables.DataSource = Negocio.Sistema.CuentasContables.Get().ConsultarOrdenNombrePorGenero(GeneroCuentaContable.Acreedora);
                cboCuentasContables.DisplayMember = "Nombre";
                cboCuentasContables.ValueMember = "CuentaContableId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Events
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // In advance mode an advance must have been picked. The constructors may check the
                // box without setting an id.
                if (chkSeleccionarAnticipo.Checked)
                {
                    if (_DetalleLibroCajaCruceId == 0)
                    {
                        MessageBox.Show("Seleccione una cuenta cruce",
                                        Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        return;
                    }
                }

                #region Validar
                // Convert.ToInt32 returns 0 for a null SelectedValue, so an empty selection falls
                // into the "Seleccione una cuenta." message.
                _CuentaContableId = Convert.ToInt32(cboCuentasContables.SelectedValue);

                if (_CuentaContableId <= 0)
                {
                    MessageBox.Show("Seleccione una cuenta.",
                                     Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                // Non-numeric text makes Convert.ToDecimal throw. The catch at the end reports
                // that as an error.
                if (Convert.ToDecimal(txtMonto.Text) <= 0.00M)
                {
                    MessageBox.Show("Ingrese el monto.",
                                     Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    txtMonto.Focus();
                    return;
                }

                if (chkSeleccionarAnticipo.Checked)
                {
                    List<DetalleLibroCaja> detalleCruce = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarId(_DetalleLibroCajaCruceId);

                    if (!(detalleCruce.Count > 0))
                    {
                        MessageBox.Show("Detalle de libro caja cruce no existe.",
                                     Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        return;
                    }

                    // The typed amount may not exceed the advance. For example, an advance of 500
                    // allows 500 but rejects 600 with the message below.
                    if (Convert.ToDecimal(txtMonto.Text) > detalleCruce[0].Monto)
                    {
                        throw new Exception("El monto del documento cruce (" + detalleCruce[0].Monto.ToString() + ") debe ser mayor o igual al monto del método de pago (" + txtMonto.Text + "). ");
                    }

                    // New payment: list every cash document already crossed against this advance
                    // and let the user confirm.
                    if (_Tipo == 1)
                    {
                        List<DetalleLibroCaja> detalleAModificar = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarId(_DetalleLibroCajaCruceId);

                        if (!(detalleAModificar.Count > 0))
                        {
                            throw new Exception("Detalle libro caja cruce no existe. " + _DetalleLibroCajaCruceId.ToString());
                        }

                        if (Convert.ToDecimal(txtMonto.Text) > detalleAModificar[0].Monto)
                        {
                            throw new Exception("El monto del documento cruce debe ser mayor o igual al monto del detalle del método de pago. ");
                        }

                        List<DetalleLibroCaja> detallesCruces = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarDetalleLibroCajaCruce(_DetalleLibroCajaCruceId);

                        if (detallesCruces.Count > 0)
                        {
                            String texto = String.Empty;
                            string separador = "";
                            foreach (DetalleLibroCaja detalleCruce2 in detallesCruces)
                            {
                                List<LibroCaja> libroCaja = Negocio.Contabilidad.LibroCaja.Get().Consultar(detalleCruce2.LibroCajaId);

                                if (libroCaja.Count > 0)
                                {
                                    // Builds a comma-separated "Serie-Numero" list. Details whose
                                    // cash book is not found are skipped.
                                    texto = texto + separador + libroCaja[0].Serie + "-" + libroCaja[0].Numero;
                                    separador = ", ";
                                }
                            }

                            List<LibroCaja> libroCajaAModificar = Negocio.Contabilidad.LibroCaja.Get().Consultar(detalleAModificar[0].LibroCajaId);

                            string respuesta = MessageBox.Show("El monto que desea cruzar ya se encuentra relacionado a los comprobantes " + texto + " ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                            // DialogResult.ToString() gives "Yes" or "No"; "No" leaves the dialog
                            // open with nothing stored.
                            if (respuesta == "No")
                            {
                                return;
                            }
                        }
                    }

                    // Edit: the amount compared is the one stored on the detail being edited, not
                    // the typed text.
                    if (_Tipo == 2)
                    {
                        List<DetalleLibroCaja> detalleAModificar = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarId(_DetalleLibroCajaId);

                        if (!(detalleAModificar.Count > 0))
                        {
                            throw new Exception("Detalle libro caja no existe. " + _DetalleLibroCajaId.ToString());
                        }

                        List<DetalleLibroCaja> detalleCruceActual = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarId(_DetalleLibroCajaCruceId);

                        if (!(detalleCruceActual.Count > 0))
                        {
                            throw new Exception("Detalle libro caja cruce no existe. " + _DetalleLibroCajaCruceId.ToString());
                        }

                        if (detalleAModificar[0].Monto > detalleCruceActual[0].Monto)
                        {
                            throw new Exception("El monto del documento cruce debe ser mayor o igual al monto del detalle del método de pago. ");
                        }

                        List<DetalleLibroCaja> detallesCruces = Negocio.Contabilidad.DetalleLibroCaja.Get().ConsultarDetalleLibroCajaCruce(_DetalleLibroCajaCruceId);

                        if (detallesCruces.Count > 0)
                        {
                            String texto = String.Empty;
                            string separador = "";
                            foreach (DetalleLibroCaja detalleCruce2 in detallesCruces)
                            {
                                List<LibroCaja> libroCaja = Negocio.Contabilidad.LibroCaja.Get().Consultar(detalleCruce2.LibroCajaId);

                                if (libroCaja.Count > 0)
                                {
                                    // The document being edited is excluded, so its own link to
                                    // the advance does not trigger the warning.
                                    if (libroCaja[0].LibroCajaId != detalleAModificar[0].LibroCajaId)
                                    {
                                        texto = texto + separador + libroCaja[0].Serie + "-" + libroCaja[0].Numero;
                                        separador = ", ";
                                    }
                                }
                            }

                            List<LibroCaja> libroCajaAModificar = Negocio.Contabilidad.LibroCaja.Get().Consultar(detalleCruceActual[0].LibroCajaId);

                            // When no other document is linked, the list stays empty and the
                            // answer is taken as "Yes" without prompting.
                            string respuesta = texto == String.Empty ? "Yes" : MessageBox.Show("El monto que desea cruzar ya se encuentra relacionado a los comprobantes " + texto + " ¿Desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();

                            if (respuesta == "No")
                            {
                                return;
                            }
                        }
                    }
                }
                #endregion

                // Results are copied only after every check has passed. OkReturn is what tells the
                // caller to use them.
                _Fecha = txtFecha.Fecha;
                _Monto = txtMonto.Monto;
                this.OkReturn = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closes without setting OkReturn, so callers ignore Fecha, Monto and CuentaContableId.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCheques_FechaCheque_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens at the current text, and the chosen date is written back as
                // short date text.
                txtFecha.Text = Negocio.Winforms.Calendario.Get().Show(txtFecha.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The account combo can only be edited while this box is checked.
        /// </summary>
        private void chkCambiarCuentaContable_CheckedChanged(object sender, EventArgs e)
        {
            cboCuentasContables.Enabled = chkCambiarCuentaContable.Checked;
        }
        private void btnBuscarCuentaContable_Click(object sender, EventArgs e)
        {
            AsignarCuenta();
        }

        /// <summary>
        /// Advance mode hides the manual account checkbox and shows the advance search button. The
        /// normal mode does the opposite.
        /// </summary>
        private void chkSeleccionarAnticipo_CheckedChanged(object sender, EventArgs e)
        {
            chkCambiarCuentaContable.Visible = !chkSeleccionarAnticipo.Checked;
            btnBuscarCuentaContable.Visible = chkSeleccionarAnticipo.Checked;

            // Clearing the cross id means a later Aceptar in normal mode carries no leftover
            // advance link. _CuentaContableId is not reset here because Aceptar rereads it from
            // the combo.
            if (!chkSeleccionarAnticipo.Checked)
            {
                _DetalleLibroCajaCruceId = 0;
            }
        }
        #endregion
    }
}
