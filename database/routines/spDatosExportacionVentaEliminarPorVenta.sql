CREATE PROCEDURE `spDatosExportacionVentaEliminarPorVenta`(IN _VentaId INT)
BEGIN
    DELETE FROM DatoExportacionVenta WHERE VentaId = _VentaId;
END
