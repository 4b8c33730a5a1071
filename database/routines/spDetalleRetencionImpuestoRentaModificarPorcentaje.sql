CREATE PROCEDURE `spDetalleRetencionImpuestoRentaModificarPorcentaje`(IN _DetalleRetencionImpuestoRentaId INT, IN _Porcentaje DECIMAL(20,8), IN _Valor DECIMAL(20,8))
BEGIN
    UPDATE DetalleRetencionImpuestoRenta SET Porcentaje = _Porcentaje, Valor = _Valor
    WHERE DetalleRetencionImpuestoRentaId = _DetalleRetencionImpuestoRentaId;
END
