/*
 * Manages numbering records that hold a Serie and a Numero for each combination of
 * _EjercicioContable, PuntoEmisionId and TipoComprobanteDiarioId, all through stored procedures
 * run by Servicios. Two types share the name NumeracionTipoComprobanteDiario, one in
 * Ixmezo.Entidades and one in Ixmezo.Clases, so every use is fully qualified. Agregar,
 * ModificarSerie and both ConsultarNumeracion methods work with the Entidades type. Consultar,
 * Modificar and the two delete methods use the Clases type. Keys travel as separate MySqlParameter
 * values, and each method apart from Get rethrows failures as BaseDatosException with the original
 * message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Async.Sistema
{

    using Ixmezo.Clases;

    public class NumeracionTiposComprobanteDiario
    {
        #region Constructor

        private NumeracionTiposComprobanteDiario() { }

        /// <summary>
        /// Returns the instance held by
        /// Singleton&lt;NumeracionTiposComprobanteDiario&gt;.Instancia. The private constructor
        /// keeps outside code from creating others.
        /// </summary>
        public static NumeracionTiposComprobanteDiario Get()
        {
            return Singleton<NumeracionTiposComprobanteDiario>.Instancia;
        }


        #endregion

        #region Métodos Generales


        /// <summary>
        /// The year is not read from the entity; it comes from the separate _EjercicioContable
        /// argument. PuntoEmisionId, TipoComprobanteDiarioId, Serie and Numero come from the
        /// object. Insert gets the object plus these five parameters, and its int result is
        /// returned.
        /// </summary>
        public int Agregar(int _EjercicioContable, Ixmezo.Entidades.NumeracionTipoComprobanteDiario _NumeracionTipoComprobanteDiario)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.NumeracionTipoComprobanteDiario>();
                MySqlParameter pEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _NumeracionTipoComprobanteDiario.PuntoEmisionId);
                MySqlParameter pTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _NumeracionTipoComprobanteDiario.TipoComprobanteDiarioId);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _NumeracionTipoComprobanteDiario.Serie);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _NumeracionTipoComprobanteDiario.Numero);                

                return servicios.Insert("spNumeracionTipoComprobanteDiarioAgregar", _NumeracionTipoComprobanteDiario, pEjercicioContable, pPuntoEmisionId, pTipoComprobanteDiarioId, pSerie, pNumero);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Filters by year and PuntoEmisionId only, with no voucher type parameter. The rows come
        /// back typed as the Ixmezo.Clases class, not as the entity that Agregar takes.
        /// </summary>
        public List<Ixmezo.Clases.NumeracionTipoComprobanteDiario> Consultar(int _EjercicioContable, int _PuntoEmisionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.NumeracionTipoComprobanteDiario> servicios = new Servicios<Ixmezo.Clases.NumeracionTipoComprobanteDiario>();
                MySqlParameter pEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                return servicios.Select("spNumeracionTipoComprobanteDiarioConsultar", pEjercicioContable, pPuntoEmisionId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sends the year together with the emission point, so each call names exactly one
        /// _EjercicioContable.
        /// </summary>
        public void EliminarPorPuntoEmision(int _EjercicioContable, int _PuntoEmisionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.NumeracionTipoComprobanteDiario> servicios = new Servicios<Ixmezo.Clases.NumeracionTipoComprobanteDiario>();
                MySqlParameter pEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                servicios.Execute("spNumeracionTipoComprobanteDiarioEliminarPorPuntoEmision", pEjercicioContable, pPuntoEmisionId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public void EliminarPorTipoComprobanteDiario(int _EjercicioContable, int _TipoComprobanteDiarioId)
        {
            try
            {
                Servicios<Ixmezo.Clases.NumeracionTipoComprobanteDiario> servicios = new Servicios<Ixmezo.Clases.NumeracionTipoComprobanteDiario>();
                MySqlParameter pEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter pTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                // The procedure name ends in EliminarPorTipoComprobante, which is shorter than the
                // method name. Renaming either side must keep this exact string in step with the
                // database.
                servicios.Execute("spNumeracionTipoComprobanteDiarioEliminarPorTipoComprobante", pEjercicioContable, pTipoComprobanteDiarioId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        /// <summary>
        /// Only the record id, Serie and Numero are sent, and Update receives these parameters
        /// without the entity object, unlike the Modificar methods in the sibling classes. Year,
        /// emission point and voucher type are not passed, so this method cannot change them.
        /// </summary>
        public void Modificar(Ixmezo.Clases.NumeracionTipoComprobanteDiario _NumeracionDocumentos)
        {
            try
            {
                Servicios<Ixmezo.Clases.NumeracionTipoComprobanteDiario> servicios = new Servicios<Ixmezo.Clases.NumeracionTipoComprobanteDiario>();
                MySqlParameter pNumeracionTipoComprobanteDiarioId = new MySqlParameter("_NumeracionTipoComprobanteDiarioId", _NumeracionDocumentos.NumeracionTipoComprobanteDiarioId);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _NumeracionDocumentos.Serie);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _NumeracionDocumentos.Numero);
                servicios.Update("spNumeracionTipoComprobanteDiarioModificar", pNumeracionTipoComprobanteDiarioId, pSerie, pNumero);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Changes one record's Serie by its id and does not pass Numero. The Servicios here is
        /// typed on the Entidades class, whereas Modificar uses the Clases one.
        /// </summary>
        public void ModificarSerie(int _NumeracionTipoComprobanteDiarioId, string _Serie)
        {
            try
            {
                new Servicios<Ixmezo.Entidades.NumeracionTipoComprobanteDiario>().Update("spNumeracionTipoComprobanteDiarioModificarSerie",
                    new MySqlParameter("_NumeracionTipoComprobanteDiarioId", _NumeracionTipoComprobanteDiarioId), new MySqlParameter("_Serie", _Serie));
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Filters on three keys, sent in this order: year, voucher type and emission point. It
        /// returns Entidades objects.
        /// </summary>
        public List<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> ConsultarNumeracion(int _EjercicioContable, int _TipoComprobanteDiarioId, int _PuntoEmisionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.NumeracionTipoComprobanteDiario>();
                MySqlParameter pEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter pTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                return servicios.Select("spNumeracionTipoComprobanteDiarioConsultarNumeracion", pEjercicioContable, pTipoComprobanteDiarioId, pPuntoEmisionId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }

        }


        /// <summary>
        /// Takes the same three keys as ConsultarNumeracion but calls
        /// spNumeracionTipoComprobanteDiarioConsultarSinActualizar instead. Any difference in the
        /// rows returned comes from that procedure, not from this method.
        /// </summary>
        public List<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> ConsultarNumeracionSinActualizar(int _EjercicioContable, int _TipoComprobanteDiarioId, int _PuntoEmisionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.NumeracionTipoComprobanteDiario>();
                MySqlParameter pEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter pTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                return servicios.Select("spNumeracionTipoComprobanteDiarioConsultarSinActualizar", pEjercicioContable, pTipoComprobanteDiarioId, pPuntoEmisionId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }

        }

        #endregion

    }
}
