/*
 * Business-layer facade over the link between third parties and third-party groups. Each method
 * forwards to Ixmezo.Datos.Sistema.TercerosPorGrupoTercero and rethrows any failure as
 * NegocioException, which carries only the original message. The lookups return linked rows by
 * group or by third party, in several orders. Two of them search for third parties not yet linked,
 * using a name pattern built here. Agregar and Eliminar wrap their single data call between
 * IniciarTransaccion and ConfirmarTransaccion, passing back the flag the first call returned.
 */
using System;
using System.Collections.Generic;
namespace Ixmezo.Negocio.Sistema
{
    public class TercerosPorGrupoTercero
    {
        /// <summary>
        /// Private, so instances come only from Get, which returns the one kept by
        /// Singleton&lt;TercerosPorGrupoTercero&gt;.
        /// </summary>
        private TercerosPorGrupoTercero()
        {
        }
        public static TercerosPorGrupoTercero Get()
        {
            return Singleton<TercerosPorGrupoTercero>.Instancia;
        }

        /// <summary>
        /// Consulta el registro con el id indicado.
        /// </summary>
        public  Ixmezo.Entidades.Tercero_GrupoTercero Consultar(Int32 terceroPorGrupoTerceroId)
        {
            try
            {
                // Only the first row of the data layer list is returned. An id with no row raises
                // an index error that reaches the caller as NegocioException.
                return Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().Consultar(terceroPorGrupoTerceroId)[0];
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }

        }


        public List<Ixmezo.Clases.TerceroPorGrupoTercero> ConsultarPorGrupoTercero(int grupoTerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTercero(grupoTerceroId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }

        }

        public List<Ixmezo.Entidades.GrupoTercero> ConsultarPorTercero(int terceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorTercero(terceroId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }


        /// <summary>
        /// This overload also passes grupoTerceroId; orden goes through unchanged in both
        /// overloads.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarPorGrupoTerceroNoRelacionados(int orden, int grupoTerceroId, string nombre)
        {
            try
            {
                //El asterico lo reemplazo con % por consistencia con SQLServer
                nombre = nombre.Replace("*", "%") + "%";
                // The pattern sent is the name with each * turned into % plus a trailing %:
                // "ju*rez" becomes "ju%rez%" and an empty name becomes "%". A null name throws
                // before the data call and surfaces as NegocioException.
                return Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroNoRelacionados(orden, grupoTerceroId, nombre);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }

        }


        /// <summary>
        /// Overload without a group id. Which third parties count as not related is decided by the
        /// data layer; the name pattern is built the same way as above.
        /// </summary>
        public List<Ixmezo.Entidades.Tercero> ConsultarPorGrupoTerceroNoRelacionados(int orden, string nombre)
        {
            try
            {

                //El asterico lo reemplazo con % por consistencia con SQLServer
                nombre = nombre.Replace("*", "%") + "%";
                return Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroNoRelacionados(orden,nombre);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }

        }



        /// <summary>
        /// The three ordered group lookups differ only in the data layer method they call, named
        /// for code, identification or name order.
        /// </summary>
        public List<Ixmezo.Clases.TerceroPorGrupoTercero> ConsultarPorGrupoTerceroOrdenCodigo(int grupoTerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroOrdenCodigo(grupoTerceroId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public List<Ixmezo.Clases.TerceroPorGrupoTercero> ConsultarPorGrupoTerceroOrdenIdentificacion(int grupoTerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroOrdenIdentificacion(grupoTerceroId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }
        public List<Ixmezo.Clases.TerceroPorGrupoTercero> ConsultarPorGrupoTerceroOrdenNombre(int grupoTerceroId)
        {
            try
            {
                return Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorGrupoTerceroOrdenNombre(grupoTerceroId);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }
        }

        public void Agregar(int terceroId, int grupoTerceroId)
        {
            try
            {
                // No duplicate or id check is made here; the link entity is filled with the two
                // ids and inserted inside the transaction.
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                Ixmezo.Entidades.Tercero_GrupoTercero terceroGrupoTercero = new Ixmezo.Entidades.Tercero_GrupoTercero();
                terceroGrupoTercero.TerceroId = terceroId;
                terceroGrupoTercero.GrupoTerceroId = grupoTerceroId;

                Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().Agregar(terceroGrupoTercero);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }


        }

        public void Eliminar(int permiso_ModuloId)
        {
            try
            {
                bool iniciado = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                // The parameter keeps the name permiso_ModuloId and is passed unchanged to the
                // data layer Eliminar of TercerosPorGrupoTercero.
                Ixmezo.Datos.Sistema.TercerosPorGrupoTercero.Get().Eliminar(permiso_ModuloId);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciado);
            }
            catch (Exception e)
            {
                throw new NegocioException(e.Message);
            }


        }
    }
}
