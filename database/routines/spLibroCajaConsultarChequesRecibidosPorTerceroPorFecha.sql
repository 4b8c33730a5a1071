CREATE PROCEDURE `spLibroCajaConsultarChequesRecibidosPorTerceroPorFecha`(IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The cheques received from one third party (0: any) between the two dates: a cheque received is a cheque line of a voucher that no account of ours
    -- pays, deposited when a deposit not annulled holds it.
    SELECT c.DetalleLibroCajaId AS DetalleId, l.LibroCajaId, l.LibroCajaId AS LibroCajaIdCheque, IFNULL(dl.LibroCajaId, 0) AS LibroCajaIdDeposito, l.DocumentoId,
           c.FechaEmision, l.FechaEmision AS FechaEmisionLibroCajaCheque, c.FechaVencimiento AS FechaVencimientoLibroCajaCheque, dl.FechaEmision AS FechaEmisionLibroCajaDeposito,
           c.NumeroDocumento, CONCAT(l.Serie, '-', l.Numero) AS SenieNumeroLibroCajaCheque, IFNULL(CONCAT(dl.Serie, '-', dl.Numero), '') AS SenieNumeroLibroCajaDeposito,
           IFNULL(b.Nombre, '') AS NombreBanco, IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero, c.Monto,
           IF(c.Cobrado = 1, 1, 0) AS Cobrado, IF(dl.LibroCajaId IS NULL, 0, 1) AS Depositado, c.Activo
    FROM DetalleLibroCaja c
    INNER JOIN LibroCaja l ON l.LibroCajaId = c.LibroCajaId
    LEFT JOIN Banco b ON b.BancoId = c.BancoId
    LEFT JOIN Tercero t ON t.TerceroId = l.TerceroId
    LEFT JOIN (SELECT x.DetalleLibroCajaChequeId, MAX(dd.LibroCajaId) AS LibroCajaId FROM DetalleChequeLibroCaja x
               INNER JOIN DetalleLibroCaja dd ON dd.DetalleLibroCajaId = x.DetalleLibroCajaDetalleId
               INNER JOIN LibroCaja ld ON ld.LibroCajaId = dd.LibroCajaId AND ld.EstadoDocumentoId <> 3
               GROUP BY x.DetalleLibroCajaChequeId) dep ON dep.DetalleLibroCajaChequeId = c.DetalleLibroCajaId
    LEFT JOIN LibroCaja dl ON dl.LibroCajaId = dep.LibroCajaId
    WHERE c.MetodoPagoId = 2 AND c.CuentaCorrienteId = 0 AND l.EstadoDocumentoId <> 3
      AND (_TerceroId = 0 OR l.TerceroId = _TerceroId) AND DATE(l.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY c.FechaVencimiento, c.NumeroDocumento;
END
