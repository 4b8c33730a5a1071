/*
 * Links Certificacion records to third-party suppliers by passing ids straight to
 * PDL.CertificacionPorTerceroProveedor, with no validation and no transaction of its own. Links
 * are added one at a time and are removed or listed per supplier. Any error is rethrown as a
 * NegocioException holding only its message.
 */
namespace Ixmezo.Negocio.Sistema
{
	#region using

	using System;
	using System.Collections.Generic;
	using Ixmezo.Datos;
	using Ixmezo.Entidades;

    using PDL = Ixmezo.Datos.Async.Sistema;

	#endregion
    public class CertificacionPorTerceroProveedor
    {
		private CertificacionPorTerceroProveedor() { }
		public static CertificacionPorTerceroProveedor Get() { return Singleton<CertificacionPorTerceroProveedor>.Instancia; }

        public int Agregar(int fincaId, int terceroProveedorId)
        {
            try
            {
                var item = new Certificacion_TerceroProveedor();
                // The fincaId argument becomes the CertificacionId of the new link.
                item.CertificacionId = fincaId;
                item.TerceroProveedorId = terceroProveedorId;
                // The int returned by the data layer is passed back unchanged.
                return PDL.CertificacionPorTerceroProveedor.Get().Agregar(item);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void EliminarPorTerceroProveedor(int terceroProveedorId)
        {
            try
            {
                PDL.CertificacionPorTerceroProveedor.Get().EliminarPorTerceroProveedor(terceroProveedorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Certificacion> ConsultarPorTerceroProveedor(int terceroProveedorId)
        {
            try
            {
                return PDL.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(terceroProveedorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
