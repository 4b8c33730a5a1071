CREATE PROCEDURE `spLibroDiarioPorRetencionImpuestoEliminarPorRetencion`(IN _RetencionImpuestoId INT)
BEGIN
    DELETE FROM LibroDiario_RetencionImpuesto WHERE RetencionImpuestoaId = _RetencionImpuestoId;
END
