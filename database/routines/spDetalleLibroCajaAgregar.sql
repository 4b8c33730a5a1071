CREATE PROCEDURE `spDetalleLibroCajaAgregar`(IN _MetodoPagoId INT, IN _LibroCajaId INT, IN _CuentaContableId INT, IN _CuentaCorrienteId INT, IN _BancoId INT, IN _NotaCreditoVentaId INT, IN _Tipo VARCHAR(250), IN _TipoCancelacion VARCHAR(250), IN _FechaEmision DATETIME, IN _FechaVencimiento DATETIME, IN _NumeroDocumento VARCHAR(250), IN _Titular VARCHAR(250), IN _Concepto TEXT, IN _MontoEfectivo DECIMAL(20,8), IN _MontoCheques DECIMAL(20,8), IN _MontoVouchers DECIMAL(20,8), IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleLibroCaja (MetodoPagoId, LibroCajaId, CuentaContableId, CuentaCorrienteId, BancoId, NotaCreditoVentaId, Tipo, TipoCancelacion,
        FechaEmision, FechaVencimiento, NumeroDocumento, Titular, Concepto, MontoEfectivo, MontoCheques, MontoVouchers, Monto, Activo, Referencia)
    VALUES (_MetodoPagoId, _LibroCajaId, _CuentaContableId, _CuentaCorrienteId, _BancoId, _NotaCreditoVentaId, IFNULL(_Tipo, ''), IFNULL(_TipoCancelacion, ''),
        _FechaEmision, _FechaVencimiento, IFNULL(_NumeroDocumento, ''), IFNULL(_Titular, ''), IFNULL(_Concepto, ''), _MontoEfectivo, _MontoCheques,
        _MontoVouchers, _Monto, 'S', '');
    SELECT LAST_INSERT_ID();
END
