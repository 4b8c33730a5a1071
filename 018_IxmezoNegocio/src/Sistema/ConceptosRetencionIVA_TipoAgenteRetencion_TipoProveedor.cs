using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The VAT withholding concepts that a withholding agent type applies to a supplier type, for
    /// goods or for services.
    /// </summary>
    public class ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor
    {
        private ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor()
        {
        }

        public static ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor Get()
        {
            return Singleton<ConceptosRetencionIVA_TipoAgenteRetencion_TipoProveedor>.Instancia;
        }

        public List<Ixmezo.Entidades.ConceptoRetencionIVA> ConsultarPorGenero(int tipoAgenteRetencionId, int tipoProveedorId, string genero)
        {
            try
            {
                return Ixmezo.Datos.Async.Sistema.ConceptosRetencionIVAPorTipoAgenteRetencionPorTipoProveedor.Get().ConsultarPorGenero(tipoAgenteRetencionId, tipoProveedorId, genero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
