/*
 * Handles the suggested codes for third parties (terceros) of an establishment through stored
 * procedures. It has the same shape as the product-code class and adds a Consultar that lists
 * CodigoTercero rows. The shared instance comes from Get, and there are no fields, so the methods
 * depend on nothing but their arguments. Each data method wraps any exception in a
 * BaseDatosException that carries the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class CodigosTerceros
    {
        private CodigosTerceros() { }

        public static CodigosTerceros Get()
        {
            return Singleton<CodigosTerceros>.Instancia;
        }


        /// <summary>
        /// Returns the integer scalar from spCodigosTerceroConsultarCodigo for the given
        /// establishment.
        /// </summary>
        public int CodigoSugerido(int _EstablecimientoId)
        {
            try
            {
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return BaseDatos.Get().ExecuteScalarInteger("spCodigosTerceroConsultarCodigo", EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Uses the same input and return path as CodigoSugerido, but runs
        /// spCodigosTerceroConsultarCodigoSinActualizar.
        /// </summary>
        public int CodigoSugeridoSinActualizar(int _EstablecimientoId)
        {
            try
            {
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return BaseDatos.Get().ExecuteScalarInteger("spCodigosTerceroConsultarCodigoSinActualizar", EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Returns the CodigoTercero list that Select builds from spCodigosTerceroConsultar for one
        /// establishment.
        /// </summary>
        public List<CodigoTercero> Consultar(int _EstablecimientoId)
        {
            try
            {
                Servicios<CodigoTercero> servicios = new Servicios<CodigoTercero>();
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return servicios.Select("spCodigosTerceroConsultar", EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Passes the establishment id first and the code second to spCodigosTerceroModificar
        /// through Execute. No result is returned, so success is signalled only by the absence of a
        /// BaseDatosException.
        /// </summary>
        public void Modificar(int _EstablecimientoId, int _Codigo)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();

                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", _EstablecimientoId);
                MySqlParameter _TerceroNuevoId = new MySqlParameter("_TerceroNuevoId", _Codigo);

                servicios.Execute("spCodigosTerceroModificar", _TerceroId, _TerceroNuevoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


    }
}
