CREATE PROCEDURE `spLibroDiarioPorNotaDebitoVentaEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_NotaDebitoVenta WHERE LibroDiarioId = _LibroDiarioId;
END
