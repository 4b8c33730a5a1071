CREATE PROCEDURE `spLibroCajaConsultarChequesNoDepositadosPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spLibroCajaConsultarChequesNoDepositadosPorTerceroPorFecha(0, _FechaDesde, _FechaHasta);
END
