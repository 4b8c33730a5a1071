/*
 * Reads, adds and updates accounting-year records by calling stored procedures through a new
 * Servicios<EjercicioContable> in each method, passing MySqlParameters under the names the
 * procedures receive. Lookups return lists, including the single-identifier one. The three ordered
 * queries leave sorting to the database, since each names its own procedure and passes no
 * parameters. Any exception is replaced by a BaseDatosException built from its message alone. The
 * class holds no fields, so methods can be called in any order, and instances come only from Get
 * because the constructor is private.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    public class EjerciciosContables
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private EjerciciosContables() { }

        /// <summary>
        /// Retorna instancia de este objeto.
        /// </summary>
        public static EjerciciosContables Get()
        {
            // Get returns whatever Singleton<EjerciciosContables>.Instancia holds; the private
            // constructor keeps callers from making their own instances with new.
            return Singleton<EjerciciosContables>.Instancia;
        }

        /// <summary>
        /// Consultar ejercicio contable.
        /// </summary>
        /// <param name="_EjercicioContableId">Identificador único del ejercicio contable.</param>
        public List<Ixmezo.Entidades.EjercicioContable> Consultar(int _EjercicioContableId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.EjercicioContable> datos = new Servicios<Ixmezo.Entidades.EjercicioContable>();
                MySqlParameter prmEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                // The result is a list even though the lookup is by identifier, so a caller
                // wanting one record must check how many rows came back instead of assuming
                // exactly one.
                return datos.Select("spEjerciciosContableConsultar", prmEjercicioContableId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar ejercicio contable por ejercicio.
        /// </summary>
        /// <param name="_Ejercicio">Número del ejercicio.</param>
        public List<Ixmezo.Entidades.EjercicioContable> ConsultarPorEjercicio(int _Ejercicio)
        {
            try
            {
                Servicios<Ixmezo.Entidades.EjercicioContable> datos = new Servicios<Ixmezo.Entidades.EjercicioContable>();
                MySqlParameter prmEjercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                // _Ejercicio is the year number itself, unlike _EjercicioContableId in Consultar.
                // Mixing the two ints up still compiles but asks a different procedure for a
                // different key.
                return datos.Select("spEjerciciosContableConsultarPorEjercicio", prmEjercicio);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica el estado del ejercicio contable.
        /// </summary>
        /// <param name="_EjercicioContableId">Identificador único del ejercicio contable.</param>
        /// <param name="_Estado">Estado a modificar (AB=Abierto, CE=Cerrado).</param>
        public void ModificarEstado(int _EjercicioContableId, string _Estado)
        {
            try
            {
                Servicios<Ixmezo.Entidades.EjercicioContable> datos = new Servicios<Ixmezo.Entidades.EjercicioContable>();
                MySqlParameter prmEjercicioContableId = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                MySqlParameter prmEstado = new MySqlParameter("_Estado", _Estado);
                // Only the identifier and the state text go to the procedure, with no entity. The
                // text is passed as given, so a value other than the two codes in the summary is
                // not stopped here.
                datos.Update("spEjerciciosContableModificarEstado", prmEjercicioContableId, prmEstado);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta ejercicios contables ordenado por el ejercicio.
        /// </summary>
        public List<Ixmezo.Entidades.EjercicioContable> ConsultarOrdenEjercicio()
        {
            try
            {
                Servicios<Ixmezo.Entidades.EjercicioContable> datos = new Servicios<Ixmezo.Entidades.EjercicioContable>();
                // Ordering here and in the next two methods is done entirely by each stored
                // procedure; nothing in this class sorts the returned list.
                return datos.Select("spEjerciciosContableConsultarOrdenEjercicio");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta ejercicios contables ordenado de forma ascendente por el código del ejercicio.
        /// </summary>
        public List<Ixmezo.Entidades.EjercicioContable> ConsultarOrdenEjercicioAscendente()
        {
            try
            {
                Servicios<Ixmezo.Entidades.EjercicioContable> datos = new Servicios<Ixmezo.Entidades.EjercicioContable>();
                return datos.Select("spEjerciciosContableConsultarOrdenEjercicioAscendente");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta ejercicios contables ordenado de forma descendente por el código del ejercicio.
        /// </summary>
        public List<Ixmezo.Entidades.EjercicioContable> ConsultarOrdenEjercicioDescendente()
        {
            try
            {
                Servicios<Ixmezo.Entidades.EjercicioContable> datos = new Servicios<Ixmezo.Entidades.EjercicioContable>();
                return datos.Select("spEjerciciosContableConsultarOrdenEjercicioDescendente");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserta un registro.
        /// </summary>
        /// <param name="_EjercicioContable">Entidad ejercicio contable.</param>
        public int Agregar(Ixmezo.Entidades.EjercicioContable _EjercicioContable)
        {
            try
            {
                Servicios<Ixmezo.Entidades.EjercicioContable> datos = new Servicios<Ixmezo.Entidades.EjercicioContable>();
                // Ejercicio, Descripcion and Estado are the only values sent as named parameters.
                // The entity object itself is also handed to Insert, and the returned int goes
                // straight back to the caller.
                MySqlParameter prmEjercicio = new MySqlParameter("_Ejercicio", _EjercicioContable.Ejercicio);
                MySqlParameter prmDescripcion = new MySqlParameter("_Descripcion", _EjercicioContable.Descripcion);
                MySqlParameter prmEstado = new MySqlParameter("_Estado", _EjercicioContable.Estado);

                return datos.Insert("spEjerciciosContableAgregar", _EjercicioContable, prmEjercicio, prmDescripcion, prmEstado);
            }
            catch (Exception ex)
            {
                // As in every method here, the catch replaces the exception, so code above cannot
                // tell a connection failure from a procedure error except by the message text.
                throw new BaseDatosException(ex.Message);
            }
        }

    }

}
