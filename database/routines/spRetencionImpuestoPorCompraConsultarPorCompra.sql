CREATE PROCEDURE `spRetencionImpuestoPorCompraConsultarPorCompra`(IN _CompraId INT)
BEGIN
    SELECT r.* FROM RetencionImpuesto r INNER JOIN RetencionImpuesto_Compra c ON c.RetencionImpuestoId = r.RetencionImpuestoId WHERE c.CompraId = _CompraId;
END
