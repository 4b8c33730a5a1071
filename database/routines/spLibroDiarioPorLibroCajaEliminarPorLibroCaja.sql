CREATE PROCEDURE `spLibroDiarioPorLibroCajaEliminarPorLibroCaja`(IN _LibroCajaId INT)
BEGIN
    DELETE FROM LibroDiario_LibroCaja WHERE LibroCajaId = _LibroCajaId;
END
