CREATE PROCEDURE `spNumeracionDocumentoConsultar`(IN _ModuloId INT, IN _PuntoEmisionId INT)
BEGIN
    SELECT *, FALSE AS Seleccionado FROM NumeracionDocumento WHERE ModuloId = _ModuloId AND PuntoEmisionId = _PuntoEmisionId ORDER BY DocumentoId;
END
