CREATE PROCEDURE `spDetalleCompraConsultarPorOrdenProduccionPorTerceroInventario`(IN _OrdenProduccionId INT, IN _TerceroId INT)
BEGIN
    CALL spDetalleCompraConsultarPorOrdenProduccionPorRefInventario(_OrdenProduccionId, _TerceroId, NULL);
END
