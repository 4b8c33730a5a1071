CREATE PROCEDURE `spLibroDiarioPorCompraConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_Compra r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.CompraId = _CompraId;
END
