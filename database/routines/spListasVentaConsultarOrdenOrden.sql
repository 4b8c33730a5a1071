CREATE PROCEDURE `spListasVentaConsultarOrdenOrden`()
BEGIN
    SELECT l.ListaVentaId, l.Codigo, l.Nombre, l.Orden FROM ListaVenta l
    ORDER BY l.Orden, l.Codigo;
END
