CREATE PROCEDURE `spCuentasPorPagarConsultarFacturasPorTercero`(IN _Opcion INT, IN _EstablecimientoId INT, IN _TerceroId INT)
BEGIN
    -- The invoices (15), sales notes (60) and settlements (30) of the supplier; _Opcion 1 only those with a balance.
    SELECT c.CuentaPorPagarId, IFNULL(d.Nombre, '') AS NombreDocumento, c.FechaEmision, c.Serie, c.Numero, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero,
        c.Referencia, c.Concepto, IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero, c.FechaVencimiento,
        c.Monto, c.Saldo, DATEDIFF(CURDATE(), c.FechaVencimiento) AS DiasVencimiento, c.PorcentajeInteresMora, c.ValorInteresMora, c.Total,
        0 AS Pago, 0 AS Seleccionado
    FROM CuentaPorPagar c INNER JOIN PuntoEmision p ON p.PuntoEmisionId = c.PuntoEmisionId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId LEFT JOIN Tercero t ON t.TerceroId = c.TerceroId
    WHERE c.TerceroId = _TerceroId AND p.EstablecimientoId = _EstablecimientoId AND c.EstadoDocumentoId <> 3 AND c.DocumentoId IN (15, 60, 30)
        AND (_Opcion = 0 OR c.Saldo > 0)
    ORDER BY c.FechaVencimiento, c.CuentaPorPagarId;
END
