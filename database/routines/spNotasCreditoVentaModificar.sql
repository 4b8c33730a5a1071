CREATE PROCEDURE `spNotasCreditoVentaModificar`(IN _NotaCreditoVentaId INT, IN _PuntoEmisionId INT, IN _TerceroId INT, IN _VendedorId INT, IN _EstadoDocumentoId INT,
    IN _SubtotalGravados DECIMAL(20,8), IN _SubtotalNoGravados DECIMAL(20,8), IN _SubtotalExcentos DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _IVA DECIMAL(20,8),
    IN _Total DECIMAL(20,8), IN _TotalCostos DECIMAL(20,8), IN _DescuentoGravados DECIMAL(20,8), IN _DescuentoNoGravados DECIMAL(20,8), IN _DescuentoExcentos DECIMAL(20,8),
    IN _Concepto VARCHAR(250), IN _Referencia VARCHAR(250), IN _ClaveAcceso VARCHAR(250), IN _FechaEmision DATETIME, IN _FechaVencimiento DATETIME, IN _Notas TEXT,
    IN _Gravados DECIMAL(20,8), IN _NoGravados DECIMAL(20,8), IN _NoObjeto DECIMAL(20,8), IN _Excentos DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8),
    IN _Descuento DECIMAL(20,8), IN _PorcentajeIVA DECIMAL(20,8), IN _Subtotales DECIMAL(20,8))
BEGIN
    -- A sales credit note written again; its document and number stay.
    UPDATE NotaCreditoVenta SET PuntoEmisionId = _PuntoEmisionId, TerceroId = _TerceroId, VendedorId = _VendedorId, EstadoDocumentoId = _EstadoDocumentoId,
        SubtotalGravados = _SubtotalGravados, SubtotalNoGravados = _SubtotalNoGravados, SubtotalExcentos = _SubtotalExcentos, Subtotal = _Subtotal, IVA = _IVA,
        Total = _Total, TotalCostos = _TotalCostos, DescuentoGravados = _DescuentoGravados, DescuentoNoGravados = _DescuentoNoGravados, DescuentoExcentos = _DescuentoExcentos,
        Concepto = _Concepto, Referencia = _Referencia, ClaveAcceso = _ClaveAcceso, FechaEmision = _FechaEmision, FechaVencimiento = _FechaVencimiento, Notas = _Notas,
        Gravados = _Gravados, NoGravados = _NoGravados, NoObjeto = _NoObjeto, Excentos = _Excentos, PorcentajeDescuento = _PorcentajeDescuento,
        Descuento = _Descuento, PorcentajeIVA = _PorcentajeIVA, Subtotales = _Subtotales
    WHERE NotaCreditoVentaId = _NotaCreditoVentaId;
END
