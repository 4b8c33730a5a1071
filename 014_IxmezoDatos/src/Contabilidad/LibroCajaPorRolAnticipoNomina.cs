/*
 * Data access for the link rows between a LibroCaja and a RolAnticipoNomina. It offers three
 * deletes (by role, by cash book, or by the exact pair), three reads and one insert carrying a
 * type string and an amount. Every method maps onto exactly one stored procedure, builds its
 * Servicios helper and parameters locally, and turns any exception into BaseDatosException. The
 * reads differ in result type: ConsultarEgresos fills Clases.LibroCaja_RolAnticipoNomina objects,
 * while the other two fill the Entidades class of the same name.
 */
#region Referencias

using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

#endregion

namespace Ixmezo.Datos.Contabilidad
{
    public class LibroCajaPorRolAnticipoNomina
    {
        #region Constructores

        /// <summary>
        /// Private, so instances are obtained only through Get.
        /// </summary>
        private LibroCajaPorRolAnticipoNomina()
        {
        }

        public static LibroCajaPorRolAnticipoNomina Get()
        {
            // Every caller of Get receives the object kept by
            // Singleton<LibroCajaPorRolAnticipoNomina>, not a fresh one built here.
            return Singleton<LibroCajaPorRolAnticipoNomina>.Instancia;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Sends only the role id, so the procedure gets no cash book id to narrow by; the pair
        /// version below sends both ids.
        /// </summary>
        public void EliminarPorRolAnticipoNomina(int _RolAnticipoNominaId)
        {
            try
            {
                var servicios = new Servicios<Entidades.LibroCaja_RolAnticipoNomina>();
                var p1 = new MySqlParameter("_RolAnticipoNominaId", _RolAnticipoNominaId);
                servicios.Execute("spLibroCajaPorRolAnticipoNominaEliminarPorRolAnticipoNomina", p1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes both ids so the procedure can be pointed at one specific cash-book and role pair
        /// rather than every row on either side.
        /// </summary>
        public void EliminarPorLibroCajaPorRolAnticipoNomina(int _LibroCajaId, int _RolAnticipoNominaId)
        {
            try
            {
                var servicios = new Servicios<Entidades.LibroCaja_RolAnticipoNomina>();
                var p1 = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var p2 = new MySqlParameter("_RolAnticipoNominaId", _RolAnticipoNominaId);
                servicios.Execute("spLibroCajaPorRolAnticipoNominaEliminarPorLibroCajaPorRol", p1, p2);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Counterpart of EliminarPorRolAnticipoNomina, keyed on the cash book id alone.
        /// </summary>
        public void EliminarPorLibroCaja(int _LibroCajaId)
        {
            try
            {
                var servicios = new Servicios<Entidades.LibroCaja_RolAnticipoNomina>();
                var p1 = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                servicios.Execute("spLibroCajaPorRolAnticipoNominaEliminarPorLibroCaja", p1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reads by role id; the Entidades generic argument decides the element type of the
        /// returned list.
        /// </summary>
        public List<Entidades.LibroCaja_RolAnticipoNomina> ConsultarPorRolAnticipoNomina(int _RolAnticipoNominaId)
        {
            try
            {
                var servicios = new Servicios<Entidades.LibroCaja_RolAnticipoNomina>();
                var p1 = new MySqlParameter("_RolAnticipoNominaId", _RolAnticipoNominaId);
                return servicios.Select("spLibroCajaPorRolAnticipoNominaConsultarPorRolAnticipoNomina", p1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Uses the same role id as ConsultarPorRolAnticipoNomina, but a different procedure and
        /// the Clases result type, so the two lists need not have the same shape.
        /// </summary>
        public List<Clases.LibroCaja_RolAnticipoNomina> ConsultarEgresos(int _RolAnticipoNominaId)
        {
            try
            {
                var servicios = new Servicios<Clases.LibroCaja_RolAnticipoNomina>();
                var p1 = new MySqlParameter("_RolAnticipoNominaId", _RolAnticipoNominaId);
                return servicios.Select("spLibroCajaPorRolAnticipoNominaConsultarEgresos", p1);
            }
            catch (Exception e)
            {
                // As in every method here, only the message text survives the rethrow.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reverse lookup of ConsultarPorRolAnticipoNomina: all links found from the cash book
        /// side.
        /// </summary>
        public List<Entidades.LibroCaja_RolAnticipoNomina> ConsultarPorLibroCaja(int _LibroCajaId)
        {
            try
            {
                var servicios = new Servicios<Entidades.LibroCaja_RolAnticipoNomina>();
                var p1 = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                return servicios.Select("spLibroCajaPorRolAnticipoNominaConsultarPorLibroCaja", p1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Adds one link row; _Tipo and _Monto are passed through without checks here, so a null
        /// string or a zero or negative amount reaches the procedure as given.
        /// </summary>
        public void Agregar(int _LibroCajaId, int _RolAnticipoNominaId, string _Tipo, decimal _Monto)
        {
            try
            {
                var servicios = new Servicios<Entidades.RolAnticipoNomina>();
                var p1 = new MySqlParameter("_LibroCajaId", _LibroCajaId);
                var p2 = new MySqlParameter("_RolAnticipoNominaId", _RolAnticipoNominaId);
                var p3 = new MySqlParameter("_Tipo", _Tipo);
                var p4 = new MySqlParameter("_Monto", _Monto);
                servicios.Execute("spLibroCajaPorRolAnticipoNominaAgregar", p1, p2, p3, p4);
            }
            catch (Exception e)
            {
                // A null argument or a database error both end up as the same BaseDatosException
                // type.
                throw new BaseDatosException(e.Message);
            }            
        }

        #endregion
    }
}
