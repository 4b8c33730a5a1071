CREATE PROCEDURE `spInventariosModificarEstadoDocumento`(IN _InventarioId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE Inventario SET EstadoDocumentoId = _EstadoDocumentoId WHERE InventarioId = _InventarioId;
END
