CREATE PROCEDURE `spLibroDiarioPorCuentaPorCobrarAgregar`(IN _LibroDiarioId INT, IN _CuentaPorCobrarId INT)
BEGIN
    -- The link table keeps foreign keys: the link is written only between rows that exist.
    INSERT INTO LibroDiario_CuentaPorCobrar (LibroDiarioId, CuentaPorCobrarId)
    SELECT _LibroDiarioId, _CuentaPorCobrarId FROM DUAL
    WHERE EXISTS (SELECT 1 FROM LibroDiario WHERE LibroDiarioId = _LibroDiarioId) AND EXISTS (SELECT 1 FROM CuentaPorCobrar WHERE CuentaPorCobrarId = _CuentaPorCobrarId);
END
