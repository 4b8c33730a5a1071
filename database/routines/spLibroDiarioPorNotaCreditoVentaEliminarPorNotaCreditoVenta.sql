CREATE PROCEDURE `spLibroDiarioPorNotaCreditoVentaEliminarPorNotaCreditoVenta`(IN _NotaCreditoVentaId INT)
BEGIN
    DELETE FROM LibroDiario_NotaCreditoVenta WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
