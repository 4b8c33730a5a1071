/*
 * A singleton that returns payroll positions sorted by name from the data layer. Any exception is
 * rethrown as NegocioException with only its message, so the inner exception is not kept.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class CargosNomina
    {
        private CargosNomina()
        {
        }

        public static CargosNomina Get()
        {
            return Singleton<CargosNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.CargoNomina> ConsultarOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Nomina.CargosNomina.Get().ConsultarOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
