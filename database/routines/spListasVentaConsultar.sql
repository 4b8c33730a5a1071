CREATE PROCEDURE `spListasVentaConsultar`(IN _ListaVentaId INT)
BEGIN
    SELECT l.ListaVentaId, l.Codigo, l.Nombre, l.Orden FROM ListaVenta l
    WHERE l.ListaVentaId = _ListaVentaId;
END
