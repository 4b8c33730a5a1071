/*
 * Reads and writes payroll advance records through MySQL stored procedures. Each public method
 * builds a fresh Servicios instance and a list of MySqlParameter values, then passes the array to
 * Select, Insert or Update together with a fixed procedure name. The class keeps no fields, so
 * calls do not depend on one another and need no set order. Every method catches any exception and
 * throws a BaseDatosException built from the message text alone, so callers see one exception type
 * whatever failed underneath.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Nomina
{
    /// <summary>
    /// Data-access class for advance records, reached through Get rather than by construction.
    /// </summary>
    public class RolesAnticipoNomina
    {
        /// <summary>
        /// The private constructor stops callers from writing new, so instances only come from Get.
        /// </summary>
        private RolesAnticipoNomina() { }

        /// <summary>
        /// Returns whatever Singleton&lt;RolesAnticipoNomina&gt;.Instancia holds; because the class
        /// has no fields, sharing one instance carries no per-call state.
        /// </summary>
        public static RolesAnticipoNomina Get()
        {
            return Singleton<RolesAnticipoNomina>.Instancia;
        }

        #region "Consultar"


        /// <summary>
        /// Looks up advances for one contract in one year and month; the three integers go to the
        /// procedure in the order contract, year, month, and the rows come back as a list.
        /// </summary>
        public List<Entidades.RolAnticipoNomina> Consultar(Int32 _ContratoNominaId, Int32 _Anio, Int32 _Mes)
        {
            try
            {
                // A new Servicios and parameter list are built on every call, so nothing from an
                // earlier query leaks into this one.
                Servicios<Entidades.RolAnticipoNomina> _Servicios = new Servicios<Entidades.RolAnticipoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pContratoNominaId = new MySqlParameter("_ContratoNominaId", _ContratoNominaId);
                MySqlParameter pAnio = new MySqlParameter("_TerceroId", _Anio);
                MySqlParameter pMes = new MySqlParameter("_TerceroId", _Mes);

                // The parameters are added in the same order they were declared above: contract,
                // then year, then month.
                Parametros.Add(pContratoNominaId);
                Parametros.Add(pAnio);
                Parametros.Add(pMes);

                // The list from Select is returned to the caller unchanged; this method adds no
                // filtering or sorting of its own.
                return _Servicios.Select("spRolAnticipoNominaConsultarPorContratoNomina", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                // Only ex.Message is copied into the new exception; the original exception type
                // and stack trace are not passed along.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion "Consultar"


        #region "Agregar"

        /// <summary>
        /// Inserts one advance built from eight fields of the entity and returns the int that
        /// Insert gives back, unchanged.
        /// </summary>
        public int Agregar(Entidades.RolAnticipoNomina _RolAnticipoNomina)
        {
            try
            {
                Servicios<Entidades.RolAnticipoNomina> _Servicios = new Servicios<Entidades.RolAnticipoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                // The eight values are read straight from the entity with no checks, so any zero
                // or default value on it is sent as is.
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _RolAnticipoNomina.EstadoDocumentoId);
                MySqlParameter pContratoNominaId = new MySqlParameter("_TerceroId", _RolAnticipoNomina.ContratoNominaId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _RolAnticipoNomina.FechaEmision);
                MySqlParameter pAnio = new MySqlParameter("_FechaEmision", _RolAnticipoNomina.Anio);
                MySqlParameter pMes = new MySqlParameter("_FechaEmision", _RolAnticipoNomina.Mes);
                MySqlParameter pSerie = new MySqlParameter("_FechaEmision", _RolAnticipoNomina.Serie);
                MySqlParameter pNumero = new MySqlParameter("_FechaEmision", _RolAnticipoNomina.Numero);
                MySqlParameter pMonto = new MySqlParameter("_FechaEmision", _RolAnticipoNomina.Monto);

                // The Add calls keep the declaration order: document state, contract, issue date,
                // year, month, series, number, amount.
                Parametros.Add(pEstadoDocumentoId);
                Parametros.Add(pContratoNominaId);
                Parametros.Add(pFechaEmision);
                Parametros.Add(pAnio);
                Parametros.Add(pMes);
                Parametros.Add(pSerie);
                Parametros.Add(pNumero);
                Parametros.Add(pMonto);

                // Whatever Insert reports is passed through; this method does not interpret it.
                return _Servicios.Insert("spRolAnticipoNominaAgregar", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion "Agregar"


        #region "Modificar"

        /// <summary>
        /// Changes only the document state of one advance; the record id goes first, then the new
        /// state id.
        /// </summary>
        public void ModificarEstadoDocumento(Int32 _RolAnticipoNominaId, Int32 _EstadoDocumentoId)
        {
            try
            {
                Servicios<Entidades.RolAnticipoNomina> _Servicios = new Servicios<Entidades.RolAnticipoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pRolAnticipoNominaId = new MySqlParameter("_TerceroId", _RolAnticipoNominaId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                Parametros.Add(pRolAnticipoNominaId);
                Parametros.Add(pEstadoDocumentoId);

                // The result of Update is ignored, so this method gives the caller no sign of how
                // many rows changed.
                _Servicios.Update("spRolAnticipoNominaModificarEstadoDocumento", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Sends the advance id, the new issue date and the new amount to
        /// spRolAnticipoNominaModificarMonto.
        /// </summary>
        public void ModificarMonto(Int32 _RolAnticipoNominaId, DateTime _FechaEmision, decimal _Monto)
        {
            // The amount is passed as decimal and the date as DateTime, so they reach
            // MySqlParameter with their own .NET types and are not converted here.
            try
            {
                Servicios<Entidades.RolAnticipoNomina> _Servicios = new Servicios<Entidades.RolAnticipoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pRolAnticipoNominaId = new MySqlParameter("_RolAnticipoNominaId", _RolAnticipoNominaId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                MySqlParameter pMonto = new MySqlParameter("_Monto", _Monto);

                Parametros.Add(pRolAnticipoNominaId);
                Parametros.Add(pFechaEmision);
                Parametros.Add(pMonto);

                // Like the other updates, the Update result is discarded and only exceptions reach
                // the caller.
                _Servicios.Update("spRolAnticipoNominaModificarMonto", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion "Modificar"


        #region "Eliminar"


        /// <summary>
        /// Removes one advance by id; the removal goes through Servicios.Update, called with the
        /// delete procedure.
        /// </summary>
        public void Eliminar(Int32 _RolAnticipoNominaId)
        {
            try
            {
                Servicios<Entidades.RolAnticipoNomina> _Servicios = new Servicios<Entidades.RolAnticipoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pRolAnticipoNominaId = new MySqlParameter("_TerceroId", _RolAnticipoNominaId);

                Parametros.Add(pRolAnticipoNominaId);

                // Nothing is returned, so a caller cannot tell here whether a matching record
                // existed.
                _Servicios.Update("spRolAnticipoNominaEliminar", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion "Eliminar"


        #region "Consultar"


        /// <summary>
        /// Fetches advances by record id; the result is a list even for one id, so callers choose
        /// the element themselves and must cope with an empty list.
        /// </summary>
        public List<Entidades.RolAnticipoNomina> Consultar(Int32 _RolAnticipoNominaId)
        {
            try
            {
                Servicios<Entidades.RolAnticipoNomina> _Servicios = new Servicios<Entidades.RolAnticipoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pRolAnticipoNominaId = new MySqlParameter("_ContratoNominaId", _RolAnticipoNominaId);

                Parametros.Add(pRolAnticipoNominaId);

                return _Servicios.Select("spRolAnticipoNominaConsultar", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Takes only a year and a month, with no contract filter, and maps rows into
        /// Clases.RolAnticipoNomina rather than the Entidades type used by the other queries.
        /// </summary>
        public List<Clases.RolAnticipoNomina> ConsultarPorPeriodoContable(Int32 _Anio, Int32 _Mes)
        {
            try
            {
                // The Servicios type argument sets the class the rows are mapped into, so it must
                // agree with the declared return type.
                Servicios<Clases.RolAnticipoNomina> _Servicios = new Servicios<Clases.RolAnticipoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pAnio = new MySqlParameter("_TerceroId", _Anio);
                MySqlParameter pMes = new MySqlParameter("_TerceroId", _Mes);

                Parametros.Add(pAnio);
                Parametros.Add(pMes);

                return _Servicios.Select("spRolAnticipoNominaConsultarPorPeriodoContable", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Finds the advances linked to one cash-book entry, identified by its LibroCajaId.
        /// </summary>
        public List<Entidades.RolAnticipoNomina> ConsultarPorLibroCaja(Int32 _LibroCajaId)
        {
            try
            {
                Servicios<Entidades.RolAnticipoNomina> _Servicios = new Servicios<Entidades.RolAnticipoNomina>();
                List<MySqlParameter> Parametros = new List<MySqlParameter>();

                MySqlParameter pLibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                Parametros.Add(pLibroCajaId);

                // The list from Select goes back to the caller unchanged.
                return _Servicios.Select("spRolAnticipoNominaConsultarPorLibroCaja", Parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion "Consultar"

    }
}
