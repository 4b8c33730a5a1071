CREATE PROCEDURE `spCuentasContablesConsultarBalancePorRangoFechas`(IN _CuentaContableId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- What the entries not annulled between two dates moved the account, and the accounts under it: debits less
    -- credits (credits less debits for an account of credit nature).
    SELECT IFNULL(SUM((d.Debe - d.Haber) * CASE WHEN c.Naturaleza = 'ACREEDORA' THEN -1 ELSE 1 END), 0)
    FROM DetalleLibroDiario d
    INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    INNER JOIN CuentaContable a ON a.CuentaContableId = _CuentaContableId AND c.Codigo LIKE CONCAT(a.Codigo, '%')
    WHERE l.EstadoDocumentoId <> 3 AND DATE(l.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta);
END
