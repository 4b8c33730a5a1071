CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarTipoIngreso`()
BEGIN
    SELECT * FROM MotivoMovimientoInventario WHERE Ingreso = 'S' ORDER BY Codigo;
END
