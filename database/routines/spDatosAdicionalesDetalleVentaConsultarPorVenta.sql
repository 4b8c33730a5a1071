CREATE PROCEDURE `spDatosAdicionalesDetalleVentaConsultarPorVenta`(IN _DetalleVentaId INT)
BEGIN
    SELECT * FROM DatoAdicionalDetalleVenta WHERE DetalleVentaId = _DetalleVentaId;
END
