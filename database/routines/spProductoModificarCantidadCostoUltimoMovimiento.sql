CREATE PROCEDURE `spProductoModificarCantidadCostoUltimoMovimiento`(IN _ProductoId INT, IN _CantidadUltimaCompra DECIMAL(20,8), IN _CostoUltimaCompra DECIMAL(20,8))
BEGIN
    UPDATE Producto SET CantidadUltimaCompra = _CantidadUltimaCompra, CostoUltimaCompra = _CostoUltimaCompra, FechaUltimoMovimiento = NOW() WHERE ProductoId = _ProductoId;
END
