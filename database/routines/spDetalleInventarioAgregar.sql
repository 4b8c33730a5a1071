CREATE PROCEDURE `spDetalleInventarioAgregar`(IN _InventarioId INT, IN _ProductoId INT, IN _UnidadMedidaId INT, IN _GestionarSeries VARCHAR(250), IN _Cantidad DECIMAL(18,8), IN _CostoUnitario DECIMAL(18,8), IN _PrecioUnitario DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    INSERT INTO DetalleInventario (InventarioId, ProductoId, UnidadMedidaId, GestionarSeries, Cantidad, CostoUnitario, PrecioUnitario, Total)
    VALUES (_InventarioId, _ProductoId, _UnidadMedidaId, _GestionarSeries, _Cantidad, _CostoUnitario, _PrecioUnitario, _Total);
    SELECT LAST_INSERT_ID();
END
