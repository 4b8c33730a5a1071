CREATE PROCEDURE `spLibroCajaConsultarChequesDepositadosNoCobradosPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spLibroCajaConsultarChequesDepositadosNoCobradosPorTerceroFecha(0, _FechaDesde, _FechaHasta);
END
