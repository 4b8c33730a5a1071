CREATE PROCEDURE `spLibroBancoModificar`(IN _LibroBancoId INT, IN _PeriodoContableId INT, IN _CuentaCorrienteId INT, IN _TerceroId INT, IN _EstadoDocumentoId INT, IN _Concepto TEXT, IN _Referencia VARCHAR(250), IN _Debe DECIMAL(20,8), IN _Haber DECIMAL(20,8), IN _NumeroDocumento VARCHAR(250), IN _CiudadCheque VARCHAR(250), IN _FechaEmision DATETIME, IN _MontoLetras VARCHAR(250), IN _Monto DECIMAL(20,8))
BEGIN
    UPDATE LibroBanco SET PeriodoContableId = _PeriodoContableId, CuentaCorrienteId = _CuentaCorrienteId, TerceroId = _TerceroId,
        EstadoDocumentoId = _EstadoDocumentoId, Concepto = IFNULL(_Concepto, ''), Referencia = IFNULL(_Referencia, ''), Debe = _Debe, Haber = _Haber,
        NumeroDocumento = IFNULL(_NumeroDocumento, ''), CiudadCheque = IFNULL(_CiudadCheque, ''), FechaEmision = _FechaEmision,
        MontoLetras = IFNULL(_MontoLetras, ''), Monto = _Monto
    WHERE LibroBancoId = _LibroBancoId;
END
