using System;

using Ixmezo.Clases;

using Ixmezo.Datos.Sistema;

/// <summary>
/// Clase TerceroProveedorDatos
/// </summary>
namespace Ixmezo.Datos.ZON.Sistema
{
    public class TerceroProveedor
    {
        /// <summary>
        /// Constructor privado de clase
        /// </summary>
        private TerceroProveedor() { }

        /// <summary>
        /// Obtiene instancia estática de la clase
        /// </summary>
        /// <returns>Instancia estática del objeto</returns>
        public static TerceroProveedor Get()
        {
            return Singleton<TerceroProveedor>.Instancia;
        }

        /// <summary>
        /// Consultar cantidad anual de compra por tercero
        /// </summary>
        /// <param name="_Identificacion">Identificacion</param>
        /// <param name="_Anio">Año</param>
        /// <returns>Cantidad anual de compra</returns>
        public decimal ConsultarCantidadAnualCompraPorTercero(String _Identificacion, int _Anio)
        {
            try
            {
                Servicios<CupoMaximoCompraProveedor> Servicios = new Servicios<CupoMaximoCompraProveedor>();

                MySql.Data.MySqlClient.MySqlParameter _IdentificacionP = new MySql.Data.MySqlClient.MySqlParameter("_Identificacion", _Identificacion);
                MySql.Data.MySqlClient.MySqlParameter _AnioP = new MySql.Data.MySqlClient.MySqlParameter("_Anio", _Anio);

                return Ixmezo.Datos.BaseDatos.Get().ExecuteScalarDecimal("spTercerosProveedoresConsultarCantidadAnualCompraPorCedula", _IdentificacionP, _AnioP);

            }
            catch (Exception Exception)
            {
                throw new BaseDatosException(Exception.Message);
            }
        }

    }
}
