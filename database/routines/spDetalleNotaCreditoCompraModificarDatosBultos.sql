CREATE PROCEDURE `spDetalleNotaCreditoCompraModificarDatosBultos`(IN _DetalleNotaCreditoCompraId INT, IN _CantidadBultos DECIMAL(20,8), IN _UnidadesBulto DECIMAL(20,8), IN _UnidadesAdicionalesBulto DECIMAL(20,8), IN _CostoBulto DECIMAL(20,8))
BEGIN
    UPDATE DetalleNotaCreditoCompra SET CantidadBultos = _CantidadBultos, UnidadesBulto = _UnidadesBulto, UnidadesAdicionalesBulto = _UnidadesAdicionalesBulto, CostoBulto = _CostoBulto
    WHERE DetalleNotaCreditoCompraId = _DetalleNotaCreditoCompraId;
END
