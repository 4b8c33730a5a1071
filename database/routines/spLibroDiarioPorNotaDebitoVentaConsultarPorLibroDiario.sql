CREATE PROCEDURE `spLibroDiarioPorNotaDebitoVentaConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM NotaDebitoVenta x INNER JOIN LibroDiario_NotaDebitoVenta r ON r.NotaDebitoVentaId = x.NotaDebitoVentaId WHERE r.LibroDiarioId = _LibroDiarioId;
END
