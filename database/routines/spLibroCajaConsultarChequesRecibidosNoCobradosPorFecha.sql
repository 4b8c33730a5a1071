CREATE PROCEDURE `spLibroCajaConsultarChequesRecibidosNoCobradosPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spLibroCajaConsultarChequesRecibidosNoCobradosPorTerceroPorFecha(0, _FechaDesde, _FechaHasta);
END
