/*
 * Maintains rows that link a TipoAgenteRetencionId and a TipoProveedorId to a
 * ConceptoRetencionIVA, using stored procedures. Agregar writes one link. Consultar and
 * ConsultarPorGenero read back the concepts for a pair of type ids, mapped as ConceptoRetencionIVA
 * rather than as the link entity. Eliminar addresses rows by that pair alone. Each call builds its
 * own Servicios, and failures are rethrown as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor
    {
        /// <summary>
        /// Private, so instances come only through Get and Singleton&lt;T&gt;.Instancia.
        /// </summary>
        private ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor()
        { }

        public static ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor Get()
        {
            return Singleton<ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor>.Instancia;
        }

        public int Agregar(ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor porcentajes)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor>();

                var _TipoAgenteRetencionId = new MySqlParameter("_TipoAgenteRetencionId", porcentajes.TipoAgenteRetencionId);
                var _TipoProveedorId = new MySqlParameter("_TipoProveedorId", porcentajes.TipoProveedorId);
                // The concept id is sent under the name _PorcentajeRetencionIVAId, the same name
                // the concept procedures in ConceptosRetencionIVA use.
                var _PorcentajeRetencionIVAId = new MySqlParameter("_PorcentajeRetencionIVAId", porcentajes.ConceptoRetencionIVAId);

                return servicios.Insert("spConceptoRetencionIVAPorTipoAgentePorTipoProveedorAgregar", porcentajes, _TipoAgenteRetencionId, _TipoProveedorId, _PorcentajeRetencionIVAId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ConceptoRetencionIVA> Consultar(int _TipoAgenteRetencionId, int _TipoProveedorId)
        {
            try
            {
                // The filters are the two type ids, but the rows are mapped as
                // ConceptoRetencionIVA, so the result lists concepts, not link records.
                var servicios = new Servicios<ConceptoRetencionIVA>();

                var _PTipoAgente = new MySqlParameter("_TipoAgenteRetencionId", _TipoAgenteRetencionId);
                var _PTipoProveedor = new MySqlParameter("_TipoProveedorId", _TipoProveedorId);

                return servicios.Select("spConceptoRetencionIVAPorTipoAgentePorTipoProveedorConsultar", _PTipoAgente, _PTipoProveedor);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<ConceptoRetencionIVA> ConsultarPorGenero(int _TipoAgenteRetencionId, int _TipoProveedorId, string _Genero)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                var _PTipoAgente = new MySqlParameter("_TipoAgenteRetencionId", _TipoAgenteRetencionId);
                var _PTipoProveedor = new MySqlParameter("_TipoProveedorId", _TipoProveedorId);
                // This adds a third filter to the same pair used by Consultar; the _Genero string
                // is passed unchanged and left for the procedure to handle.
                var _Pgenero = new MySqlParameter("_Genero", _Genero);

                return servicios.Select("spConceptoRetencionIVATipoAgenteTipoProveedorConsultarGenero", _PTipoAgente, _PTipoProveedor,_Pgenero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Eliminar(int _TipoAgenteRetencionId, int _TipoProveedorId)
        {
            try
            {
                var servicios = new Servicios<ConceptoRetencionIVA>();

                var _PTipoAgente = new MySqlParameter("_TipoAgenteRetencionId", _TipoAgenteRetencionId);
                // No concept id is sent, unlike Agregar, so the call addresses the agent-type and
                // supplier-type pair as a whole rather than one specific link.
                var _PTipoProveedor = new MySqlParameter("_TipoProveedorId", _TipoProveedorId);                

                servicios.Execute("spConceptoRetencionIVAPorTipoAgentePorTipoProveedorEliminar", _PTipoAgente, _PTipoProveedor);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
