CREATE PROCEDURE `spInventariosAgregar`(IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _ComprobanteId INT, IN _BodegaId INT, IN _Numero VARCHAR(250), IN _FechaEmision DATETIME, IN _Total DECIMAL(18,8), IN _Notas TEXT, IN _Referencia VARCHAR(250), IN _Concepto TEXT, IN _TipoMovimiento VARCHAR(250), IN _Indice INT)
BEGIN
    INSERT INTO Inventario (PuntoEmisionId, DocumentoId, ComprobanteId, BodegaId, Numero, FechaEmision, Total, Notas, Referencia, Concepto, TipoMovimiento, Indice, Fecha, EstadoDocumentoId)
    VALUES (_PuntoEmisionId, _DocumentoId, _ComprobanteId, _BodegaId, _Numero, _FechaEmision, _Total, _Notas, _Referencia, _Concepto, _TipoMovimiento, _Indice, NOW(), 1);
    SELECT LAST_INSERT_ID();
END
