CREATE PROCEDURE `spDetalleLibroDiarioAgregar`(IN _LibroDiarioId INT, IN _CuentaContableId INT, IN _Concepto TEXT, IN _NumeroDocumento VARCHAR(250), IN _Debe DECIMAL(20,8), IN _Haber DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleLibroDiario (LibroDiarioId, CuentaContableId, Concepto, NumeroDocumento, Referencia, Debe, Haber)
    VALUES (_LibroDiarioId, _CuentaContableId, IFNULL(_Concepto, ''), IFNULL(_NumeroDocumento, ''), '', _Debe, _Haber);
    SELECT LAST_INSERT_ID();
END
