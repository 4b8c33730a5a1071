using System;
using System.Collections.Generic;

using Ixmezo.Entidades;

/// <summary>
/// Clase CupoPorTipoOrdenProduccionPorTerceroProveedorDatos
/// </summary>
namespace Ixmezo.Datos.ZON.Sistema
{
    public class CupoPorTipoOrdenProduccionPorTerceroProveedor
    {
        /// <summary>
        /// Constructor privado de clase
        /// </summary>
        private CupoPorTipoOrdenProduccionPorTerceroProveedor() { }

        /// <summary>
        /// Obtiene instancia estática de la clase
        /// </summary>
        /// <returns>Instancia estática del objeto</returns>
        public static CupoPorTipoOrdenProduccionPorTerceroProveedor Get()
        {
            return Singleton<CupoPorTipoOrdenProduccionPorTerceroProveedor>.Instancia;
        }

        /// <summary>
        /// Consultar Cupo por Tipo de Orden de Producción por Tercero Proveedor
        /// </summary>
        /// <param name="_Ejercicio">Ejercicio</param>
        /// <param name="_Identificacion">Identificacion</param>
        /// <param name="_TipoOrdenProduccionId">TipoOrdenProduccionId</param>
        /// <returns>Lista de Cupo_TipoOrdenProduccion_TerceroProveedor</returns>
        public List<Cupo_TipoOrdenProduccion_TerceroProveedor> ConsultarPorTerceroProveedor(int _Ejercicio, String _Identificacion, int _TipoOrdenProduccionId)
        {
            try
            {
                Servicios<Cupo_TipoOrdenProduccion_TerceroProveedor> Servicios = new Servicios<Cupo_TipoOrdenProduccion_TerceroProveedor>();

                MySql.Data.MySqlClient.MySqlParameter _EjercicioContableId = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _Ejercicio);
                MySql.Data.MySqlClient.MySqlParameter _GrupoTerceroId = new MySql.Data.MySqlClient.MySqlParameter("_Identificacion", _Identificacion);
                MySql.Data.MySqlClient.MySqlParameter _TerceroId = new MySql.Data.MySqlClient.MySqlParameter("_TipoOrdenProduccionId", _TipoOrdenProduccionId);

                return Servicios.Select("spCupoPorTipoOrdenPorProveedorConsultarPorIdentificacion", _EjercicioContableId, _GrupoTerceroId, _TerceroId);

            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }
    }
}
