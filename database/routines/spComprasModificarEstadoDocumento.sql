CREATE PROCEDURE `spComprasModificarEstadoDocumento`(IN _CompraId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE Compra SET EstadoDocumentoId = _EstadoDocumentoId WHERE CompraId = _CompraId;
END
