CREATE PROCEDURE `spAuditoriaDocumentosAgregar`(IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _ComprobanteId INT, IN _EstadoDocumentoId INT, IN _SesionId INT, IN _Motivo VARCHAR(250), IN _Archivo VARCHAR(250))
BEGIN
    INSERT INTO AuditoriaDocumento (PuntoEmisionId, DocumentoId, ComprobanteId, EstadoDocumentoId, SesionId, Fecha, Motivo, Archivo)
    VALUES (_PuntoEmisionId, _DocumentoId, _ComprobanteId, _EstadoDocumentoId, _SesionId, NOW(), _Motivo, _Archivo);
    SELECT LAST_INSERT_ID();
END
