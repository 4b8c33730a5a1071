CREATE PROCEDURE `spComprasConsultarComprobantesContabilizarPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The purchases of one point of emission, not annulled, issued between the two dates, to post or check against their journal vouchers.
    SELECT c.CompraId, c.DocumentoId, c.Fecha, c.FechaEmision, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.AutorizacionReferencia,
           c.SerieReferencia, c.NumeroReferencia, c.Serie, c.Numero, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, IFNULL(d.Nombre, '') AS NombreDocumento,
           t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, c.FormaPagoId AS NombreFormaPagoId, IFNULL(f.Nombre, '') AS NombreFormaPago,
           IFNULL(f.Dias, 0) AS FormaPagoDias, c.Gravados, c.NoGravados, c.Descuento, c.Subtotal, c.IVA, c.Total, c.Concepto, IFNULL(c.Notas, '') AS Notas,
           c.Gasto, IF(c.Gasto = 'S', 'GASTO', 'INVENTARIO') AS Destino, c.SujetaRetencion AS SuejtaRetencion, 1 AS Seleccionado
    FROM Compra c
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    LEFT JOIN FormaPago f ON f.FormaPagoId = c.FormaPagoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = c.EstadoDocumentoId
    WHERE c.PuntoEmisionId = _PuntoEmisionId AND c.EstadoDocumentoId <> 3
      AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY c.FechaEmision, c.Serie, c.Numero;
END
