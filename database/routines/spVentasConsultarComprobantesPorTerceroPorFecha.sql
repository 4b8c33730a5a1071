CREATE PROCEDURE `spVentasConsultarComprobantesPorTerceroPorFecha`(IN _TerceroId INT, IN _DocumentoId INT, IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT v.VentaId, v.PuntoEmisionId, v.DocumentoId, v.TerceroId, v.ListaVentaId, v.VendedorId,
           v.FormaPagoId, v.EstadoDocumentoId, v.UsuarioId, v.TipoVentaId, v.Fecha, v.Numero,
           v.SubtotalGravados, v.SubtotalNoGravados, v.SubtotalExcentos, v.Subtotal, v.IVA, v.ICE,
           v.Total, v.DescuentoGravados, v.DescuentoNoGravados, v.DescuentoExcentos, v.Concepto, v.ClaveAcceso,
           v.Referencia, v.FechaEmision, v.Serie, v.Autorizacion, v.FechaVencimiento, v.Miscelaneos,
           v.Notas, v.SubtotalDevoluciones, v.IVADevoluciones, v.TotalDevoluciones, v.FechaElaboracion, v.FechaCaducidad,
           v.Gravados, v.NoGravados, v.Excentos, v.NoObjeto, v.PorcentajeDescuento, v.Descuento,
           v.PorcentajeIVA, v.Subtotales, v.MontoEntrega, v.Cambio, v.GravadosNetos, v.SubtotalesNetos,
           v.PagosPrevios, v.TotalCostos, v.Exportacion, v.Exterior, v.Reembolso, v.Bultos,
           v.DatoAdicional1, v.DatoAdicional2, v.DatoAdicional3, v.DatoAdicional4, CONCAT(v.Serie, '-', v.Numero) AS SerieNumero, t.Identificacion AS IdentificacionTercero,
           t.Nombre AS NombreTercero, COALESCE(e.Nombre, '') AS NombreEstadoDocumento, COALESCE(f.Nombre, '') AS NombreFormaPago, 0 AS Seleccionado, '' AS Auditoria, COALESCE(d.Nombre, '') AS DocumentoNombre,
           NULL AS FechaEmisionTransformacion, 0 AS CantidadTransformacion, '' AS ConceptoTransformacion, '' AS CodigoProductoTransformacion
    FROM Venta v INNER JOIN Tercero t ON t.TerceroId = v.TerceroId LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = v.EstadoDocumentoId LEFT JOIN FormaPago f ON f.FormaPagoId = v.FormaPagoId LEFT JOIN Documento d ON d.DocumentoId = v.DocumentoId
    WHERE v.TerceroId = _TerceroId AND v.DocumentoId = _DocumentoId AND (_PuntoEmisionId = 0 OR v.PuntoEmisionId = _PuntoEmisionId) AND DATE(v.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY v.FechaEmision, v.Numero;
END
