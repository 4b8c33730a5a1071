CREATE PROCEDURE `spDetalleCompraConsultarPorOrdenProduccionInventario`(IN _OrdenProduccionId INT)
BEGIN
    CALL spDetalleCompraConsultarPorOrdenProduccionPorRefInventario(_OrdenProduccionId, 0, NULL);
END
