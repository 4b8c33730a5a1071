CREATE PROCEDURE `spDetalleMetodoPagoVentaAgregar`(IN _MetodoPagoId INT, IN _VentaId INT, IN _CuentaContableId INT, IN _CuentaCorrienteId INT, IN _BancoId INT, IN _ConceptoRetencionIVAId INT, IN _ConceptoRetencionImpuestoRentaId INT, IN _FechaEmision DATETIME, IN _FechaVencimiento DATETIME, IN _NumeroDocumento VARCHAR(250), IN _Monto DECIMAL(20,8))
BEGIN
    INSERT INTO DetalleMetodoPagoVenta (MetodoPagoId, VentaId, CuentaContableId, CuentaCorrienteId, BancoId, ConceptoRetencionIVAId, ConceptoRetencionImpuestoRentaId, FechaEmision, FechaVencimiento, NumeroDocumento, Monto)
    VALUES (_MetodoPagoId, _VentaId, _CuentaContableId, _CuentaCorrienteId, _BancoId, _ConceptoRetencionIVAId, _ConceptoRetencionImpuestoRentaId, _FechaEmision, _FechaVencimiento, _NumeroDocumento, _Monto);
    SELECT LAST_INSERT_ID();
END
