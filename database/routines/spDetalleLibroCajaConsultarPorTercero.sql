CREATE PROCEDURE `spDetalleLibroCajaConsultarPorTercero`(IN _DocumentoId INT, IN _TerceroId INT, IN _Fecha DATETIME)
BEGIN
    SELECT d.DetalleLibroCajaId, d.DetalleLibroCajaCruceId, d.LibroCajaId, IFNULL(dc.LibroCajaId, 0) AS LibroCajaCruceId, d.CuentaContableId,
        d.CuentaCorrienteId, d.NotaCreditoVentaId, d.BancoId, d.MetodoPagoId, d.Tipo, d.TipoCancelacion, IFNULL(b.Nombre, '') AS NombreBanco,
        IFNULL(m.Nombre, '') AS NombreMetodoPago, IFNULL(c.Codigo, '') AS CodigoCuentaContable, IFNULL(c.Nombre, '') AS NombreCuentaContable,
        IFNULL(cc.Numero, '') AS NumeroCuentaCorriente, d.Concepto, d.FechaEmision, d.FechaVencimiento, d.NumeroDocumento, d.Titular,
        d.MontoEfectivo, d.MontoCheques, d.MontoVouchers, d.Monto - IFNULL((SELECT SUM(x.Monto) FROM DetalleLibroCaja x WHERE x.DetalleLibroCajaCruceId = d.DetalleLibroCajaId), 0) AS Monto, IFNULL(CONCAT(lc.Serie, '-', lc.Numero), '') AS SerieNumeroCruce,
        CONCAT(l.Serie, '-', l.Numero) AS SerieNumero, d.Activo, d.Referencia, l.TerceroId, 0 AS CentroCostoId, IFNULL(t.Nombre, '') AS Auxiliar
    FROM DetalleLibroCaja d
    INNER JOIN LibroCaja l ON l.LibroCajaId = d.LibroCajaId
    LEFT JOIN DetalleLibroCaja dc ON dc.DetalleLibroCajaId = d.DetalleLibroCajaCruceId
    LEFT JOIN LibroCaja lc ON lc.LibroCajaId = dc.LibroCajaId
    LEFT JOIN Banco b ON b.BancoId = d.BancoId
    LEFT JOIN MetodoPago m ON m.MetodoPagoId = d.MetodoPagoId
    LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    LEFT JOIN CuentaCorriente cc ON cc.CuentaCorrienteId = d.CuentaCorrienteId
    LEFT JOIN Tercero t ON t.TerceroId = l.TerceroId
    WHERE l.DocumentoId = _DocumentoId AND l.TerceroId = _TerceroId AND l.Anticipo = 'S' AND l.EstadoDocumentoId <> 3
        AND d.TipoCancelacion = '' AND DATE(l.FechaEmision) <= DATE(_Fecha)
        AND d.Monto > IFNULL((SELECT SUM(x.Monto) FROM DetalleLibroCaja x WHERE x.DetalleLibroCajaCruceId = d.DetalleLibroCajaId), 0)
    ORDER BY l.FechaEmision;
END
