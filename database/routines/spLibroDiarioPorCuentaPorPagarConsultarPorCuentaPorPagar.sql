CREATE PROCEDURE `spLibroDiarioPorCuentaPorPagarConsultarPorCuentaPorPagar`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_CuentaPorPagar r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.CuentaPorPagarId = _CuentaPorPagarId;
END
