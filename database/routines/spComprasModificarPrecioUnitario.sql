CREATE PROCEDURE `spComprasModificarPrecioUnitario`(IN _CompraId INT)
BEGIN
    UPDATE DetalleCompra d SET d.PrecioUnitario = ROUND(d.Subtotal / d.Cantidad, 6)
    WHERE (_CompraId = 0 OR d.CompraId = _CompraId) AND d.Cantidad <> 0;
END
