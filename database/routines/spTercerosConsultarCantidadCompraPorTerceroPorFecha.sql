CREATE PROCEDURE `spTercerosConsultarCantidadCompraPorTerceroPorFecha`(IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT COALESCE(SUM(d.Cantidad), 0) FROM Compra c INNER JOIN DetalleCompra d ON d.CompraId = c.CompraId
    WHERE c.EstadoDocumentoId <> 3 AND c.TerceroId = _TerceroId AND c.FechaEmision BETWEEN _FechaDesde AND _FechaHasta;
END
