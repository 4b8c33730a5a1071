CREATE PROCEDURE `spConceptoRetencionImpuestoRentaPorCompraAgregar`(IN _ConceptoRetencionImpuestoRentaId INT, IN _CompraId INT, IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO ConceptoRetencionImpuestoRenta_Compra (ConceptoRetencionImpuestoRentaId, CompraId, Monto)
    VALUES (_ConceptoRetencionImpuestoRentaId, _CompraId, _Monto);
    SELECT LAST_INSERT_ID();
END
