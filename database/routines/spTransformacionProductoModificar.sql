CREATE PROCEDURE `spTransformacionProductoModificar`(IN _TransformacionProductoId INT, IN _MotivoMovimientoInventarioId INT, IN _TerceroId INT, IN _FechaEmision DATETIME, IN _Total DECIMAL(18,8), IN _Notas TEXT)
BEGIN
    UPDATE TransformacionProducto SET MotivoMovimientoInventarioId = _MotivoMovimientoInventarioId, TerceroId = _TerceroId, FechaEmision = _FechaEmision, Total = _Total, Notas = _Notas WHERE TransformacionProductoId = _TransformacionProductoId;
END
