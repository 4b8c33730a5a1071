using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The main menu: modules, their groups of options and the options.
    /// </summary>
    public class Menus
    {
        private Menus()
        {
        }

        public static Menus Get()
        {
            return Singleton<Menus>.Instancia;
        }

        public List<Ixmezo.Entidades.Menu> Consultar(int menuId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().Consultar(menuId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarModulos()
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarModulos();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarGruposOpciones(int moduloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarGrupoOpciones(moduloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarGruposOpcionesActivas(int moduloId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarGrupoOpcionesActivas(moduloId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarOpciones(int grupoOpcionesId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarOpciones(grupoOpcionesId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Menu> ConsultarOpcionesActivas(int grupoOpcionesId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarOpcionesActivas(grupoOpcionesId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The option a menu entry opens: its form, assembly file and parameters.
        /// </summary>
        public Ixmezo.Clases.OpcionMenu ConsultarOpcion(int menuId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.Menus.Get().ConsultarOpcion(menuId)[0];
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
