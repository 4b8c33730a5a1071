CREATE PROCEDURE `spDatosAdicionalesDetalleVentaEliminarPorVenta`(IN _DetalleVentaId INT)
BEGIN
    DELETE FROM DatoAdicionalDetalleVenta WHERE DetalleVentaId = _DetalleVentaId;
END
