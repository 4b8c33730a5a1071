CREATE PROCEDURE `spLibroCajaAgregar`(IN _UsuarioId INT, IN _ProcesoId INT, IN _PuntoEmisionId INT, IN _DocumentoId INT, IN _EstadoDocumentoId INT, IN _TerceroId INT, IN _Serie VARCHAR(250), IN _Numero INT, IN _FechaEmision DATETIME, IN _Concepto TEXT, IN _Referencia VARCHAR(250), IN _Monto DECIMAL(20,8), IN _Notas TEXT)
BEGIN
    INSERT INTO LibroCaja (UsuarioId, ProcesoId, PuntoEmisionId, DocumentoId, EstadoDocumentoId, TerceroId, Fecha, Serie, Numero, FechaEmision,
        Concepto, Referencia, Monto, Notas, Anticipo, Nomina, Viatico, RolAnticipo, RolPago, Anulacion)
    VALUES (_UsuarioId, _ProcesoId, _PuntoEmisionId, _DocumentoId, _EstadoDocumentoId, _TerceroId, NOW(), _Serie, _Numero, _FechaEmision,
        IFNULL(_Concepto, ''), IFNULL(_Referencia, ''), _Monto, IFNULL(_Notas, ''), 'N', 'N', 'N', 'N', 'N', 'N');
    SELECT LAST_INSERT_ID();
END
