CREATE PROCEDURE `spComprasExportar`(IN _PeriodoDesde INT, IN _PeriodoHasta INT, IN _TipoComprobante VARCHAR(10))
BEGIN
    SELECT c.CompraId, t.Codigo AS CodigoTercero, t.Identificacion, c.SerieReferencia, c.NumeroReferencia, c.AutorizacionReferencia,
           c.FechaEmision, c.Subtotal, c.IVA, c.Total
    FROM Compra c JOIN Tercero t ON t.TerceroId = c.TerceroId LEFT JOIN TipoComprobante k ON k.TipoComprobanteId = c.TipoComprobanteId
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') BETWEEN _PeriodoDesde AND _PeriodoHasta AND c.EstadoDocumentoId <> 3
      AND (_TipoComprobante = '' OR k.Codigo = _TipoComprobante)
    ORDER BY c.FechaEmision, c.CompraId;
END
