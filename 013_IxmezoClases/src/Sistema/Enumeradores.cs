using ESTADO_DOCUMENTO = Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO;

namespace Ixmezo.Clases.Sistema
{
    /// <summary>
    /// States of an electronic document on its way to the tax authority, each the id of the
    /// matching document state.
    /// </summary>
    public class Enumeradores
    {
        public enum EstadoDocumento
        {
            EnPreparacion = ESTADO_DOCUMENTO.INGRESADO,
            ValidacionDocumentoElectronico = ESTADO_DOCUMENTO.GENERADO,
            ValidacionAutorizado = ESTADO_DOCUMENTO.FIRMADO,
            PendienteRevision = ESTADO_DOCUMENTO.PENDIENTE,
            ErrorEnvioSRI = ESTADO_DOCUMENTO.NOENVIADO,
            ErrorConsultaSRI = ESTADO_DOCUMENTO.ENVIADO,
            ErrorRecibirSRI = ESTADO_DOCUMENTO.DEVUELTO,
            ErrorAutorizarSRI = ESTADO_DOCUMENTO.NOAUTORIZADO,
            NoAutorizadoSRI = ESTADO_DOCUMENTO.NOAUTORIZADO,
            DocumentoErrado = ESTADO_DOCUMENTO.NOGENERADO,
            ErrorSRI = ESTADO_DOCUMENTO.NOFIRMADO
        }
    }
}
