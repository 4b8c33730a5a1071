CREATE PROCEDURE `spRetencionImpuestoPorCompraAgregar`(IN _RetencionImpuestoId INT, IN _CompraId INT)
BEGIN
    INSERT INTO RetencionImpuesto_Compra (RetencionImpuestoId, CompraId)
    VALUES (_RetencionImpuestoId, _CompraId);
    SELECT LAST_INSERT_ID();
END
