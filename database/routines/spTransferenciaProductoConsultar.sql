CREATE PROCEDURE `spTransferenciaProductoConsultar`(IN _TransferenciaProductoId INT)
BEGIN
    SELECT * FROM TransferenciaProducto WHERE TransferenciaProductoId = _TransferenciaProductoId;
END
