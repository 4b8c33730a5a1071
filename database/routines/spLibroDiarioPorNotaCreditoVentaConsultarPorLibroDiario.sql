CREATE PROCEDURE `spLibroDiarioPorNotaCreditoVentaConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM NotaCreditoVenta x INNER JOIN LibroDiario_NotaCreditoVenta r ON r.NotaCreditoVentaId = x.NotaCreditoVentaId WHERE r.LibroDiarioId = _LibroDiarioId;
END
