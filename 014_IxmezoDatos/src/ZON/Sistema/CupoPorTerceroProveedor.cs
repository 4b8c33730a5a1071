using System;
using System.Collections.Generic;

using Ixmezo.Entidades;

/// <summary>
/// Clase CupoPorTerceroProveedorDatos
/// </summary>
namespace Ixmezo.Datos.ZON.Sistema
{
    public class CupoPorTerceroProveedor
    {
        /// <summary>
        /// Constructor privado de clase
        /// </summary>
        private CupoPorTerceroProveedor() { }

        /// <summary>
        /// Obtiene instancia estática de la clase
        /// </summary>
        /// <returns>Instancia estática del objeto</returns>
        public static CupoPorTerceroProveedor Get()
        {
            return Singleton<CupoPorTerceroProveedor>.Instancia;
        }

        /// <summary>
        /// Consultar Cupo por Tercero Proveedor
        /// </summary>
        /// <param name="_EjercicioContableId">EjercicioContableId</param>
        /// <param name="_GrupoTerceroId">GrupoTerceroId</param>
        /// <param name="_Identificacion">Identificacion</param>
        /// <returns>Lista de Cupo_TerceroProveedor</returns>
        public List<Cupo_TerceroProveedor> ConsultarPorTerceroProveedor(int _EjercicioContableId, int _GrupoTerceroId, String _Identificacion)
        {
            try
            {
                Servicios<Cupo_TerceroProveedor> Servicios = new Servicios<Cupo_TerceroProveedor>();

                MySql.Data.MySqlClient.MySqlParameter _EjercicioContableIdP = new MySql.Data.MySqlClient.MySqlParameter("_EjercicioContableId", _EjercicioContableId);
                MySql.Data.MySqlClient.MySqlParameter _GrupoTerceroIdP = new MySql.Data.MySqlClient.MySqlParameter("_GrupoTerceroId", _GrupoTerceroId);
                MySql.Data.MySqlClient.MySqlParameter _IdentificacionP = new MySql.Data.MySqlClient.MySqlParameter("_Identificacion", _Identificacion);

                return Servicios.Select("spCupoPorTerceroProveedorConsultarPorTerceroPorGrupo", _EjercicioContableIdP, _GrupoTerceroIdP, _IdentificacionP);

            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }
    }
}
