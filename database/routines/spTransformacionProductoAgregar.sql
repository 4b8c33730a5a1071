CREATE PROCEDURE `spTransformacionProductoAgregar`(IN _PuntoEmisionId INT, IN _MotivoMovimientoInventarioId INT, IN _EstadoDocumentoId INT, IN _TerceroId INT, IN _OtrosEgresosId INT, IN _OtrosIngresosId INT, IN _Serie VARCHAR(250), IN _Numero INT, IN _FechaEmision DATETIME, IN _Total DECIMAL(18,8), IN _Notas TEXT)
BEGIN
    INSERT INTO TransformacionProducto (PuntoEmisionId, MotivoMovimientoInventarioId, EstadoDocumentoId, TerceroId, OtrosEgresosId, OtrosIngresosId, Serie, Numero, FechaEmision, Total, Notas, Fecha)
    VALUES (_PuntoEmisionId, _MotivoMovimientoInventarioId, _EstadoDocumentoId, _TerceroId, _OtrosEgresosId, _OtrosIngresosId, _Serie, _Numero, _FechaEmision, _Total, _Notas, NOW());
    SELECT LAST_INSERT_ID();
END
