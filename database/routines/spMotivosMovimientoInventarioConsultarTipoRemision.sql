CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarTipoRemision`()
BEGIN
    SELECT * FROM MotivoMovimientoInventario WHERE Remision = 'S' ORDER BY Codigo;
END
