CREATE PROCEDURE `spLibroDiarioPorNotaDebitoVentaEliminarPorNotaDebitoVenta`(IN _NotaDebitoVentaId INT)
BEGIN
    DELETE FROM LibroDiario_NotaDebitoVenta WHERE NotaDebitoVentaId = _NotaDebitoVentaId;
END
