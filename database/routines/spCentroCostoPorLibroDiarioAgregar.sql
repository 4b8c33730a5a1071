CREATE PROCEDURE `spCentroCostoPorLibroDiarioAgregar`(IN _CentroCostoId INT, IN _LibroDiarioId INT)
BEGIN
    INSERT INTO CentroCosto_LibroDiario (CentroCostoId, LibroDiarioId) VALUES (_CentroCostoId, _LibroDiarioId);
    SELECT LAST_INSERT_ID();
END
