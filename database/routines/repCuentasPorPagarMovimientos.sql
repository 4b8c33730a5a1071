CREATE PROCEDURE `repCuentasPorPagarMovimientos`(IN _EstablecimientoId INT)
BEGIN
    -- The movements of the establishment's payables (not voided, state 3): the debits
    -- (documents 15, 60, 30, 27, 1, 9, 59, 74, 75, 76, 65) add, the credits (documents 26, 28, 4) and the payments of LibroCaja, RetencionImpuesto subtract.
    -- They are left in tmpMovimientoCuenta for the report that calls this.
    DROP TEMPORARY TABLE IF EXISTS tmpMovimientoCuenta;
    CREATE TEMPORARY TABLE tmpMovimientoCuenta AS
        SELECT c.TerceroId, c.CuentaPorPagarId AS CuentaPorPagarId, c.CuentaPorPagarId AS ComprobanteId, c.DocumentoId, c.FechaEmision, c.FechaVencimiento, c.Serie, c.Numero,
            c.Concepto, c.Referencia, c.FechaUltimoPago, c.MontoUltimoPago, c.Total, c.PagosAcumulados, c.Saldo,
            CASE WHEN c.DocumentoId IN (15, 60, 30, 27, 1, 9, 59, 74, 75, 76, 65) THEN c.Monto ELSE -c.Monto END AS Monto
        FROM CuentaPorPagar c INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
        WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (15, 60, 30, 27, 1, 9, 59, 74, 75, 76, 65, 26, 28, 4)
        UNION ALL
        SELECT c.TerceroId, c.CuentaPorPagarId, x.LibroCajaId, x.DocumentoId, x.FechaEmision, NULL, x.Serie, x.Numero, x.Concepto, x.Referencia,
            NULL, 0, p.Monto, 0, 0, -p.Monto
        FROM PagoLibroCajaCuentaPorPagar p INNER JOIN LibroCaja x ON x.LibroCajaId = p.LibroCajaId INNER JOIN CuentaPorPagar c ON c.CuentaPorPagarId = p.CuentaPorPagarId
        INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
        WHERE pe.EstablecimientoId = _EstablecimientoId AND x.EstadoDocumentoId <> 3
        UNION ALL
        SELECT c.TerceroId, c.CuentaPorPagarId, x.RetencionImpuestoId, x.DocumentoId, x.FechaEmision, NULL, x.Serie, x.Numero, x.Notas, x.NumeroReferencia,
            NULL, 0, p.Monto, 0, 0, -p.Monto
        FROM PagoRetencionImpuestoCuentaPorPagar p INNER JOIN RetencionImpuesto x ON x.RetencionImpuestoId = p.RetencionImpuestoId INNER JOIN CuentaPorPagar c ON c.CuentaPorPagarId = p.CuentaPorPagarId
        INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
        WHERE pe.EstablecimientoId = _EstablecimientoId AND x.EstadoDocumentoId <> 3;
END
