CREATE PROCEDURE `spLibroDiarioPorVentaConsultarPorVenta`(IN _VentaId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_Venta r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.VentaId = _VentaId;
END
