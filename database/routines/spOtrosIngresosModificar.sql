CREATE PROCEDURE `spOtrosIngresosModificar`(IN _OtrosIngresosId INT, IN _MotivoMovimientoInventarioId INT, IN _BodegaId INT, IN _BodegaOrigenId INT, IN _EstadoDocumentoId INT, IN _TerceroId INT, IN _FechaEmision DATETIME, IN _Concepto TEXT, IN _Notas TEXT, IN _Total DECIMAL(18,8))
BEGIN
    UPDATE OtrosIngresos SET MotivoMovimientoInventarioId = _MotivoMovimientoInventarioId, BodegaId = _BodegaId, BodegaOrigenId = _BodegaOrigenId, EstadoDocumentoId = _EstadoDocumentoId, TerceroId = _TerceroId, FechaEmision = _FechaEmision, Concepto = _Concepto, Notas = _Notas, Total = _Total WHERE OtrosIngresosId = _OtrosIngresosId;
END
