CREATE PROCEDURE `spLibroCajaConsultarChequesDepositadosPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spLibroCajaConsultarChequesDepositadosPorTerceroPorFecha(0, _FechaDesde, _FechaHasta);
END
