CREATE PROCEDURE `spComprasConsultarPorOrdenProduccionAsignadas`(IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _OrdenProduccionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _Asignadas BOOLEAN)
BEGIN
    -- The purchases, not annulled, assigned to a production order (lot) or not yet assigned to it,
    -- of a document and emission point (0 is any) between two dates (none is any).
    SELECT c.CompraId, c.TerceroId, c.Fecha, c.FechaEmision, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.SerieReferencia, c.NumeroReferencia,
           CONCAT(c.SerieReferencia, ' - ', c.NumeroReferencia) AS SerieNumeroReferencia, c.AutorizacionReferencia, c.Autorizacion, c.Serie, c.Numero,
           c.EstadoDocumentoId, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero,
           IFNULL(f.Nombre, '') AS NombreFormaPago, IFNULL(d.Nombre, '') AS NombreDocumento, c.Gravados, c.NoGravados, c.NoObjeto, c.Excentos, c.Descuento,
           c.Subtotal, c.IVA, c.Total, IFNULL((SELECT SUM(dc.Cantidad) FROM DetalleCompra dc WHERE dc.CompraId = c.CompraId), 0) AS ProductoCantidad,
           c.Concepto, IFNULL(c.Notas, '') AS Notas, IF(c.Gasto = 'S', 'GASTO', 'INVENTARIO') AS Destino, c.SujetaRetencion, '' AS Auditoria,
           IFNULL(d.Nombre, '') AS DocumentoNombre, c.Electronica, 0 AS Seleccionado
    FROM Compra c INNER JOIN Tercero t ON t.TerceroId = c.TerceroId LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
         LEFT JOIN FormaPago f ON f.FormaPagoId = c.FormaPagoId LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = c.EstadoDocumentoId
    WHERE c.EstadoDocumentoId <> 3 AND (_DocumentoId = 0 OR c.DocumentoId = _DocumentoId) AND (_PuntoEmisionId = 0 OR c.PuntoEmisionId = _PuntoEmisionId)
      AND (_FechaDesde IS NULL OR DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
      AND _Asignadas = EXISTS (SELECT 1 FROM Compra_OrdenProduccion o WHERE o.CompraId = c.CompraId AND o.OrdenProduccionId = _OrdenProduccionId)
    ORDER BY c.FechaEmision, c.Serie, c.Numero;
END
