CREATE PROCEDURE `repCuentasPorPagarCreditos`(IN _EstablecimientoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL repCuentasPorPagarCreditosPorTercero(_EstablecimientoId, 0, _FechaDesde, _FechaHasta);
END
