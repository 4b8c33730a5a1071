CREATE PROCEDURE `spNotasDebitoVentaModificarEstadoDocumento`(IN _NotaDebitoId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE NotaDebitoVenta SET EstadoDocumentoId = _EstadoDocumentoId WHERE NotaDebitoVentaId = _NotaDebitoId;
END
