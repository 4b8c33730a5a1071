CREATE PROCEDURE `spLibroCajaConsultarChequesRecibidosCobradosPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spLibroCajaConsultarChequesRecibidosCobradosPorTerceroPorFecha(0, _FechaDesde, _FechaHasta);
END
