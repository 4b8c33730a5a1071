CREATE PROCEDURE `spTercerosProveedoresConsultarCantidadMensualCompraPorTercero`(IN _TerceroId INT, IN _Mes INT)
BEGIN
    SELECT COALESCE(SUM(d.Cantidad), 0) FROM Compra c INNER JOIN DetalleCompra d ON d.CompraId = c.CompraId
    WHERE c.EstadoDocumentoId <> 3 AND c.TerceroId = _TerceroId AND YEAR(c.FechaEmision) = YEAR(CURDATE()) AND MONTH(c.FechaEmision) = _Mes;
END
