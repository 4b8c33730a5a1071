CREATE PROCEDURE `spOtrosEgresosModificar`(IN _OtrosEgresosId INT, IN _MotivoMovimientoInventarioId INT, IN _BodegaId INT, IN _BodegaDestinoId INT, IN _EstadoDocumentoId INT, IN _TerceroId INT, IN _FechaEmision DATETIME, IN _Concepto TEXT, IN _Notas TEXT, IN _Total DECIMAL(18,8))
BEGIN
    UPDATE OtrosEgresos SET MotivoMovimientoInventarioId = _MotivoMovimientoInventarioId, BodegaId = _BodegaId, BodegaDestinoId = _BodegaDestinoId, EstadoDocumentoId = _EstadoDocumentoId, TerceroId = _TerceroId, FechaEmision = _FechaEmision, Concepto = _Concepto, Notas = _Notas, Total = _Total WHERE OtrosEgresosId = _OtrosEgresosId;
END
