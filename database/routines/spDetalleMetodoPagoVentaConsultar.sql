CREATE PROCEDURE `spDetalleMetodoPagoVentaConsultar`(IN _VentaId INT)
BEGIN
    SELECT d.DetalleMetodoPagoVentaId, d.VentaId, d.CuentaContableId, d.CuentaCorrienteId, d.BancoId, d.MetodoPagoId, d.ConceptoRetencionIVAId,
        d.ConceptoRetencionImpuestoRentaId, '' AS Concepto, IFNULL(m.Nombre, '') AS NombreMetodoPago, IFNULL(c.Codigo, '') AS CodigoCuentaContable,
        IFNULL(r.Numero, '') AS NumeroCuentaCorriente, IFNULL(b.Nombre, '') AS NombreBanco, d.FechaEmision, d.FechaVencimiento, d.NumeroDocumento,
        '' AS Titular, d.Monto
    FROM DetalleMetodoPagoVenta d
    LEFT JOIN MetodoPago m ON m.MetodoPagoId = d.MetodoPagoId
    LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId
    LEFT JOIN CuentaCorriente r ON r.CuentaCorrienteId = d.CuentaCorrienteId
    LEFT JOIN Banco b ON b.BancoId = d.BancoId
    WHERE d.VentaId = _VentaId
    ORDER BY d.DetalleMetodoPagoVentaId;
END
