CREATE PROCEDURE `spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoFecha`(IN _TerceroId INT, IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _EstadoDocumentoId INT)
BEGIN
    -- The purchase debit notes of one supplier (0: any) at one point of emission in one state (0: any but annulled), issued between the two dates.
    SELECT n.NotaDebitoCompraId, n.Fecha, n.FechaEmision, CONCAT(n.Serie, '-', n.Numero) AS SerieNumero, n.Autorizacion, n.Serie, n.Numero,
           n.AutorizacionReferencia, n.SerieReferencia, n.NumeroReferencia, IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
           t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, n.Referencia, n.Gravados, n.NoGravados, n.NoObjeto, n.Excentos,
           n.Descuento, n.Subtotal, n.IVA, n.Total, IFNULL(n.Concepto, '') AS Concepto, IFNULL(n.Notas, '') AS Notas, '' AS Destino,
           IFNULL(n.SujetaRetencion, '') AS SujetaRetencion, 0 AS Seleccionado
    FROM NotaDebitoCompra n
    INNER JOIN Tercero t ON t.TerceroId = n.TerceroId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = n.EstadoDocumentoId
    WHERE (_TerceroId = 0 OR n.TerceroId = _TerceroId) AND n.PuntoEmisionId = _PuntoEmisionId
      AND IF(_EstadoDocumentoId = 0, n.EstadoDocumentoId <> 3, n.EstadoDocumentoId = _EstadoDocumentoId) AND DATE(n.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY n.FechaEmision, n.Serie, n.Numero;
END
