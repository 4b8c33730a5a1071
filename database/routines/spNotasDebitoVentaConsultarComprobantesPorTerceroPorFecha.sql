CREATE PROCEDURE `spNotasDebitoVentaConsultarComprobantesPorTerceroPorFecha`(IN _TerceroId INT, IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The sales debit notes of one third party (0: any) at one point of emission, issued between the two dates, not annulled.
    SELECT n.NotaDebitoVentaId, n.EstadoDocumentoId, n.Fecha, n.FechaEmision, CONCAT(n.Serie, '-', n.Numero) AS SerieNumero, n.Autorizacion, n.Serie, n.Numero,
           t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, n.Referencia,
           n.Gravados, n.NoGravados, n.NoObjeto, n.Excentos, n.Descuento, n.Subtotal, n.IVA, n.Total, IFNULL(n.Concepto, '') AS Concepto,
           IFNULL(n.Notas, '') AS Notas, IFNULL(d.Nombre, '') AS DocumentoNombre, 0 AS Seleccionado
    FROM NotaDebitoVenta n
    INNER JOIN Tercero t ON t.TerceroId = n.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = n.DocumentoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = n.EstadoDocumentoId
    WHERE (_TerceroId = 0 OR n.TerceroId = _TerceroId) AND n.PuntoEmisionId = _PuntoEmisionId AND n.EstadoDocumentoId <> 3 AND DATE(n.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY n.FechaEmision, n.Serie, n.Numero;
END
