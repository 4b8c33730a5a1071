using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Nomina
{
    public class ContratosNomina
    {
        private ContratosNomina()
        {
        }

        public static ContratosNomina Get()
        {
            return Singleton<ContratosNomina>.Instancia;
        }



        public List<Ixmezo.Entidades.ContratoNomina> ConsultarPorNumeroArchivoAsistencia(int _NumeroArchivoAsistencia)
        {
            try
            {
                return Ixmezo.Datos.Nomina.ContratosNomina.Get().ConsultarPorNumeroArchivoAsistencia(_NumeroArchivoAsistencia);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        public List<Ixmezo.Clases.ContratoNomina> ConsultarActivos()
        {
            try
            {
                return Ixmezo.Datos.Nomina.ContratosNomina.Get().ConsultarActivos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
