/*
 * Maintains the links between rice tolerance values and third parties through stored procedures.
 * It reads in both directions, giving the tolerance values of a third party and the third parties
 * of a transformation. It adds a single link and deletes links by third party, by tolerance value
 * or by the exact pair. Each method builds a fresh Servicios and parameter array per call and
 * turns any exception into a BaseDatosException carrying just the message. The class has no
 * fields, so the instance from Get holds no state.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Tercero = Ixmezo.Entidades.Tercero;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ValorToleranciaArrozPorTercero
    {
        /// <summary>
        /// The empty private constructor means callers obtain the instance only through Get.
        /// </summary>
        private ValorToleranciaArrozPorTercero()
        {
        }
        /// <summary>
        /// Instancia única de la clase
        /// </summary>
        public static ValorToleranciaArrozPorTercero Get()
        {
            return Singleton<ValorToleranciaArrozPorTercero>.Instancia;
        }
        /// <summary>
        /// Consulta  por id de tercero
        /// </summary>
        /// <param name="_TerceroId">Id del tercero</param>
        /// <returns>Lista</returns>
        public List<ValorToleranciaArroz> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                var _Servicios = new Servicios<ValorToleranciaArroz>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_TerceroId", _TerceroId)
                };
                // The result type is ValorToleranciaArroz, so each row describes a tolerance value
                // linked to the given third party.
                return _Servicios.Select("spValorToleranciaArrozPorTerceroConsultarPorTercero", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta  por id de una Transformacion
        /// </summary>
        /// <param name="_TransformacionId">Id  de la transfomacion</param>
        /// <returns>Lista</returns>
        public List<Tercero> ConsultarPorTransformacion(int _TransformacionId)
        {
            try
            {
                // Here the list holds Tercero rows, the reverse direction of ConsultarPorTercero.
                var _Servicios = new Servicios<Tercero>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_TransformacionId", _TransformacionId)
                };
                return _Servicios.Select("spValorToleranciaArrozPorTerceroConsultarPorTransformacion", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agregar valor de tolerancia por tercero
        /// </summary>
        /// <param name="_ValorToleranciaArrozId">Id del valor de tolerancia</param>
        /// <param name="_TerceroId">Id del tercero</param>
        public void Agregar(int _ValorToleranciaArrozId, int _TerceroId)
        {
            try
            {
                var _Servicios = new Servicios<Tercero>();
                var _Parametros = new[]{
                    new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId),
                    new MySqlParameter("_TerceroId", _TerceroId)
                };
                // Execute is used rather than Insert, so the caller gets no value back and learns
                // of a failure only through the exception.
                _Servicios.Execute("spValorToleranciaArrozPorTerceroAgregar", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Eliminar valores por id de tercero
        /// </summary>
        /// <param name="_TerceroId">Id del tercero</param>
        public void EliminarPorTercero(int _TerceroId)
        {
            try
            {
                var _Servicios = new Servicios<ValorToleranciaArroz>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_TerceroId", _TerceroId)
                };
                // Removes every link the procedure matches for that third party, whatever the
                // tolerance value.
                _Servicios.Execute("spValorToleranciaArrozPorTerceroEliminarPorTercero", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by tolerance value id, the counterpart of EliminarPorTercero for the other side
        /// of the link.
        /// </summary>
        public void EliminarPorValorToleranciaArroz(int _ValorToleranciaArrozId)
        {
            try
            {
                var _Servicios = new Servicios<ValorToleranciaArroz>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId)
                };
                _Servicios.Execute("spValorToleranciaArrozPorTerceroEliminarPorTransformacion", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eliminar valores por id de valor de tolerancia y por id de tercero
        /// </summary>
        /// <param name="_ValorToleranciaArrozId">Id del valor de tolerancia</param>
        /// <param name="_TerceroId">Id del tercero</param>
        public void Eliminar(int _ValorToleranciaArrozId, int _TerceroId)
        {
            try
            {
                var _Servicios = new Servicios<ValorToleranciaArroz>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId),
                    new MySqlParameter("_TerceroId", _TerceroId)
                };
                // Both ids are sent, so only the link for that exact pair is targeted, unlike the
                // two single-id deletes above.
                _Servicios.Execute("spValorToleranciaArrozPorTerceroEliminar", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
