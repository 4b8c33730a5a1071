using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class Remisiones
    {
        private Remisiones()
        {
        }

        public static Remisiones Get()
        {
            return Singleton<Remisiones>.Instancia;
        }

        public List<Ixmezo.Entidades.Remision> Consultar(int _RemisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().Consultar(_RemisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Entidades.Remision> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
