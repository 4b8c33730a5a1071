CREATE PROCEDURE `spNotasCreditoVentaModificarFechaEmision`(IN _NotaCreditoVentaId INT, IN _FechaEmision DATETIME)
BEGIN
    UPDATE NotaCreditoVenta SET FechaEmision = _FechaEmision WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
