CREATE PROCEDURE `spDetalleCompraModificarCantidadCosto`(IN _DetalleCompraId INT, IN _Cantidad DECIMAL(20,8), IN _Costo DECIMAL(20,8))
BEGIN
    UPDATE DetalleCompra SET Cantidad = _Cantidad, CostoUnitario = _Costo WHERE DetalleCompraId = _DetalleCompraId;
END
