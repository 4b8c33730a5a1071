/*
 * Handles monthly salary advances. ProcesarAnticipos creates, for each marked contract, a cash
 * disbursement voucher through ComprobanteEgreso and LibroCaja, then an advance roll, and links
 * the two with AsignarEgreso. The other AsignarEgreso overload finds an existing voucher by series
 * and number and links it to a new roll. Links between voucher and roll are replaced by a delete
 * followed by an insert. The rolls' Monto for a contract, year and month is what RolesPagoNomina
 * deducts as advances. Every public method rethrows failures, its own included, as
 * NegocioException with the message only.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class RolesAnticipoNomina
    {
        private RolesAnticipoNomina()
        {
        }

        public static RolesAnticipoNomina Get()
        {
            return Singleton<RolesAnticipoNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.RolAnticipoNomina> Consultar(int contratoNominaId, int anio, int mes)
        {
            try
            {
                return Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Consultar(contratoNominaId, anio, mes);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Entidades.RolAnticipoNomina> Consultar(int rolAnticipoNominaId)
        {
            try
            {
                return Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Consultar(rolAnticipoNominaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The cash disbursement voucher that pays the advance roll, with the amount it pays of it;
        /// a voucher given again replaces its amount.
        /// </summary>
        public void AsignarEgreso(int rolAnticipoNominaId, int libroCajaId, decimal monto)
        {
            try
            {
                // Deleting before inserting keeps a single row per voucher and roll pair, so a
                // second call replaces the amount. The two calls are separate, so if Agregar fails
                // the pair is left with no row.
                Ixmezo.Datos.Contabilidad.LibroCajaPorRolAnticipoNomina.Get().EliminarPorLibroCajaPorRolAnticipoNomina(libroCajaId, rolAnticipoNominaId);
                Ixmezo.Datos.Contabilidad.LibroCajaPorRolAnticipoNomina.Get().Agregar(libroCajaId, rolAnticipoNominaId, "EGRESO", monto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The disbursement vouchers that pay the advance roll, with the amount each pays of it.
        /// </summary>
        public List<Ixmezo.Entidades.LibroCaja_RolAnticipoNomina> ConsultarEgresos(int rolAnticipoNominaId)
        {
            try
            {
                return Ixmezo.Datos.Contabilidad.LibroCajaPorRolAnticipoNomina.Get().ConsultarPorRolAnticipoNomina(rolAnticipoNominaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The fortnight advance of each marked contract: a cash disbursement voucher at the
        /// emission point, paid from the account given and settling the contract's salary advance
        /// account, and the month's advance roll it pays.
        /// </summary>
        public void ProcesarAnticipos(List<Ixmezo.Clases.ContratoNomina> contratosNomina, int puntoEmisionId, System.DateTime fechaEmision, int metodoPagoId, int cuentaContableId, int anio, int mes)
        {
            try
            {
                // Only marked contracts with an advance above zero get a voucher. Contracts are
                // processed one by one, so an error stops the loop and leaves the vouchers and
                // rolls of earlier contracts saved.
                foreach (Ixmezo.Clases.ContratoNomina contrato in contratosNomina.FindAll(c => c.Seleccionado && c.Anticipo > 0))
                {
                    // The month is zero-padded: mes 3 gives "ANTICIPO DE QUINCENA 03/", then the
                    // year, a space and the third party's name.
                    string concepto = "ANTICIPO DE QUINCENA " + mes.ToString().PadLeft(2, '0') + "/" + anio + " " + contrato.TerceroNombre;
                    var egreso = new Contabilidad.ComprobanteEgreso(true);
                    egreso.AsignarPuntoEmision(puntoEmisionId);
                    egreso.AsignarFechaEmision(fechaEmision);
                    egreso.AsignarTercero(contrato.TerceroId);
                    egreso.AsignarConcepto(concepto);
                    egreso.AsignarReferencia("");
                    egreso.AsignarNotas("");
                    egreso.AsignarMontoEfectivo(contrato.Anticipo);
                    egreso.DetallePago[0].MetodoPagoId = metodoPagoId;
                    egreso.AsignarCuentaContablePago(0, cuentaContableId);
                    egreso.AsignarTipoCancelacion("EF", concepto);
                    // Settles the contract's salary-advance account using the first account the
                    // lookup returns. If the lookup finds none, indexing [0] throws, and the error
                    // is reported as NegocioException.
                    egreso.AsignarCuentaContableCancelacion(0, Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(contrato.Cuenta_Contable_Nomina_Anticipo_Sueldo)[0], null, "");
                    egreso.AsignarMontoCancelacion(0, contrato.Anticipo);
                    // The voucher's LibroCaja id is kept so the roll created below can be linked
                    // to it.
                    int libroCajaId = Contabilidad.LibroCaja.Get().AgregarEgreso(egreso, false);
                    // The roll is written directly in state INGRESADO for the given year and
                    // month, with Monto equal to the advance, so the pay roll of that month
                    // deducts it.
                    int rolAnticipoNominaId = Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Agregar(new Ixmezo.Entidades.RolAnticipoNomina
                    {
                        EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO, ContratoNominaId = contrato.ContratoNominaId, FechaEmision = fechaEmision,
                        Anio = anio, Mes = mes, Serie = "", Monto = contrato.Anticipo
                    });
                    // The whole advance is recorded as the amount this voucher pays of the roll.
                    AsignarEgreso(rolAnticipoNominaId, libroCajaId, contrato.Anticipo);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// An advance of the contract paid on that date by the disbursement voucher of that series
        /// and number: a new advance roll of the month, paid by the voucher.
        /// </summary>
        public void AsignarEgreso(int contratoNominaId, System.DateTime fecha, string serie, int numero, decimal monto)
        {
            try
            {
                // The voucher is looked up in the current establishment and the year of the given
                // date, so a voucher from another year is not found.
                List<Ixmezo.Entidades.LibroCaja> egresos = Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId,
                    fecha.Year, (int)Entorno.Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO, serie, numero);
                // This exception is caught below and rethrown with the same message.
                if (egresos.Count == 0) throw new NegocioException("Comprobante de egreso no existe.");
                // Year and month are taken from the date, so the pay roll of that month deducts
                // this advance.
                int rolAnticipoNominaId = Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Agregar(new Ixmezo.Entidades.RolAnticipoNomina
                {
                    EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO, ContratoNominaId = contratoNominaId, FechaEmision = fecha,
                    Anio = fecha.Year, Mes = fecha.Month, Serie = "", Monto = monto
                });
                // If several vouchers share the series and number, the first one returned is
                // linked.
                AsignarEgreso(rolAnticipoNominaId, egresos[0].LibroCajaId, monto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
