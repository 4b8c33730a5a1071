CREATE PROCEDURE `spTiposComprobanteConsultar`(IN _TipoComprobanteId INT)
BEGIN
    SELECT * FROM TipoComprobante WHERE TipoComprobanteId = _TipoComprobanteId;
END
