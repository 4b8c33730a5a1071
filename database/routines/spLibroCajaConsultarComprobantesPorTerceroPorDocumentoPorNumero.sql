CREATE PROCEDURE `spLibroCajaConsultarComprobantesPorTerceroPorDocumentoPorNumero`(IN _PuntoEmisionId INT, IN _TerceroId INT, IN _DocumentoId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    -- The cash vouchers of one third party and document (0: any) at one point of emission, not annulled, numbered within the range.
    SELECT NULL AS FechaDesde, NULL AS FechaHasta, l.Fecha, l.TerceroId, l.ProcesoId, l.DocumentoId, IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
           l.LibroCajaId, CONCAT(l.Serie, '-', l.Numero) AS SerieNumero, l.Serie, l.Numero, l.FechaEmision, IFNULL(t.Identificacion, '') AS IdentificacionTercero,
           IFNULL(t.Nombre, '') AS NombreTercero, IFNULL(u.Nombre, '') AS NombreUsuario, IFNULL(d.Nombre, '') AS NombreDocumento, l.Referencia,
           IFNULL(l.Concepto, '') AS Concepto, l.RolAnticipo, l.RolPago, l.Viatico, l.Nomina, l.Monto, l.Monto AS Saldo, 0 AS Seleccionado,
           '' AS RolAnticipoNominaSerieNumero, 0 AS RolAnticipoNominaMonto, 0 AS RolAnticipoNominaSaldo, '' AS RolPagoNominaSerieNumero, 0 AS RolPagoNominaMonto
    FROM LibroCaja l
    LEFT JOIN Tercero t ON t.TerceroId = l.TerceroId
    LEFT JOIN Usuario u ON u.UsuarioId = l.UsuarioId
    LEFT JOIN Documento d ON d.DocumentoId = l.DocumentoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = l.EstadoDocumentoId
    WHERE l.PuntoEmisionId = _PuntoEmisionId AND (_TerceroId = 0 OR l.TerceroId = _TerceroId) AND (_DocumentoId = 0 OR l.DocumentoId = _DocumentoId) AND l.EstadoDocumentoId <> 3 AND l.Numero BETWEEN _NumeroDesde AND _NumeroHasta
    ORDER BY l.Serie, l.Numero;
END
