CREATE PROCEDURE `spLibroDiarioPorOtrosIngresosConsultarPorOtrosIngresos`(IN _OtrosIngresosId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_OtrosIngresos r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.OtrosIngresosId = _OtrosIngresosId;
END
