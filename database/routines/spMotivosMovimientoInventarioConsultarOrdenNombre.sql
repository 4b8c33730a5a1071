CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarOrdenNombre`()
BEGIN
    SELECT * FROM MotivoMovimientoInventario ORDER BY Nombre;
END
