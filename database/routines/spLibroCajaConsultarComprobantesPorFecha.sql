CREATE PROCEDURE `spLibroCajaConsultarComprobantesPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The cash vouchers (receipts and payments) of one point of emission, not annulled, issued between the two dates.
    SELECT _FechaDesde AS FechaDesde, _FechaHasta AS FechaHasta, l.Fecha, l.TerceroId, l.ProcesoId, l.DocumentoId, IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
           l.LibroCajaId, CONCAT(l.Serie, '-', l.Numero) AS SerieNumero, l.Serie, l.Numero, l.FechaEmision, IFNULL(t.Identificacion, '') AS IdentificacionTercero,
           IFNULL(t.Nombre, '') AS NombreTercero, IFNULL(u.Nombre, '') AS NombreUsuario, IFNULL(d.Nombre, '') AS NombreDocumento, l.Referencia,
           IFNULL(l.Concepto, '') AS Concepto, l.RolAnticipo, l.RolPago, l.Viatico, l.Nomina, l.Monto, l.Monto AS Saldo, 0 AS Seleccionado,
           '' AS RolAnticipoNominaSerieNumero, 0 AS RolAnticipoNominaMonto, 0 AS RolAnticipoNominaSaldo, '' AS RolPagoNominaSerieNumero, 0 AS RolPagoNominaMonto
    FROM LibroCaja l
    LEFT JOIN Tercero t ON t.TerceroId = l.TerceroId
    LEFT JOIN Usuario u ON u.UsuarioId = l.UsuarioId
    LEFT JOIN Documento d ON d.DocumentoId = l.DocumentoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = l.EstadoDocumentoId
    WHERE l.PuntoEmisionId = _PuntoEmisionId AND l.EstadoDocumentoId <> 3
      AND DATE(l.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY l.FechaEmision, l.Serie, l.Numero;
END
