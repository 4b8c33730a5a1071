CREATE PROCEDURE `repCuentasPorCobrarMovimientos`(IN _EstablecimientoId INT)
BEGIN
    -- The movements of the establishment's receivables (not voided, state 3): the debits
    -- (documents 16, 34, 32, 5, 6, 55) add, the credits (documents 31, 33, 58, 7), the payments of LibroCaja and those
    -- taken with the sale (a payment, document 31, on the date of each payment line) subtract.
    -- They are left in tmpMovimientoCuenta for the report that calls this.
    DROP TEMPORARY TABLE IF EXISTS tmpMovimientoCuenta;
    CREATE TEMPORARY TABLE tmpMovimientoCuenta AS
        SELECT c.TerceroId, c.CuentaPorCobrarId AS CuentaPorCobrarId, c.CuentaPorCobrarId AS ComprobanteId, c.DocumentoId, c.FechaEmision, c.FechaVencimiento, c.Serie, c.Numero,
            c.Concepto, c.Referencia, c.FechaUltimoPago, c.MontoUltimoPago, c.Total, c.PagosAcumulados, c.Saldo,
            CASE WHEN c.DocumentoId IN (16, 34, 32, 5, 6, 55) THEN c.Monto ELSE -c.Monto END AS Monto
        FROM CuentaPorCobrar c INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
        WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (16, 34, 32, 5, 6, 55, 31, 33, 58, 7)
        UNION ALL
        SELECT c.TerceroId, c.CuentaPorCobrarId, x.LibroCajaId, x.DocumentoId, x.FechaEmision, NULL, x.Serie, x.Numero, x.Concepto, x.Referencia,
            NULL, 0, p.Monto, 0, 0, -p.Monto
        FROM PagoLibroCajaCuentaPorCobrar p INNER JOIN LibroCaja x ON x.LibroCajaId = p.LibroCajaId INNER JOIN CuentaPorCobrar c ON c.CuentaPorCobrarId = p.CuentaPorCobrarId
        INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId
        WHERE pe.EstablecimientoId = _EstablecimientoId AND x.EstadoDocumentoId <> 3
        UNION ALL
        SELECT c.TerceroId, c.CuentaPorCobrarId, d.DetalleMetodoPagoVentaId, 31, d.FechaEmision, NULL, c.Serie, c.Numero, IFNULL(mp.Nombre, ''), c.Referencia,
            NULL, 0, d.Monto, 0, 0, -d.Monto
        FROM DetalleMetodoPagoVenta d INNER JOIN CuentaPorCobrar_Venta v ON v.VentaId = d.VentaId INNER JOIN CuentaPorCobrar c ON c.CuentaPorCobrarId = v.CuentaPorCobrarId
        INNER JOIN PuntoEmision pe ON pe.PuntoEmisionId = c.PuntoEmisionId LEFT JOIN MetodoPago mp ON mp.MetodoPagoId = d.MetodoPagoId
        WHERE pe.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3;
END
