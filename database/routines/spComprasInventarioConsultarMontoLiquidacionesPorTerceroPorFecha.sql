CREATE PROCEDURE `spComprasInventarioConsultarMontoLiquidacionesPorTerceroPorFecha`(IN _TerceroId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- The total of the purchase settlements of a supplier issued between the two dates, annulled ones aside.
    SELECT IFNULL(SUM(Total), 0) FROM Compra
    WHERE TerceroId = _TerceroId AND DocumentoId = 9 AND EstadoDocumentoId <> 3 AND DATE(FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta);
END
