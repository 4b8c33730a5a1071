CREATE PROCEDURE `spLibroBancoAgregar`(IN _PuntoEmisionId INT, IN _PeriodoContableId INT, IN _CuentaCorrienteId INT, IN _DocumentoId INT, IN _TerceroId INT, IN _EstadoDocumentoId INT, IN _UsuarioId INT, IN _Numero INT, IN _Concepto TEXT, IN _Referencia VARCHAR(250), IN _Debe DECIMAL(20,8), IN _Haber DECIMAL(20,8), IN _NumeroDocumento VARCHAR(250), IN _CiudadCheque VARCHAR(250), IN _FechaEmision DATETIME, IN _MontoLetras VARCHAR(250), IN _MontoEfectivo DECIMAL(20,8), IN _MontoCheques DECIMAL(20,8), IN _MontoVouchers DECIMAL(20,8), IN _Monto DECIMAL(20,8), IN _Notas TEXT)
BEGIN
    INSERT INTO LibroBanco (PuntoEmisionId, PeriodoContableId, CuentaCorrienteId, DocumentoId, TerceroId, EstadoDocumentoId, UsuarioId, Fecha, Numero, Serie,
        Concepto, Referencia, Debe, Haber, NumeroDocumento, CiudadCheque, FechaEmision, FechaVencimiento, MontoLetras, MontoEfectivo, MontoCheques,
        MontoVouchers, Monto, Notas, Conciliado)
    VALUES (_PuntoEmisionId, _PeriodoContableId, _CuentaCorrienteId, _DocumentoId, _TerceroId, _EstadoDocumentoId, _UsuarioId, NOW(), _Numero,
        IFNULL((SELECT n.Serie FROM NumeracionDocumento n WHERE n.PuntoEmisionId = _PuntoEmisionId AND n.DocumentoId = _DocumentoId LIMIT 1), ''),
        IFNULL(_Concepto, ''), IFNULL(_Referencia, ''), _Debe, _Haber, IFNULL(_NumeroDocumento, ''), IFNULL(_CiudadCheque, ''), _FechaEmision, _FechaEmision,
        IFNULL(_MontoLetras, ''), _MontoEfectivo, _MontoCheques, _MontoVouchers, _Monto, IFNULL(_Notas, ''), 0);
    SELECT LAST_INSERT_ID();
END
