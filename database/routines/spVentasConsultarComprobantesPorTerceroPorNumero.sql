CREATE PROCEDURE `spVentasConsultarComprobantesPorTerceroPorNumero`(IN _TerceroId INT, IN _DocumentoId INT, IN _PuntoEmisionId INT, IN _NumeroDesde INT, IN _NumeroHasta INT)
BEGIN
    SELECT v.VentaId, v.EstadoDocumentoId, v.Fecha, v.FechaEmision, v.Autorizacion, CONCAT(v.Serie, '-', v.Numero) AS SerieNumero, v.Serie, v.Numero,
        t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, IFNULL(f.Nombre, '') AS NombreFormaPago,
        v.Referencia, v.Exterior, v.Exportacion, v.Reembolso, v.Gravados, v.NoGravados, v.NoObjeto, v.Excentos, v.Descuento, v.Subtotal, v.IVA, v.ICE, v.Total, v.TotalCostos,
        v.Concepto, v.Notas, 0 AS Seleccionado, '' AS Auditoria, d.Nombre AS DocumentoNombre, v.FechaEmision AS FechaEmisionTransformacion, 0 AS CantidadTransformacion,
        '' AS ConceptoTransformacion, '' AS CodigoProductoTransformacion
    FROM Venta v
    INNER JOIN Tercero t ON t.TerceroId = v.TerceroId
    INNER JOIN Documento d ON d.DocumentoId = v.DocumentoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = v.EstadoDocumentoId
    LEFT JOIN FormaPago f ON f.FormaPagoId = v.FormaPagoId
    WHERE (_TerceroId = 0 OR v.TerceroId = _TerceroId) AND v.DocumentoId = _DocumentoId AND v.PuntoEmisionId = _PuntoEmisionId AND v.Numero BETWEEN _NumeroDesde AND _NumeroHasta
    ORDER BY v.FechaEmision, v.Numero;
END
