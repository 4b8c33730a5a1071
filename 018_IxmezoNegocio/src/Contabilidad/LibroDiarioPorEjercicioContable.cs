/*
 * Links journal entries to accounting periods (ejercicios contables) through the data-layer
 * singleton of the same name, and decides which period a journal belongs to. Agregar and
 * EliminarPorEjercicioContable each run inside an IniciarTransaccion/ConfirmarTransaccion pair,
 * while the two lookups go straight to the data layer. Asignar reads the system parameters, loads
 * the journal, and picks a period according to Modo_Estado_Situacion_Inicial. It then deletes and
 * re-adds that period's link, all within one transaction. Any exception, including Asignar's own
 * year check, leaves as a NegocioException holding only the message.
 */
using System.Collections.Generic;
using Ixmezo.Datos;
using Ixmezo.Entidades;

namespace Ixmezo.Negocio.Contabilidad
{
    public class LibroDiarioPorEjercicioContable
    {
        #region Instanciación de Clase Singlenton

        /// <summary>
        /// Private, so the instance is reached only through Get.
        /// </summary>
        private LibroDiarioPorEjercicioContable()
        {

        }

        public static LibroDiarioPorEjercicioContable Get()
        {
            return Singleton<LibroDiarioPorEjercicioContable>.Instancia;
        }
        #endregion

        #region Métodos

        public void Agregar (int libroDiarioId, int EjercicioContableId)
        {
          try
            {
                // The flag returned here is passed back to ConfirmarTransaccion so the commit
                // matches this start.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();

                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorEjercicioContable.Get().Agregar(libroDiarioId, EjercicioContableId);

                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.LibroDiario> ConsultarPorEjercicioContable(int EjercicioContableId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorEjercicioContable.Get().ConsultarPorEjercicioContable(EjercicioContableId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public List<Ixmezo.Entidades.EjercicioContable> ConsultarPorLibroDiario(int libroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorEjercicioContable.Get().ConsultarPorLibroDiario(libroDiarioId);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
        }
        public void EliminarPorEjercicioContable(int EjercicioContableId)
        {
            try
            {
                // Unlike the lookups, this delete is bracketed by the same transaction pair that
                // Agregar uses.
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorEjercicioContable.Get().EliminarPorEjercicioContable(EjercicioContableId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                throw new NegocioException(Ex.Message);
            }
            }
        /// <summary>
        /// Gives the journal the period chosen by the parameter mode; if the mode is neither of the
        /// two values tested below, no link changes and the transaction is only confirmed.
        /// </summary>
        public void Asignar(int libroDiarioId)
        {
            try
            {
                bool existeTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                
                // The result is not kept; the mode tested below is read from
                // Ixmezo.Entorno.Variables.Parametros after this call.
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // Only libroDiario[0] is used; if no row comes back, the index throws and the
                // caller receives a NegocioException.
                List<Ixmezo.Entidades.LibroDiario> libroDiario = Ixmezo.Datos.Contabilidad.LibroDiario.Get().Consultar(libroDiarioId);

                #region Empresa Contable

                // In this mode every journal must fall in the year the company's accounting
                // starts, and the period is taken from that start year.
                if (Ixmezo.Entorno.Variables.Parametros.Modo_Estado_Situacion_Inicial.ToUpper().Equals("UNICO"))
                {
                    List<Ixmezo.Entidades.Empresa> empresa = Ixmezo.Datos.Async.Sistema.Empresas.Get().Consultar(Ixmezo.Entorno.Variables.Empresa.EmpresaId);
                    // Example: if FechaInicioContabilidad falls in one year and the journal's
                    // FechaEmision falls in the next, the years differ and the throw below stops
                    // the method before any link is touched or the transaction is confirmed.
                    if (!empresa[0].FechaInicioContabilidad.Year.Equals(libroDiario[0].FechaEmision.Year))
                    {
                        throw new System.Exception("El comprobante de diario debe ser del ejercicio contable " + (empresa[0].FechaInicioContabilidad.Year));
                    }
                    // The period is looked up by the start year, which by the check above equals
                    // the journal's year; only its first row is used.
                    List<Ixmezo.Entidades.EjercicioContable> ejercicioContable = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(empresa[0].FechaInicioContabilidad.Year);
                    // The delete keyed by this period id runs before the add, so the add is the
                    // last change made to that period's links in this transaction.
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorEjercicioContable.Get().EliminarPorEjercicioContable(ejercicioContable[0].EjercicioContableId);
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorEjercicioContable.Get().Agregar(libroDiarioId, ejercicioContable[0].EjercicioContableId);
                }

                #endregion

                #region Estados Anuales

                // In this mode the period comes from the journal's own issue year, with no check
                // against the company start year; a value cannot equal both strings, so at most
                // one branch runs.
                if (Ixmezo.Entorno.Variables.Parametros.Modo_Estado_Situacion_Inicial.ToUpper().Equals("ANUAL"))
                {
                    List<Ixmezo.Entidades.EjercicioContable> ejercicioContable = Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(libroDiario[0].FechaEmision.Year);
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorEjercicioContable.Get().EliminarPorEjercicioContable(ejercicioContable[0].EjercicioContableId);
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorEjercicioContable.Get().Agregar(libroDiarioId, ejercicioContable[0].EjercicioContableId);
                }

                #endregion

                // Reached only if no step above threw.
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(existeTransaccion);
            }
            catch (System.Exception Ex)
            {
                // The year-check exception is caught here as well, so callers see its text inside
                // a NegocioException.
                throw new NegocioException(Ex.Message);
            }
        }
        #endregion
    }
}
