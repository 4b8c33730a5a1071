CREATE PROCEDURE `spDescuentosPrecioProductoConsultarPorPrecioProducto`(IN _PrecioProductoId INT, IN _Cantidad DECIMAL(20,8), IN _Valor DECIMAL(20,8), IN _TipoDescuentoProducto VARCHAR(250))
BEGIN
    SELECT * FROM DescuentoPrecioProducto
    WHERE PrecioProductoId = _PrecioProductoId AND Cantidad <= IF(_TipoDescuentoProducto = 'Valor', _Valor, _Cantidad)
    ORDER BY Cantidad DESC
    LIMIT 1;
END
