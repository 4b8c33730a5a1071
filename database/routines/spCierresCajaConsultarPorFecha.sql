CREATE PROCEDURE `spCierresCajaConsultarPorFecha`(IN _Fecha DATETIME)
BEGIN
    SELECT * FROM CierreCaja WHERE DATE(_Fecha) BETWEEN DATE(FechaDesde) AND DATE(FechaHasta) AND EstadoDocumentoId <> 3;
END
