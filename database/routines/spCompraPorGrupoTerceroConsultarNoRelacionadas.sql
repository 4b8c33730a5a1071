CREATE PROCEDURE `spCompraPorGrupoTerceroConsultarNoRelacionadas`(IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The purchases of the point, document and issue dates that belong to no group of third parties
    -- (every state but annulled), as the purchase lists show them.
    SELECT c.CompraId, c.TerceroId, c.Fecha, c.FechaEmision, CONCAT(c.Serie, '-', c.Numero) AS SerieNumero, c.SerieReferencia, c.NumeroReferencia,
           CONCAT(c.SerieReferencia, ' - ', c.NumeroReferencia) AS SerieNumeroReferencia, c.AutorizacionReferencia, c.Autorizacion, c.Serie, c.Numero,
           c.EstadoDocumentoId, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero,
           IFNULL(f.Nombre, '') AS NombreFormaPago, IFNULL(d.Nombre, '') AS NombreDocumento, c.Gravados, c.NoGravados, c.NoObjeto, c.Excentos,
           c.Descuento, c.Subtotal, c.IVA, c.Total, 0 AS ProductoCantidad, c.Concepto, IFNULL(c.Notas, '') AS Notas,
           IF(c.Gasto = 'S', 'GASTO', 'INVENTARIO') AS Destino, c.SujetaRetencion, '' AS Auditoria, IFNULL(d.Nombre, '') AS DocumentoNombre, c.Electronica, 0 AS Seleccionado
    FROM Compra c
    INNER JOIN Tercero t ON t.TerceroId = c.TerceroId
    LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
    LEFT JOIN FormaPago f ON f.FormaPagoId = c.FormaPagoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = c.EstadoDocumentoId
    WHERE c.PuntoEmisionId = _PuntoEmisionId AND c.DocumentoId = _DocumentoId AND c.EstadoDocumentoId <> 3
      AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
      AND NOT EXISTS (SELECT 1 FROM Compra_GrupoTercero g WHERE g.CompraId = c.CompraId)
    ORDER BY c.FechaEmision, c.Serie, c.Numero;
END
