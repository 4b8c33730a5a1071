CREATE PROCEDURE `spNotasCreditoCompraConsultarComprobantesPorTerceroEstadoNumero`(IN _TerceroId INT, IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT, IN _EstadoDocumentoId INT)
BEGIN
    -- The purchase credit notes of one supplier at one point of emission in one state, numbered within the range.
    SELECT n.NotaCreditoCompraId, n.Fecha, n.FechaEmision, CONCAT(n.Serie, '-', n.Numero) AS SerieNumero, n.Autorizacion, n.Serie, n.Numero,
           n.AutorizacionReferencia, n.SerieReferencia, n.NumeroReferencia, IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
           t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, n.Referencia, n.Gravados, n.NoGravados, n.NoObjeto, n.Excentos,
           n.Descuento, n.Subtotal, n.IVA, n.Total, IFNULL(n.Concepto, '') AS Concepto, IFNULL(n.Notas, '') AS Notas, '' AS Destino, '' AS SujetaRetencion
    FROM NotaCreditoCompra n
    INNER JOIN Tercero t ON t.TerceroId = n.TerceroId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = n.EstadoDocumentoId
    WHERE n.TerceroId = _TerceroId AND n.PuntoEmisionId = _PuntoEmisionId AND n.EstadoDocumentoId = _EstadoDocumentoId AND n.Numero BETWEEN _NumeroDesde AND _NumeroHasta
    ORDER BY n.FechaEmision, n.Serie, n.Numero;
END
