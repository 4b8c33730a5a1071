CREATE PROCEDURE `spPreciosFOBConsultarOrdenFecha`()
BEGIN
    SELECT * FROM PrecioFOB ORDER BY FechaDesde, FechaHasta;
END
