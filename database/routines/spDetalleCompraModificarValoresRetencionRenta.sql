CREATE PROCEDURE `spDetalleCompraModificarValoresRetencionRenta`(IN _DetalleCompraId INT, IN _PorcentajeRetencionRenta DECIMAL(20,8), IN _ValorRetencionRenta DECIMAL(20,8))
BEGIN
    UPDATE DetalleCompra SET PorcentajeRetencionRenta = _PorcentajeRetencionRenta, ValorRetencionRenta = _ValorRetencionRenta WHERE DetalleCompraId = _DetalleCompraId;
END
