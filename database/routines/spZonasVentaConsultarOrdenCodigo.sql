CREATE PROCEDURE `spZonasVentaConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM ZonaVenta ORDER BY Codigo;
END
