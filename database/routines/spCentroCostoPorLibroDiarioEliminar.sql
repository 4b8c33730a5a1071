CREATE PROCEDURE `spCentroCostoPorLibroDiarioEliminar`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM CentroCosto_LibroDiario WHERE LibroDiarioId = _LibroDiarioId;
END
