CREATE PROCEDURE `spNotasCreditoVentaAgregar`(IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _TerceroId INT, IN _VendedorId INT, IN _EstadoDocumentoId INT, IN _Numero INT, IN _ClaveAcceso VARCHAR(250), IN _SubtotalGravados DECIMAL(20,8), IN _SubtotalNoGravados DECIMAL(20,8), IN _SubtotalExcentos DECIMAL(20,8), IN _Subtotal DECIMAL(20,8), IN _IVA DECIMAL(20,8), IN _ICE DECIMAL(20,8), IN _Total DECIMAL(20,8), IN _TotalCostos DECIMAL(20,8), IN _DescuentoGravados DECIMAL(20,8), IN _DescuentoNoGravados DECIMAL(20,8), IN _DescuentoExcentos DECIMAL(20,8), IN _Concepto VARCHAR(250), IN _Referencia VARCHAR(250), IN _FechaEmision DATETIME, IN _Serie VARCHAR(250), IN _Autorizacion VARCHAR(250), IN _FechaVencimiento DATETIME, IN _Miscelaneos DECIMAL(20,8), IN _Notas VARCHAR(250), IN _FechaElaboracion DATETIME, IN _FechaCaducidad DATETIME, IN _Gravados DECIMAL(20,8), IN _NoGravados DECIMAL(20,8), IN _NoObjeto DECIMAL(20,8), IN _Excentos DECIMAL(20,8), IN _PorcentajeDescuento DECIMAL(20,8), IN _Descuento DECIMAL(20,8), IN _PorcentajeIVA DECIMAL(20,8), IN _Subtotales DECIMAL(20,8), IN _GravadosNetos DECIMAL(20,8), IN _SubtotalesNetos DECIMAL(20,8))
BEGIN
    INSERT INTO NotaCreditoVenta (PuntoEmisionId, DocumentoId, TerceroId, VendedorId, EstadoDocumentoId, Fecha, Numero, ClaveAcceso, SubtotalGravados, SubtotalNoGravados,
        SubtotalExcentos, Subtotal, IVA, ICE, Total, TotalCostos, DescuentoGravados, DescuentoNoGravados, DescuentoExcentos, Concepto, Referencia, FechaEmision, Serie,
        Autorizacion, FechaVencimiento, Miscelaneos, Notas, FechaElaboracion, FechaCaducidad, Gravados, NoGravados, NoObjeto, Excentos, PorcentajeDescuento, Descuento,
        PorcentajeIVA, Subtotales, GravadosNetos, SubtotalesNetos)
    VALUES (_PuntoEmisionId, _DocumentoId, _TerceroId, _VendedorId, _EstadoDocumentoId, NOW(), _Numero, _ClaveAcceso, _SubtotalGravados, _SubtotalNoGravados,
        _SubtotalExcentos, _Subtotal, _IVA, _ICE, _Total, _TotalCostos, _DescuentoGravados, _DescuentoNoGravados, _DescuentoExcentos, IFNULL(_Concepto, ''), IFNULL(_Referencia, ''),
        _FechaEmision, _Serie, _Autorizacion, _FechaVencimiento, _Miscelaneos, IFNULL(_Notas, ''), _FechaElaboracion, _FechaCaducidad, _Gravados, _NoGravados, _NoObjeto,
        _Excentos, _PorcentajeDescuento, _Descuento, _PorcentajeIVA, _Subtotales, _GravadosNetos, _SubtotalesNetos);
    SELECT LAST_INSERT_ID();
END
