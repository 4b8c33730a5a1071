using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class EjerciciosContables
    {
        private EjerciciosContables()
        {
        }

        public static EjerciciosContables Get()
        {
            return Singleton<EjerciciosContables>.Instancia;
        }

        public List<Ixmezo.Entidades.EjercicioContable> ConsultarPorEjercicio(int _Ejercicio)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarPorEjercicio(_Ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.EjercicioContable> ConsultarOrdenEjercicioDescendente()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioDescendente();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.EjercicioContable> ConsultarOrdenEjercicioAscendente()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
