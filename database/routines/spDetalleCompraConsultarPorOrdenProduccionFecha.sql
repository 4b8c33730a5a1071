CREATE PROCEDURE `spDetalleCompraConsultarPorOrdenProduccionFecha`(IN _OrdenProduccionId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spDetalleCompraConsultarPorOrdenProduccionPorFecha(_OrdenProduccionId, _FechaDesde, _FechaHasta);
END
