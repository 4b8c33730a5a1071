CREATE PROCEDURE `spLibroDiarioPorNotaDebitoCompraEliminarPorNotaDebitoCompra`(IN _NotaDebitoCompraId INT)
BEGIN
    DELETE FROM LibroDiario_NotaDebitoCompra WHERE NotaDebitoCompraId = _NotaDebitoCompraId;
END
