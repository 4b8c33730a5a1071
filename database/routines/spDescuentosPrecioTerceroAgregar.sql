CREATE PROCEDURE `spDescuentosPrecioTerceroAgregar`(IN _TerceroId INT, IN _Cantidad DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8), IN _ValorDescuento DECIMAL(20,8))
BEGIN
    INSERT INTO DescuentoPrecioTercero (TerceroId, Cantidad, PorcentajeDescuento, ValorDescuento) VALUES (_TerceroId, _Cantidad, _PorcentajeDescuento, _ValorDescuento);
    SELECT LAST_INSERT_ID();
END
