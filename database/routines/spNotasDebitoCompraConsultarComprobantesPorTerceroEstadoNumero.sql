CREATE PROCEDURE `spNotasDebitoCompraConsultarComprobantesPorTerceroEstadoNumero`(IN _TerceroId INT, IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT, IN _EstadoDocumentoId INT)
BEGIN
    -- The purchase debit notes of one supplier (0: any) at one point of emission in one state (0: any but annulled), numbered within the range.
    SELECT n.NotaDebitoCompraId, n.Fecha, n.FechaEmision, CONCAT(n.Serie, '-', n.Numero) AS SerieNumero, n.Autorizacion, n.Serie, n.Numero,
           n.AutorizacionReferencia, n.SerieReferencia, n.NumeroReferencia, IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
           t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, n.Referencia, n.Gravados, n.NoGravados, n.NoObjeto, n.Excentos,
           n.Descuento, n.Subtotal, n.IVA, n.Total, IFNULL(n.Concepto, '') AS Concepto, IFNULL(n.Notas, '') AS Notas, '' AS Destino,
           IFNULL(n.SujetaRetencion, '') AS SujetaRetencion, 0 AS Seleccionado
    FROM NotaDebitoCompra n
    INNER JOIN Tercero t ON t.TerceroId = n.TerceroId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = n.EstadoDocumentoId
    WHERE (_TerceroId = 0 OR n.TerceroId = _TerceroId) AND n.PuntoEmisionId = _PuntoEmisionId
      AND IF(_EstadoDocumentoId = 0, n.EstadoDocumentoId <> 3, n.EstadoDocumentoId = _EstadoDocumentoId) AND n.Numero BETWEEN _NumeroDesde AND _NumeroHasta
    ORDER BY n.FechaEmision, n.Serie, n.Numero;
END
