CREATE PROCEDURE `spDetalleGastoEliminar`(IN _GastoId INT)
BEGIN
    DELETE FROM DetalleGasto WHERE GastoId = _GastoId;
END
