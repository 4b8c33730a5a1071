CREATE PROCEDURE `spLibroDiarioPorCompraAgregar`(IN _LibroDiarioId INT, IN _CompraId INT)
BEGIN
    INSERT INTO LibroDiario_Compra (LibroDiarioId, CompraId) VALUES (_LibroDiarioId, _CompraId);
END
