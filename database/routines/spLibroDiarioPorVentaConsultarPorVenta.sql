CREATE PROCEDURE `spLibroDiarioPorVentaConsultarPorVenta`(IN _VentaId INT)
BEGIN
    SELECT e.* FROM LibroDiario e INNER JOIN LibroDiario_Venta l ON l.LibroDiarioId = e.LibroDiarioId WHERE l.VentaId = _VentaId;
END
