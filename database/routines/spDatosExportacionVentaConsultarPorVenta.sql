CREATE PROCEDURE `spDatosExportacionVentaConsultarPorVenta`(IN _VentaId INT)
BEGIN
    SELECT * FROM DatoExportacionVenta WHERE VentaId = _VentaId;
END
