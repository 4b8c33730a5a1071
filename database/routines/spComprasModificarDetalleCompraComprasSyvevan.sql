CREATE PROCEDURE `spComprasModificarDetalleCompraComprasSyvevan`(IN _Periodo INT)
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    SET d.CostoUnitario = d.PrecioUnitario - d.DescuentoUnitario
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo;
END
