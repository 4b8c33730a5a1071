CREATE PROCEDURE `spLibroDiarioPorVentaConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM Venta x INNER JOIN LibroDiario_Venta r ON r.VentaId = x.VentaId WHERE r.LibroDiarioId = _LibroDiarioId;
END
