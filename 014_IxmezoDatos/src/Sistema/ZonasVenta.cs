/*
 * Reads, creates, updates and deletes sales zones through MySQL stored procedures, with lookups by
 * code or by id and two orderings of the full list. Each method makes a new Servicios<ZonaVenta>,
 * or calls BaseDatos for the suggested code, binds named MySqlParameter values and runs one
 * procedure, holding no state of its own. Get returns the shared instance because the constructor
 * is private. Failures surface as BaseDatosException with the original message only.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class ZonasVenta
    {
        private ZonasVenta()
        { 

        }
        public static ZonasVenta Get()
        {
            return Singleton<ZonasVenta>.Instancia;
        }

        /// <summary>
        /// Returns the full list ordered by code inside the procedure; ConsultarOrdenNombre gives
        /// the rows ordered by name.
        /// </summary>
        public List<ZonaVenta> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<ZonaVenta> servicio = new Servicios<ZonaVenta>();
                return servicio.Select("spZonasVentaConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ZonaVenta> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<ZonaVenta> servicio = new Servicios<ZonaVenta>();
                return servicio.Select("spZonasVentaConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Overloaded on argument type: a string searches by code, while the int overload below
        /// searches by id. For example, Consultar("5") looks for code "5", but Consultar(5) looks
        /// for the zone whose id is 5.
        /// </summary>
        public List<ZonaVenta> Consultar(string codigo)
        {
            try
            {
                Servicios<ZonaVenta> servicio = new Servicios<ZonaVenta>();
                MySqlParameter codigoParam = new MySqlParameter("_Codigo", codigo);
                return servicio.Select("spZonasVentaConsultarPorCodigo", codigoParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns a list even for one id, so callers must handle an empty result.
        /// </summary>
        public List<ZonaVenta> Consultar(int ZonaVentaId)
        {
            try
            {
                Servicios<ZonaVenta> servicio = new Servicios<ZonaVenta>();
                MySqlParameter _ZonaVentaIdParam = new MySqlParameter("_ZonaVentaId", ZonaVentaId);
                return servicio.Select("spZonasVentaConsultar", _ZonaVentaIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Asks the database for a suggested code as a single integer through BaseDatos rather than
        /// Servicios. Nothing in this method reserves the value before Agregar is called.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spZonasVentaConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        /// <summary>
        /// Sends code, name and notes but binds no id. The int from Servicios.Insert is returned to
        /// the caller unchanged.
        /// </summary>
        public int Agregar(ZonaVenta zonaVenta)
        {
            try
            {
                Servicios<ZonaVenta> servicio = new Servicios<ZonaVenta>();
                MySqlParameter codigoParam = new MySqlParameter("_Codigo", zonaVenta.Codigo);
                MySqlParameter nombreParam = new MySqlParameter("_Nombre", zonaVenta.Nombre);
                MySqlParameter notasParam = new MySqlParameter("_Notas", zonaVenta.Notas);
                return servicio.Insert("spZonasVentaAgregar", zonaVenta, codigoParam, nombreParam, notasParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The zone is found by ZonaVentaId, which is taken from the entity, so it must be set.
        /// Code, name and notes are sent on every call, not only the fields that changed.
        /// </summary>
        public void Modificar(ZonaVenta zonaVenta)
        {
            try
            {
                Servicios<ZonaVenta> servicio = new Servicios<ZonaVenta>();
                MySqlParameter ZonaVentaIdParam = new MySqlParameter("_ZonaVentaId", zonaVenta.ZonaVentaId);
                MySqlParameter codigoParam = new MySqlParameter("_Codigo", zonaVenta.Codigo);
                MySqlParameter nombreParam = new MySqlParameter("_Nombre", zonaVenta.Nombre);
                MySqlParameter notasParam = new MySqlParameter("_Notas", zonaVenta.Notas);
                servicio.Update("spZonasVentaModificar", zonaVenta, ZonaVentaIdParam, codigoParam, nombreParam, notasParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id only, so a zone known only by its code must first be looked up through
        /// Consultar(string).
        /// </summary>
        public void Eliminar(int zonaVentaId)
        {
            try
            {
                Servicios<ZonaVenta> servicio = new Servicios<ZonaVenta>();
                MySqlParameter zonaVentaIdParam = new MySqlParameter("_ZonaVentaId", zonaVentaId);
                servicio.Execute("spZonasVentaEliminar", zonaVentaIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
