CREATE PROCEDURE `spLibroDiarioPorNotaDebitoCompraConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM NotaDebitoCompra x INNER JOIN LibroDiario_NotaDebitoCompra r ON r.NotaDebitoCompraId = x.NotaDebitoCompraId WHERE r.LibroDiarioId = _LibroDiarioId;
END
