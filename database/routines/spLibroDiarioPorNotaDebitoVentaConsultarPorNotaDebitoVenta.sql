CREATE PROCEDURE `spLibroDiarioPorNotaDebitoVentaConsultarPorNotaDebitoVenta`(IN _NotaDebitoVentaId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_NotaDebitoVenta r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.NotaDebitoVentaId = _NotaDebitoVentaId;
END
