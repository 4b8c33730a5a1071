CREATE PROCEDURE `spComprasModificarDetalleCompraPorcentajesDescuento`(IN _Serie VARCHAR(100))
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    SET d.PorcentajeDescuento = ROUND(d.DescuentoUnitario * 100 / d.PrecioUnitario, 2)
    WHERE c.Serie LIKE CONCAT('%', _Serie) AND d.PrecioUnitario <> 0;
END
