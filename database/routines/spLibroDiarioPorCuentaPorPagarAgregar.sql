CREATE PROCEDURE `spLibroDiarioPorCuentaPorPagarAgregar`(IN _LibroDiarioId INT, IN _CuentaPorPagarId INT)
BEGIN
    -- The link table keeps foreign keys: the link is written only between rows that exist.
    INSERT INTO LibroDiario_CuentaPorPagar (LibroDiarioId, CuentaPorPagarId)
    SELECT _LibroDiarioId, _CuentaPorPagarId FROM DUAL
    WHERE EXISTS (SELECT 1 FROM LibroDiario WHERE LibroDiarioId = _LibroDiarioId) AND EXISTS (SELECT 1 FROM CuentaPorPagar WHERE CuentaPorPagarId = _CuentaPorPagarId);
END
