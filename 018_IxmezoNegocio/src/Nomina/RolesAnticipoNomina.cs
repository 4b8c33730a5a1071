using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class RolesAnticipoNomina
    {
        private RolesAnticipoNomina()
        {
        }

        public static RolesAnticipoNomina Get()
        {
            return Singleton<RolesAnticipoNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.RolAnticipoNomina> Consultar(int contratoNominaId, int anio, int mes)
        {
            try
            {
                return Ixmezo.Datos.Nomina.RolesAnticipoNomina.Get().Consultar(contratoNominaId, anio, mes);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
