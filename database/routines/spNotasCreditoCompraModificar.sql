CREATE PROCEDURE `spNotasCreditoCompraModificar`(IN _NotaCreditoCompraId INT, IN _PuntoEmisionId INT, IN _TerceroId INT, IN _EstadoDocumentoId INT, IN _SubtotalGravados DECIMAL(20,8),
    IN _SubtotalNoGravados DECIMAL(20,8), IN _SubtotalExcentos DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _IVA DECIMAL(20,8), IN _Total DECIMAL(20,8),
    IN _DescuentoGravados DECIMAL(20,8), IN _DescuentoNoGravados DECIMAL(20,8), IN _DescuentoExcentos DECIMAL(20,8), IN _Concepto VARCHAR(250), IN _Referencia VARCHAR(250),
    IN _NumeroReferencia VARCHAR(250), IN _SerieReferencia VARCHAR(250), IN _AutorizacionReferencia VARCHAR(250), IN _FechaEmision DATETIME, IN _Notas TEXT,
    IN _Gravados DECIMAL(20,8), IN _NoGravados DECIMAL(20,8), IN _NoObjeto DECIMAL(20,8), IN _Excentos DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8),
    IN _Descuento DECIMAL(20,8), IN _PorcentajeIVA DECIMAL(20,8), IN _Subtotales DECIMAL(20,8))
BEGIN
    -- A purchase credit note written again; its document and number stay.
    UPDATE NotaCreditoCompra SET PuntoEmisionId = _PuntoEmisionId, TerceroId = _TerceroId, EstadoDocumentoId = _EstadoDocumentoId, SubtotalGravados = _SubtotalGravados,
        SubtotalNoGravados = _SubtotalNoGravados, SubtotalExcentos = _SubtotalExcentos, Subtotal = _Subtotal, IVA = _IVA, Total = _Total,
        DescuentoGravados = _DescuentoGravados, DescuentoNoGravados = _DescuentoNoGravados, DescuentoExcentos = _DescuentoExcentos, Concepto = _Concepto, Referencia = _Referencia,
        NumeroReferencia = _NumeroReferencia, SerieReferencia = _SerieReferencia, AutorizacionReferencia = _AutorizacionReferencia, FechaEmision = _FechaEmision, Notas = _Notas,
        Gravados = _Gravados, NoGravados = _NoGravados, NoObjeto = _NoObjeto, Excentos = _Excentos, PorcentajeDescuento = _PorcentajeDescuento,
        Descuento = _Descuento, PorcentajeIVA = _PorcentajeIVA, Subtotales = _Subtotales
    WHERE NotaCreditoCompraId = _NotaCreditoCompraId;
END
