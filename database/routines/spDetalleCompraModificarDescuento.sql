CREATE PROCEDURE `spDetalleCompraModificarDescuento`(IN _DetalleCompraId INT, IN _PrecioUnitario DECIMAL(18,8), IN _PorcentajeDescuento DECIMAL(18,8), IN _DescuentoUnitario DECIMAL(18,8), IN _SubtotalDescuento DECIMAL(18,8))
BEGIN
    UPDATE DetalleCompra SET PrecioUnitario = _PrecioUnitario, PorcentajeDescuento = _PorcentajeDescuento, DescuentoUnitario = _DescuentoUnitario, SubtotalDescuento = _SubtotalDescuento
    WHERE DetalleCompraId = _DetalleCompraId;
END
