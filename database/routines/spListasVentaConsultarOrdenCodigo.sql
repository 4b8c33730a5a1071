CREATE PROCEDURE `spListasVentaConsultarOrdenCodigo`()
BEGIN
    SELECT l.ListaVentaId, l.Codigo, l.Nombre, l.Orden FROM ListaVenta l
    ORDER BY l.Codigo;
END
