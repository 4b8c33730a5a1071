CREATE PROCEDURE `spTransferenciaProductoModificar`(IN _TransferenciaProductoId INT, IN _MotivoMovimientoInventarioId INT, IN _TerceroId INT, IN _FechaEmision DATETIME, IN _Total DECIMAL(18,8), IN _Notas TEXT)
BEGIN
    UPDATE TransferenciaProducto SET MotivoMovimientoInventarioId = _MotivoMovimientoInventarioId, TerceroId = _TerceroId, FechaEmision = _FechaEmision, Total = _Total, Notas = _Notas WHERE TransferenciaProductoId = _TransferenciaProductoId;
END
