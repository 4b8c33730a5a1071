CREATE PROCEDURE `spLibroDiarioPorNotaCreditoVentaConsultarPorNotaCreditoVenta`(IN _NotaCreditoVentaId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_NotaCreditoVenta r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.NotaCreditoVentaId = _NotaCreditoVentaId;
END
