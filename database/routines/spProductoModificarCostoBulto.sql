CREATE PROCEDURE `spProductoModificarCostoBulto`(IN _ProductoId INT, IN _CostoCaja DECIMAL(20,8), IN _CostoCajaMasIVA DECIMAL(20,8), IN _PorcentajeUtilidadCaja DECIMAL(20,8), IN _UtilidadCaja DECIMAL(20,8), IN _PrecioCaja DECIMAL(20,8))
BEGIN
    UPDATE Producto SET CostoBulto = _CostoCaja, CostoBultoMasIVA = _CostoCajaMasIVA, PorcentajeUtilidadBulto = _PorcentajeUtilidadCaja,
        UtilidadBulto = _UtilidadCaja, PrecioBulto = _PrecioCaja
    WHERE ProductoId = _ProductoId;
END
