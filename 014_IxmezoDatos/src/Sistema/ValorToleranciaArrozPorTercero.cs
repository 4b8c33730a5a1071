/*
 * Manages pairs of a ValorToleranciaArroz id and a Tercero id through stored procedures, in the
 * same shape as the PesoBascula pairing. Queries go both ways: tolerance values for one Tercero,
 * and Tercero records for a _TransformacionId. Adding and deleting only forward ids as named
 * MySqlParameter objects, with no duplicate or existence checks in this code. Access goes through
 * Get and Singleton, no state is kept between calls, and any failure is rethrown as
 * BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Sistema
{
    public class ValorToleranciaArrozPorTercero
    {
        //agregado para implementacion singleton
        private ValorToleranciaArrozPorTercero() { }
        /// <summary>
        /// The private constructor keeps other code from using new; every caller receives the
        /// instance held by the Singleton helper.
        /// </summary>
        public static ValorToleranciaArrozPorTercero Get()
        {
            return Singleton<ValorToleranciaArrozPorTercero>.Instancia;
        }
        //fin
        public List<ValorToleranciaArroz> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<ValorToleranciaArroz> servicios = new Servicios<ValorToleranciaArroz>();
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                // Returns the ValorToleranciaArroz side of the pairs for one Tercero, not the pair
                // rows.
                return servicios.Select("spValorToleranciaArrozPorTerceroConsultarPorTercero", TerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public List<Tercero> ConsultarPorTransformacion(int _TransformacionId)
        {
            try
            {
                Servicios<Tercero> servicios = new Servicios<Tercero>();
                MySqlParameter TransformacionId = new MySqlParameter("_TransformacionId", _TransformacionId);
                // Queries in the other direction: given a _TransformacionId, it returns Tercero
                // objects, so the result type differs from ConsultarPorTercero.
                return servicios.Select("spValorToleranciaArrozPorTerceroConsultarPorTransformacion", TransformacionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public void Agregar(int _ValorToleranciaArrozId, int _TerceroId)
        {
            try
            {
                Servicios<Tercero> servicios = new Servicios<Tercero>();
                MySqlParameter ValorToleranciaArrozId = new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                // The tolerance id is sent first, then the Tercero id. Execute is used, so nothing
                // is returned, and a caller needing the result has to query again.
                servicios.Execute("spValorToleranciaArrozPorTerceroAgregar", ValorToleranciaArrozId, TerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public void EliminarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<ValorToleranciaArroz> servicios = new Servicios<ValorToleranciaArroz>();
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                // Removes every pair of one Tercero in a single call, whatever tolerance values
                // they point to.
                servicios.Execute("spValorToleranciaArrozPorTerceroEliminarPorTercero", TerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public void EliminarPorValorToleranciaArroz(int _ValorToleranciaArrozId)
        {
            try
            {
                Servicios<ValorToleranciaArroz> servicios = new Servicios<ValorToleranciaArroz>();
                MySqlParameter ValorToleranciaArrozId = new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId);
                // The procedure name ends in EliminarPorTransformacion while the value sent is a
                // ValorToleranciaArroz id under _ValorToleranciaArrozId; that parameter name is
                // what has to match the procedure.
                servicios.Execute("spValorToleranciaArrozPorTerceroEliminarPorTransformacion", ValorToleranciaArrozId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int _ValorToleranciaArrozId, int _TerceroId)
        {
            try
            {
                Servicios<ValorToleranciaArroz> servicios = new Servicios<ValorToleranciaArroz>();
                MySqlParameter ValorToleranciaArrozId = new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId);
                MySqlParameter TerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                // Both ids are needed to name one pair, in the order tolerance id and then Tercero
                // id; pairs that match only one of them are left alone by this call.
                servicios.Execute("spValorToleranciaArrozPorTerceroEliminar", ValorToleranciaArrozId,TerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
