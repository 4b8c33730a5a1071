using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Data access for the links between rice tolerance values and scale weighings. Every failure
    /// reaches callers as BaseDatosException.
    /// </summary>
    public class ValorToleranciaArrozPorPesoBascula
    {
        /// <summary>
        /// The constructor is private, so callers reach the class only through Get.
        /// </summary>
        private ValorToleranciaArrozPorPesoBascula()
        {
        }
        /// <summary>
        /// Instancia única de la clase
        /// </summary>
        public static ValorToleranciaArrozPorPesoBascula Get()
        {
            return Singleton<ValorToleranciaArrozPorPesoBascula>.Instancia;
        }
        /// <summary>
        /// Consulta  por id de un peso de báscula
        /// </summary>
        /// <param name="_PesoBasculaId">Id del peso de báscula</param>
        /// <returns>Lista</returns>
        public List<ValorToleranciaArroz> ConsultarPorPesoBascula(int _PesoBasculaId)
        {
            try
            {
                var _Servicios = new Servicios<ValorToleranciaArroz>();
                // Each MySqlParameter name must match the parameter name the stored procedure
                // declares.
                var _Parametros = new[]
                {
                    new MySqlParameter("_PesoBasculaId", _PesoBasculaId)
                };
                return _Servicios.Select("spValorToleranciaArrozPorPesoBasculaConsultarPorPesoBascula", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Agregar valor de tolerancia por peso de báscula
        /// </summary>
        /// <param name="_ValorToleranciaArrozId">Id del valor de tolerancia</param>
        /// <param name="_PesoBasculaId">Id del peso de báscula</param>
        public void Agregar(int _ValorToleranciaArrozId, int _PesoBasculaId)
        {
            try
            {
                var _Servicios = new Servicios<PesoBascula>();
                var _Parametros = new[]{
                    new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId),
                    new MySqlParameter("_PesoBasculaId", _PesoBasculaId)
                };
                _Servicios.Execute("spValorToleranciaArrozPorPesoBasculaAgregar", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eliminar valores por id de peso de bascula
        /// </summary>
        /// <param name="_PesoBasculaId">Id del peso de báscula</param>
        public void EliminarPorPesoBascula(int _PesoBasculaId)
        {
            try
            {
                var _Servicios = new Servicios<ValorToleranciaArroz>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_PesoBasculaId", _PesoBasculaId)
                };
                _Servicios.Execute("spValorToleranciaArrozPorPesoBasculaEliminarPorPesoBascula", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes every weighing link that points to the given tolerance value, across all
        /// weighings.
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
                // This procedure name ends in "PorTransformacion" even though the argument is a
                // tolerance value id. Keep the name as it is, because it must match the database
                // object.
                _Servicios.Execute("spValorToleranciaArrozPorPesoBasculaEliminarPorTransformacion", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Eliminar valores por id de valor de tolerancia y por id de peso de bascula
        /// </summary>
        /// <param name="_ValorToleranciaArrozId">Id del valor de tolerancia</param>
        /// <param name="_PesoBasculaId">Id del peso de báscula</param>
        public void Eliminar(int _ValorToleranciaArrozId, int _PesoBasculaId)
        {
            try
            {
                var _Servicios = new Servicios<ValorToleranciaArroz>();
                var _Parametros = new[]
                {
                    new MySqlParameter("_ValorToleranciaArrozId", _ValorToleranciaArrozId),
                    new MySqlParameter("_PesoBasculaId", _PesoBasculaId)
                };
                _Servicios.Execute("spValorToleranciaArrozPorPesoBasculaEliminar", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
