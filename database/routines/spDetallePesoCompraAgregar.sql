CREATE PROCEDURE `spDetallePesoCompraAgregar`(IN _DetalleCompraId INT, IN _Referencia VARCHAR(250), IN _Cantidad DECIMAL(20,8), IN _Precio DECIMAL(20,8), IN _CantidadNeta DECIMAL(20,8),
    IN _Tara DECIMAL(20,8), IN _CantidadImpuresas DECIMAL(20,8), IN _CantidadHumedad DECIMAL(20,8), IN _CantidadFermentacion DECIMAL(20,8), IN _CantidadVarios DECIMAL(20,8),
    IN _PorcentajeHumedad DECIMAL(20,8), IN _PorcentajeImpuresas DECIMAL(20,8), IN _PorcentajeFermentacion DECIMAL(20,8), IN _PorcentajeVarios DECIMAL(20,8), IN _Recargo DECIMAL(20,8),
    IN _PorcentajeDescuento DECIMAL(20,8), IN _DescuentoUnitario DECIMAL(20,8), IN _PrecioNeto DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _SubtotalDescuento DECIMAL(20,8),
    IN _SubtotalNeto DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    INSERT INTO DetallePesoCompra (DetalleCompraId, Referencia, Cantidad, PrecioUnitario, CantidadNeta, Tara, CantidadImpuresas, CantidadHumedad, CantidadFermentacion, CantidadVarios,
        PorcentajeHumedad, PorcentajeImpurezas, PorcentajeFermentacion, PorcentajeVarios, Recargo, PorcentajeDescuento, DescuentoUnitario, CostoUnitario, Subtotal, SubtotalDescuento,
        SubtotalNeto, Total)
    VALUES (_DetalleCompraId, _Referencia, _Cantidad, _Precio, _CantidadNeta, _Tara, _CantidadImpuresas, _CantidadHumedad, _CantidadFermentacion, _CantidadVarios,
        _PorcentajeHumedad, _PorcentajeImpuresas, _PorcentajeFermentacion, _PorcentajeVarios, _Recargo, _PorcentajeDescuento, _DescuentoUnitario, _PrecioNeto, _Subtotal, _SubtotalDescuento,
        _SubtotalNeto, _Total);
    SELECT LAST_INSERT_ID();
END
