CREATE PROCEDURE `spPesosBasculaConsultarComprobantesPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT pb.PesoBasculaId,
        pb.Fecha,
        pb.FechaEntrada,
        pb.FechaSalida,
        pb.Serie,
        pb.Numero,
        CONCAT(pb.Serie, '-', pb.Numero) AS SerieNumero,
        pb.TipoMovimiento,
        pb.TipoPeso,
        IFNULL(t.Identificacion, '') AS IdentificacionTercero,
        IFNULL(t.Nombre, '') AS NombreTercero,
        IFNULL(tr.Identificacion, pb.IdentificacionTransportista) AS IdentificacionTransportista,
        IFNULL(tr.Nombre, pb.NombreTransportista) AS NombreTransportista,
        IFNULL(pb.Placa, '') AS Placa,
        IFNULL(p.Codigo, '') AS CodigoProducto,
        IFNULL(p.Nombre, '') AS NombreProducto,
        IFNULL(pr.Nombre, '') AS ProcesoNombre,
        IFNULL(e.Nombre, '') AS EstadoDocumentoNombre,
        pb.PesoBruto,
        pb.Tara,
        pb.PesoNeto,
        pb.Quintales,
        pb.PorcentajeImpurezas,
        pb.PorcentajeHumedad,
        pb.PrecioUnitario,
        IFNULL(pb.Notas, '') AS Notas
    FROM PesoBascula pb
    LEFT JOIN Tercero t ON t.TerceroId = pb.TerceroId
    LEFT JOIN Tercero tr ON tr.TerceroId = pb.TransportistaId
    LEFT JOIN Producto p ON p.ProductoId = pb.ProductoId
    LEFT JOIN Proceso pr ON pr.ProcesoId = pb.ProcesoId
    LEFT JOIN EstadoDocumento e ON e.EstadoDocumentoId = pb.EstadoDocumentoId
    WHERE DATE(pb.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY pb.FechaEmision, pb.Numero;
END
