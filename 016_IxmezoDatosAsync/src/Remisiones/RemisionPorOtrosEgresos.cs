/*
 * Handles the links between a Remision and OtrosEgresos records: it adds a link and lists either
 * side by the other's id. Each method builds MySqlParameter objects from its arguments and passes
 * them, together with a stored procedure name, to Servicios<T>, where T is the entity type to
 * insert or return. Any error is rethrown as BaseDatosException, keeping only the original
 * message; its constructor rolls back a running transaction and disconnects.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Async.Remisiones
{
    public class RemisionPorOtrosEgresos
    {
        #region Constructores y destructores

        private RemisionPorOtrosEgresos() { }

        #endregion Constructores y destructores

        #region Metodos publicos

        public static RemisionPorOtrosEgresos Get()
        {
            return Singleton<RemisionPorOtrosEgresos>.Instancia;
        }


        public Int32 Agregar(Ixmezo.Entidades.Remision_OtrosEgresos _RemisionPorOtrosEgresos)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision_OtrosEgresos> _Servicio = new Servicios<Ixmezo.Entidades.Remision_OtrosEgresos>();

                // The MySqlParameter(name, value) constructor infers the parameter type from the
                // value, here the two Int32 ids.
                MySqlParameter _RemisionId = new MySqlParameter("_RemisionId", _RemisionPorOtrosEgresos.RemisionId);
                MySqlParameter _OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", _RemisionPorOtrosEgresos.OtrosEgresosId);


                return _Servicio.Insert("spRemisionPorOtrosEgresosAgregar", _RemisionPorOtrosEgresos, _RemisionId, _OtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.OtrosEgresos> ConsultarPorRemision(Int32 _RemisionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.OtrosEgresos> _Servicio = new Servicios<Ixmezo.Entidades.OtrosEgresos>();

                MySqlParameter _RemisionIdd = new MySqlParameter("_RemisionId", _RemisionId);

                // The list is typed by the Servicios type argument, OtrosEgresos, not by the link
                // entity Remision_OtrosEgresos.
                return _Servicio.Select("spRemisionPorOtrosEgresosConsultarPorRemision", _RemisionIdd);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Remision> ConsultarPorOtrosEgresos(Int32 _OtrosEgresosId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> _Servicio = new Servicios<Ixmezo.Entidades.Remision>();

                MySqlParameter _OtrosEgresosIdd = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                // Works the other way round: the OtrosEgresos id goes in and the rows come back
                // typed as Remision.
                return _Servicio.Select("spRemisionPorOtrosEgresosConsultarPorOtrosEgresos", _OtrosEgresosIdd);
            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion Metodos publicos
    }
}
