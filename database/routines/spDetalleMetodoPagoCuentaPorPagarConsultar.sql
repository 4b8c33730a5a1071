CREATE PROCEDURE `spDetalleMetodoPagoCuentaPorPagarConsultar`(IN _CuentaPorPagarId INT)
BEGIN
    SELECT d.DetalleMetodoPagoCuentaPorPagarId, d.CuentaPorPagarId, d.CuentaContableId, d.CuentaCorrienteId, d.MetodoPagoId, d.ConceptoRetencionIVAId,
        d.ConceptoRetencionImpuestoRentaId, IFNULL(m.Nombre, '') AS NombreMetodoPago, IFNULL(c.Codigo, '') AS CodigoCuentaContable,
        IFNULL(r.Numero, '') AS NumeroCuentaCorriente, d.FechaEmision, d.FechaVencimiento, d.NumeroDocumento, d.Monto
    FROM DetalleMetodoPagoCuentaPorPagar d
    LEFT JOIN MetodoPago m ON m.MetodoPagoId = d.MetodoPagoId
    LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    LEFT JOIN CuentaCorriente r ON r.CuentaCorrienteId = d.CuentaCorrienteId
    WHERE d.CuentaPorPagarId = _CuentaPorPagarId
    ORDER BY d.DetalleMetodoPagoCuentaPorPagarId;
END
