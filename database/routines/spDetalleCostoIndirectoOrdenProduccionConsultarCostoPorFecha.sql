CREATE PROCEDURE `spDetalleCostoIndirectoOrdenProduccionConsultarCostoPorFecha`(IN _OrdenProduccionId INT, IN _FechaEmision DATETIME)
BEGIN
    -- The indirect costs charged to a production order up to the date.
    SELECT IFNULL(SUM(Monto), 0) FROM DetalleCostoIndirectoOrdenProduccion WHERE OrdenProduccionId = _OrdenProduccionId AND DATE(FechaEmision) <= DATE(_FechaEmision);
END
