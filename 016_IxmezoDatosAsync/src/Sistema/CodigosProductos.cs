/*
 * Fetches and sets the next suggested product code for an establishment through stored procedures.
 * Get hands out the single shared instance, and the class holds no state of its own. The two
 * suggestion methods return the integer from BaseDatos.ExecuteScalarInteger, and Modificar runs a
 * procedure through Servicios.Execute. Every failure comes back as a BaseDatosException built from
 * the original message.
 */
using System;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class CodigosProductos
    {
        private CodigosProductos() { }

        public static CodigosProductos Get()
        {
            return Singleton<CodigosProductos>.Instancia;
        }


        /// <summary>
        /// Reads a suggested code for the establishment from spCodigosProductoConsultarCodigo and
        /// returns the scalar as an int.
        /// </summary>
        public int CodigoSugerido(int _EstablecimientoId)
        {
            try
            {
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return BaseDatos.Get().ExecuteScalarInteger("spCodigosProductoConsultarCodigo", EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Takes the same single parameter as CodigoSugerido and returns its integer in the same
        /// way. The two methods differ only in the stored procedure they run.
        /// </summary>
        public int CodigoSugeridoSinActualizar(int _EstablecimientoId)
        {
            try
            {
                MySqlParameter EstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return BaseDatos.Get().ExecuteScalarInteger("spCodigosProductoConsultarCodigoSinActualizar", EstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the establishment id and the code, in that order, to spCodigosProductoModificar.
        /// The Servicios instance is typed on CuentaContable, and the call returns nothing to the
        /// caller.
        /// </summary>
        public void Modificar(int _EstablecimientoId, int _Codigo)
        {
            try
            {
                Servicios<CuentaContable> servicios = new Servicios<CuentaContable>();

                MySqlParameter _ProductoId = new MySqlParameter("_ProductoId", _EstablecimientoId);
                MySqlParameter _ProductoNuevoId = new MySqlParameter("_ProductoNuevoId", _Codigo);

                servicios.Execute("spCodigosProductoModificar", _ProductoId, _ProductoNuevoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


    }
}
