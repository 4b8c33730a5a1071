CREATE PROCEDURE `spLibroDiarioModificar`(IN _LibroDiarioId INT, IN _FechaEmision DATETIME, IN _Debe DECIMAL(20,8), IN _Haber DECIMAL(20,8), IN _Concepto TEXT, IN _Referencia VARCHAR(250), IN _Notas TEXT)
BEGIN
    UPDATE LibroDiario SET FechaEmision = _FechaEmision, FechaContable = _FechaEmision, Debe = _Debe, Haber = _Haber, Monto = _Debe,
        Concepto = IFNULL(_Concepto, ''), Referencia = IFNULL(_Referencia, ''), Notas = IFNULL(_Notas, '')
    WHERE LibroDiarioId = _LibroDiarioId;
END
