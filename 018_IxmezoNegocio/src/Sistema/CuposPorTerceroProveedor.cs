using System;
using System.Collections.Generic;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The purchase quotas of the suppliers of a group in the fiscal year of the session.
    /// </summary>
    public class CuposPorTerceroProveedor
    {
        private CuposPorTerceroProveedor()
        {
        }

        public static CuposPorTerceroProveedor Get()
        {
            return Singleton<CuposPorTerceroProveedor>.Instancia;
        }

        /// <summary>
        /// The suppliers of the group by name, each with its quota of the fiscal year (zero where it has none yet).
        /// </summary>
        public List<CupoMaximoCompraProveedor> ConsultarOrdenNombre(int grupoTerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.CupoPorTerceroProveedor.Get().ConsultarOrdenNombre(Ixmezo.Entorno.Variables.EjercicioContable.EjercicioContableId, grupoTerceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Saves the maximum, bought and available quota and the dates of each supplier of the list, adding the quota of
        /// the fiscal year where the supplier has none.
        /// </summary>
        public void ModificarCupoPorGrupo(List<CupoMaximoCompraProveedor> cupos)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                foreach (CupoMaximoCompraProveedor cupo in cupos)
                {
                    if (cupo.Cupo_TerceroProveedorId <= 0)
                        cupo.Cupo_TerceroProveedorId = Ixmezo.Datos.Sistema.CupoPorTerceroProveedor.Get().Agregar(new Ixmezo.Entidades.Cupo_TerceroProveedor
                        { EjercicioContableId = Ixmezo.Entorno.Variables.EjercicioContable.EjercicioContableId, GrupoTerceroId = cupo.Cupo_TerceroProveedor_GrupoTerceroId, TerceroProveedorId = cupo.TerceroProveedorId });
                    Ixmezo.Datos.Sistema.CupoPorTerceroProveedor.Get().Modificar(cupo.Cupo_TerceroProveedorId, cupo.CupoMaximoCompra, cupo.CupoComprado, cupo.CupoDisponible);
                    Ixmezo.Datos.Sistema.CupoPorTerceroProveedor.Get().Modificar(cupo.Cupo_TerceroProveedorId, cupo.FechaDesde, cupo.FechaHasta);
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
