using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class RolesPagoNomina
    {
        private RolesPagoNomina()
        {
        }

        public static RolesPagoNomina Get()
        {
            return Singleton<RolesPagoNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.RolPagoNomina> Consultar(int _RolPagoNominaId)
        {
            try
            {
                return Ixmezo.Datos.Nomina.RolesPagoNomina.Get().Consultar(_RolPagoNominaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
