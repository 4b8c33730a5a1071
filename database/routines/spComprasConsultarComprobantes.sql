CREATE PROCEDURE `spComprasConsultarComprobantes`(IN _PuntoEmisionId INT, IN _TerceroId INT, IN _DocumentoId INT, IN _NumeroDesde INT, IN _NumeroHasta INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _EstadoDocumentoId INT, IN _Gasto VARCHAR(250), IN _Referencia VARCHAR(250))
BEGIN
    -- The purchase documents of the lists: a point of emission and a supplier when given (0 is any),
    -- a range of numbers or of issue dates, one state (with none, every state but annulled; with 0,
    -- every state but annulled and approved: those still to approve),
    -- inventory or expense purchases (or both), and a supplier's identification or name, or the
    -- supplier's document number, that contains the reference.
    SELECT c.CompraId, c.TerceroId, c.Fecha, c.FechaEmision, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.SerieReferencia, c.NumeroReferencia,
           CONCAT(c.SerieReferencia, ' - ', c.NumeroReferencia) AS SerieNumeroReferencia,
           c.AutorizacionReferencia, c.Autorizacion, c.Serie, c.Numero, c.EstadoDocumentoId, IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
           t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, IFNULL(f.Nombre, '') AS NombreFormaPago,
           IFNULL(d.Nombre, '') AS NombreDocumento, c.Gravados, c.NoGravados, c.NoObjeto, c.Excentos, c.Descuento, c.Subtotal, c.IVA, c.Total,
           IFNULL((SELECT SUM(dc.Cantidad) FROM DetalleCompra dc WHERE dc.CompraId = c.CompraId), 0) AS ProductoCantidad,
           c.Concepto, IFNULL(c.Notas, '') AS Notas, IF(c.Gasto = 'S', 'GASTO', 'INVENTARIO') AS Destino, c.SujetaRetencion,
           '' AS Auditoria, IFNULL(d.Nombre, '') AS DocumentoNombre, c.Electronica, 0 AS Seleccionado
    FROM Compra c
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    LEFT JOIN FormaPago f ON f.FormaPagoId = c.FormaPagoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = c.EstadoDocumentoId
    WHERE c.DocumentoId = _DocumentoId
      AND (_PuntoEmisionId = 0 OR c.PuntoEmisionId = _PuntoEmisionId)
      AND (_TerceroId = 0 OR c.TerceroId = _TerceroId)
      AND (_NumeroDesde IS NULL OR c.Numero BETWEEN _NumeroDesde AND _NumeroHasta)
      AND (_FechaDesde IS NULL OR DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta))
      AND (CASE WHEN _EstadoDocumentoId IS NULL THEN c.EstadoDocumentoId <> 3 WHEN _EstadoDocumentoId = 0 THEN c.EstadoDocumentoId NOT IN (3, 14) ELSE c.EstadoDocumentoId = _EstadoDocumentoId END)
      AND (_Gasto IS NULL OR c.Gasto = _Gasto)
      AND (IFNULL(_Referencia, '') = '' OR t.Identificacion LIKE CONCAT('%', _Referencia, '%') OR t.Nombre LIKE CONCAT('%', _Referencia, '%') OR c.NumeroReferencia LIKE CONCAT('%', _Referencia, '%'))
    ORDER BY c.FechaEmision, c.Serie, c.Numero;
END
