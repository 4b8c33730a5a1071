CREATE PROCEDURE `spMotivosMovimientoInventarioConsultarOrdenCodigo`()
BEGIN
    SELECT * FROM MotivoMovimientoInventario ORDER BY Codigo;
END
