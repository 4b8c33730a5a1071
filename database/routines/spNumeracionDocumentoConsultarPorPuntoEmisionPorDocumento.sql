CREATE PROCEDURE `spNumeracionDocumentoConsultarPorPuntoEmisionPorDocumento`(IN _ModuloId INT, IN _PuntoEmisionId INT, IN _DocumentoId INT)
BEGIN
    SELECT *, FALSE AS Seleccionado FROM NumeracionDocumento
    WHERE ModuloId = _ModuloId AND PuntoEmisionId = _PuntoEmisionId AND DocumentoId = _DocumentoId;
END
