CREATE PROCEDURE `adContabilidadBalancePorLibroDiario`(IN _LibroDiarioId INT, IN _CuentaContableId INT)
BEGIN
    -- The balance of an account in one voucher.
    SELECT IFNULL(SUM(d.Debe - d.Haber), 0)
    FROM DetalleLibroDiario d
    WHERE d.LibroDiarioId = _LibroDiarioId AND d.CuentaContableId = _CuentaContableId;
END
