using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Establecimientos
    {
        private Establecimientos()
        {
        }

        public static Establecimientos Get()
        {
            return Singleton<Establecimientos>.Instancia;
        }

        public List<Ixmezo.Entidades.Establecimiento> ConsultarOrdenCodigo(int _EmpresaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(_EmpresaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Establecimiento> ConsultarOrdenCodigo(string db, int _EmpresaId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Establecimientos.Get().ConsultarOrdenCodigo(db, _EmpresaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
