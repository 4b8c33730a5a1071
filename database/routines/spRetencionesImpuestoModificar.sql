CREATE PROCEDURE `spRetencionesImpuestoModificar`(IN _RetencionImpuestoId INT, IN _DocumentoId INT, IN _TerceroId INT, IN _EstadoDocumentoId INT, IN _CuentaContableIVABienesId INT,
    IN _CuentaContableIVAServiciosId INT, IN _ClaveAcceso VARCHAR(250), IN _FechaEmision DATETIME, IN _AutorizacionReferencia VARCHAR(250), IN _SerieReferencia VARCHAR(250),
    IN _NumeroReferencia VARCHAR(250), IN _FechaEmisionReferencia DATETIME, IN _FechaCaducidadReferencia DATETIME, IN _IVABienes DECIMAL(20,8), IN _IVAServicios DECIMAL(20,8),
    IN _IVA DECIMAL(20,8), IN _PorcentajeRetencionIVABienes DECIMAL(20,8), IN _PorcentajeRetencionIVAServicios DECIMAL(20,8), IN _PorcentajeRetencionIVA DECIMAL(20,8),
    IN _ValorRetencionIVABienes DECIMAL(20,8), IN _ValorRetencionIVAServicios DECIMAL(20,8), IN _TotalRetencionIVA DECIMAL(20,8), IN _TotalRetencionImpuestoRenta DECIMAL(20,8),
    IN _Total DECIMAL(20,8), IN _Notas TEXT)
BEGIN
    -- A withholding voucher written again; its point of emission and number stay.
    UPDATE RetencionImpuesto SET DocumentoId = _DocumentoId, TerceroId = _TerceroId, EstadoDocumentoId = _EstadoDocumentoId, CuentaContableIVABienesId = _CuentaContableIVABienesId,
        CuentaContableIVAServiciosId = _CuentaContableIVAServiciosId, ClaveAcceso = _ClaveAcceso, FechaEmision = _FechaEmision, AutorizacionReferencia = _AutorizacionReferencia,
        SerieReferencia = _SerieReferencia, NumeroReferencia = _NumeroReferencia, FechaEmisionReferencia = _FechaEmisionReferencia, FechaCaducidadReferencia = _FechaCaducidadReferencia,
        IVABienes = _IVABienes, IVAServicios = _IVAServicios, IVA = _IVA, PorcentajeRetencionIVABienes = _PorcentajeRetencionIVABienes,
        PorcentajeRetencionIVAServicios = _PorcentajeRetencionIVAServicios, PorcentajeRetencionIVA = _PorcentajeRetencionIVA, ValorRetencionIVABienes = _ValorRetencionIVABienes,
        ValorRetencionIVAServicios = _ValorRetencionIVAServicios, TotalRetencionIVA = _TotalRetencionIVA, TotalRetencionImpuestoRenta = _TotalRetencionImpuestoRenta,
        Total = _Total, Notas = _Notas
    WHERE RetencionImpuestoId = _RetencionImpuestoId;
END
