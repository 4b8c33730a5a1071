/*
 * Business rules for the bank book. AgregarDeposito and AgregarRetiro both use Agregar, which
 * opens a transaction, validates, sets Debe or Haber from Monto, writes the entry through
 * AgregarMovimiento, and then makes the journal entry when the process allows it, calling
 * CancelarTransaccion on any failure. AgregarMovimiento fills in the number, period, state, user
 * and empty texts. ModificarDeposito rewrites a stored deposit and reprocesses its linked journal
 * entry, and the query methods pass straight to the data layer. The queries and write operations
 * rethrow failures as NegocioException with the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Banco
{
    /// <summary>
    /// The bank book: deposits, withdrawals and the cheques, notes and transfers that cash vouchers
    /// make. A deposit or credit raises the balance of the account (Debe), a withdrawal, cheque or
    /// debit note lowers it (Haber).
    /// </summary>
    public class LibroBanco
    {
        private LibroBanco()
        {
        }

        public static LibroBanco Get()
        {
            return Singleton<LibroBanco>.Instancia;
        }

        public List<Ixmezo.Entidades.LibroBanco> Consultar(int _LibroBancoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Banco.LibroBanco.Get().Consultar(_LibroBancoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A bank document of the establishment by type, series and number.
        /// </summary>
        public List<Ixmezo.Entidades.LibroBanco> ConsultarPorNumero(int documentoId, string serie, int numero)
        {
            try
            {
                // The establishment comes from the session in Variables, so the lookup is limited
                // to the current establishment.
                return Ixmezo.Datos.Async.Banco.LibroBanco.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int AgregarDeposito(Ixmezo.Entidades.LibroBanco libroBanco)
        {
            return Agregar(libroBanco, (int)Constantes.DOCUMENTOS.LIBRO_BANCO_DEPOSITO, (int)Constantes.PROCESOS.LIBRO_BANCO_DEPOSITO, true);
        }

        public int AgregarRetiro(Ixmezo.Entidades.LibroBanco libroBanco)
        {
            return Agregar(libroBanco, (int)Constantes.DOCUMENTOS.LIBRO_BANCO_RETIRO, (int)Constantes.PROCESOS.LIBRO_BANCO_RETIRO, false);
        }

        private int Agregar(Ixmezo.Entidades.LibroBanco libroBanco, int documentoId, int procesoId, bool deposito)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // Only a deposit opens the transaction with its transaction and permission codes;
                // a withdrawal uses the plain overload. The returned flag is handed back to
                // ConfirmarTransaccion.
                bool transaccion = deposito
                    ? baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.LIBRO_BANCO_DEPOSITO_AGREGAR, Constantes.PERMISOS.LIBRO_BANCO_DEPOSITO_AGREGAR)
                    : baseDatos.IniciarTransaccion();
                // Validation runs after the transaction opens, so a rejected entry still goes
                // through the catch and CancelarTransaccion.
                Validar(libroBanco);
                // Monto goes to one side only: a deposit of 150.00 gives Debe 150.00 and Haber
                // 0.00, while a withdrawal of 150.00 gives Debe 0.00 and Haber 150.00.
                libroBanco.Debe = deposito ? libroBanco.Monto : 0.00M;
                libroBanco.Haber = deposito ? 0.00M : libroBanco.Monto;
                // The new id is stored on the entity before Contabilizar runs, because
                // Contabilizar receives it.
                libroBanco.LibroBancoId = AgregarMovimiento(libroBanco, documentoId);
                Contabilizar(procesoId, libroBanco.LibroBancoId);
                baseDatos.ConfirmarTransaccion(transaccion);
                return libroBanco.LibroBancoId;
            }
            catch (Exception ex)
            {
                // Any exception, including a NegocioException from Validar, leads to
                // CancelarTransaccion and is rethrown as a new NegocioException with the same
                // message.
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Changes a stored deposit; a voided one stays as it is.
        /// </summary>
        public void ModificarDeposito(Ixmezo.Entidades.LibroBanco libroBanco)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.LIBRO_BANCO_DEPOSITO_MODIFICAR, Constantes.PERMISOS.LIBRO_BANCO_DEPOSITO_MODIFICAR);
                Validar(libroBanco);
                // The stored copy is read only to check that the deposit exists and is not voided;
                // the new values all come from the argument.
                List<Ixmezo.Entidades.LibroBanco> libros = Ixmezo.Datos.Async.Banco.LibroBanco.Get().Consultar(libroBanco.LibroBancoId);
                if (libros.Count <= 0)
                {
                    throw new NegocioException("Depósito no existe...");
                }
                if (libros[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    throw new NegocioException("El depósito está anulado y no puede modificarse.");
                }
                // Only the state, Debe, Haber and two texts are set here; every other field goes
                // to Modificar as the caller left it.
                libroBanco.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                libroBanco.Debe = libroBanco.Monto;
                libroBanco.Haber = 0.00M;
                if (libroBanco.MontoLetras == null) libroBanco.MontoLetras = "";
                if (libroBanco.CiudadCheque == null) libroBanco.CiudadCheque = "";
                Ixmezo.Datos.Async.Banco.LibroBanco.Get().Modificar(libroBanco);
                // Only the first journal entry linked to the deposit is reprocessed. If none is
                // linked, the change leaves the journal as it is.
                List<Ixmezo.Entidades.LibroDiario> asientos = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroBanco.Get().ConsultarPorLibroBanco(libroBanco.LibroBancoId);
                if (asientos.Count > 0)
                {
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar((int)Constantes.PROCESOS.LIBRO_BANCO_DEPOSITO, libroBanco.LibroBancoId, asientos[0].LibroDiarioId);
                }
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        private void Validar(Ixmezo.Entidades.LibroBanco libroBanco)
        {
            // The date rules are checked first. After that, a missing account (id 0 or less) or a
            // Monto of zero or less stops the entry.
            Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(libroBanco.FechaEmision);
            if (libroBanco.CuentaCorrienteId <= 0)
            {
                throw new NegocioException("Seleccione una cuenta corriente.");
            }
            if (libroBanco.Monto <= 0.00M)
            {
                throw new NegocioException("Ingrese un monto.");
            }
        }

        /// <summary>
        /// Writes one entry of the bank book inside the caller's transaction, with the next number
        /// of its document and the accounting period of its date when none is given.
        /// </summary>
        internal int AgregarMovimiento(Ixmezo.Entidades.LibroBanco libroBanco, int documentoId)
        {
            // The emission point passes through LibroDiario.PuntoEmision before numbering, so
            // Numeracion below receives the value that call returns.
            libroBanco.PuntoEmisionId = Ixmezo.Negocio.Contabilidad.LibroDiario.PuntoEmision(libroBanco.PuntoEmisionId);
            // The period is looked up only when none is given. A period of the current fiscal year
            // matches when its Periodo modulo 100 equals the month of FechaEmision, e.g. 1205 %
            // 100 = 5 for a May date. The loop does not stop at the first match, so the last match
            // wins; if nothing matches, the id keeps its value.
            if (libroBanco.PeriodoContableId <= 0)
            {
                foreach (Ixmezo.Entidades.PeriodoContable periodo in Ixmezo.Datos.Async.Sistema.PeriodosContables.Get().ConsultarPorEjercicio(Variables.EjercicioContable.EjercicioContableId))
                {
                    if (periodo.Periodo % 100 == libroBanco.FechaEmision.Month)
                    {
                        libroBanco.PeriodoContableId = periodo.PeriodoContableId;
                    }
                }
            }
            // The series and number come from the numbering of this document at this emission
            // point.
            Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Negocio.Contabilidad.LibroCaja.Get().Numeracion(documentoId, libroBanco.PuntoEmisionId);
            libroBanco.DocumentoId = documentoId;
            libroBanco.Serie = numeracion.Serie;
            libroBanco.Numero = numeracion.Numero;
            libroBanco.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
            // The user is always taken from the session, whatever the caller set.
            libroBanco.UsuarioId = Variables.Usuario.UsuarioId;
            // Null texts become empty strings before the insert.
            if (libroBanco.NumeroDocumento == null) libroBanco.NumeroDocumento = "";
            if (libroBanco.Concepto == null) libroBanco.Concepto = "";
            if (libroBanco.Referencia == null) libroBanco.Referencia = "";
            if (libroBanco.Notas == null) libroBanco.Notas = "";
            if (libroBanco.MontoLetras == null) libroBanco.MontoLetras = "";
            if (libroBanco.CiudadCheque == null) libroBanco.CiudadCheque = "";
            return Ixmezo.Datos.Async.Banco.LibroBanco.Get().Agregar(libroBanco);
        }

        /// <summary>
        /// The journal entry of a bank document comes from the account rules of its process, when
        /// the process is set to be accounted.
        /// </summary>
        private void Contabilizar(int procesoId, int libroBancoId)
        {
            List<Ixmezo.Entidades.Proceso> procesos = Ixmezo.Datos.Async.Sistema.Procesos.Get().Consultar(procesoId);
            // If there is no process row, or its Contabilizar value is anything other than S (in
            // any letter case), the bank document gets no journal entry.
            if (procesos.Count > 0 && "S".Equals(procesos[0].Contabilizar, StringComparison.OrdinalIgnoreCase))
            {
                Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(procesoId, libroBancoId);
            }
        }
    

        /// <summary>
        /// Passes the three texts unchanged to the data layer. Unlike AgregarRetiro, it opens no
        /// transaction, runs no Validar and makes no journal entry.
        /// </summary>
        public void AgregarRetiros(string codigoCuentaCorriente, string fecha, string monto)
        {
            try
            {
                Ixmezo.Datos.Async.Banco.LibroBanco.Get().AgregarRetiros(codigoCuentaCorriente, fecha, monto);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
