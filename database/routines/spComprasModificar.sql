CREATE PROCEDURE `spComprasModificar`(IN _CompraId INT, IN _TerceroId INT, IN _FormaPagoId INT, IN _EstadoDocumentoId INT, IN _SustentoTributarioId INT, IN _TipoCompraId INT,
    IN _Gasto VARCHAR(250), IN _SujetaRetencion VARCHAR(250), IN _TipoSujetaRetencion VARCHAR(250), IN _FechaEmision DATETIME, IN _NumeroReferencia VARCHAR(250),
    IN _SerieReferencia VARCHAR(250), IN _AutorizacionReferencia VARCHAR(250), IN _FechaCaducidadReferencia DATETIME, IN _Concepto VARCHAR(250), IN _Notas TEXT,
    IN _FechaVencimiento DATETIME, IN _Gravados DECIMAL(20,8), IN _NoGravados DECIMAL(20,8), IN _Excentos DECIMAL(20,8), IN _Subtotales DECIMAL(20,8),
    IN _DescuentoGravados DECIMAL(20,8), IN _DescuentoNoGravados DECIMAL(20,8), IN _DescuentoExcentos DECIMAL(20,8), IN _Descuento DECIMAL(20,8),
    IN _SubtotalNoGravados DECIMAL(20,8), IN _SubtotalGravados DECIMAL(20,8), IN _SubtotalExcentos DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _PorcentajeIVA DECIMAL(20,8),
    IN _Miscelaneos DECIMAL(20,8), IN _FechaContabilizacion DATETIME, IN _IVA DECIMAL(20,8), IN _ImpuestoBienes DECIMAL(20,8), IN _ImpuestoServicios DECIMAL(20,8),
    IN _Bienes DECIMAL(20,8), IN _Servicios DECIMAL(20,8), IN _SubtotalServicios DECIMAL(20,8), IN _SubtotalBienes DECIMAL(20,8), IN _DescuentoServicios DECIMAL(20,8),
    IN _DescuentoBienes DECIMAL(20,8), IN _TotalRetenciones DECIMAL(20,8), IN _Total DECIMAL(20,8))
BEGIN
    -- A purchase written again; its point of emission, document and number stay.
    UPDATE Compra SET TerceroId = _TerceroId, FormaPagoId = _FormaPagoId, EstadoDocumentoId = _EstadoDocumentoId, SustentoTributarioId = _SustentoTributarioId,
        TipoCompraId = _TipoCompraId, Gasto = _Gasto, SujetaRetencion = _SujetaRetencion, TipoSujetaRetencion = _TipoSujetaRetencion, FechaEmision = _FechaEmision,
        NumeroReferencia = _NumeroReferencia, SerieReferencia = _SerieReferencia, AutorizacionReferencia = _AutorizacionReferencia, FechaCaducidadReferencia = _FechaCaducidadReferencia,
        Concepto = _Concepto, Notas = _Notas, FechaVencimiento = _FechaVencimiento, Gravados = _Gravados, NoGravados = _NoGravados, Excentos = _Excentos, Subtotales = _Subtotales,
        DescuentoGravados = _DescuentoGravados, DescuentoNoGravados = _DescuentoNoGravados, DescuentoExcentos = _DescuentoExcentos, Descuento = _Descuento,
        SubtotalNoGravados = _SubtotalNoGravados, SubtotalGravados = _SubtotalGravados, SubtotalExcentos = _SubtotalExcentos, Subtotal = _Subtotal, PorcentajeIVA = _PorcentajeIVA,
        Miscelaneos = _Miscelaneos, FechaContabilizacion = _FechaContabilizacion, IVA = _IVA, IVABienes = _ImpuestoBienes, IVAServicios = _ImpuestoServicios,
        Bienes = _Bienes, Servicios = _Servicios, SubtotalServicios = _SubtotalServicios, SubtotalBienes = _SubtotalBienes, DescuentoServicios = _DescuentoServicios,
        DescuentoBienes = _DescuentoBienes, TotalRetenciones = _TotalRetenciones, Total = _Total
    WHERE CompraId = _CompraId;
END
