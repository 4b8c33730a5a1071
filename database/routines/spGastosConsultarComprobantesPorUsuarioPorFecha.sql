CREATE PROCEDURE `spGastosConsultarComprobantesPorUsuarioPorFecha`(IN _UsuarioId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME, IN _EstadoDocumentoId INT)
BEGIN
    SELECT g.GastoId, g.Fecha, g.FechaEmision, CONCAT(g.Serie, '-', g.Numero) AS SerieNumero, g.Serie, g.Numero, IFNULL(e.Nombre, '') AS NombreEstadoDocumento,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero, IFNULL(t.Nombre, '') AS NombreTercero, g.Descuento, g.Subtotal, g.IVA, g.Total,
        IFNULL(g.Concepto, '') AS Concepto, IFNULL(g.Notas, '') AS Notas
    FROM Gasto g
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = g.EstadoDocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = g.TerceroId
    WHERE g.UsuarioId = _UsuarioId AND DATE(g.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
        AND (_EstadoDocumentoId = 0 OR g.EstadoDocumentoId = _EstadoDocumentoId)
    ORDER BY g.FechaEmision, g.Numero;
END
