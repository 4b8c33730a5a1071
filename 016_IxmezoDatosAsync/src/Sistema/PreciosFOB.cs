/*
 * Reads and writes FOB price records through stored procedures: listings in two orders, lookup by
 * id, insert, update and delete. Get returns the shared instance, and the class holds no fields,
 * so each call stands on its own. Writes copy Precio, FechaDesde and FechaHasta from the PrecioFOB
 * entity into MySqlParameter values and also hand the entity itself to Servicios<PrecioFOB>.
 * Errors are rethrown as BaseDatosException with the original message only.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class PreciosFOB
    {
        #region Constructores

        PreciosFOB() { }

        #endregion

        #region Metodos Estaticos

        public static PreciosFOB Get()
        {
            return Singleton<PreciosFOB>.Instancia;
        }

        #endregion

        #region ConsultarOrdenFecha

        /// <summary>
        /// No sorting is done in C#; the list keeps whatever row order the procedure returns.
        /// </summary>
        public List<PrecioFOB> ConsultarOrdenFecha()
        {
            try
            {
                var servicios = new Servicios<PrecioFOB>();
                return servicios.Select("spPreciosFOBConsultarOrdenFecha");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region ConsultarOrdenPrecio

        public List<PrecioFOB> ConsultarOrdenPrecio()
        {
            try
            {
                var servicios = new Servicios<PrecioFOB>();
                return servicios.Select("spPreciosFOBConsultarOrdenPrecio");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Consultar

        /// <summary>
        /// Returns a list even though it looks up a single id, and the number of rows is not
        /// checked here, so callers pick the element themselves.
        /// </summary>
        public List<PrecioFOB> Consultar(int PrecioFOBId)
        {
            try
            {
                var servicios = new Servicios<PrecioFOB>();
                var oPrecioFOBId = new MySqlParameter("_PrecioFOBId", PrecioFOBId);

                return servicios.Select
                (
                    "spPreciosFOBConsultar",
                    oPrecioFOBId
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
        /// No _PrecioFOBId parameter is sent on insert. The int result is whatever Servicios.Insert
        /// returns after receiving both the entity and the three value parameters.
        /// </summary>
        public int Agregar(PrecioFOB PrecioFOB)
        {
            try
            {
                var servicios = new Servicios<PrecioFOB>();
                var oPrecio = new MySqlParameter("_Precio", PrecioFOB.Precio);
                // Both date bounds are sent as they stand; nothing here checks that FechaDesde
                // comes before FechaHasta.
                var oFechaDesde = new MySqlParameter("_FechaDesde", PrecioFOB.FechaDesde);
                var oFechaHasta = new MySqlParameter("_FechaHasta", PrecioFOB.FechaHasta);
                
                return servicios.Insert
                (
                    "spPreciosFOBAgregar",
                    PrecioFOB,
                    oPrecio, oFechaDesde, oFechaHasta
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Modificar

        /// <summary>
        /// Unlike Agregar, the key _PrecioFOBId is sent first so the procedure can locate the row;
        /// the three value parameters are the same as on insert.
        /// </summary>
        public void Modificar(PrecioFOB PrecioFOB)
        {
            try
            {
                var servicios = new Servicios<PrecioFOB>();
                var oPrecioFOBId = new MySqlParameter("_PrecioFOBId", PrecioFOB.PrecioFOBId);
                var oPrecio = new MySqlParameter("_Precio", PrecioFOB.Precio);
                var oFechaDesde = new MySqlParameter("_FechaDesde", PrecioFOB.FechaDesde);
                var oFechaHasta = new MySqlParameter("_FechaHasta", PrecioFOB.FechaHasta);

                servicios.Update
                (
                    "spPreciosFOBModificar",
                     PrecioFOB,
                    oPrecioFOBId, oPrecio, oFechaDesde, oFechaHasta
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Eliminar

        /// <summary>
        /// Deletes by id alone; no entity is needed.
        /// </summary>
        public void Eliminar(int PrecioFOBId)
        {
            try
            {
                var servicios = new Servicios<PrecioFOB>();
                var oPrecioFOBId = new MySqlParameter("_PrecioFOBId", PrecioFOBId);
                servicios.Execute
                (
                    "spPreciosFOBEliminar",
                    oPrecioFOBId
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
