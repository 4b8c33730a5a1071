CREATE PROCEDURE `spLibroDiarioPorRetencionImpuestoAgregar`(IN _LibroDiarioId INT, IN _RetencionImpuestoId INT)
BEGIN
    INSERT INTO LibroDiario_RetencionImpuesto (LibroDiarioId, RetencionImpuestoaId) VALUES (_LibroDiarioId, _RetencionImpuestoId);
END
