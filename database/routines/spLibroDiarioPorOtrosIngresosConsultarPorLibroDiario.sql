CREATE PROCEDURE `spLibroDiarioPorOtrosIngresosConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM OtrosIngresos x INNER JOIN LibroDiario_OtrosIngresos r ON r.OtrosIngresosId = x.OtrosIngresosId WHERE r.LibroDiarioId = _LibroDiarioId;
END
