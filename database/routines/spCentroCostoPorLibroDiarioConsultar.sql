CREATE PROCEDURE `spCentroCostoPorLibroDiarioConsultar`(IN _LibroDiarioId INT)
BEGIN
    SELECT c.* FROM CentroCosto c INNER JOIN CentroCosto_LibroDiario l ON l.CentroCostoId = c.CentroCostoId WHERE l.LibroDiarioId = _LibroDiarioId;
END
