CREATE PROCEDURE `spOrdenesCompraConsultarPorPuntoPorFecha`(IN _PuntoEmisionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT o.OrdenCompraId, o.TerceroId, o.Fecha, o.FechaEmision, CONCAT(o.Serie, '-', o.Numero) AS SerieNumero, o.Autorizacion, o.Serie, o.Numero, o.EstadoDocumentoId,
           COALESCE(e.Nombre, '') AS NombreEstadoDocumento, t.Identificacion AS IdentificacionTercero, t.Nombre AS NombreTercero, COALESCE(f.Nombre, '') AS NombreFormaPago, 'ORDEN DE COMPRA' AS NombreDocumento,
           o.Gravados, o.GravadosDiferenciado, o.NoGravados, o.NoObjeto, o.Excentos, o.ValorDescuento AS Descuento, o.Subtotal, o.Impuesto AS IVA, o.IVADiferenciado, o.Total,
           (SELECT COALESCE(SUM(d.Cantidad), 0) FROM DetalleOrdenCompra d WHERE d.OrdenCompraId = o.OrdenCompraId) AS ProductoCantidad, o.Concepto, o.Notas, '' AS Destino, 0 AS Seleccionado
    FROM OrdenCompra o INNER JOIN Tercero t ON t.TerceroId = o.TerceroId LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = o.EstadoDocumentoId
         LEFT JOIN FormaPago f ON f.FormaPagoId = o.FormaPagoId
    WHERE o.PuntoEmisionId = _PuntoEmisionId AND DATE(o.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY o.Serie, o.Numero;
END
