CREATE PROCEDURE `spLibroDiarioPorNotaDebitoCompraConsultarPorNotaDebitoCompra`(IN _NotaDebitoCompraId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_NotaDebitoCompra r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.NotaDebitoCompraId = _NotaDebitoCompraId;
END
