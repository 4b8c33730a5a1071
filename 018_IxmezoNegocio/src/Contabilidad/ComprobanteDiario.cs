/*
 * Keeps a journal voucher in memory while it is edited: the header fields come from the
 * LibroDiario entity, and after Limpiar or Consultar the detail grid ends with FilasDetalle blank
 * rows. Limpiar starts a new voucher, and Buscar and Consultar load a stored one. The Asignar
 * methods change one row by its index. Only rows with Seleccionado set count in CalcularTotalDebe
 * and CalcularTotalHaber, and so in the header totals. AsignarCuenta is what selects a row, and
 * AsignarMonto and Consultar are what refresh Debe, Haber and Monto. Most methods wrap their body
 * so that any exception, including an index outside the grid, leaves as a NegocioException
 * carrying only the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Contabilidad
{
    /// <summary>
    /// A journal voucher while it is edited: the header row and a fixed grid of detail lines, of
    /// which only the lines marked Seleccionado (an account was assigned) are part of the voucher.
    /// LibroDiario.Agregar and Modificar store it.
    /// </summary>
    public class ComprobanteDiario : Ixmezo.Entidades.LibroDiario
    {
        #region Variables y propiedades

        /// <summary>
        /// Number of blank rows that Limpiar creates and that Consultar appends after the stored
        /// lines. A loaded voucher with 3 lines therefore has 203 rows, with the stored ones at
        /// indexes 0 to 2.
        /// </summary>
        private const int FilasDetalle = 200;

        /// <summary>
        /// The grid that every per-row method addresses by index; an index at or beyond its count
        /// throws.
        /// </summary>
        private List<DetalleLibroDiarioEdicion> _Detalle = new List<DetalleLibroDiarioEdicion>();
        public List<DetalleLibroDiarioEdicion> Detalle { get { return _Detalle; } set { _Detalle = value; } }

        public Ixmezo.Entidades.CentroCosto CentroCosto { get; set; }
        /// <summary>
        /// Buscar fills it from the first cost center stored for the voucher, or 0 when there is
        /// none.
        /// </summary>
        public int CentroCostoId { get; set; }
        /// <summary>
        /// Buscar sets it to true when at least one cost center is stored for the voucher.
        /// </summary>
        public bool RequiereCentroCosto { get; set; }

        /// <summary>
        /// The id of the source document (purchase, sale, bank entry...) the voucher refers to.
        /// </summary>
        public int ComprobanteId { get; set; }
        public Ixmezo.Entidades.CuentaPorCobrar CuentaPorCobrar { get; set; }
        public Ixmezo.Entidades.CuentaPorPagar CuentaPorPagar { get; set; }

        /// <summary>
        /// With manual numbering the series and number typed stay; otherwise Agregar takes the
        /// next number of the voucher type.
        /// </summary>
        public bool NumeracionManual = false;

        /// <summary>
        /// Starting through Limpiar means a new object already has its blank rows and the system
        /// date as its issue date.
        /// </summary>
        public ComprobanteDiario()
        {
            try
            {
                Limpiar();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Empties the header and leaves the grid with its blank lines, as for a new voucher.
        /// </summary>
        public void Limpiar()
        {
            try
            {
                // Ids, numbers and amounts go back to zero. PuntoEmisionId,
                // TipoComprobanteDiarioId, Fecha, FechaContable and Secuencia are not reset here,
                // so they carry into the next voucher.
                LibroDiarioId = 0;
                ComprobanteId = 0;
                DocumentoId = 0;
                ProcesoId = 0;
                EstadoDocumentoId = 0;
                Numero = 0;
                NumeroTipoComprobante = 0;
                Serie = null;
                Concepto = null;
                Referencia = null;
                Notas = null;
                Debe = 0.00M;
                Haber = 0.00M;
                Monto = 0.00M;
                CentroCostoId = 0;
                RequiereCentroCosto = false;
                NumeracionManual = false;
                // The issue date comes from the system's date service.
                FechaEmision = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();

                // Guards against a list that was set to null through the Detalle setter.
                if (_Detalle == null)
                {
                    _Detalle = new List<DetalleLibroDiarioEdicion>();
                }
                // Clearing and refilling reuses the same list object, so references already taken
                // through Detalle see the new blank rows.
                _Detalle.Clear();
                for (int i = 0; i < FilasDetalle; i++)
                {
                    _Detalle.Add(new DetalleLibroDiarioEdicion());
                }
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Empties one line; it no longer counts in the totals nor is stored.
        /// </summary>
        public void LimpiarDetalle(int indice)
        {
            try
            {
                // The row keeps its position in the grid. Clearing Seleccionado is what drops it
                // from the totals and from the duplicate check. The header Debe, Haber and Monto
                // keep their old values until CalcularTotales or AsignarMonto runs.
                _Detalle[indice].CuentaContable = new Ixmezo.Entidades.CuentaContable();
                _Detalle[indice].CuentaContableId = 0;
                _Detalle[indice].CodigoCuentaContable = null;
                _Detalle[indice].NombreCuentaContable = null;
                _Detalle[indice].Naturaleza = null;
                _Detalle[indice].Auxiliar = null;
                _Detalle[indice].TerceroId = 0;
                _Detalle[indice].CentroCostoId = 0;
                _Detalle[indice].Concepto = null;
                _Detalle[indice].NumeroDocumento = null;
                _Detalle[indice].Referencia = null;
                // Amounts go back to null, the state of a blank row, so a later AsignarCuenta
                // defaults them to 0.00 again.
                _Detalle[indice].Debe = null;
                _Detalle[indice].Haber = null;
                _Detalle[indice].Seleccionado = false;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Puts an account on a line, which makes the line part of the voucher; an account may stand
        /// on one line only unless the parameter Permitir_Duplicados_Detalle_Comprobante_Diario is "S".
        /// </summary>
        public void AsignarCuenta(int indice, Ixmezo.Entidades.CuentaContable cuentaContable, string concepto, string referencia)
        {
            try
            {
                // A null account, or one whose id is 0 or less, is rejected before any row
                // changes.
                if (cuentaContable == null || cuentaContable.CuentaContableId <= 0)
                {
                    throw new NegocioException("Cuenta contable no existe...");
                }
                // The parameter is upper-cased before comparing, so "s" also allows duplicates;
                // any other value turns the check on.
                if (!Variables.Parametros.Permitir_Duplicados_Detalle_Comprobante_Diario.ToUpper().Equals("S"))
                {
                    // Only other selected rows count. For example, with account 40 on selected row
                    // 2, assigning 40 to row 5 throws, while assigning it to row 2 again succeeds.
                    for (int i = 0; i < _Detalle.Count; i++)
                    {
                        if (i != indice && _Detalle[i].Seleccionado && _Detalle[i].CuentaContableId == cuentaContable.CuentaContableId)
                        {
                            throw new NegocioException("La cuenta [" + cuentaContable.Codigo + "] ya existe en el detalle.");
                        }
                    }
                }

                // The row is written only after every check has passed, so a rejected account
                // leaves it as it was.
                DetalleLibroDiarioEdicion detalle = _Detalle[indice];
                detalle.CuentaContable = cuentaContable;
                detalle.CuentaContableId = cuentaContable.CuentaContableId;
                detalle.CodigoCuentaContable = cuentaContable.Codigo;
                detalle.NombreCuentaContable = cuentaContable.Nombre;
                detalle.Naturaleza = cuentaContable.Naturaleza;
                // The caller's concept and reference fill only empty fields, so text already typed
                // on the row survives a change of account.
                if (string.IsNullOrEmpty(detalle.Concepto))
                {
                    detalle.Concepto = concepto;
                }
                if (string.IsNullOrEmpty(detalle.Referencia))
                {
                    detalle.Referencia = referencia;
                }
                // Amounts already entered stay; null ones become 0.00. The header totals are not
                // recomputed here.
                if (detalle.Debe == null)
                {
                    detalle.Debe = 0.00M;
                }
                if (detalle.Haber == null)
                {
                    detalle.Haber = 0.00M;
                }
                // Seleccionado is what makes the row count in the totals and in the duplicate
                // check.
                detalle.Seleccionado = true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The screens send a debit with a zero credit or the reverse.
        /// </summary>
        public void AsignarMonto(int indice, decimal debe, decimal haber)
        {
            try
            {
                // Both sides are written exactly as given. The header totals are then recomputed
                // from all selected rows. Amounts on an unselected row are kept but only count
                // once AsignarCuenta selects the row.
                _Detalle[indice].Debe = debe;
                _Detalle[indice].Haber = haber;
                CalcularTotales();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The third party of a line, for accounts kept by third party.
        /// </summary>
        public void AsignarAuxiliar(int indice, int terceroId)
        {
            try
            {
                // Looks up the third party by id and copies its name into Auxiliar. An id that
                // returns no rows throws and leaves the row untouched.
                List<Ixmezo.Entidades.Tercero> terceros = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(terceroId);
                if (terceros.Count <= 0)
                {
                    throw new NegocioException("Tercero inexistente...");
                }
                _Detalle[indice].TerceroId = terceroId;
                _Detalle[indice].Auxiliar = terceros[0].Nombre;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The movement accounts (Genero Detalle) whose code begins with (tipoBusqueda 1) or whose
        /// name holds (2) the text typed.
        /// </summary>
        public List<Ixmezo.Entidades.CuentaContable> BuscarCuenta(int tipoBusqueda, string valor)
        {
            try
            {
                // Only accounts of the Detalle genre are searched; the genre is passed as the enum
                // member's name in text form.
                string genero = nameof(GeneroCuentaContable.Detalle);
                if (tipoBusqueda == 1)
                {
                    // The code search appends the % wildcard after the text, so "11" becomes "11%"
                    // and matches codes starting with 11.
                    return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarPorCodigo(valor + "%", genero);
                }
                // Any tipoBusqueda other than 1 searches by name, with wildcards on both sides:
                // "caja" becomes "%caja%".
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarPorNombre("%" + valor + "%", genero);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Sums Debe over selected rows only, with a null amount counting as 0.00; blank padding
        /// rows never add anything.
        /// </summary>
        public decimal CalcularTotalDebe()
        {
            decimal total = 0.00M;
            foreach (DetalleLibroDiarioEdicion detalle in _Detalle)
            {
                if (detalle.Seleccionado)
                {
                    total += detalle.Debe ?? 0.00M;
                }
            }
            return total;
        }

        /// <summary>
        /// Same rule as CalcularTotalDebe, applied to the credit column.
        /// </summary>
        public decimal CalcularTotalHaber()
        {
            decimal total = 0.00M;
            foreach (DetalleLibroDiarioEdicion detalle in _Detalle)
            {
                if (detalle.Seleccionado)
                {
                    total += detalle.Haber ?? 0.00M;
                }
            }
            return total;
        }

        /// <summary>
        /// Monto takes the debit total. Example: selected rows with debits of 100.00 and 50.00 and
        /// a credit of 150.00, plus an unselected row with a 30.00 debit, give Debe 150.00, Haber
        /// 150.00 and Monto 150.00.
        /// </summary>
        public void CalcularTotales()
        {
            Debe = CalcularTotalDebe();
            Haber = CalcularTotalHaber();
            Monto = Debe;
        }

        /// <summary>
        /// Plain setters used by the screens; none of them validates or recomputes anything.
        /// </summary>
        public void AsignarPuntoEmision(int puntoEmisionId) { PuntoEmisionId = puntoEmisionId; }
        public void AsignarSerie(string serie) { Serie = serie; }
        public void AsignarNumeroTipoComprobante(int numero) { NumeroTipoComprobante = numero; }
        public void AsignarTipoComprobanteDiario(int tipoComprobanteDiarioId) { TipoComprobanteDiarioId = tipoComprobanteDiarioId; }
        public void AsignarDocumento(int documentoId) { DocumentoId = documentoId; }
        public void AsignarComprobante(int comprobanteId) { ComprobanteId = comprobanteId; }
        public void AsignarProceso(int procesoId) { ProcesoId = procesoId; }
        public void AsignarFechaEmision(System.DateTime fechaEmision) { FechaEmision = fechaEmision; }
        public void AsignarConcepto(string concepto) { Concepto = concepto; }
        public void AsignarReferencia(string referencia) { Referencia = referencia; }
        public void AsignarNotas(string notas) { Notas = notas; }
        public void AsignarNumeracionManual(bool numeracionManual) { NumeracionManual = numeracionManual; }
        public void AsignarRequiereCentroCosto(bool requiereCentroCosto) { RequiereCentroCosto = requiereCentroCosto; }
        public void AsignarCentroCosto(int centroCostoId) { CentroCostoId = centroCostoId; }

        /// <summary>
        /// Loads the stored voucher and its lines, followed by the blank lines of the grid.
        /// </summary>
        public bool Buscar(int libroDiarioId)
        {
            try
            {
                // Reads the header by id. When no row is found it throws before any field of this
                // object changes.
                List<Ixmezo.Entidades.LibroDiario> libros = Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Consultar(libroDiarioId);
                if (libros.Count <= 0)
                {
                    throw new NegocioException("Comprobante de diario no existe...");
                }
                Ixmezo.Entidades.LibroDiario libro = libros[0];
                // Copies the stored header field by field. The stored Debe, Haber and Monto are
                // then replaced by the totals that Consultar recomputes from the lines.
                LibroDiarioId = libro.LibroDiarioId;
                TipoComprobanteDiarioId = libro.TipoComprobanteDiarioId;
                ProcesoId = libro.ProcesoId;
                DocumentoId = libro.DocumentoId;
                PuntoEmisionId = libro.PuntoEmisionId;
                EstadoDocumentoId = libro.EstadoDocumentoId;
                Fecha = libro.Fecha;
                FechaEmision = libro.FechaEmision;
                FechaContable = libro.FechaContable;
                Numero = libro.Numero;
                NumeroTipoComprobante = libro.NumeroTipoComprobante;
                Secuencia = libro.Secuencia;
                Serie = libro.Serie;
                Referencia = libro.Referencia;
                Notas = libro.Notas;
                Concepto = libro.Concepto;
                Debe = libro.Debe;
                Haber = libro.Haber;
                Monto = libro.Monto;

                // The cost centers come from a separate query; the first one found becomes
                // CentroCostoId.
                List<Ixmezo.Entidades.CentroCosto> centros = Ixmezo.Datos.Contabilidad.CentrosCostoPorLibroDiario.Get().Consultar(libroDiarioId);
                RequiereCentroCosto = centros.Count > 0;
                CentroCostoId = centros.Count > 0 ? centros[0].CentroCostoId : 0;

                // The grid is rebuilt last. The method either returns true or throws; it never
                // returns false.
                Consultar(libroDiarioId);
                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Finds the voucher of a type by fiscal year, series and number.
        /// </summary>
        public bool Buscar(int ejercicioContable, int tipoComprobanteDiarioId, string serie, int numero)
        {
            try
            {
                // The lookup is limited to the establishment currently held in Variables. The id
                // found then goes through Buscar(int), so the header is read a second time.
                List<Ixmezo.Entidades.LibroDiario> libros = Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ConsultarPorNumeroTipoComprobante(
                    Variables.Establecimiento.EstablecimientoId, ejercicioContable, tipoComprobanteDiarioId, serie, numero);
                if (libros.Count <= 0)
                {
                    throw new NegocioException("Comprobante de diario no existe...");
                }
                return Buscar(libros[0].LibroDiarioId);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Fills the grid with the stored lines of a voucher and the blank lines after them.
        /// </summary>
        public void Consultar(int libroDiarioId)
        {
            try
            {
                if (_Detalle == null)
                {
                    _Detalle = new List<DetalleLibroDiarioEdicion>();
                }
                _Detalle.Clear();
                // Each stored line triggers one account lookup to fill CuentaContable. When the
                // account is not found, the row keeps whatever a new DetalleLibroDiarioEdicion
                // holds, while the stored code and name still show.
                foreach (Ixmezo.Clases.DetalleLibroDiario linea in Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().Consultar(libroDiarioId))
                {
                    DetalleLibroDiarioEdicion detalle = new DetalleLibroDiarioEdicion();
                    List<Ixmezo.Entidades.CuentaContable> cuentas = Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(linea.CuentaContableId);
                    if (cuentas.Count > 0)
                    {
                        detalle.CuentaContable = cuentas[0];
                    }
                    detalle.LibroDiarioId = linea.LibroDiarioId;
                    detalle.CuentaContableId = linea.CuentaContableId;
                    detalle.CodigoCuentaContable = linea.CodigoCuentaContable;
                    detalle.NombreCuentaContable = linea.NombreCuentaContable;
                    detalle.Naturaleza = linea.Naturaleza;
                    detalle.TerceroId = linea.TerceroId;
                    detalle.Auxiliar = linea.Auxiliar;
                    detalle.CentroCostoId = linea.CentroCostoId;
                    detalle.Concepto = linea.Concepto;
                    detalle.NumeroDocumento = linea.NumeroDocumento;
                    detalle.Referencia = linea.Referencia;
                    detalle.Debe = linea.Debe;
                    detalle.Haber = linea.Haber;
                    // Stored lines come back selected, so they count in the totals and in the
                    // duplicate check.
                    detalle.Seleccionado = true;
                    _Detalle.Add(detalle);
                }
                // Blank rows after the stored ones leave room for adding lines.
                for (int i = 0; i < FilasDetalle; i++)
                {
                    _Detalle.Add(new DetalleLibroDiarioEdicion());
                }
                // The header Debe, Haber and Monto are recomputed from the loaded lines,
                // overriding the stored values.
                CalcularTotales();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion
    }
}
