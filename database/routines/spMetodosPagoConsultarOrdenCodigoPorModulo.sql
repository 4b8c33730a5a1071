CREATE PROCEDURE `spMetodosPagoConsultarOrdenCodigoPorModulo`(IN _Venta VARCHAR(250), IN _CuentaPorCobrar VARCHAR(250), IN _CuentaPorPagar VARCHAR(250), IN _ComprobanteIngreso VARCHAR(250), IN _ComprobanteEgreso VARCHAR(250))
BEGIN
    SELECT * FROM MetodoPago
    WHERE (_Venta <> 'S' OR Venta = 'S') AND (_ComprobanteIngreso <> 'S' OR ComprobanteIngreso = 'S') AND (_ComprobanteEgreso <> 'S' OR ComprobanteEgreso = 'S')
    ORDER BY Codigo;
END
