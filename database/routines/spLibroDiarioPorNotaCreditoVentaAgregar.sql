CREATE PROCEDURE `spLibroDiarioPorNotaCreditoVentaAgregar`(IN _LibroDiarioId INT, IN _NotaCreditoVentaId INT)
BEGIN
    INSERT INTO LibroDiario_NotaCreditoVenta (LibroDiarioId, NotaCreditoVentaId) VALUES (_LibroDiarioId, _NotaCreditoVentaId);
END
