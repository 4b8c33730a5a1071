CREATE PROCEDURE `spInventarioFisicoAgregar`(IN _PuntoEmisionId INT, IN _BodegaId INT, IN _MotivoMovimientoInventarioId INT, IN _EstadoDocumentoId INT, IN _TerceroId INT, IN _Serie VARCHAR(250), IN _Numero INT, IN _FechaEmision DATETIME, IN _Total DECIMAL(18,8), IN _Concepto TEXT, IN _Notas TEXT)
BEGIN
    INSERT INTO InventarioFisico (PuntoEmisionId, BodegaId, MotivoMovimientoInventarioId, EstadoDocumentoId, TerceroId, Serie, Numero, FechaEmision, Total, Concepto, Notas, Fecha)
    VALUES (_PuntoEmisionId, _BodegaId, _MotivoMovimientoInventarioId, _EstadoDocumentoId, _TerceroId, _Serie, _Numero, _FechaEmision, _Total, _Concepto, _Notas, NOW());
    SELECT LAST_INSERT_ID();
END
