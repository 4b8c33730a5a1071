CREATE PROCEDURE `spDetalleOtrosEgresosModificarDatosBultos`(IN _DetalleOtrosEgresosId INT, IN _CantidadBultos DECIMAL(18,8), IN _UnidadesBulto DECIMAL(18,8), IN _UnidadesAdicionalesBulto DECIMAL(18,8), IN _CostoBulto DECIMAL(18,8))
BEGIN
    UPDATE DetalleOtrosEgresos SET CantidadBultos = _CantidadBultos, UnidadesBulto = _UnidadesBulto, UnidadesAdicionalesBulto = _UnidadesAdicionalesBulto, CostoBulto = _CostoBulto WHERE DetalleOtrosEgresosId = _DetalleOtrosEgresosId;
END
