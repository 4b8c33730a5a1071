CREATE PROCEDURE `spLibroDiarioAgregar`(IN _PuntoEmisionId INT, IN _TipoComprobanteDiarioId INT, IN _ProcesoId INT, IN _EstadoDocumentoId INT, IN _DocumentoId INT, IN _FechaEmision DATETIME, IN _Serie VARCHAR(250), IN _Numero INT, IN _NumeroTipoComprobante INT, IN _Secuencia VARCHAR(250), IN _Referencia VARCHAR(250), IN _Debe DECIMAL(20,8), IN _Haber DECIMAL(20,8), IN _Concepto TEXT, IN _Notas TEXT)
BEGIN
    INSERT INTO LibroDiario (PuntoEmisionId, TipoComprobanteDiarioId, ProcesoId, EstadoDocumentoId, DocumentoId, Fecha, FechaEmision, FechaContable,
        Serie, Numero, NumeroTipoComprobante, Secuencia, Referencia, Debe, Haber, Monto, Concepto, Notas)
    VALUES (_PuntoEmisionId, _TipoComprobanteDiarioId, _ProcesoId, _EstadoDocumentoId, _DocumentoId, NOW(), _FechaEmision, _FechaEmision,
        _Serie, _Numero, _NumeroTipoComprobante, IFNULL(_Secuencia, ''), IFNULL(_Referencia, ''), _Debe, _Haber, _Debe, IFNULL(_Concepto, ''), IFNULL(_Notas, ''));
    SELECT LAST_INSERT_ID();
END
