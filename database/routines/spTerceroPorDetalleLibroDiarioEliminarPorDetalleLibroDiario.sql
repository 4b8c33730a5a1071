CREATE PROCEDURE `spTerceroPorDetalleLibroDiarioEliminarPorDetalleLibroDiario`(IN _DetalleLibroDiarioId INT)
BEGIN
    DELETE FROM Tercero_DetalleLibroDiario WHERE DetalleLibroDiarioId = _DetalleLibroDiarioId;
END
