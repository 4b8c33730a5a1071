CREATE PROCEDURE `spProductoConsultarCodigoSugerido`(IN _EstablecimientoId INT)
BEGIN
    SELECT COALESCE((SELECT MAX(CAST(p.Codigo AS UNSIGNED)) FROM Producto p WHERE p.Codigo REGEXP '^[0-9]+$'), 0) + 1;
END
