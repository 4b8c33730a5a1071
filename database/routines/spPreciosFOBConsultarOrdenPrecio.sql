CREATE PROCEDURE `spPreciosFOBConsultarOrdenPrecio`()
BEGIN
    SELECT * FROM PrecioFOB ORDER BY Precio;
END
