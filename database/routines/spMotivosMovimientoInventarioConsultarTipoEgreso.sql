CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarTipoEgreso`()
BEGIN
    SELECT * FROM MotivoMovimientoInventario WHERE Egreso = 'S' ORDER BY Codigo;
END
