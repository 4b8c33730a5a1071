CREATE PROCEDURE `spDetalleOrdenCompraAgregar`(IN _OrdenCompraId INT, IN _UnidadMedidaId INT, IN _ProductoId INT, IN _ImpuestoValorAgregadoId INT, IN _Cantidad DECIMAL(20,8), IN _Total DECIMAL(20,8), IN _CostoUnitario DECIMAL(20,8), IN _PrecioUnitario DECIMAL(20,8), IN _PorcentajeIVA DECIMAL(20,8), IN _IVAUnitario DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8), IN _DescuentoUnitario DECIMAL(20,8), IN _SubtotalIVA DECIMAL(20,8), IN _SubtotalDescuento DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _SubtotalNeto DECIMAL(20,8), IN _Genero VARCHAR(250))
BEGIN
    INSERT INTO DetalleOrdenCompra (OrdenCompraId, UnidadMedidaId, ProductoId, ImpuestoValorAgregadoId, Cantidad, Total, CostoUnitario, PrecioUnitario, PorcentajeIVA, IVAUnitario,
                                    PorcentajeDescuento, DescuentoUnitario, SubtotalIVA, SubtotalDescuento, Subtotal, SubtotalNeto, Genero)
    VALUES (_OrdenCompraId, _UnidadMedidaId, _ProductoId, _ImpuestoValorAgregadoId, _Cantidad, _Total, _CostoUnitario, _PrecioUnitario, _PorcentajeIVA, _IVAUnitario,
            _PorcentajeDescuento, _DescuentoUnitario, _SubtotalIVA, _SubtotalDescuento, _Subtotal, _SubtotalNeto, _Genero);
    SELECT LAST_INSERT_ID();
END
