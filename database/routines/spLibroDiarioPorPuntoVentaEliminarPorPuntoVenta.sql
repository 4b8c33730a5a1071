CREATE PROCEDURE `spLibroDiarioPorPuntoVentaEliminarPorPuntoVenta`(IN _PuntoVentaId INT)
BEGIN
    DELETE FROM LibroDiario_PuntoVenta WHERE PuntoVentaId = _PuntoVentaId;
END
