CREATE PROCEDURE `spMetodosValoracionInventarioConsultar`()
BEGIN
    SELECT * FROM MetodoValoracionInventario ORDER BY FechaDesde;
END
