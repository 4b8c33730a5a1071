CREATE PROCEDURE `repCuentasPorPagarDebitosPorPagar`(IN _EstablecimientoId INT, IN _Fecha DATETIME)
BEGIN
    CALL repCuentasPorPagarDebitosPorPagarPorTercero(_EstablecimientoId, 0, _Fecha);
END
