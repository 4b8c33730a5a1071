CREATE PROCEDURE `spComprasModificarDetalleCompraComprasSyvevanBkp`(IN _Periodo INT)
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    SET d.Total = d.Cantidad * d.CostoUnitario
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo;
END
