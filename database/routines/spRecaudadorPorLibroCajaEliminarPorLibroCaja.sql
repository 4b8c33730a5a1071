CREATE PROCEDURE `spRecaudadorPorLibroCajaEliminarPorLibroCaja`(IN _LibroCajaId INT)
BEGIN
    DELETE FROM Recaudador_LibroCaja WHERE LibroCajaId = _LibroCajaId;
END
