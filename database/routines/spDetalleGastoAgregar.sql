CREATE PROCEDURE `spDetalleGastoAgregar`(IN _GastoId INT, IN _ProductoId INT, IN _Cantidad DECIMAL(20,8), IN _PrecioUnitario DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleGasto (GastoId, ProductoId, Cantidad, PrecioUnitario, Total) VALUES (_GastoId, _ProductoId, _Cantidad, _PrecioUnitario, _Total);
    SELECT LAST_INSERT_ID();
END
