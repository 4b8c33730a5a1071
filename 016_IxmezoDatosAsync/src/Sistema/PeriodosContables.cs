/*
 * Reads, adds and changes the state of accounting periods by calling stored procedures, each
 * method building a fresh Servicios<PeriodoContable> and its MySqlParameters. The queries hand
 * back the procedure's rows unchanged, except ConsultarOrdenNombre, which reorders them in memory.
 * Every failure is rethrown as a BaseDatosException with only the message. The class keeps no
 * fields, and it is obtained only through Get because its constructor is private.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    public class PeriodosContables
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private PeriodosContables() { }

        /// <summary>
        /// Retorna instancia de este objeto.
        /// </summary>
        public static PeriodosContables Get()
        {
            return Singleton<PeriodosContables>.Instancia;
        }

        /// <summary>
        /// Consulta los periodos de determinado ejericio contable.
        /// </summary>
        /// <param name="_EjercicioContableId">Identificador único del ejercicio contable.</param>
        public List<Ixmezo.Entidades.PeriodoContable> ConsultarPorEjercicio(int _EjercicioContableId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.PeriodoContable> datos = new Servicios<Ixmezo.Entidades.PeriodoContable>();
                MySqlParameter prmEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                // The procedure called is the one whose name includes OrdenPeriodoPorEjercicio.
                // The value passed is the accounting year's identifier, not the year number used
                // by EjerciciosContables.ConsultarPorEjercicio.
                return datos.Select("spPeriodosContableConsultarOrdenPeriodoPorEjercicio", prmEjercicioContableId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los periodos por número de periodo.
        /// </summary>
        /// <param name="_Periodo">Número de periodo.</param>
        public List<Ixmezo.Entidades.PeriodoContable> ConsultarPorPeriodo(int _Periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.PeriodoContable> datos = new Servicios<Ixmezo.Entidades.PeriodoContable>();
                MySqlParameter prmPeriodo = new MySqlParameter("_Periodo", _Periodo);
                // _Periodo is the period number, not the PeriodoContableId used by Consultar
                // below. Both are int, so swapping them compiles without warning.
                return datos.Select("spPeriodosContableConsultarPorPeriodo", prmPeriodo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar periodo contable.
        /// </summary>
        /// <param name="_PeriodoContableId">Identificador único del periodo contable.</param>
        public List<Ixmezo.Entidades.PeriodoContable> Consultar(int _PeriodoContableId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.PeriodoContable> datos = new Servicios<Ixmezo.Entidades.PeriodoContable>();
                MySqlParameter prmPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);
                return datos.Select("spPeriodosContableConsultar", prmPeriodoContableId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta periodos contables ordenado por el periodo.
        /// </summary>
        public List<Ixmezo.Entidades.PeriodoContable> ConsultarOrdenPeriodo()
        {
            try
            {
                Servicios<Ixmezo.Entidades.PeriodoContable> datos = new Servicios<Ixmezo.Entidades.PeriodoContable>();
                return datos.Select("spPeriodosContableConsultarOrdenPeriodo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta periodos contables ordenado por el nombre.
        /// </summary>
        public List<Ixmezo.Entidades.PeriodoContable> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.PeriodoContable> datos = new Servicios<Ixmezo.Entidades.PeriodoContable>();
                // This runs the same stored procedure as ConsultarOrdenPeriodo, then sorts by description.
                List<Ixmezo.Entidades.PeriodoContable> periodos = datos.Select("spPeriodosContableConsultarOrdenPeriodo");
                // string.Compare here uses the current culture and treats null as smaller than any
                // string, so the descriptions Marzo, null and Enero come out as null, Enero,
                // Marzo. List.Sort is not stable, so periods with equal descriptions may not keep
                // their period order.
                periodos.Sort((a, b) => string.Compare(a.Descripcion, b.Descripcion));
                // The list returned is the same object Select returned, reordered in place, not a
                // copy.
                return periodos;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica el estado del periodo contable.
        /// </summary>
        /// <param name="_PeriodoContableId">Identificador único del periodo contable.</param>
        /// <param name="_Estado">Estado a modificar: {AB=Abierto, CE=Cerrado}</param>
        public void ModificarEstado(int _PeriodoContableId, string _Estado)
        {
            try
            {
                Servicios<Ixmezo.Entidades.PeriodoContable> datos = new Servicios<Ixmezo.Entidades.PeriodoContable>();
                MySqlParameter prmPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);
                MySqlParameter prmEstado = new MySqlParameter("_Estado", _Estado);
                // The state string is sent unchanged. This method checks neither that it is one of
                // the documented codes nor that the period exists.
                datos.Update("spPeriodosContableModificarEstado", prmPeriodoContableId, prmEstado);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserta un registro.
        /// </summary>
        /// <param name="_PeriodoContable">Entidad periodo contable.</param>
        public int Agregar(Ixmezo.Entidades.PeriodoContable _PeriodoContable)
        {
            try
            {
                Servicios<Ixmezo.Entidades.PeriodoContable> datos = new Servicios<Ixmezo.Entidades.PeriodoContable>();
                // EjercicioContableId ties the new period to its accounting year and is sent along
                // with the period number, description and state. The entity is also given to
                // Insert, whose int result goes back unchanged.
                MySqlParameter prmEjercicioContableId = new MySqlParameter("_EjercicioContableId", _PeriodoContable.EjercicioContableId);
                MySqlParameter prmPeriodo = new MySqlParameter("_Periodo", _PeriodoContable.Periodo);
                MySqlParameter prmDescripcion = new MySqlParameter("_Descripcion", _PeriodoContable.Descripcion);
                MySqlParameter prmEstado = new MySqlParameter("_Estado", _PeriodoContable.Estado);

                return datos.Insert("spPeriodosContableAgregar", _PeriodoContable, prmEjercicioContableId, prmPeriodo, prmDescripcion, prmEstado);
            }
            catch (Exception ex)
            {
                // Only ex.Message survives into BaseDatosException, so the original exception type
                // and stack trace are not available to callers.
                throw new BaseDatosException(ex.Message);
            }
        }

    }

}
