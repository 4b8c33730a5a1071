CREATE PROCEDURE `spInventarioFisicoModificarEstadoDocumento`(IN _InventarioFisicoId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE InventarioFisico SET EstadoDocumentoId = _EstadoDocumentoId WHERE InventarioFisicoId = _InventarioFisicoId;
END
