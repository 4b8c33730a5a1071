CREATE PROCEDURE `spDetalleInventarioFisicoAgregar`(IN _InventarioFisicoId INT, IN _ProductoId INT, IN _UnidadMedidaId INT, IN _GestionarSeries VARCHAR(250), IN _Cantidad DECIMAL(18,8), IN _Diferencia DECIMAL(18,8), IN _UnidadesCaja DECIMAL(18,8), IN _CantidadCajas DECIMAL(18,8), IN _UnidadesAdicionalesCaja DECIMAL(18,8), IN _CostoCaja DECIMAL(18,8), IN _CostoUnitario DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    INSERT INTO DetalleInventarioFisico (InventarioFisicoId, ProductoId, UnidadMedidaId, GestionarSeries, Cantidad, Diferencia, UnidadesCaja, CantidadCajas, UnidadesAdicionalesCaja, CostoCaja, CostoUnitario, Total)
    VALUES (_InventarioFisicoId, _ProductoId, _UnidadMedidaId, _GestionarSeries, _Cantidad, _Diferencia, _UnidadesCaja, _CantidadCajas, _UnidadesAdicionalesCaja, _CostoCaja, _CostoUnitario, _Total);
    SELECT LAST_INSERT_ID();
END
