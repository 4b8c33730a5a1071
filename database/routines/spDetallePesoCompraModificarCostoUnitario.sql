CREATE PROCEDURE `spDetallePesoCompraModificarCostoUnitario`(IN _DetallePesoCompraId INT, IN _PrecioUnitario DECIMAL(18,8), IN _Subtotal DECIMAL(18,8), IN _SubtotalDescuento DECIMAL(18,8), IN _SubtotalNeto DECIMAL(18,8), IN _Total DECIMAL(18,8))
BEGIN
    UPDATE DetallePesoCompra SET PrecioUnitario = _PrecioUnitario, Subtotal = _Subtotal, SubtotalDescuento = _SubtotalDescuento, SubtotalNeto = _SubtotalNeto, Total = _Total
    WHERE DetallePesoCompraId = _DetallePesoCompraId;
END
