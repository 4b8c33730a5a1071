/*
 * Holds the editable state shared by cash receipts and disbursements: header values on the
 * inherited LibroCaja fields, a list of payment lines, a list of settlement lines, and the debt
 * totals of the third party. Payment lines are built through NuevoPago, which looks up the payment
 * method and the ledger account. The editors that change payment amounts then call CalcularTotal,
 * so Monto follows the payment lines. Settlement lines are kept apart and are totalled only on
 * request. Subclasses supply the debt list and use Repartir, Totalizar and Pagos to spread Monto
 * over the selected debts. Buscar reloads a stored voucher and sorts its lines into the two lists
 * by whether TipoCancelacion is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Contabilidad
{
    /// <summary>
    /// What a cash receipt (ComprobanteIngreso) and a cash disbursement (ComprobanteEgreso) share
    /// while they are edited: the payment lines (DetallePago, one per payment method used) and the
    /// lines they settle (DetalleCancelacion, accounts or a receivable/payable). Monto is the sum of
    /// the payment lines. LibroCaja.AgregarIngreso/AgregarEgreso store them.
    /// </summary>
    public abstract class ComprobanteCaja : Ixmezo.Entidades.LibroCaja
    {
        /// <summary>
        /// Both lists are created once and are only cleared, never reassigned, so references
        /// obtained through DetallePago and DetalleCancelacion stay valid across Limpiar and
        /// Buscar.
        /// </summary>
        private List<Ixmezo.Clases.DetalleLibroCaja> _DetallePago = new List<Ixmezo.Clases.DetalleLibroCaja>();
        private List<Ixmezo.Clases.DetalleLibroCaja> _DetalleCancelacion = new List<Ixmezo.Clases.DetalleLibroCaja>();

        /// <summary>
        /// The getters hand out the internal lists themselves. Adding or removing lines through
        /// them skips CalcularTotal, so Monto is stale until CalcularTotal is called.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroCaja> DetallePago { get { return _DetallePago; } }
        public List<Ixmezo.Clases.DetalleLibroCaja> DetalleCancelacion { get { return _DetalleCancelacion; } }

        /// <summary>
        /// AsignarTercero and Limpiar replace this whole object. It holds an empty Tercero when no
        /// id is set or the lookup finds nothing.
        /// </summary>
        public Ixmezo.Entidades.Tercero Tercero = new Ixmezo.Entidades.Tercero();

        /// <summary>
        /// True for a voucher of its own, false for the payment made with another document.
        /// </summary>
        public bool Independiente = true;
        public bool NumeracionManual = false;
        public bool Contabilizar = true;

        /// <summary>
        /// Totalizar writes these three values from the subclass's debt list. See Totalizar for how
        /// they relate.
        /// </summary>
        public decimal TotalDebitos { get; set; }
        public decimal TotalDebitosSeleccionado { get; set; }
        public decimal SaldoDebitos { get; set; }

        protected ComprobanteCaja(int documentoId, bool independiente)
        {
            // Limpiar leaves DocumentoId, PuntoEmisionId, Independiente and Contabilizar as they
            // are, so the values set here survive every later Limpiar.
            DocumentoId = documentoId;
            Independiente = independiente;
            Limpiar();
        }

        #region Cabecera

        public void Limpiar()
        {
            LibroCajaId = 0;
            TerceroId = 0;
            Tercero = new Ixmezo.Entidades.Tercero();
            Serie = "";
            Numero = 0;
            Concepto = "";
            Referencia = "";
            Notas = "";
            Anticipo = "N";
            CentroCostoId = 0;
            RequiereCentroCosto = false;
            // This undoes the true that Buscar sets on a loaded voucher.
            NumeracionManual = false;
            FechaEmision = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
            // Clearing the lines comes last, after the header is reset.
            LimpiarParaCompra();
        }

        /// <summary>
        /// Clears the payment and settlement lines and the amount; the third party, concept and
        /// dates stay.
        /// </summary>
        public void LimpiarParaCompra()
        {
            _DetallePago.Clear();
            _DetalleCancelacion.Clear();
            Monto = 0.00M;
        }

        public void AsignarTercero(int terceroId)
        {
            TerceroId = terceroId;
            // An id of zero or less skips the lookup. TerceroId is stored even when no third party
            // is found, and only the first match is used. Lines already added keep the TerceroId
            // they copied when they were built.
            List<Ixmezo.Entidades.Tercero> terceros = terceroId > 0 ? Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(terceroId) : new List<Ixmezo.Entidades.Tercero>();
            Tercero = terceros.Count > 0 ? terceros[0] : new Ixmezo.Entidades.Tercero();
        }

        public void AsignarPuntoEmision(int puntoEmisionId) { PuntoEmisionId = puntoEmisionId; }
        public void AsignarNumero(string serie, int numero) { Serie = serie; Numero = numero; }
        public void AsignarNumeracionManual(bool numeracionManual) { NumeracionManual = numeracionManual; }
        public void AsignarFechaEmision(System.DateTime fechaEmision) { FechaEmision = fechaEmision; }
        public void AsignarConcepto(string concepto) { Concepto = concepto; }
        public void AsignarReferencia(string referencia) { Referencia = referencia; }
        public void AsignarNotas(string notas) { Notas = notas; }
        /// <summary>
        /// Anticipo is kept as the flag string S or N.
        /// </summary>
        public void AsignarComprobanteAnticipo(bool anticipo) { Anticipo = anticipo ? "S" : "N"; }
        public void AsignarRequiereCentroCosto(bool requiereCentroCosto) { RequiereCentroCosto = requiereCentroCosto; }
        public void AsignarCentroCosto(int centroCostoId) { CentroCostoId = centroCostoId; }
        public void AsignarContabilizar(bool contabilizar) { Contabilizar = contabilizar; }

        /// <summary>
        /// The document number of every payment line that has none.
        /// </summary>
        public void AsignarNumeroDocumento(string numeroDocumento)
        {
            // Only lines with a null or empty number are filled, so numbers already given per line
            // are kept. Settlement lines are not touched.
            foreach (Ixmezo.Clases.DetalleLibroCaja linea in _DetallePago)
            {
                if (string.IsNullOrEmpty(linea.NumeroDocumento))
                {
                    linea.NumeroDocumento = numeroDocumento;
                }
            }
        }

        #endregion

        #region Pagos

        protected Ixmezo.Clases.DetalleLibroCaja NuevoPago(Constantes.METODOS_PAGO metodoPago, int cuentaContableId, int cuentaCorrienteId, int bancoId,
            System.DateTime fechaVencimiento, string numeroDocumento, string titular, decimal monto, string concepto, string referencia)
        {
            // Builds a payment line but does not add it. The method lookup supplies the name, Tipo
            // and, when cuentaContableId is zero or less, the method's default account. If the
            // method is not found, the id is used as passed and the name and Tipo stay unset.
            Ixmezo.Clases.DetalleLibroCaja linea = new Ixmezo.Clases.DetalleLibroCaja();
            List<Ixmezo.Entidades.MetodoPago> metodos = Ixmezo.Datos.Async.Sistema.MetodosPago.Get().Consultar((int)metodoPago);
            if (metodos.Count > 0)
            {
                linea.NombreMetodoPago = metodos[0].Nombre;
                linea.Tipo = metodos[0].Tipo;
                if (cuentaContableId <= 0)
                {
                    cuentaContableId = metodos[0].CuentaContableId;
                }
            }
            // Account code, name and object are filled only when the account lookup returns a row.
            List<Ixmezo.Entidades.CuentaContable> cuentas = Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(cuentaContableId);
            if (cuentas.Count > 0)
            {
                linea.CuentaContable = cuentas[0];
                linea.CodigoCuentaContable = cuentas[0].Codigo;
                linea.NombreCuentaContable = cuentas[0].Nombre;
            }
            linea.MetodoPagoId = (int)metodoPago;
            linea.CuentaContableId = cuentaContableId;
            linea.CuentaCorrienteId = cuentaCorrienteId;
            linea.BancoId = bancoId;
            // The line copies the header's current FechaEmision and TerceroId, so set the date and
            // third party before adding payments. The caller's date becomes only the due date.
            linea.FechaEmision = FechaEmision;
            linea.FechaVencimiento = fechaVencimiento;
            linea.NumeroDocumento = numeroDocumento ?? "";
            linea.Titular = titular ?? "";
            linea.Concepto = concepto ?? "";
            linea.Referencia = referencia ?? "";
            // An empty TipoCancelacion is what Buscar uses to put a stored line back into
            // DetallePago.
            linea.TipoCancelacion = "";
            linea.TerceroId = TerceroId;
            linea.Activo = "S";
            linea.Monto = monto;
            // MontoEfectivo and MontoCheques are set only for the cash and cheque methods. Other
            // methods leave both as the new line has them.
            if (metodoPago == Constantes.METODOS_PAGO.EFECTIVO) linea.MontoEfectivo = monto;
            if (metodoPago == Constantes.METODOS_PAGO.CHEQUE) linea.MontoCheques = monto;
            return linea;
        }

        protected void AgregarPago(Ixmezo.Clases.DetalleLibroCaja linea)
        {
            _DetallePago.Add(linea);
            CalcularTotal();
        }

        protected void ModificarPago(int indice, Ixmezo.Clases.DetalleLibroCaja linea)
        {
            // The replacement keeps the DetalleLibroCajaId of the line it replaces. An index
            // outside the list throws ArgumentOutOfRangeException here, before anything changes.
            linea.DetalleLibroCajaId = _DetallePago[indice].DetalleLibroCajaId;
            _DetallePago[indice] = linea;
            CalcularTotal();
        }

        public void AgregarDetalleEfectivo(int cuentaContableId, System.DateTime fecha, decimal monto, string concepto, string referencia)
        {
            // The fecha argument goes into the due-date slot of NuevoPago. The emission date still
            // comes from the header, and no bank, account or document number is set.
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.EFECTIVO, cuentaContableId, 0, 0, fecha, "", "", monto, concepto, referencia));
        }

        public void ModificarDetalleEfectivo(int indice, int cuentaContableId, System.DateTime fecha, decimal monto, string concepto, string referencia)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.EFECTIVO, cuentaContableId, 0, 0, fecha, "", "", monto, concepto, referencia));
        }

        /// <summary>
        /// A payment with an entry of another voucher of the third party (an advance): the line
        /// keeps the id of that entry.
        /// </summary>
        public void AgregarDetalleCruceCuentas(int detalleLibroCajaCruceId, int cuentaContableId, System.DateTime fecha, decimal monto, string concepto, string referencia)
        {
            Ixmezo.Clases.DetalleLibroCaja linea = NuevoPago(Constantes.METODOS_PAGO.CRUCE_CUENTAS, cuentaContableId, 0, 0, fecha, "", "", monto, concepto, referencia);
            // NuevoPago has no parameter for the crossed entry, so its id is set on the built line
            // before the line is added or swapped in.
            linea.DetalleLibroCajaCruceId = detalleLibroCajaCruceId;
            AgregarPago(linea);
        }

        public void ModificarDetalleCruceCuentas(int indice, int detalleLibroCajaCruceId, int cuentaContableId, System.DateTime fecha, decimal monto, string concepto, string referencia)
        {
            Ixmezo.Clases.DetalleLibroCaja linea = NuevoPago(Constantes.METODOS_PAGO.CRUCE_CUENTAS, cuentaContableId, 0, 0, fecha, "", "", monto, concepto, referencia);
            linea.DetalleLibroCajaCruceId = detalleLibroCajaCruceId;
            ModificarPago(indice, linea);
        }

        /// <summary>
        /// The cash line is the first payment line; it is added when missing and dropped at zero.
        /// </summary>
        public void AsignarMontoEfectivo(decimal monto)
        {
            // Find returns the first cash line wherever it sits, so an existing cash line is
            // updated in place, and only a newly created one goes to index 0. Example: with lines
            // [cheque 50], AsignarMontoEfectivo(30) gives [cash 30, cheque 50] and Monto 80. A
            // later AsignarMontoEfectivo(0) removes the cash line, and Monto becomes 50.
            Ixmezo.Clases.DetalleLibroCaja efectivo = _DetallePago.Find(d => d.MetodoPagoId == (int)Constantes.METODOS_PAGO.EFECTIVO);
            if (monto <= 0.00M)
            {
                if (efectivo != null)
                {
                    _DetallePago.Remove(efectivo);
                }
            }
            else
            {
                if (efectivo == null)
                {
                    // A new cash line takes the method's default account, the header's concept and
                    // reference, and the header date as its due date.
                    efectivo = NuevoPago(Constantes.METODOS_PAGO.EFECTIVO, 0, 0, 0, FechaEmision, "", "", 0.00M, Concepto, Referencia);
                    _DetallePago.Insert(0, efectivo);
                }
                efectivo.Monto = monto;
                efectivo.MontoEfectivo = monto;
            }
            CalcularTotal();
        }

        public void AsignarCuentaContablePago(int indice, int cuentaContableId)
        {
            // The lookup runs before any change, so an unknown account throws NegocioException and
            // leaves the line untouched. Monto is not recalculated here because no amount changes.
            List<Ixmezo.Entidades.CuentaContable> cuentas = Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(cuentaContableId);
            if (cuentas.Count <= 0)
            {
                throw new NegocioException("Cuenta contable no existe...");
            }
            _DetallePago[indice].CuentaContable = cuentas[0];
            _DetallePago[indice].CuentaContableId = cuentaContableId;
            _DetallePago[indice].CodigoCuentaContable = cuentas[0].Codigo;
            _DetallePago[indice].NombreCuentaContable = cuentas[0].Nombre;
        }

        public void AsignarMontoPago(int indice, decimal monto)
        {
            _DetallePago[indice].Monto = monto;
            CalcularTotal();
        }

        public void EliminarPago(int indice)
        {
            // Removing a line shifts every later line down one place, so indexes a caller holds
            // for those lines move.
            _DetallePago.RemoveAt(indice);
            CalcularTotal();
        }

        /// <summary>
        /// The amount paid with one payment method.
        /// </summary>
        public decimal ObtenerValor(int metodoPagoId)
        {
            // Sums every line of that method, so several lines of one method add up. Returns zero
            // when there are none.
            decimal valor = 0.00M;
            foreach (Ixmezo.Clases.DetalleLibroCaja linea in _DetallePago)
            {
                if (linea.MetodoPagoId == metodoPagoId)
                {
                    valor += linea.Monto;
                }
            }
            return valor;
        }

        public void CalcularTotal()
        {
            // An empty list gives a Monto of zero. Settlement lines are never part of this total.
            decimal monto = 0.00M;
            foreach (Ixmezo.Clases.DetalleLibroCaja linea in _DetallePago)
            {
                monto += linea.Monto;
            }
            Monto = monto;
        }

        #endregion

        #region Cancelacion

        /// <summary>
        /// The voucher settles one kind of line only: the settlement lines are replaced by one.
        /// </summary>
        public void AsignarTipoCancelacion(string tipo, string concepto)
        {
            // Clearing first discards any accounts, numbers and amounts already set on earlier
            // settlement lines.
            _DetalleCancelacion.Clear();
            AgregarTipoCancelacion(tipo, concepto);
        }

        public void AgregarTipoCancelacion(string tipo, string concepto)
        {
            // No account or amount is set here. AsignarCuentaContableCancelacion and
            // AsignarMontoCancelacion fill them later by index.
            Ixmezo.Clases.DetalleLibroCaja linea = new Ixmezo.Clases.DetalleLibroCaja();
            // A null or empty tipo would make Buscar read the stored line back as a payment line,
            // since the split is made on TipoCancelacion.
            linea.TipoCancelacion = tipo;
            linea.Tipo = "CANCELACION";
            linea.Concepto = concepto ?? "";
            linea.NumeroDocumento = "";
            linea.Referencia = "";
            linea.Titular = "";
            linea.Activo = "S";
            linea.TerceroId = TerceroId;
            linea.FechaEmision = FechaEmision;
            // Both dates are the header date at the time of the call.
            linea.FechaVencimiento = FechaEmision;
            _DetalleCancelacion.Add(linea);
        }

        /// <summary>
        /// The account of a settlement line; a null concept or document number leaves the one it
        /// has.
        /// </summary>
        public void AsignarCuentaContableCancelacion(int indice, Ixmezo.Entidades.CuentaContable cuentaContable, string concepto, string numeroDocumento)
        {
            // cuentaContable must not be null, because its fields are read directly. An index
            // outside the list throws, unlike the number and amount setters below.
            Ixmezo.Clases.DetalleLibroCaja linea = _DetalleCancelacion[indice];
            linea.CuentaContable = cuentaContable;
            linea.CuentaContableId = cuentaContable.CuentaContableId;
            linea.CodigoCuentaContable = cuentaContable.Codigo;
            linea.NombreCuentaContable = cuentaContable.Nombre;
            if (concepto != null)
            {
                linea.Concepto = concepto;
            }
            if (numeroDocumento != null)
            {
                linea.NumeroDocumento = numeroDocumento;
            }
        }

        public void AsignarNumeroDocumentoCancelacion(int indice, string numeroDocumento)
        {
            // An index at or past the end is ignored, while a negative index still throws.
            if (indice < _DetalleCancelacion.Count)
            {
                _DetalleCancelacion[indice].NumeroDocumento = numeroDocumento;
            }
        }

        public void AsignarMontoCancelacion(int indice, decimal monto)
        {
            // Settlement amounts do not feed Monto. Compare them with CalcularTotalCancelacion
            // instead.
            if (indice < _DetalleCancelacion.Count)
            {
                _DetalleCancelacion[indice].Monto = monto;
            }
        }

        public decimal CalcularTotalCancelacion()
        {
            // Returns the sum of the settlement amounts, zero for an empty list, and stores
            // nothing.
            decimal total = 0.00M;
            foreach (Ixmezo.Clases.DetalleLibroCaja linea in _DetalleCancelacion)
            {
                total += linea.Monto;
            }
            return total;
        }

        #endregion

        #region Debitos

        /// <summary>
        /// Spreads the amount of the voucher over the selected debts in their order: each takes
        /// its balance while the amount lasts.
        /// </summary>
        public abstract void CalcularPagosDebitos();

        public abstract void CalcularTotalDebitosSeleccionados();

        public abstract void ConsultarDebitos(int terceroId);

        /// <summary>
        /// The selected debts: (id, amount paid).
        /// </summary>
        public abstract List<KeyValuePair<int, decimal>> PagosDebitos();

        /// <summary>
        /// Spreads the amount over the selected debts of a list, in order.
        /// </summary>
        protected void Repartir<T>(List<T> debitos, Func<T, bool> seleccionado, Func<T, decimal> saldo, Action<T, decimal> asignarPago)
        {
            // Example: with Monto 100 and debts of balance 60 and 70 (selected) and 30 (not
            // selected), the first is paid 60 and leaves 40. The second is paid min(70, 40) = 40
            // and leaves 0. The unselected debt is assigned 0.
            decimal restante = Monto;
            foreach (T debito in debitos)
            {
                // Math.Max keeps a negative remainder from turning into a negative payment.
                // Unselected debts are still passed to asignarPago with zero, which clears any
                // earlier payment.
                decimal pago = seleccionado(debito) ? Math.Min(saldo(debito), Math.Max(restante, 0.00M)) : 0.00M;
                asignarPago(debito, pago);
                restante -= pago;
            }
        }

        /// <summary>
        /// TotalDebitos is the balance of every debt, TotalDebitosSeleccionado the balance of the
        /// selected ones and SaldoDebitos what of it this voucher leaves unpaid.
        /// </summary>
        protected void Totalizar<T>(List<T> debitos, Func<T, bool> seleccionado, Func<T, decimal> saldo, Func<T, decimal> pago)
        {
            // Continuing the Repartir example: TotalDebitos is 160 and TotalDebitosSeleccionado is
            // 130. SaldoDebitos is 130 - (60 + 40) = 30.
            TotalDebitos = debitos.Sum(saldo);
            TotalDebitosSeleccionado = debitos.Where(seleccionado).Sum(saldo);
            SaldoDebitos = TotalDebitosSeleccionado - debitos.Where(seleccionado).Sum(pago);
        }

        protected List<KeyValuePair<int, decimal>> Pagos<T>(List<T> debitos, Func<T, bool> seleccionado, Func<T, int> id, Func<T, decimal> pago)
        {
            // Keeps, in list order, only the selected debts with a positive payment, so a selected
            // debt that Repartir gave nothing is left out.
            return debitos.Where(d => seleccionado(d) && pago(d) > 0.00M).Select(d => new KeyValuePair<int, decimal>(id(d), pago(d))).ToList();
        }

        #endregion

        #region Buscar

        /// <summary>
        /// Loads a stored voucher of this document by fiscal year, series and number: the header,
        /// the payment lines and the settlement lines.
        /// </summary>
        public bool Buscar(int ejercicioContable, string serie, int numero)
        {
            // Every failure, including the not-found case, reaches the caller as a
            // NegocioException carrying only the message. The method returns true or throws, never
            // false.
            try
            {
                // The search uses the current establishment, the fiscal year, this voucher's
                // DocumentoId, the series and the number. Only the first match is loaded, through
                // its id.
                List<Ixmezo.Entidades.LibroCaja> libros = Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId,
                    ejercicioContable, DocumentoId, serie, numero);
                if (libros.Count <= 0)
                {
                    throw new NegocioException("Comprobante no existe...");
                }
                return Buscar(libros[0].LibroCajaId);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public bool Buscar(int libroCajaId)
        {
            try
            {
                // A missing id throws before any header field or line list changes.
                List<Ixmezo.Entidades.LibroCaja> libros = Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().Consultar(libroCajaId);
                if (libros.Count <= 0)
                {
                    throw new NegocioException("Comprobante no existe...");
                }
                Ixmezo.Entidades.LibroCaja libro = libros[0];
                LibroCajaId = libro.LibroCajaId;
                UsuarioId = libro.UsuarioId;
                ProcesoId = libro.ProcesoId;
                // DocumentoId is overwritten with the stored one, so later searches by number use
                // the loaded voucher's document.
                DocumentoId = libro.DocumentoId;
                EstadoDocumentoId = libro.EstadoDocumentoId;
                PuntoEmisionId = libro.PuntoEmisionId;
                Fecha = libro.Fecha;
                FechaEmision = libro.FechaEmision;
                Serie = libro.Serie;
                Numero = libro.Numero;
                NumeroDocumento = libro.NumeroDocumento;
                Concepto = libro.Concepto;
                Referencia = libro.Referencia;
                Notas = libro.Notas;
                Monto = libro.Monto;
                Anticipo = libro.Anticipo;
                // Marks a loaded voucher as manually numbered. Limpiar sets this back to false.
                NumeracionManual = true;
                AsignarTercero(libro.TerceroId);

                _DetallePago.Clear();
                _DetalleCancelacion.Clear();
                foreach (Ixmezo.Clases.DetalleLibroCaja linea in Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Consultar(libroCajaId))
                {
                    // Each stored line gets its full account object. A line whose account is not
                    // found keeps CuentaContable as it was read.
                    List<Ixmezo.Entidades.CuentaContable> cuentas = Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(linea.CuentaContableId);
                    if (cuentas.Count > 0)
                    {
                        linea.CuentaContable = cuentas[0];
                    }
                    if (string.IsNullOrEmpty(linea.TipoCancelacion))
                    {
                        _DetallePago.Add(linea);
                    }
                    else
                    {
                        _DetalleCancelacion.Add(linea);
                    }
                }
                // Debts are reloaded for the loaded third party. CalcularTotal then replaces the
                // stored Monto with the sum of the loaded payment lines.
                ConsultarDebitos(TerceroId);
                CalcularTotal();
                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion
    }
}
