CREATE PROCEDURE `spLibroDiarioPorOtrosIngresosEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_OtrosIngresos WHERE LibroDiarioId = _LibroDiarioId;
END
