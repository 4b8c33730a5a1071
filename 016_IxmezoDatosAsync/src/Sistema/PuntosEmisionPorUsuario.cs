/*
 * Manages which emission points are assigned to a user, through stored procedures for update,
 * insert, lookups and deletes. Get hands out the shared instance, and the class has no fields.
 * ConsultarPorUsuario and EliminarPorUsuario each have two overloads: one keyed on the user id
 * alone, and one that narrows to a single establishment by taking _EstablecimientoId first. The
 * one-argument query returns PuntoEmision rows, while the two-argument query returns
 * PuntoEmision_Usuario rows, so the overload chosen also changes the element type. Database errors
 * surface as BaseDatosException carrying the original message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class PuntosEmisionPorUsuario
    {
        #region Constructores

        PuntosEmisionPorUsuario() { }

        #endregion

        #region Metodos Estaticos

        public static PuntosEmisionPorUsuario Get()
        {
            return Singleton<PuntosEmisionPorUsuario>.Instancia;
        }

        #endregion

        #region Modificar

        /// <summary>
        /// Reads eight ids from the entity, starting with PuntoEmision_UsuarioId, and passes them
        /// with the procedure name to Servicios.Update.
        /// </summary>
        public void Modificar(PuntoEmision_Usuario _PuntoEmisionPorUsuario)
        {
            try
            {
                var servicios = new Servicios<PuntoEmision_Usuario>();
                var oCodigo = new MySqlParameter("_Codigo", _PuntoEmisionPorUsuario.PuntoEmision_UsuarioId);
                var oPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionPorUsuario.PuntoEmisionVentaFacturaId);
                var oPuntoEmisionNCId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionPorUsuario.PuntoEmisionVentaNotaCreditoId);
                var oPuntoEmisionNDId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionPorUsuario.PuntoEmisionVentaNotaDebitoId);
                var oPECLId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionPorUsuario.PuntoEmisionCompraLiquidacionId);
                var oPEGId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionPorUsuario.PuntoEmisionRemisionesGuiaId);
                var oPECIId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionPorUsuario.PuntoEmisionComprobanteIngresoId);
                var oPECEId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionPorUsuario.PuntoEmisionComprobanteEgresoId);

                servicios.Update
                (
                    "spPuntoEmisionPorUsuarioModificar",
                    oCodigo, oPuntoEmisionId, oPuntoEmisionNCId, oPuntoEmisionNDId,
                    oPECLId, oPEGId, oPECIId, oPECEId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Agregar

        /// <summary>
        /// Sends PuntoEmisionId and UsuarioId taken from the entity and returns the int produced by
        /// Servicios.Insert, which also receives the entity.
        /// </summary>
        public int Agregar(PuntoEmision_Usuario _PuntoEmisionPorUsuario)
        {
            try
            {
                var servicios = new Servicios<PuntoEmision_Usuario>();
                var oCodigo = new MySqlParameter("_Codigo", _PuntoEmisionPorUsuario.PuntoEmisionId);
                var oNombre = new MySqlParameter("_Nombre", _PuntoEmisionPorUsuario.UsuarioId);

                return servicios.Insert
                (
                    "spPuntoEmisionPorUsuarioAgregar",
                    _PuntoEmisionPorUsuario,
                    oCodigo, oNombre
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region ConsultarPorUsuario

        /// <summary>
        /// Returns the user's emission points with no establishment filter, typed as PuntoEmision
        /// rather than as the link entity.
        /// </summary>
        public List<PuntoEmision> ConsultarPorUsuario(int _UsuarioId)
        {
            try
            {
                var servicios = new Servicios<PuntoEmision>();
                var oUsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);

                return servicios.Select
                (
                    "spPuntoEmisionPorUsuarioConsultarPorUsuario",
                    oUsuarioId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region EliminarPorUsuario

        /// <summary>
        /// Removes the user's assignments with no establishment filter; the two-argument overload
        /// further down narrows the delete to one establishment.
        /// </summary>
        public void EliminarPorUsuario(int _UsuarioId)
        {
            try
            {
                var servicios = new Servicios<PuntoEmision>();
                var oUsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
                servicios.Execute
                (
                    "spPuntoEmisionPorUsuarioEliminarPorUsuario",
                    oUsuarioId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region ConsultarPorEstablecimientoPorUsuario

        /// <summary>
        /// This overload adds an establishment filter. The establishment id comes first, and both
        /// arguments are int, so a call such as ConsultarPorUsuario(userId, establishmentId)
        /// compiles and silently queries the wrong pair.
        /// </summary>
        public List<PuntoEmision_Usuario> ConsultarPorUsuario(int _EstablecimientoId, int _UsuarioId)
        {
            try
            {
                var servicios = new Servicios<PuntoEmision_Usuario>();
                var oEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var oUsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
                return servicios.Select
                (
                    "spPuntoEmisionPorUsuarioConsultarPorEstablecimientoPorUsuario",
                    oEstablecimientoId, oUsuarioId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region EliminarPorEstablecimientoPorUsuario

        /// <summary>
        /// Uses the same argument order as the two-argument query, establishment first and then
        /// user; the compiler cannot catch the two ints being swapped.
        /// </summary>
        public void EliminarPorUsuario(int _EstablecimientoId, int _UsuarioId)
        {
            try
            {
                var servicios = new Servicios<PuntoEmision>();
                var oEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var oUsuarioId = new MySqlParameter("_UsuarioId", _UsuarioId);
                servicios.Execute
                (
                    "spPuntoEmisionPorUsuarioEliminarPorEstablecimientoPorUsuario",
                    oEstablecimientoId, oUsuarioId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
