CREATE PROCEDURE `spComprasConsultarCantidadOptimaPorOrdenProduccion`(IN _Ejercicio INT, IN _OrdenProduccionId INT)
BEGIN
    SELECT c.TerceroId, SUM(d.CantidadOptima) AS CantidadOptima
    FROM Compra c
    INNER JOIN Compra_OrdenProduccion o ON o.CompraId = c.CompraId
    INNER JOIN DetalleCompra d ON d.CompraId = c.CompraId
    WHERE o.OrdenProduccionId = _OrdenProduccionId AND YEAR(c.FechaEmision) = _Ejercicio AND c.EstadoDocumentoId <> 3
    GROUP BY c.TerceroId;
END
