CREATE PROCEDURE `spLibroDiarioPorCuentaPorPagarConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.*, 0 AS Seleccionado FROM CuentaPorPagar x INNER JOIN LibroDiario_CuentaPorPagar r ON r.CuentaPorPagarId = x.CuentaPorPagarId WHERE r.LibroDiarioId = _LibroDiarioId;
END
