CREATE PROCEDURE `repCuentasPorCobrarCreditos`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL repCuentasPorCobrarCreditosPorTercero(_EstablecimientoId, 0, _FechaDesde, _FechaHasta);
END
