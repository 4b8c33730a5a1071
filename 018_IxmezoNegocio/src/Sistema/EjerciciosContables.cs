/*
 * Manages fiscal years through the Async data layer. It lists them in three orders or by year
 * number, opens and closes a year together with its periods, carries balances into the following
 * year and triggers the yearly inventory correction. Open and close both go through
 * ModificarEstado, which puts a year and its periods on the same state letter, A for open and C
 * for closed. PasarSaldos may create the next year and its twelve periods before writing balances.
 * Public methods turn failures into a NegocioException carrying only the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class EjerciciosContables
    {
        private EjerciciosContables()
        {
        }

        public static EjerciciosContables Get()
        {
            return Singleton<EjerciciosContables>.Instancia;
        }

        /// <summary>
        /// Takes the year number, such as 2024, not an EjercicioContableId.
        /// </summary>
        public List<Ixmezo.Entidades.EjercicioContable> ConsultarPorEjercicio(int _Ejercicio)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(_Ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.EjercicioContable> ConsultarOrdenEjercicioDescendente()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioDescendente();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.EjercicioContable> ConsultarOrdenEjercicio()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicio();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.EjercicioContable> ConsultarOrdenEjercicioAscendente()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Cierra el ejercicio y sus periodos.
        /// </summary>
        public void Cerrar(int ejercicioContableId)
        {
            try
            {
                // Closing has no precondition; an already closed year is simply set to C again.
                ModificarEstado(ejercicioContableId, "C");
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Abre el ejercicio y sus periodos; solo un ejercicio está abierto a la vez.
        /// </summary>
        public void Abrir(int ejercicioContableId)
        {
            try
            {
                // Only another open year blocks. Reopening the year that is already open passes
                // and sets its periods to A again.
                Ixmezo.Entidades.EjercicioContable abierto = ConsultarOrdenEjercicio().Find(e => e.Estado == "A" && e.EjercicioContableId != ejercicioContableId);

                if (abierto != null)
                    throw new NegocioException("El ejercicio " + abierto.Ejercicio + " está abierto; ciérrelo antes de abrir otro.");

                ModificarEstado(ejercicioContableId, "A");
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Lleva el saldo final de cada cuenta de detalle de activo, pasivo y patrimonio del
        /// ejercicio al saldo inicial del ejercicio siguiente, que se crea cerrado, con sus doce
        /// periodos, si aún no existe; los saldos iniciales que ese ejercicio tenía se reemplazan.
        /// </summary>
        public void PasarSaldos(int ejercicioContableId)
        {
            try
            {
                // If Consultar returns no row, [0] throws, and the catch rewraps that error's
                // message.
                Ixmezo.Entidades.EjercicioContable ejercicio = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().Consultar(ejercicioContableId)[0];
                // The following year is found by number: for 2024 it looks for 2025, and the first
                // match is used.
                List<Ixmezo.Entidades.EjercicioContable> siguientes = ConsultarPorEjercicio(ejercicio.Ejercicio + 1);
                int siguienteId;

                if (siguientes.Count > 0)
                {
                    siguienteId = siguientes[0].EjercicioContableId;
                }
                else
                {
                    siguienteId = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().Agregar(new Ixmezo.Entidades.EjercicioContable { Ejercicio = ejercicio.Ejercicio + 1, Descripcion = "EJERCICIO " + (ejercicio.Ejercicio + 1), Estado = "C" });

                    // Periods are numbered year*100+month, so 2025 gets 202501 to 202512. Each is
                    // named with the upper-cased es-EC month name, so 202501 becomes ENERO.
                    for (int periodo = 1; periodo <= 12; periodo++)
                        Ixmezo.Datos.Async.Sistema.PeriodosContables.Get().Agregar(new Ixmezo.Entidades.PeriodoContable { EjercicioContableId = siguienteId, Periodo = (ejercicio.Ejercicio + 1) * 100 + periodo, Descripcion = System.Globalization.CultureInfo.GetCultureInfo("es-EC").DateTimeFormat.GetMonthName(periodo).ToUpper(), Estado = "C" });
                }

                // The target year's old opening balances are deleted before any are written, so
                // running this again replaces them rather than adding a second set.
                Ixmezo.Datos.Async.Sistema.SaldoCuentasContables.Get().EliminarPorEjercicioContable(siguienteId);

                foreach (Ixmezo.Entidades.CuentaContable cuenta in Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarOrdenCodigo())
                {
                    string tipo = cuenta.Tipo.ToUpper();

                    // Type and gender are compared upper-cased, so values such as Detalle or
                    // activo also qualify. A null Tipo or Genero throws and stops the whole pass.
                    if (!cuenta.Genero.ToUpper().Equals("DETALLE") || !(tipo == "ACTIVO" || tipo == "PASIVO" || tipo == "PATRIMONIO"))
                        continue;

                    // The balance is asked for by year number, ejercicio.Ejercicio, not by id. The
                    // account's figure for that year becomes the next year's opening one.
                    decimal saldo = Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarBalancePorEjercicio(ejercicio.Ejercicio, cuenta.CuentaContableId);

                    // Zero balances get no row; negative ones, such as -150.00, are carried as
                    // they are.
                    if (saldo != 0)
                        Ixmezo.Datos.Async.Sistema.SaldoCuentasContables.Get().Agregar(new Ixmezo.Entidades.SaldoCuentaContable { EjercicioContableId = siguienteId, CuentaContableId = cuenta.CuentaContableId, SaldoInicial = saldo });
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Borra los saldos iniciales de las cuentas contables del ejercicio.
        /// </summary>
        public void EliminarSaldos(int ejercicioContableId)
        {
            try
            {
                // Takes the id of the year whose opening balances are removed. This is the same
                // deletion PasarSaldos runs on its target year.
                Ixmezo.Datos.Async.Sistema.SaldoCuentasContables.Get().EliminarPorEjercicioContable(ejercicioContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Recalcula los movimientos de inventario del año; las órdenes de producción y la
        /// contabilización se recalculan en sus propios módulos.
        /// </summary>
        public void Corregir(int ejercicio, bool ordenesProduccion, bool contabilizar)
        {
            try
            {
                // Takes the year number; inventory headers are corrected before their detail
                // lines.
                Ixmezo.Datos.Async.Inventario.Inventarios.Get().Corregir(ejercicio);
                Ixmezo.Datos.Async.Inventario.DetalleInventario.Get().Corregir(ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void ModificarEstado(int ejercicioContableId, string estado)
        {
            // The year's state is written before its periods, one call each, with no transaction
            // started here.
            Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ModificarEstado(ejercicioContableId, estado);

            // Every period listed for the year takes the same letter, so none keeps a different
            // state after open or close.
            foreach (Ixmezo.Entidades.PeriodoContable periodo in Ixmezo.Datos.Async.Sistema.PeriodosContables.Get().ConsultarPorEjercicio(ejercicioContableId))
                Ixmezo.Datos.Async.Sistema.PeriodosContables.Get().ModificarEstado(periodo.PeriodoContableId, estado);
        }
    }
}
