CREATE PROCEDURE `spLibroDiarioPorRetencionImpuestoConsultarPorRetencion`(IN _RetencionImpuestoId INT)
BEGIN
    SELECT l.* FROM LibroDiario l INNER JOIN LibroDiario_RetencionImpuesto r ON r.LibroDiarioId = l.LibroDiarioId WHERE r.RetencionImpuestoaId = _RetencionImpuestoId;
END
