CREATE PROCEDURE `spLibroDiarioPorOtrosIngresosAgregar`(IN _LibroDiarioId INT, IN _OtrosIngresosId INT)
BEGIN
    INSERT INTO LibroDiario_OtrosIngresos (LibroDiarioId, OtrosIngresosId) VALUES (_LibroDiarioId, _OtrosIngresosId);
END
