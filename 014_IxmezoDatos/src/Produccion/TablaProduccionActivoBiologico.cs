/*
 * Maintains a production table whose rows carry a RazaId, a Semana and a Porcentaje. It supports
 * lookups by record id, by raza, or by raza and week, plus insert, update and delete, and each
 * method calls exactly one stored procedure. Each method creates a new Servicios typed on
 * Entidades.TablaProduccionActivoBiologico, passes it the procedure name and its MySqlParameter
 * objects, and returns what it yields, so no state survives between calls. Insert and update read
 * their values from a whole entity, while lookups and delete take plain ints. Every error is
 * rethrown as BaseDatosException with the original message.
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
    /// Holds no fields; with the private constructor, Get is the only way to obtain an instance.
    /// </summary>
    public class TablaProduccionActivoBiologico
    {
        #region Métodos y Funciones

        private TablaProduccionActivoBiologico() { }

        /// <summary>
        /// Returns the object held by Singleton&lt;T&gt;.Instancia rather than constructing one.
        /// </summary>
        public static TablaProduccionActivoBiologico Get()
        {
            return Singleton<TablaProduccionActivoBiologico>.Instancia;
        }

        /// <summary>
        /// A single-id lookup that still returns a list, so callers take the row they need from it
        /// and must handle an empty list.
        /// </summary>
        public List<Entidades.TablaProduccionActivoBiologico> Consultar(int _TablaProduccionActivoBiologicoId)
        {
            try
            {
                Servicios<Entidades.TablaProduccionActivoBiologico> _Consultar = new Servicios<Entidades.TablaProduccionActivoBiologico>();
                MySqlParameter _TablaProduccionActivoBiologicoIdPAg = new MySqlParameter("_TablaProduccionActivoBiologicoId", _TablaProduccionActivoBiologicoId);
                return _Consultar.Select("spTablaProduccionActivoBiologicoConsultar", _TablaProduccionActivoBiologicoIdPAg);
            }
            catch (Exception _Excepcion)
            {
                // Only the message reaches the caller; the inner exception and its stack trace are
                // lost.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Returns the rows that the ConsultarPorRaza procedure gives back for one raza id.
        /// </summary>
        public List<Entidades.TablaProduccionActivoBiologico> ConsultarPorRaza(int _RazaId)
        {
            try
            {
                Servicios<Entidades.TablaProduccionActivoBiologico> _Consultar = new Servicios<Entidades.TablaProduccionActivoBiologico>();
                MySqlParameter _RazaIdPAg = new MySqlParameter("_RazaId", _RazaId);
                return _Consultar.Select("spTablaProduccionActivoBiologicoConsultarPorRaza", _RazaIdPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Overload selected when two ints are passed; it calls the PorRazaPorSemana procedure with
        /// the raza id followed by the week.
        /// </summary>
        public List<Entidades.TablaProduccionActivoBiologico> ConsultarPorRaza(int _RazaId, int _Semana)
        {
            try
            {
                Servicios<Entidades.TablaProduccionActivoBiologico> _Consultar = new Servicios<Entidades.TablaProduccionActivoBiologico>();
                MySqlParameter _RazaIdPAg = new MySqlParameter("_RazaId", _RazaId);
                MySqlParameter _RazaIdPA = new MySqlParameter("_RazaId", _Semana);
                return _Consultar.Select("spTablaProduccionActivoBiologicoConsultarPorRazaPorSemana", _RazaIdPAg, _RazaIdPA);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Inserts a row from RazaId, Semana and Porcentaje and returns the int yielded by
        /// Servicios.Insert; the entity's record id is not sent.
        /// </summary>
        public int Agregar(Entidades.TablaProduccionActivoBiologico tablaProduccionActivoBiologico)
        {
            try
            {
                Servicios<Entidades.TablaProduccionActivoBiologico> _Insertar = new Servicios<Entidades.TablaProduccionActivoBiologico>();
                MySqlParameter _ProvinciaIdPAg = new MySqlParameter("_ProvinciaId", tablaProduccionActivoBiologico.RazaId);
                MySqlParameter _CodigoPAg = new MySqlParameter("_Codigo", tablaProduccionActivoBiologico.Semana);
                MySqlParameter _NombrePAg = new MySqlParameter("_Nombre", tablaProduccionActivoBiologico.Porcentaje);

                // The entity object itself precedes the three parameters in this Insert call.
                return _Insertar.Insert("spTablaProduccionActivoBiologicoAgregar", tablaProduccionActivoBiologico, _ProvinciaIdPAg, _CodigoPAg, _NombrePAg);
            }
            catch
                (Exception _Excepcion)
            {
                // A null entity throws at the first property read above and is reported to the
                // caller as BaseDatosException.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Updates the row identified by TablaProduccionActivoBiologicoId, with the id first and
        /// then RazaId, Semana and Porcentaje, all taken from one entity.
        /// </summary>
        public void Modificar(Entidades.TablaProduccionActivoBiologico tablaProduccionActivoBiologico)
        {
            try
            {
                Servicios<Entidades.TablaProduccionActivoBiologico> _Actualizar = new Servicios<Entidades.TablaProduccionActivoBiologico>();
                MySqlParameter _ProvinciaIdPAg = new MySqlParameter("_TablaProduccionActivoBiologicoId", tablaProduccionActivoBiologico.TablaProduccionActivoBiologicoId);
                MySqlParameter _CodigoPAg = new MySqlParameter("_ProvinciaId", tablaProduccionActivoBiologico.RazaId);
                MySqlParameter _NombrePAg = new MySqlParameter("_Codigo", tablaProduccionActivoBiologico.Semana);
                MySqlParameter _ProvinciaPAg = new MySqlParameter("_Nombre", tablaProduccionActivoBiologico.Porcentaje);

                // No result from Update is passed back, since the method is void.
                _Actualizar.Update("spTablaProduccionActivoBiologicoModificar", _ProvinciaIdPAg, _CodigoPAg, _NombrePAg, _ProvinciaPAg);
            }
            catch (Exception _Excepcion)
            {
                // A null entity also ends up here and is reported as BaseDatosException.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Removes one row by id through Execute; the void return gives callers no sign of whether
        /// anything was deleted.
        /// </summary>
        public void Eliminar(int _TablaProduccionActivoBiologicoId)
        {
            try
            {
                Servicios<Entidades.TablaProduccionActivoBiologico> _Eliminar = new Servicios<Entidades.TablaProduccionActivoBiologico>();
                MySqlParameter _TablaProduccionActivoBiologicoIdPAg = new MySqlParameter("_TablaProduccionActivoBiologicoId", _TablaProduccionActivoBiologicoId);
                _Eliminar.Execute("spTablaProduccionActivoBiologicoEliminar", _TablaProduccionActivoBiologicoIdPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        #endregion
    }
}
