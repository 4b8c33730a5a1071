CREATE PROCEDURE `spTiposCompraConsultar`(IN _TipoCompraId INT)
BEGIN
    SELECT * FROM TipoCompra WHERE TipoCompraId = _TipoCompraId;
END
