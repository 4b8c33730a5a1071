CREATE PROCEDURE `spNotasCreditoCompraModificarGasto`(IN _NotaCreditoCompraId INT, IN _Gasto VARCHAR(250))
BEGIN
    UPDATE NotaCreditoCompra SET Gasto = _Gasto WHERE NotaCreditoCompraId = _NotaCreditoCompraId;
END
