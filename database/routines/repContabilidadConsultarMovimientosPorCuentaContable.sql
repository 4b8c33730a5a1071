CREATE PROCEDURE `repContabilidadConsultarMovimientosPorCuentaContable`(IN _CuentaContableId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The lines of an account in the vouchers of the range, voided ones left out.
    SELECT c.CodigoCuentaContable, c.Nombre AS NombreCuentaContable, l.FechaEmision, CONCAT(l.Serie, '-', l.NumeroTipoComprobante) AS Comprobante,
        IFNULL(d.Concepto, '') AS Concepto, d.Debe, d.Haber
    FROM DetalleLibroDiario d
    INNER JOIN LibroDiario l ON l.LibroDiarioId = d.LibroDiarioId
    INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    WHERE d.CuentaContableId = _CuentaContableId AND DATE(l.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta) AND l.EstadoDocumentoId <> 3
    ORDER BY l.FechaEmision, l.NumeroTipoComprobante;
END
