CREATE PROCEDURE `spLibroDiarioPorRetencionImpuestoConsultarPorLibroDiario`(IN _LibroDiarioId INT)
BEGIN
    SELECT x.* FROM RetencionImpuesto x INNER JOIN LibroDiario_RetencionImpuesto r ON r.RetencionImpuestoaId = x.RetencionImpuestoId WHERE r.LibroDiarioId = _LibroDiarioId;
END
