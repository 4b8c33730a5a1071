CREATE PROCEDURE `spRetencionImpuestoPorCompraConsultarPorRetencionImpuesto`(IN _RetencionImpuestoId INT)
BEGIN
    SELECT c.* FROM Compra c INNER JOIN RetencionImpuesto_Compra r ON r.CompraId = c.CompraId WHERE r.RetencionImpuestoId = _RetencionImpuestoId;
END
