CREATE PROCEDURE `spDescuentosPrecioTerceroConsultar`(IN _TerceroId INT)
BEGIN
    SELECT d.DescuentoPrecioTerceroId, d.TerceroId, d.Cantidad, d.PorcentajeDescuento, d.ValorDescuento FROM DescuentoPrecioTercero d
    WHERE d.TerceroId = _TerceroId
    ORDER BY d.Cantidad;
END
