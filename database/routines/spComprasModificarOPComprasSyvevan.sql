CREATE PROCEDURE `spComprasModificarOPComprasSyvevan`(IN _Periodo INT)
BEGIN
    UPDATE DetalleCompra d JOIN Compra c ON c.CompraId = d.CompraId
    SET d.CantidadOrdenesProduccion = d.Cantidad
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo AND EXISTS (SELECT 1 FROM Compra_OrdenProduccion o WHERE o.CompraId = c.CompraId);
END
