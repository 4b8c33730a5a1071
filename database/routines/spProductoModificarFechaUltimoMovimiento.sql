CREATE PROCEDURE `spProductoModificarFechaUltimoMovimiento`(IN _ProductoId INT)
BEGIN
    UPDATE Producto SET FechaUltimoMovimiento = NOW() WHERE ProductoId = _ProductoId;
END
