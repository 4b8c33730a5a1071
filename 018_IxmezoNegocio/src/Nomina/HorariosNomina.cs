/*
 * A singleton that lists work schedules ordered by description from the data layer. Failures are
 * rethrown as NegocioException carrying just the message.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class HorariosNomina
    {
        private HorariosNomina()
        {
        }

        public static HorariosNomina Get()
        {
            return Singleton<HorariosNomina>.Instancia;
        }

        public List<Ixmezo.Entidades.HorarioNomina> ConsultarOrdenDescripcion()
        {
            try
            {
                return Ixmezo.Datos.Nomina.HorariosNomina.Get().ConsultarOrdenDescripcion();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
