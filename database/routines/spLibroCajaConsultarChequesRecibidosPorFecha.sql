CREATE PROCEDURE `spLibroCajaConsultarChequesRecibidosPorFecha`(IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    CALL spLibroCajaConsultarChequesRecibidosPorTerceroPorFecha(0, _FechaDesde, _FechaHasta);
END
