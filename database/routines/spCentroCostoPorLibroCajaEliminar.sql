CREATE PROCEDURE `spCentroCostoPorLibroCajaEliminar`(IN _LibroCajaId INT)
BEGIN
    DELETE FROM CentroCosto_LibroCaja WHERE LibroCajaId = _LibroCajaId;
END
