using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class CuentasContables
    {
        private CuentasContables()
        {
        }

        public static CuentasContables Get()
        {
            return Singleton<CuentasContables>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaContable> Consultar(string codigo)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaContable> Consultar(int CuentaContableId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(CuentaContableId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The accounts of a kind: group accounts, or the detail accounts that take entries (every
        /// other name of the kind).
        /// </summary>
        public List<Ixmezo.Clases.CuentaContable> ConsultarOrdenNombrePorGenero(Ixmezo.Entorno.GeneroCuentaContable genero)
        {
            return ConsultarOrdenNombrePorGenero(genero == Ixmezo.Entorno.GeneroCuentaContable.Grupo ? "Grupo" : "Detalle");
        }

        public List<Ixmezo.Clases.CuentaContable> ConsultarOrdenNombrePorGenero(string _Genero)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarOrdenNombrePorGenero(_Genero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaContable> ConsultarPorCuentaContablePadre(int _CuentaContablePadreId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarPorCuentaContablePadre(_CuentaContablePadreId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.CuentaContable> ConsultarPorNivel(int _Nivel)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ConsultarPorNivel(_Nivel);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
