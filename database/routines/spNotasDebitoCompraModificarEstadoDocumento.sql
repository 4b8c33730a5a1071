CREATE PROCEDURE `spNotasDebitoCompraModificarEstadoDocumento`(IN _NotaDebitoCompraId INT, IN _EstadoDocumentoId INT)
BEGIN
    UPDATE NotaDebitoCompra SET EstadoDocumentoId = _EstadoDocumentoId WHERE NotaDebitoCompraId = _NotaDebitoCompraId;
END
