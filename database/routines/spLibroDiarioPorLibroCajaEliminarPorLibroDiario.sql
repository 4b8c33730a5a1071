CREATE PROCEDURE `spLibroDiarioPorLibroCajaEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_LibroCaja WHERE LibroDiarioId = _LibroDiarioId;
END
