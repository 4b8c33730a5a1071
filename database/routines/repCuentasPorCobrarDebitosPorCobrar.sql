CREATE PROCEDURE `repCuentasPorCobrarDebitosPorCobrar`(IN _EstablecimientoId INT, IN _Fecha DATETIME)
BEGIN
    CALL repCuentasPorCobrarDebitosPorCobrarPorTercero(_EstablecimientoId, 0, _Fecha);
END
