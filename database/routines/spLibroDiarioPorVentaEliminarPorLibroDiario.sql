CREATE PROCEDURE `spLibroDiarioPorVentaEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_Venta WHERE LibroDiarioId = _LibroDiarioId;
END
