CREATE PROCEDURE `spLibroCajaConsultarChequesDepositadosCobradosPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spLibroCajaConsultarChequesDepositadosCobradosPorTerceroPorFecha(0, _FechaDesde, _FechaHasta);
END
