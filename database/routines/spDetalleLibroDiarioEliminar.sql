CREATE PROCEDURE `spDetalleLibroDiarioEliminar`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM CentroCosto_DetalleLibroDiario WHERE DetalleLibroDiarioId IN (SELECT DetalleLibroDiarioId FROM DetalleLibroDiario WHERE LibroDiarioId = _LibroDiarioId);
    DELETE FROM DetalleLibroDiario WHERE LibroDiarioId = _LibroDiarioId;
END
