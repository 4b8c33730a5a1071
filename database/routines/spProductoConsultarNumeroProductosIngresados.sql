CREATE PROCEDURE `spProductoConsultarNumeroProductosIngresados`()
BEGIN
    SELECT COUNT(*) FROM Producto;
END
