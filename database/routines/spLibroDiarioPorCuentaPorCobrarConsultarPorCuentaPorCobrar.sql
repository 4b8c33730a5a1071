CREATE PROCEDURE `spLibroDiarioPorCuentaPorCobrarConsultarPorCuentaPorCobrar`(IN _CuentaPorCobrarId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_CuentaPorCobrar r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.CuentaPorCobrarId = _CuentaPorCobrarId;
END
