CREATE PROCEDURE `spDetallePesoCompraConsultar`(IN _DetalleCompraId INT)
BEGIN
    SELECT * FROM DetallePesoCompra WHERE DetalleCompraId = _DetalleCompraId ORDER BY DetallePesoCompraId;
END
