/*
 * Business-layer handling of accounting diary detail lines, reached through one shared instance
 * from Get. Combinar and Adicionar merge or append in-memory lists and hand back the same base
 * list they change. MidificarCuentaContable moves selected movements to another account, and their
 * linked cash book lines with them, inside one database transaction. The query methods pass
 * straight through to the data-layer class of the same name. Each public method other than Get
 * rethrows any failure as NegocioException, keeping only the message.
 */
namespace Ixmezo.Negocio.Contabilidad
{
    using System;
    using System.Collections.Generic;

    public class DetalleLibroDiario
    {
        /// <summary>
        /// The private constructor means callers can only reach the shared instance through Get.
        /// </summary>
        private DetalleLibroDiario()
        {
        }

        public static DetalleLibroDiario Get()
        {
            return Singleton<DetalleLibroDiario>.Instancia;
        }

        /// <summary>
        /// For each origin line, Debe and Haber are added into every base line with the same
        /// CuentaContableId. If a base list holds two lines for one account, both receive the
        /// amounts. For example, base {account 5, Debe 100} merged with origin {account 5, Debe 20}
        /// and {account 7, Haber 30} gives {account 5, Debe 120} and {account 7, Haber 30}. A null
        /// list fails inside the try and surfaces as NegocioException.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroDiario> Combinar(List<Ixmezo.Clases.DetalleLibroDiario> detalleBase, List<Ixmezo.Clases.DetalleLibroDiario> detalleOrigen)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleLibroDiario detalleLibroDiario in detalleOrigen)
                {
                    // The flag is reset for each origin line, so an origin line is appended only
                    // when no base line shares its account.
                    bool encontrado = false;
                    foreach (Ixmezo.Clases.DetalleLibroDiario detalleExistente in detalleBase)
                    {
                        if (detalleExistente.CuentaContableId.Equals(detalleLibroDiario.CuentaContableId))
                        {
                            encontrado = true;
                            detalleExistente.Debe += detalleLibroDiario.Debe;
                            detalleExistente.Haber += detalleLibroDiario.Haber;
                        }
                    }
                    if (!encontrado)
                    {
                        // The origin object itself is appended, not a copy. A later origin line
                        // with the same account therefore adds into this object, and the change is
                        // also visible through detalleOrigen.
                        detalleBase.Add(detalleLibroDiario);
                    }
                }
                return detalleBase;
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        /// <summary>
        /// Moves each selected movement to cuentaContableId inside one transaction, together with
        /// the matching cash book line when the diary entry is linked to a cash book. A failure in
        /// any selected movement rolls the transaction back and is rethrown as NegocioException
        /// before ConfirmarTransaccion runs, so the commit happens only after every selected
        /// movement is processed.
        /// </summary>
        public void MidificarCuentaContable(List<Ixmezo.Clases.MovimientosPorCuentaContable> movimientosCuentaContable, int cuentaContableId)
        {
            try
            {
                // The returned flag is handed back to ConfirmarTransaccion, so commit handling
                // stays paired with this start.
                bool transaccionIniciada = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                foreach (Ixmezo.Clases.MovimientosPorCuentaContable movimientosPorCuentaContable in movimientosCuentaContable)
                {
                    if (movimientosPorCuentaContable.Seleccionado)
                    {
                        // All lines of the diary entry are loaded, and only the one whose id
                        // matches the movement is reassigned.
                        List<Ixmezo.Clases.DetalleLibroDiario> detalles = Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().Consultar(movimientosPorCuentaContable.LibroDiarioId);
                        foreach (Ixmezo.Clases.DetalleLibroDiario detalleLibroDiario in detalles)
                        {
                            if (movimientosPorCuentaContable.DetalleLibroDiarioId == detalleLibroDiario.DetalleLibroDiarioId)
                            {
                                Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().Modificar(detalleLibroDiario.DetalleLibroDiarioId, cuentaContableId);
                            }
                        }
                        // Only the first cash book linked to the diary entry is considered. When
                        // none is linked, the cash side is skipped with no error.
                        List<Ixmezo.Entidades.LibroCaja> librosCaja = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().ConsultarPorLibroDiario(movimientosPorCuentaContable.LibroDiarioId);
                        if (librosCaja.Count > 0)
                        {
                            List<Ixmezo.Clases.DetalleLibroCaja> detallesCaja = Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Consultar(librosCaja[0].LibroCajaId);
                            bool modificado = false;
                            foreach (Ixmezo.Clases.DetalleLibroCaja detalleLibroCaja in detallesCaja)
                            {
                                // The modificado flag stops changes after the first matching cash
                                // line, so at most one cash line per movement is reassigned, even
                                // when several share the same account and amount.
                                if (!modificado)
                                {
                                    // The amount compared is Debe when it is positive, otherwise
                                    // Haber. For example, a movement on account 12 with Debe 0 and
                                    // Haber 50 matches the first cash line on account 12 whose
                                    // Monto is 50.
                                    if (movimientosPorCuentaContable.Debe > 0M)
                                    {
                                        if (((movimientosPorCuentaContable.CuentaContableId == detalleLibroCaja.CuentaContableId) && (movimientosPorCuentaContable.Debe == detalleLibroCaja.Monto)) && !modificado)
                                        {
                                            Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Modificar(detalleLibroCaja.DetalleLibroCajaId, cuentaContableId);
                                            modificado = true;
                                        }
                                    }
                                    else if (((movimientosPorCuentaContable.CuentaContableId == detalleLibroCaja.CuentaContableId) && (movimientosPorCuentaContable.Haber == detalleLibroCaja.Monto)) && !modificado)
                                    {
                                        Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Modificar(detalleLibroCaja.DetalleLibroCajaId, cuentaContableId);
                                        modificado = true;
                                    }
                                }
                            }
                            // If a cash book is linked but no line matches, the exception is
                            // caught below, which rolls back every change made so far.
                            if (!modificado)
                            {
                                throw new NegocioException("No se modificaron cuentas del detalle Libro Caja.");
                            }
                        }
                    }
                }
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccionIniciada);
            }
            catch (Exception exception)
            {
                // The rollback runs before the rethrow, so no partial reassignment survives. Only
                // the message is carried over; the original exception type and stack trace are
                // dropped.
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(exception.Message);
            }
        }

        /// <summary>
        /// Lines are appended without merging, so repeated accounts stay as separate lines. The
        /// returned list is the same instance as detalleBase.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroDiario> Adicionar(List<Ixmezo.Clases.DetalleLibroDiario> detalleBase, List<Ixmezo.Clases.DetalleLibroDiario> detalleOrigen)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleLibroDiario item in detalleOrigen)
                {
                    detalleBase.Add(item);
                }
                return detalleBase;
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        /// <summary>
        /// Results come unchanged from the data layer. Any data-layer exception is reduced to its
        /// message inside NegocioException.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroDiario> Consultar(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().Consultar(libroDiarioId);
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        /// <summary>
        /// Ordering is decided by the data-layer ConsultarOrdenMonto. This layer adds only the
        /// exception wrapping.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroDiario> ConsultarOrdenMonto(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().ConsultarOrdenMonto(libroDiarioId);
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        public List<Ixmezo.Clases.DetalleLibroDiario> ConsultarSinOrdenar(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().ConsultarSinOrdenar(libroDiarioId);
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        /// <summary>
        /// Lines are selected by procesoId rather than by diary entry. They are returned exactly as
        /// the data layer provides them.
        /// </summary>
        public List<Ixmezo.Clases.DetalleLibroDiario> ConsultarPorProceso(int procesoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().ConsultarPorProceso(procesoId);
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        public Ixmezo.Clases.DetalleLibroDiario ConsultarId(int idDetalleLibroDiario)
        {
            try
            {
                return new Ixmezo.Clases.DetalleLibroDiario();
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }

        public List<Ixmezo.Entidades.DetalleLibroDiario> ConsultarIdLibroDiario(int idLibroDiario)
        {
            try
            {
                return new List<Ixmezo.Entidades.DetalleLibroDiario>();
            }
            catch (Exception exception)
            {
                throw new NegocioException(exception.Message);
            }
        }
    }
}
