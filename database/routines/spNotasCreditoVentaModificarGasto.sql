CREATE PROCEDURE `spNotasCreditoVentaModificarGasto`(IN _NotaCreditoVentaId INT, IN _Gasto VARCHAR(250))
BEGIN
    UPDATE NotaCreditoVenta SET Gasto = _Gasto WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
