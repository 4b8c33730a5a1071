/*
 * Maintains a feeding table whose rows carry a RazaId, a Semana and a Cantidad. It offers lookups
 * by record id, by raza, or by raza and week, plus insert, update and delete, with each method
 * mapped to one stored procedure. Every call builds MySqlParameter objects, creates a new
 * Servicios typed on Entidades.TablaAlimentacionActivoBiologico and returns its result, and the
 * class keeps no state between calls. Insert and update take a whole entity and read its fields,
 * while lookups and delete take plain ints. Failures of any kind surface as BaseDatosException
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
    /// Stateless: it declares no fields, and its private constructor leaves Get as the way to
    /// obtain it.
    /// </summary>
    public class TablaAlimentacionActivoBiologico
    {
        #region Métodos y Funciones

        private TablaAlimentacionActivoBiologico() { }

        /// <summary>
        /// Hands back the object stored in Singleton&lt;T&gt;.Instancia; this class never
        /// constructs itself here.
        /// </summary>
        public static TablaAlimentacionActivoBiologico Get()
        {
            return Singleton<TablaAlimentacionActivoBiologico>.Instancia;
        }

        /// <summary>
        /// Returns a list even though the lookup is by a single id, so callers expecting one row
        /// must pick it out of the list themselves.
        /// </summary>
        public List<Entidades.TablaAlimentacionActivoBiologico> Consultar(int _TablaAlimentacionActivoBiologicoId)
        {
            try
            {
                Servicios<Entidades.TablaAlimentacionActivoBiologico> _Consultar = new Servicios<Entidades.TablaAlimentacionActivoBiologico>();
                MySqlParameter _TablaAlimentacionActivoBiologicoIdPAg = new MySqlParameter("_TablaAlimentacionActivoBiologicoId", _TablaAlimentacionActivoBiologicoId);
                return _Consultar.Select("spTablaAlimentacionActivoBiologicoConsultar", _TablaAlimentacionActivoBiologicoIdPAg);
            }
            catch (Exception _Excepcion)
            {
                // Only the message text survives; the original exception type and stack trace are
                // dropped.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Returns the rows that the ConsultarPorRaza procedure yields for one raza id.
        /// </summary>
        public List<Entidades.TablaAlimentacionActivoBiologico> ConsultarPorRaza(int _RazaId)
        {
            try
            {
                Servicios<Entidades.TablaAlimentacionActivoBiologico> _Consultar = new Servicios<Entidades.TablaAlimentacionActivoBiologico>();
                MySqlParameter _RazaIdPAg = new MySqlParameter("_RazaId", _RazaId);
                return _Consultar.Select("spTablaAlimentacionActivoBiologicoConsultarPorRaza", _RazaIdPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Overload that also narrows the lookup to one week. C# picks it when two ints are passed,
        /// and it calls the PorRazaPorSemana procedure with the raza id first and the week second.
        /// </summary>
        public List<Entidades.TablaAlimentacionActivoBiologico> ConsultarPorRaza(int _RazaId, int _Semana)
        {
            try
            {
                Servicios<Entidades.TablaAlimentacionActivoBiologico> _Consultar = new Servicios<Entidades.TablaAlimentacionActivoBiologico>();
                MySqlParameter _RazaIdPAg = new MySqlParameter("_RazaId", _RazaId);
                MySqlParameter _RazaIdPA = new MySqlParameter("_RazaId", _Semana);
                return _Consultar.Select("spTablaAlimentacionActivoBiologicoConsultarPorRazaPorSemana", _RazaIdPAg, _RazaIdPA);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Inserts a row built from the entity's RazaId, Semana and Cantidad, and returns the int
        /// from Servicios.Insert; the entity's own record id is not read.
        /// </summary>
        public int Agregar(Entidades.TablaAlimentacionActivoBiologico tablaAlimentacionActivoBiologico)
        {
            try
            {
                Servicios<Entidades.TablaAlimentacionActivoBiologico> _Insertar = new Servicios<Entidades.TablaAlimentacionActivoBiologico>();
                MySqlParameter _ProvinciaIdPAg = new MySqlParameter("_ProvinciaId", tablaAlimentacionActivoBiologico.RazaId);
                MySqlParameter _CodigoPAg = new MySqlParameter("_Codigo", tablaAlimentacionActivoBiologico.Semana);
                MySqlParameter _NombrePAg = new MySqlParameter("_Nombre", tablaAlimentacionActivoBiologico.Cantidad);

                // This Insert overload receives the entity object itself ahead of the three
                // parameters.
                return _Insertar.Insert("spTablaAlimentacionActivoBiologicoAgregar", tablaAlimentacionActivoBiologico, _ProvinciaIdPAg, _CodigoPAg, _NombrePAg);
            }
            catch
                (Exception _Excepcion)
            {
                // A null entity makes the property reads above throw NullReferenceException, which
                // is caught here and rethrown as BaseDatosException.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Updates the row identified by TablaAlimentacionActivoBiologicoId. The id goes first,
        /// followed by RazaId, Semana and Cantidad, all read from the same entity.
        /// </summary>
        public void Modificar(Entidades.TablaAlimentacionActivoBiologico tablaAlimentacionActivoBiologico)
        {
            try
            {
                Servicios<Entidades.TablaAlimentacionActivoBiologico> _Actualizar = new Servicios<Entidades.TablaAlimentacionActivoBiologico>();
                MySqlParameter _ProvinciaIdPAg = new MySqlParameter("_TablaAlimentacionActivoBiologicoId", tablaAlimentacionActivoBiologico.TablaAlimentacionActivoBiologicoId);
                MySqlParameter _CodigoPAg = new MySqlParameter("_ProvinciaId", tablaAlimentacionActivoBiologico.RazaId);
                MySqlParameter _NombrePAg = new MySqlParameter("_Codigo", tablaAlimentacionActivoBiologico.Semana);
                MySqlParameter _ProvinciaPAg = new MySqlParameter("_Nombre", tablaAlimentacionActivoBiologico.Cantidad);

                // The method is void, so whatever Update produces is not passed back to the
                // caller.
                _Actualizar.Update("spTablaAlimentacionActivoBiologicoModificar", _ProvinciaIdPAg, _CodigoPAg, _NombrePAg, _ProvinciaPAg);
            }
            catch (Exception _Excepcion)
            {
                // A null entity also ends here, as a BaseDatosException rather than a
                // NullReferenceException.
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        /// <summary>
        /// Deletes one row by its id through Execute and returns nothing, so a missing id does not
        /// show up as an error from this method.
        /// </summary>
        public void Eliminar(int _TablaAlimentacionActivoBiologicoId)
        {
            try
            {
                Servicios<Entidades.TablaAlimentacionActivoBiologico> _Eliminar = new Servicios<Entidades.TablaAlimentacionActivoBiologico>();
                MySqlParameter _TablaAlimentacionActivoBiologicoIdPAg = new MySqlParameter("_TablaAlimentacionActivoBiologicoId", _TablaAlimentacionActivoBiologicoId);
                _Eliminar.Execute("spTablaAlimentacionActivoBiologicoEliminar", _TablaAlimentacionActivoBiologicoIdPAg);
            }
            catch (Exception _Excepcion)
            {
                throw new BaseDatosException(_Excepcion.Message);
            }
        }

        #endregion
    }
}
