/*
 * A singleton that lists payroll departments sorted by name through the data layer. Any failure
 * comes back as NegocioException with the original message only.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class DepartamentosNomina
    {
        private DepartamentosNomina()
        {
        }

        public static DepartamentosNomina Get()
        {
            return Singleton<DepartamentosNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.DepartamentoNomina> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Nomina.DepartamentosNomina.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
