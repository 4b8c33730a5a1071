CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarCodigoSugerido`()
BEGIN
    SELECT IFNULL(MAX(CAST(Codigo AS UNSIGNED)), 0) + 1 FROM MotivoMovimientoInventario;
END
