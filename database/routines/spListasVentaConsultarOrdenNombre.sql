CREATE PROCEDURE `spListasVentaConsultarOrdenNombre`()
BEGIN
    SELECT l.ListaVentaId, l.Codigo, l.Nombre, l.Orden FROM ListaVenta l
    ORDER BY l.Nombre;
END
