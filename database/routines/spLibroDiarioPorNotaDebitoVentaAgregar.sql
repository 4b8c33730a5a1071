CREATE PROCEDURE `spLibroDiarioPorNotaDebitoVentaAgregar`(IN _LibroDiarioId INT, IN _NotaDebitoVentaId INT)
BEGIN
    INSERT INTO LibroDiario_NotaDebitoVenta (LibroDiarioId, NotaDebitoVentaId) VALUES (_LibroDiarioId, _NotaDebitoVentaId);
END
