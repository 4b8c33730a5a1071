CREATE PROCEDURE `spCentroCostoPorLibroCajaAgregar`(IN _CentroCostoId INT, IN _LibroCajaId INT)
BEGIN
    INSERT INTO CentroCosto_LibroCaja (CentroCostoId, LibroCajaId) VALUES (_CentroCostoId, _LibroCajaId);
    SELECT LAST_INSERT_ID();
END
