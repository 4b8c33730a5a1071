CREATE PROCEDURE `spProductoModificarCodigoAlterno`(IN _ProductoId INT, IN _CodigoAlterno VARCHAR(250))
BEGIN
    UPDATE Producto SET CodigoAlterno = _CodigoAlterno WHERE ProductoId = _ProductoId;
END
