CREATE PROCEDURE `spLibroDiarioPorNotaCreditoVentaEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_NotaCreditoVenta WHERE LibroDiarioId = _LibroDiarioId;
END
