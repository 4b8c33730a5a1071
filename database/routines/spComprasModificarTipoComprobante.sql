CREATE PROCEDURE `spComprasModificarTipoComprobante`(IN _CompraId INT, IN _TipoComprobanteId INT)
BEGIN
    UPDATE Compra SET TipoComprobanteId = _TipoComprobanteId WHERE CompraId = _CompraId;
END
