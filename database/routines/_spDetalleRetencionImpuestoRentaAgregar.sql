CREATE PROCEDURE `_spDetalleRetencionImpuestoRentaAgregar`(IN _RetencionImpuestoId INT, IN _ConceptoRetencionImpuestoRentaId INT, IN _Monto DECIMAL(20,8), IN _Porcentaje DECIMAL(20,8), IN _Valor DECIMAL(20,8))
BEGIN
    CALL spDetalleRetencionImpuestoRentaAgregar(_RetencionImpuestoId, _ConceptoRetencionImpuestoRentaId, _Monto, _Porcentaje, _Valor);
END
