/*
 * Maintains a mortality table whose rows carry a RazaId, a Semana and a Porcentaje. It provides
 * lookups by record id, by raza, or by raza and week, plus insert, update and delete, with each
 * method tied to one stored procedure. Each call builds MySqlParameter objects and runs them
 * through a new Servicios typed on Entidades.TablaMortalidadActivoBiologico, so the class itself
 * holds no state between calls. Insert and update read their values from a whole entity, while
 * lookups and delete take plain ints. Every failure reaches the caller as a BaseDatosException
 * carrying the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;
using System.Data;

namespace Ixmezo.Datos.Produccion
{
    /// <summary>
    /// Declares no fields; the private constructor means instances come only from Get.
    /// </summary>
    public class TablaMortalidadActivoBiologico
    {
        #region Métodos y Funciones

        private TablaMortalidadActivoBiologico() { }

        /// <summary>
        /// Returns the object stored in Singleton&lt;T&gt;.Instancia rather than creating a new
        /// one.
        /// </summary>
        public static TablaMortalidadActivoBiologico Get()
        {
            return Singleton<TablaMortalidadActivoBiologico>.Instancia;
        }

        /// <summary>
        /// The result is a list even for a single-id lookup, so callers wanting one row must take
        /// it from the list and handle the case where it is empty.
        /// </summary>
        public List<Entidades.TablaMortalidadActivoBiologico> Consultar(int _TablaMortalidadActivoBiologicoId)
        {
            try
            {
                Servicios<Entidades.TablaMortalidadActivoBiologico> _Consultar = new Servicios<Entidades.TablaMortalidadActivoBiologico>();
                MySqlParameter _TablaMortalidadActivoBiologicoIdPAg = new MySqlParameter("_TablaMortalidadActivoBiologicoId", _TablaMortalidadActivoBiologicoId);
                return _Consultar.Select("spTablaMortalidadActivoBiologicoConsultar", _TablaMortalidadActivoBiologicoIdPAg);
            }
            catch (Exception _Excepcion)
            {
                // The rethrow keeps only the message; the original exception and its stack trace
                // are not attached.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Returns whatever rows the ConsultarPorRaza procedure produces for the given raza id.
        /// </summary>
        public List<Entidades.TablaMortalidadActivoBiologico> ConsultarPorRaza(int _RazaId)
        {
            try
            {
                Servicios<Entidades.TablaMortalidadActivoBiologico> _Consultar = new Servicios<Entidades.TablaMortalidadActivoBiologico>();
                MySqlParameter _RazaIdPAg = new MySqlParameter("_RazaId", _RazaId);
                return _Consultar.Select("spTablaMortalidadActivoBiologicoConsultarPorRaza", _RazaIdPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Week-specific overload, chosen by C# when two ints are passed. It calls the
        /// PorRazaPorSemana procedure with the raza id first and the week second.
        /// </summary>
        public List<Entidades.TablaMortalidadActivoBiologico> ConsultarPorRaza(int _RazaId, int _Semana)
        {
            try
            {
                Servicios<Entidades.TablaMortalidadActivoBiologico> _Consultar = new Servicios<Entidades.TablaMortalidadActivoBiologico>();
                MySqlParameter _RazaIdPAg = new MySqlParameter("_RazaId", _RazaId);
                MySqlParameter _RazaIdPA = new MySqlParameter("_RazaId", _Semana);
                return _Consultar.Select("spTablaMortalidadActivoBiologicoConsultarPorRazaPorSemana", _RazaIdPAg, _RazaIdPA);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Inserts a row from the entity's RazaId, Semana and Porcentaje and returns the int given
        /// back by Servicios.Insert; the entity's record id is ignored.
        /// </summary>
        public int Agregar(Entidades.TablaMortalidadActivoBiologico tablaMortalidadActivoBiologico)
        {
            try
            {
                Servicios<Entidades.TablaMortalidadActivoBiologico> _Insertar = new Servicios<Entidades.TablaMortalidadActivoBiologico>();
                MySqlParameter _ProvinciaIdPAg = new MySqlParameter("_ProvinciaId", tablaMortalidadActivoBiologico.RazaId);
                MySqlParameter _CodigoPAg = new MySqlParameter("_Codigo", tablaMortalidadActivoBiologico.Semana);
                MySqlParameter _NombrePAg = new MySqlParameter("_Nombre", tablaMortalidadActivoBiologico.Porcentaje);

                // The entity itself is handed to Insert in front of the three parameters.
                return _Insertar.Insert("spTablaMortalidadActivoBiologicoAgregar", tablaMortalidadActivoBiologico, _ProvinciaIdPAg, _CodigoPAg, _NombrePAg);
            }
            catch
                (Exception _Excepcion)
            {
                // Passing a null entity fails at the first property read above and is reported as
                // BaseDatosException.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Updates the row whose id is TablaMortalidadActivoBiologicoId, sending the id first and
        /// then RazaId, Semana and Porcentaje from the same entity.
        /// </summary>
        public void Modificar(Entidades.TablaMortalidadActivoBiologico tablaMortalidadActivoBiologico)
        {
            try
            {
                Servicios<Entidades.TablaMortalidadActivoBiologico> _Actualizar = new Servicios<Entidades.TablaMortalidadActivoBiologico>();
                MySqlParameter _ProvinciaIdPAg = new MySqlParameter("_TablaMortalidadActivoBiologicoId", tablaMortalidadActivoBiologico.TablaMortalidadActivoBiologicoId);
                MySqlParameter _CodigoPAg = new MySqlParameter("_ProvinciaId", tablaMortalidadActivoBiologico.RazaId);
                MySqlParameter _NombrePAg = new MySqlParameter("_Codigo", tablaMortalidadActivoBiologico.Semana);
                MySqlParameter _ProvinciaPAg = new MySqlParameter("_Nombre", tablaMortalidadActivoBiologico.Porcentaje);

                // The method is void, so any result of Update is discarded.
                _Actualizar.Update("spTablaMortalidadActivoBiologicoModificar", _ProvinciaIdPAg, _CodigoPAg, _NombrePAg, _ProvinciaPAg);
            }
            catch (Exception _Excepcion)
            {
                // A null entity also surfaces here as BaseDatosException.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Deletes one row by id through Execute; nothing is returned, so callers cannot see here
        /// whether a row existed.
        /// </summary>
        public void Eliminar(int _TablaMortalidadActivoBiologicoId)
        {
            try
            {
                Servicios<Entidades.TablaMortalidadActivoBiologico> _Eliminar = new Servicios<Entidades.TablaMortalidadActivoBiologico>();
                MySqlParameter _TablaMortalidadActivoBiologicoIdPAg = new MySqlParameter("_TablaMortalidadActivoBiologicoId", _TablaMortalidadActivoBiologicoId);
                _Eliminar.Execute("spTablaMortalidadActivoBiologicoEliminar", _TablaMortalidadActivoBiologicoIdPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        #endregion
    }
}
