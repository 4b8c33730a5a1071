CREATE PROCEDURE `spLibroDiarioPorCompraEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_Compra WHERE LibroDiarioId = _LibroDiarioId;
END
