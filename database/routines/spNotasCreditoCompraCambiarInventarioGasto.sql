CREATE PROCEDURE `spNotasCreditoCompraCambiarInventarioGasto`(IN _Serie VARCHAR(100), IN _Numero INT)
BEGIN
    DELETE di FROM DetalleInventario di JOIN Inventario_NotaCreditoCompra x ON x.InventarioId = di.InventarioId JOIN NotaCreditoCompra n ON n.NotaCreditoCompraId = x.NotaCreditoCompraId
    WHERE n.Serie = _Serie AND n.Numero = _Numero;
END
