CREATE PROCEDURE `adContabilidadBalance`(IN _CuentaContableId INT, IN _Fecha DATETIME)
BEGIN
    -- The balance (debits less credits) of an account in the vouchers not annulled up to the date.
    SELECT IFNULL(SUM(d.Debe - d.Haber), 0)
    FROM DetalleLibroDiario d INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    WHERE d.CuentaContableId = _CuentaContableId AND l.EstadoDocumentoId <> 3 AND DATE(l.FechaEmision) <= DATE(_Fecha);
END
