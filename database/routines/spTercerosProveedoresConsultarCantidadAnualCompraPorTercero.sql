CREATE PROCEDURE `spTercerosProveedoresConsultarCantidadAnualCompraPorTercero`(IN _TerceroId INT, IN _Anio INT)
BEGIN
    SELECT COALESCE(SUM(d.Cantidad), 0) FROM Compra c INNER JOIN DetalleCompra d ON d.CompraId = c.CompraId
    WHERE c.EstadoDocumentoId <> 3 AND c.TerceroId = _TerceroId AND YEAR(c.FechaEmision) = _Anio;
END
