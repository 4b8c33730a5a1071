CREATE PROCEDURE `spLibroDiarioPorRetencionImpuestoEliminarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    DELETE FROM LibroDiario_RetencionImpuesto WHERE LibroDiarioId = _LibroDiarioId;
END
