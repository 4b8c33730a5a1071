CREATE PROCEDURE `spDetalleDespachoConsultar`(IN _DespachoId INT)
BEGIN
    SELECT d.DespachoId, v.VentaId, IFNULL(rv.RemisionId, 0) AS RemisionId, d.DocumentoId, d.ComprobanteId, IFNULL(o.Nombre, '') AS DocumentoNombre,
        IFNULL(t.Nombre, '') AS TerceroNombre, IFNULL(t.Identificacion, '') AS TerceroIdentificacion, CONCAT(v.Serie, '-', v.Numero) AS VentaSerieNumero,
        v.FechaEmision AS VentaFechaEmision, IFNULL(CONCAT(r.Serie, '-', r.Numero), '') AS RemisionSerieNumero, r.FechaEmision AS RemisionFechaEmision,
        d.ReciboCobro, 1 AS Seleccionado
    FROM DetalleDespacho d
    INNER JOIN Venta v ON v.VentaId = d.ComprobanteId
    LEFT JOIN Documento o ON o.DocumentoId = d.DocumentoId
    LEFT JOIN Tercero t ON t.TerceroId = v.TerceroId
    LEFT JOIN Remision_Venta rv ON rv.VentaId = v.VentaId
    LEFT JOIN Remision r ON r.RemisionId = rv.RemisionId
    WHERE d.DespachoId = _DespachoId
    ORDER BY d.DetallDespachoId;
END
