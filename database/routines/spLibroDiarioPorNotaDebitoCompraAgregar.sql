CREATE PROCEDURE `spLibroDiarioPorNotaDebitoCompraAgregar`(IN _LibroDiarioId INT, IN _NotaDebitoCompraId INT)
BEGIN
    INSERT INTO LibroDiario_NotaDebitoCompra (LibroDiarioId, NotaDebitoCompraId) VALUES (_LibroDiarioId, _NotaDebitoCompraId);
END
