CREATE PROCEDURE `spDetalleOtrosEgresosAgregar`(IN _OtrosEgresosId INT, IN _ProductoId INT, IN _UnidadMedidaId INT, IN _GestionarSeries VARCHAR(250), IN _Cantidad DECIMAL(18,8), IN _Total DECIMAL(18,8), IN _CostoUnitario DECIMAL(18,8))
BEGIN
    INSERT INTO DetalleOtrosEgresos (OtrosEgresosId, ProductoId, UnidadMedidaId, GestionarSeries, Cantidad, Total, CostoUnitario)
    VALUES (_OtrosEgresosId, _ProductoId, _UnidadMedidaId, _GestionarSeries, _Cantidad, _Total, _CostoUnitario);
    SELECT LAST_INSERT_ID();
END
