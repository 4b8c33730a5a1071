CREATE PROCEDURE `spPreciosProductosModificar`(IN _PrecioProductoId INT, IN _Precio DECIMAL(20,8), IN _PorcentajeUtilidad DECIMAL(20,8))
BEGIN
    UPDATE PrecioProducto SET Precio = _Precio, PorcentajeUtilidad = _PorcentajeUtilidad WHERE PrecioProductoId = _PrecioProductoId;
END
