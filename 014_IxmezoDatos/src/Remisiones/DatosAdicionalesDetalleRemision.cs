/*
 * Reads, removes and inserts the extra-data rows that belong to a remission detail line. Each call
 * runs one MySQL stored procedure through a new Servicios<DatoAdicionalDetalleRemision> and keeps
 * no state between calls. Callers reach the shared instance through Get because the constructor is
 * private. Any failure is rethrown as BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Remisiones
{
    public class DatosAdicionalesDetalleRemision
    {
        /// <summary>
        /// Private so that no other code can create instances, which leaves Get as the only way in.
        /// </summary>
        private DatosAdicionalesDetalleRemision()
        {
        }

        public static DatosAdicionalesDetalleRemision Get()
        {
            return Singleton<DatosAdicionalesDetalleRemision>.Instancia;
        }

        /// <summary>
        /// The detail id goes in as _DetalleRemisionId, a name that has to match the procedure's
        /// declared parameter. The result is a list, so a detail with no extra data is a valid
        /// outcome that callers must handle.
        /// </summary>
        public List<DatoAdicionalDetalleRemision> ConsultarPorRemision(int _DetalleRemisionId)
        {
            try
            {
                Servicios<DatoAdicionalDetalleRemision> servicio = new Servicios<DatoAdicionalDetalleRemision>();
                MySqlParameter _DetalleRemisionIdParam = new MySqlParameter("_DetalleRemisionId", _DetalleRemisionId);
                return servicio.Select("spDatosAdicionalesDetalleRemisionConsultarPorRemision", _DetalleRemisionIdParam);
            }
            catch (Exception ex)
            {
                // Only ex.Message is handed to the new exception, so the original exception type
                // and stack trace do not reach the caller.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by detail id rather than by a single extra-data row, so every row of that detail
        /// goes in one call.
        /// </summary>
        public void Eliminar(int _DetalleRemisionId)
        {
            try
            {
                Servicios<DatoAdicionalDetalleRemision> servicio = new Servicios<DatoAdicionalDetalleRemision>();
                MySqlParameter _DetalleRemisionIdParam = new MySqlParameter("_DetalleRemisionId", _DetalleRemisionId);
                servicio.Execute("spDatosAdicionalesDetalleRemisionEliminarPorRemision", _DetalleRemisionIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Hands both the entity and the bound parameters to Servicios.Insert and returns whatever
        /// int that call yields.
        /// </summary>
        public int Agregar(DatoAdicionalDetalleRemision _DatoAdicionalDetalleRemision)
        {
            try
            {
                Servicios<DatoAdicionalDetalleRemision> servicio = new Servicios<DatoAdicionalDetalleRemision>();
                MySqlParameter _DetalleRemisionIdParam = new MySqlParameter("_DetalleRemisionId", _DatoAdicionalDetalleRemision.DetalleRemisionId);
                MySqlParameter _DescripcionParam = new MySqlParameter("_DatoAdicionalRemisionId", _DatoAdicionalDetalleRemision.Descripcion);
                MySqlParameter _Campo1Param = new MySqlParameter("_DatoAdicionalRemisionId", _DatoAdicionalDetalleRemision.Campo1);
                MySqlParameter _Campo2Param = new MySqlParameter("_DatoAdicionalRemisionId", _DatoAdicionalDetalleRemision.Campo2);
                MySqlParameter _Campo3Param = new MySqlParameter("_DatoAdicionalRemisionId", _DatoAdicionalDetalleRemision.Campo3);
                return servicio.Insert("spDatosAdicionalesDetalleRemisionAgregar", _DatoAdicionalDetalleRemision, 
                                       _DetalleRemisionIdParam, _DescripcionParam, _Campo1Param, _Campo2Param, _Campo3Param);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
