/*
 * Business-layer singleton over the accounts' opening balances per fiscal year. Reads come from
 * the Async data layer, and the batch update writes every row inside one transaction. Deletion and
 * account moves go through the Datos.Sistema layer instead. Every failure is rethrown as a
 * NegocioException carrying only the original message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The opening balances of the balance-sheet accounts in each fiscal year, and whether each
    /// account is locked.
    /// </summary>
    public class SaldoCuentasContables
    {
        /// <summary>
        /// Private so the only instance is the one Singleton hands out through Get.
        /// </summary>
        private SaldoCuentasContables()
        {
        }

        public static SaldoCuentasContables Get()
        {
            return Singleton<SaldoCuentasContables>.Instancia;
        }

        public List<Ixmezo.Clases.SaldoInicialCuentaContable> Consultar(int ejercicioContableId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.SaldoCuentasContables.Get().Consultar(ejercicioContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Stores every balance and lock of the list, all or none.
        /// </summary>
        public void Modificar(List<Ixmezo.Clases.SaldoInicialCuentaContable> saldos)
        {
            // Fetched before the try so the catch can still reach it to cancel.
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // The flag returned here is handed back to ConfirmarTransaccion as is.
                bool transaccion = baseDatos.IniciarTransaccion();
                foreach (Ixmezo.Clases.SaldoInicialCuentaContable saldo in saldos)
                {
                    // Each row is written by its SaldoCuentaContableId, with the lock flag stored
                    // as "S" or "N". An empty list opens and confirms a transaction with no
                    // writes.
                    Ixmezo.Datos.Async.Sistema.SaldoCuentasContables.Get().Modificar(saldo.SaldoCuentaContableId, saldo.SaldoInicial, saldo.BloqueadoCuentaContable ? "S" : "N");
                }
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                // Cancelled before rethrowing, so rows already written for earlier items of the
                // list are undone.
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        public void Eliminar(int saldoCuentaContableId)
        {
            try
            {
                // Unlike Modificar, this runs through Datos.Sistema and opens no transaction of
                // its own.
                Ixmezo.Datos.Sistema.SaldoCuentasContables.Get().Eliminar(saldoCuentaContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Moves an opening balance to another account.
        /// </summary>
        public void ModificarCuentaContable(int saldoCuentaContableId, int cuentaContableId)
        {
            try
            {
                Ixmezo.Datos.Sistema.SaldoCuentasContables.Get().ModificarCuentaContable(saldoCuentaContableId, cuentaContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
