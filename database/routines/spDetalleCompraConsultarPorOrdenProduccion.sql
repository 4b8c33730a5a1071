CREATE PROCEDURE `spDetalleCompraConsultarPorOrdenProduccion`(IN _OrdenProduccionId INT)
BEGIN
    CALL spDetalleCompraConsultarPorOrdenProduccionPorFecha(_OrdenProduccionId, '1000-01-01', '9999-12-31');
END
