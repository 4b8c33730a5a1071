/*
 * Manages pairs of a ValorToleranciaArroz id and a PesoBascula id through stored procedures. The
 * methods list the tolerance values of one PesoBascula, add one pair, or delete one pair or every
 * pair on either side. They only forward ids as named MySqlParameter objects. This code does not
 * check for missing or duplicate pairs, so those cases rest with the procedures. Access goes
 * through Get and Singleton, nothing is kept between calls, and any failure is rethrown as
 * BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Datos;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Sistema
{
    public class ValorToleranciaArrozPorPesoBascula
    {
        //agregado para implementacion singleton
        private ValorToleranciaArrozPorPesoBascula() { }
        /// <summary>
        /// The private constructor keeps other code from using new; callers get the instance held
        /// by the Singleton helper.
        /// </summary>
        public static ValorToleranciaArrozPorPesoBascula Get()
        {
            return Singleton<ValorToleranciaArrozPorPesoBascula>.Instancia;
        }
        //fin
        public List<ValorToleranciaArroz> ConsultarPorPesoBascula(int _PesoBasculaId)
        {
            try
            {
                Servicios<ValorToleranciaArroz> servicios = new Servicios<ValorToleranciaArroz>();
                MySqlParameter PesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // Returns ValorToleranciaArroz objects, the tolerance side of the pairs, rather
                // than the pair rows themselves.
                return servicios.Select("spValorToleranciaArrozPorPesoBasculaConsultarPorPesoBascula", PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public void Agregar(int _ValorToleranciaArrozId, int _PesoBasculaId)
        {
            try
            {
                Servicios<PesoBascula> servicios = new Servicios<PesoBascula>();
                MySqlParameter ValorToleranciaArrozId = new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId);
                MySqlParameter PesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // The tolerance id is sent first, then the PesoBascula id. Unlike the Agregar
                // methods that call Insert, nothing is returned, so a caller needing the new row
                // has to query again.
                servicios.Execute("spValorToleranciaArrozPorPesoBasculaAgregar", ValorToleranciaArrozId, PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        public void EliminarPorPesoBascula(int _PesoBasculaId)
        {
            try
            {
                Servicios<ValorToleranciaArroz> servicios = new Servicios<ValorToleranciaArroz>();
                MySqlParameter PesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // Removes every pair of one PesoBascula in a single call; together with the next
                // two methods it gives three delete scopes.
                servicios.Execute("spValorToleranciaArrozPorPesoBasculaEliminarPorPesoBascula", PesoBasculaId);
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
                // ValorToleranciaArroz id; the parameter name _ValorToleranciaArrozId is what has
                // to match.
                servicios.Execute("spValorToleranciaArrozPorPesoBasculaEliminarPorTransformacion", ValorToleranciaArrozId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int _ValorToleranciaArrozId, int _PesoBasculaId)
        {
            try
            {
                Servicios<ValorToleranciaArroz> servicios = new Servicios<ValorToleranciaArroz>();
                MySqlParameter ValorToleranciaArrozId = new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId);
                MySqlParameter PesoBasculaId = new MySqlParameter("_PesoBasculaId", _PesoBasculaId);
                // Both ids are needed to name one pair, sent as the tolerance id first and then
                // the PesoBascula id.
                servicios.Execute("spValorToleranciaArrozPorPesoBasculaEliminar", ValorToleranciaArrozId,PesoBasculaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
