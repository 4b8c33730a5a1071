/*
 * Maintains links between Proceso and MotivoMovimientoCaja records through stored routines, with
 * each call building its own Servicios and parameters. A link is added from a
 * Proceso_MotivoMovimientoCaja object. Links can be read from either side: MotivoMovimientoCaja
 * rows for one ProcesoId, or Proceso rows for one MotivoMovimientoCajaId. They are removed in
 * bulk, keyed by either id. Any exception is rethrown as a BaseDatosException carrying only the
 * original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ProcesoPorMotivoMovimientoCaja
    {
        private ProcesoPorMotivoMovimientoCaja()
        {

        }

        public static ProcesoPorMotivoMovimientoCaja Get()
        {
            return Singleton<ProcesoPorMotivoMovimientoCaja>.Instancia;
        }

        /// <summary>
        /// Adds one link from the object's two ids. The int that Insert returns is discarded, so
        /// callers get nothing back, unlike UsuarioPorTerceroEmpleado.Agregar.
        /// </summary>
        public void Agregar(Ixmezo.Entidades.Proceso_MotivoMovimientoCaja proceso_MotivoMovimientoCaja)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Proceso_MotivoMovimientoCaja> servicios = new Servicios<Ixmezo.Entidades.Proceso_MotivoMovimientoCaja>();
                MySqlParameter parProcesoId = new MySqlParameter("_ProcesoId", proceso_MotivoMovimientoCaja.ProcesoId);
                MySqlParameter parMotivoMovimientoCajaId = new MySqlParameter("_MotivoMovimientoCajaId", proceso_MotivoMovimientoCaja.MotivoMovimientoCajaId);
                servicios.Insert("spProcesoPorMotivoMovimientoCajaAgregar", proceso_MotivoMovimientoCaja, parProcesoId, parMotivoMovimientoCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a ProcesoId and returns the linked rows typed as MotivoMovimientoCaja, not as link
        /// objects.
        /// </summary>
        public List<Ixmezo.Entidades.MotivoMovimientoCaja> ConsultarPorProceso(int _ProcesoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.MotivoMovimientoCaja> servicios = new Servicios<Ixmezo.Entidades.MotivoMovimientoCaja>();
                MySqlParameter parProcesoId = new MySqlParameter("_ProcesoId", _ProcesoId);
                return servicios.Select("spProcesoPorMotivoMovimientoCajaConsultarPorProceso", parProcesoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Works the other way round: from a MotivoMovimientoCajaId to the linked Proceso rows.
        /// </summary>
        public List<Ixmezo.Entidades.Proceso> ConsultarPorMotivoMovimientoCaja(int _MotivoMovimientoCajaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Proceso> servicios = new Servicios<Ixmezo.Entidades.Proceso>();
                MySqlParameter parMotivoMovimientoCajaId = new MySqlParameter("_MotivoMovimientoCajaId", _MotivoMovimientoCajaId);
                return servicios.Select("spProcesoPorMotivoMovimientoCajaConsultarPorMotivoMovimientoCaja", parMotivoMovimientoCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes the links for one ProcesoId in a single call; this class has no method that
        /// removes a single pair.
        /// </summary>
        public void EliminarPorProceso(int _ProcesoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Proceso> servicios = new Servicios<Ixmezo.Entidades.Proceso>();
                MySqlParameter parProcesoId = new MySqlParameter("_ProcesoId", _ProcesoId);
                servicios.Execute("spProcesoPorMotivoMovimientoCajaEliminarPorProceso", parProcesoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Performs the same bulk delete, keyed by MotivoMovimientoCajaId instead.
        /// </summary>
        public void EliminarPorMotivoMovimientoCaja(int _MotivoMovimientoCajaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Proceso> servicios = new Servicios<Ixmezo.Entidades.Proceso>();
                MySqlParameter parMotivoMovimientoCajaId = new MySqlParameter("_MotivoMovimientoCajaId", _MotivoMovimientoCajaId);
                servicios.Execute("spProcesoPorMotivoMovimientoCajaEliminarPorMotivoMovimientoCaja", parMotivoMovimientoCajaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
