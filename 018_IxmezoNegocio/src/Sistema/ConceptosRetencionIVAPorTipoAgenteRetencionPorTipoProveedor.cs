/*
 * Reads and rewrites the set of IVA withholding concepts linked to one pair of withholding-agent
 * type and supplier type, through the single instance from Get. Reading is a plain pass-through.
 * Writing deletes the pair's links and inserts one link per given id inside a transaction, and a
 * failure part-way cancels it when the start call returned true.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The IVA withholding concepts of each pair of withholding-agent type and supplier type.
    /// </summary>
    public class ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor
    {
        private ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor()
        {
        }

        public static ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor Get()
        {
            return Singleton<ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor>.Instancia;
        }

        public List<Ixmezo.Entidades.ConceptoRetencionIVA> Consultar(int tipoAgenteRetencionId, int tipoProveedorId)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor.Get().Consultar(tipoAgenteRetencionId, tipoProveedorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the pair's concepts with the given ones, in one transaction.
        /// </summary>
        public void Modificar(int tipoAgenteRetencionId, int tipoProveedorId, List<int> conceptosRetencionIVAId)
        {
            // This stays false if IniciarTransaccion itself throws, so the catch then cancels
            // nothing.
            bool iniciada = false;
            try
            {
                iniciada = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                // Deleting first makes the list the whole new set. An empty list leaves the pair
                // with no concepts, and an id repeated in the list is inserted once per
                // occurrence.
                Ixmezo.Datos.Async.Sistema.ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor.Get().Eliminar(tipoAgenteRetencionId, tipoProveedorId);
                foreach (int conceptoRetencionIVAId in conceptosRetencionIVAId)
                {
                    Ixmezo.Datos.Async.Sistema.ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor.Get().Agregar(new Ixmezo.Entidades.ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor
                    {
                        TipoAgenteRetencionId = tipoAgenteRetencionId,
                        TipoProveedorId = tipoProveedorId,
                        ConceptoRetencionIVAId = conceptoRetencionIVAId
                    });
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(iniciada);
            }
            catch (Exception ex)
            {
                // The rollback runs only when the start call returned true. A null list also fails
                // here, after the delete, and is rolled back the same way.
                if (iniciada)
                {
                    Ixmezo.Datos.BaseDatos.Get().CancelarTransaccion();
                }
                throw new NegocioException(ex.Message);
            }
        }
    }
}
