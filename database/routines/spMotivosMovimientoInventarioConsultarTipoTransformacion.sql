CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarTipoTransformacion`()
BEGIN
    SELECT * FROM MotivoMovimientoInventario WHERE Transformacion = 'S' ORDER BY Codigo;
END
