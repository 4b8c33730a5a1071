CREATE PROCEDURE `spLibroDiarioPorCuentaPorCobrarConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.*, 0 AS Seleccionado FROM CuentaPorCobrar x INNER JOIN LibroDiario_CuentaPorCobrar r ON r.CuentaPorCobrarId = x.CuentaPorCobrarId WHERE r.LibroDiarioId = _LibroDiarioId;
END
