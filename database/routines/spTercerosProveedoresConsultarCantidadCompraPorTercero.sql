CREATE PROCEDURE `spTercerosProveedoresConsultarCantidadCompraPorTercero`(IN _TerceroProveedorId INT)
BEGIN
    SELECT COALESCE(SUM(d.Cantidad), 0) FROM Compra c INNER JOIN DetalleCompra d ON d.CompraId = c.CompraId
    WHERE c.TerceroId = _TerceroProveedorId AND c.EstadoDocumentoId <> 3 AND YEAR(c.FechaEmision) = YEAR(CURDATE());
END
