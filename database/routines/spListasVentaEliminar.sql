CREATE PROCEDURE `spListasVentaEliminar`(IN _ListaVentaId INT)
BEGIN
    DELETE FROM ListaVenta WHERE ListaVentaId = _ListaVentaId;
END
