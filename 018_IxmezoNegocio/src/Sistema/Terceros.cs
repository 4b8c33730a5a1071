using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    public class Terceros
    {
        private Terceros()
        {
        }

        public static Terceros Get()
        {
            return Singleton<Terceros>.Instancia;
        }

        public List<Ixmezo.Entidades.Tercero> Consultar(int _TerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().Consultar(_TerceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoEmpleadoLike(string _Codigo)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoEmpleadoLike(_Codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoLike(tipoTercero, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoRecaudadorLike(string _Codigo)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoRecaudadorLike(_Codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarCodigoVendedorLike(string _Codigo)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarCodigoVendedorLike(_Codigo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarContactoLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarContactoLike(tipoTercero, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarContactoLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarContactoLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Tercero> ConsultarEmpresasFantasmasOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Terceros.Get().ConsultarEmpresasFantasmasOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarId(int _TerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarId(_TerceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarIdentificacionLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarIdentificacionLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarIdentificacionLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarIdentificacionLike(tipoTercero, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarNombreComercialLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreComercialLike(tipoTercero, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarNombreComercialLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreComercialLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarNombreLike(Ixmezo.Clases.TipoTercero tipoTercero, string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreLike(tipoTercero, cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarNombreLike(string cadena)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarNombreLike(cadena);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Tercero> ConsultarOrdenNombre(string _Nombre)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarOrdenNombre(_Nombre);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Tercero> ConsultarOrdenNombre(Ixmezo.Clases.TipoTercero tipoTercero)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarOrdenNombre(tipoTercero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarPorIdentificacion(string _Identificacion)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarPorIdentificacion(_Identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Tercero> ConsultarPorUsuario(int _UsuarioId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarPorUsuario(_UsuarioId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public int ConsultarRFAPorIdentificacion(string _Identificacion)
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarRFAPorIdentificacion(_Identificacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.TerceroVendedor> ConsultarVendedoresOrdenNombre()
        {
            try
            {
                return Ixmezo.Datos.Sistema.Terceros.Get().ConsultarVendedoresOrdenNombre();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
