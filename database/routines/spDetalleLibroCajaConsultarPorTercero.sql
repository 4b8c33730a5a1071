CREATE PROCEDURE `spDetalleLibroCajaConsultarPorTercero`(IN _DocumentoId INT, IN _TerceroId INT, IN _Fecha DATETIME)
BEGIN
    SELECT d.DetalleLibroCajaId, d.DetalleLibroCajaCruceId, d.LibroCajaId, IFNULL(dc.LibroCajaId, 0) AS LibroCajaCruceId, d.CuentaContableId,
        d.CuentaCorrienteId, d.NotaCreditoVentaId, d.BancoId, d.MetodoPagoId, d.Tipo, d.TipoCancelacion, IFNULL(b.Nombre, '') AS NombreBanco,
        IFNULL(m.Nombre, '') AS NombreMetodoPago, IFNULL(c.Codigo, '') AS CodigoCuentaContable, IFNULL(c.Nombre, '') AS NombreCuentaContable,
        IFNULL(cc.Numero, '') AS NumeroCuentaCorriente, d.Concepto, d.FechaEmision, d.FechaVencimiento, d.NumeroDocumento, d.Titular,
        d.MontoEfectivo, d.MontoCheques, d.MontoVouchers, s.Monto, IFNULL(CONCAT(lc.Serie, '-', lc.Numero), '') AS SerieNumeroCruce,
        CONCAT(l.Serie, '-', l.Numero) AS SerieNumero, d.Activo, d.Referencia, l.TerceroId, 0 AS CentroCostoId, IFNULL(t.Nombre, '') AS Auxiliar
    FROM DetalleLibroCaja d
    INNER JOIN LibroCaja l ON l.LibroCajaId = d.LibroCajaId
    -- What a payment line still offers: its amount less what later vouchers crossed with it, and less
    -- what its own voucher paid to debits, taken from its payment lines in their order.
    INNER JOIN (SELECT x.DetalleLibroCajaId, x.Monto - IFNULL((SELECT SUM(c.Monto) FROM DetalleLibroCaja c WHERE c.DetalleLibroCajaCruceId = x.DetalleLibroCajaId), 0)
            - LEAST(x.Monto, GREATEST(0, IFNULL((SELECT SUM(p.Monto) FROM PagoLibroCajaCuentaPorCobrar p WHERE p.LibroCajaId = x.LibroCajaId), 0)
                + IFNULL((SELECT SUM(p.Monto) FROM PagoLibroCajaCuentaPorPagar p WHERE p.LibroCajaId = x.LibroCajaId), 0)
                - IFNULL((SELECT SUM(a.Monto) FROM DetalleLibroCaja a WHERE a.LibroCajaId = x.LibroCajaId AND a.TipoCancelacion = '' AND a.DetalleLibroCajaId < x.DetalleLibroCajaId), 0))) AS Monto
        FROM DetalleLibroCaja x) s ON s.DetalleLibroCajaId = d.DetalleLibroCajaId
    LEFT JOIN DetalleLibroCaja dc ON dc.DetalleLibroCajaId = d.DetalleLibroCajaCruceId
    LEFT JOIN LibroCaja lc ON lc.LibroCajaId = dc.LibroCajaId
    LEFT JOIN Banco b ON b.BancoId = d.BancoId
    LEFT JOIN MetodoPago m ON m.MetodoPagoId = d.MetodoPagoId
    LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    LEFT JOIN CuentaCorriente cc ON cc.CuentaCorrienteId = d.CuentaCorrienteId
    LEFT JOIN Tercero t ON t.TerceroId = l.TerceroId
    WHERE l.DocumentoId = _DocumentoId AND l.TerceroId = _TerceroId AND l.Anticipo = 'S' AND l.EstadoDocumentoId <> 3
        AND d.TipoCancelacion = '' AND DATE(l.FechaEmision) <= DATE(_Fecha)
        AND s.Monto > 0
    ORDER BY l.FechaEmision;
END
