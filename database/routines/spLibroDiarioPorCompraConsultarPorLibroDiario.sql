CREATE PROCEDURE `spLibroDiarioPorCompraConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM Compra x INNER JOIN LibroDiario_Compra r ON r.CompraId = x.CompraId WHERE r.LibroDiarioId = _LibroDiarioId;
END
