CREATE PROCEDURE `spRetencionImpuestoPorCompraEliminarPorRetencionImpuesto`(IN _RetencionImpuestoId INT)
BEGIN
    DELETE FROM RetencionImpuesto_Compra WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
