CREATE PROCEDURE `spDetalleRetencionImpuestoRentaModificarCajasBanano`(IN _DetalleRetencionImpuestoRentaId INT, IN _CantidadCajasBanano DECIMAL(20,8), IN _PrecioCajasBanano DECIMAL(20,8))
BEGIN
    UPDATE DetalleRetencionImpuestoRenta SET CantidadCajasBanano = _CantidadCajasBanano, PrecioCajasBanano = _PrecioCajasBanano
    WHERE DetalleRetencionImpuestoRentaId = _DetalleRetencionImpuestoRentaId;
END
