CREATE PROCEDURE `spDetalleRetencionImpuestoRentaModificarConcepto`(IN _DetalleRetencionImpuestoRentaId INT, IN _ConceptoRetencionImpuestoRentaId INT)
BEGIN
    UPDATE DetalleRetencionImpuestoRenta SET ConceptoRetencionImpuestoRentaId = _ConceptoRetencionImpuestoRentaId
    WHERE DetalleRetencionImpuestoRentaId = _DetalleRetencionImpuestoRentaId;
END
