CREATE PROCEDURE `spLibroDiarioPorOtrosIngresosEliminarPorOtrosIngresos`(IN _OtrosIngresosId INT)
BEGIN
    DELETE FROM LibroDiario_OtrosIngresos WHERE OtrosIngresosId = _OtrosIngresosId;
END
