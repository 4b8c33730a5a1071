CREATE PROCEDURE `spCompraPorOrdenProduccionConsultarPorOrdenProduccionPorFecha`(IN _OrdenProduccionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    SELECT c.* FROM Compra c INNER JOIN Compra_OrdenProduccion l ON l.CompraId = c.CompraId
    WHERE l.OrdenProduccionId = _OrdenProduccionId AND DATE(c.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta)
    ORDER BY c.FechaEmision, c.Numero;
END
