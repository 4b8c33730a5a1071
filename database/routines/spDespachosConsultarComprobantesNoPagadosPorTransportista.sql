CREATE PROCEDURE `spDespachosConsultarComprobantesNoPagadosPorTransportista`(IN _TerceroId INT)
BEGIN
    SELECT s.DespachoId, s.EstadoDocumentoId, s.FechaEmision AS Fecha, s.FechaEmision, s.FechaEntrega, s.FechaSalida, CONCAT(s.Serie, '-', s.Numero) AS SerieNumero,
        s.Serie, s.Numero, IFNULL(e.Nombre, '') AS NombreEstadoDocumento, IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero,
        s.Placa, 0 AS NumeroSacos, (SELECT IFNULL(SUM(v.Total), 0) FROM DetalleDespacho d INNER JOIN Venta v ON v.VentaId = d.ComprobanteId WHERE d.DespachoId = s.DespachoId) AS Total, 0 AS Seleccionado
    FROM Despacho s
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = s.EstadoDocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = s.TerceroId
    WHERE s.TerceroId = _TerceroId AND s.EstadoDocumentoId <> 3
        AND NOT EXISTS (SELECT 1 FROM Despacho_Compra dc INNER JOIN Compra c ON c.CompraId = dc.CompraId WHERE dc.DespachoId = s.DespachoId AND c.EstadoDocumentoId <> 3)
    ORDER BY s.FechaEmision, s.Numero;
END
