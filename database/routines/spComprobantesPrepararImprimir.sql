CREATE PROCEDURE `spComprobantesPrepararImprimir`(IN _DocumentoId INT, IN _ComprobanteId INT)
BEGIN
    -- Fills tmpComprobanteCabecera (one row: the header of the document to print) and
    -- tmpComprobanteDetalle (its lines) for the document families that print: sales, purchases,
    -- other entries and exits, journal vouchers, cash receipts and disbursements, bank entries,
    -- receivables and payables, expenses, orders, delivery guides, dispatches, cash closings,
    -- credit and debit notes of sales and purchases, proformas, withholding vouchers and weighings.
    -- A document of another kind gets empty tables.
    DECLARE _Tabla VARCHAR(30) DEFAULT CASE
        WHEN _DocumentoId IN (5, 6) THEN 'Venta'
        WHEN _DocumentoId IN (1, 9, 59, 74, 75, 76) THEN 'Compra'
        WHEN _DocumentoId = 2 THEN 'OtrosIngresos'
        WHEN _DocumentoId = 3 THEN 'OtrosEgresos'
        WHEN _DocumentoId = 36 THEN 'LibroDiario'
        WHEN _DocumentoId IN (25, 35) THEN 'LibroCaja'
        WHEN _DocumentoId IN (13, 37, 38, 39, 40) THEN 'LibroBanco'
        WHEN _DocumentoId IN (16, 31, 32, 33, 34, 58) THEN 'CuentaPorCobrar'
        WHEN _DocumentoId IN (15, 26, 27, 28, 30, 60) THEN 'CuentaPorPagar'
        WHEN _DocumentoId = 57 THEN 'Gasto'
        WHEN _DocumentoId = 12 THEN 'Pedido'
        WHEN _DocumentoId = 10 THEN 'Remision'
        WHEN _DocumentoId = 73 THEN 'Despacho'
        WHEN _DocumentoId = 47 THEN 'CierreCaja'
        WHEN _DocumentoId = 7 THEN 'NotaCreditoVenta'
        WHEN _DocumentoId = 55 THEN 'NotaDebitoVenta'
        WHEN _DocumentoId = 4 THEN 'NotaCreditoCompra'
        WHEN _DocumentoId = 65 THEN 'NotaDebitoCompra'
        WHEN _DocumentoId = 14 THEN 'Proforma'
        WHEN _DocumentoId = 48 THEN 'RetencionImpuesto'
        WHEN _DocumentoId = 67 THEN 'PesoBascula'
        ELSE '' END;
    DROP TEMPORARY TABLE IF EXISTS tmpComprobanteCabecera;
    DROP TEMPORARY TABLE IF EXISTS tmpComprobanteDetalle;
    CREATE TEMPORARY TABLE tmpComprobanteCabecera (DocumentoId INT, ComprobanteId INT, NombreDocumento VARCHAR(250), Serie VARCHAR(250),
        Numero INT, SerieNumero VARCHAR(250), FechaEmision DATETIME, TerceroId INT, Concepto TEXT, Referencia VARCHAR(250),
        Subtotal DECIMAL(18,8), IVA DECIMAL(18,8), Total DECIMAL(18,8));
    CREATE TEMPORARY TABLE tmpComprobanteDetalle (Orden INT, Codigo VARCHAR(250), Nombre VARCHAR(250), Descripcion TEXT,
        Cantidad DECIMAL(18,8), PrecioUnitario DECIMAL(18,8), Debe DECIMAL(18,8), Haber DECIMAL(18,8), Monto DECIMAL(18,8), Recetario VARCHAR(250));
    CASE _Tabla
    WHEN 'Venta' THEN
        INSERT INTO tmpComprobanteCabecera SELECT DocumentoId, VentaId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Subtotal, IVA, Total FROM Venta WHERE VentaId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleVentaId, p.Codigo, p.Nombre, '', d.Cantidad, d.PrecioUnitario, 0, 0, d.Total, p.Recetario
            FROM DetalleVenta d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.VentaId = _ComprobanteId;
    WHEN 'Compra' THEN
        INSERT INTO tmpComprobanteCabecera SELECT DocumentoId, CompraId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, NumeroReferencia, Subtotal, IVA, Total FROM Compra WHERE CompraId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleCompraId, p.Codigo, p.Nombre, '', d.Cantidad, d.CostoUnitario, 0, 0, d.Total, 'N'
            FROM DetalleCompra d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.CompraId = _ComprobanteId;
    WHEN 'OtrosIngresos' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, OtrosIngresosId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, '', Total, 0, Total FROM OtrosIngresos WHERE OtrosIngresosId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleOtrosIngresosId, p.Codigo, p.Nombre, '', d.Cantidad, d.CostoUnitario, 0, 0, d.Total, 'N'
            FROM DetalleOtrosIngresos d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.OtrosIngresosId = _ComprobanteId;
    WHEN 'OtrosEgresos' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, OtrosEgresosId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, '', Total, 0, Total FROM OtrosEgresos WHERE OtrosEgresosId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleOtrosEgresosId, p.Codigo, p.Nombre, '', d.Cantidad, d.CostoUnitario, 0, 0, d.Total, 'N'
            FROM DetalleOtrosEgresos d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.OtrosEgresosId = _ComprobanteId;
    WHEN 'LibroDiario' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, LibroDiarioId, '', Serie, NumeroTipoComprobante, '', FechaEmision, 0, Concepto, Referencia, Debe, 0, Haber FROM LibroDiario WHERE LibroDiarioId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleLibroDiarioId, c.Codigo, c.Nombre, d.Concepto, 0, 0, d.Debe, d.Haber, d.Debe - d.Haber, 'N'
            FROM DetalleLibroDiario d INNER JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId WHERE d.LibroDiarioId = _ComprobanteId;
    WHEN 'LibroCaja' THEN
        INSERT INTO tmpComprobanteCabecera SELECT DocumentoId, LibroCajaId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Monto, 0, Monto FROM LibroCaja WHERE LibroCajaId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleLibroCajaId, d.NumeroDocumento, IFNULL(m.Nombre, d.Tipo), d.Concepto, 0, 0, 0, 0, d.Monto, 'N'
            FROM DetalleLibroCaja d LEFT JOIN MetodoPago m ON m.MetodoPagoId = d.MetodoPagoId WHERE d.LibroCajaId = _ComprobanteId;
    WHEN 'LibroBanco' THEN
        INSERT INTO tmpComprobanteCabecera SELECT DocumentoId, LibroBancoId, '', Serie, Numero, NumeroDocumento, FechaEmision, TerceroId, Concepto, Referencia, Monto, 0, Monto FROM LibroBanco WHERE LibroBancoId = _ComprobanteId;
    WHEN 'CuentaPorCobrar' THEN
        INSERT INTO tmpComprobanteCabecera SELECT DocumentoId, CuentaPorCobrarId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Monto, 0, Monto FROM CuentaPorCobrar WHERE CuentaPorCobrarId = _ComprobanteId;
    WHEN 'CuentaPorPagar' THEN
        INSERT INTO tmpComprobanteCabecera SELECT DocumentoId, CuentaPorPagarId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Monto, 0, Monto FROM CuentaPorPagar WHERE CuentaPorPagarId = _ComprobanteId;
    WHEN 'Gasto' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, GastoId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, '', Subtotal, IVA, Total FROM Gasto WHERE GastoId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleGastoId, p.Codigo, p.Nombre, '', d.Cantidad, d.PrecioUnitario, 0, 0, d.Total, 'N'
            FROM DetalleGasto d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.GastoId = _ComprobanteId;
    WHEN 'Pedido' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, PedidoId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Subtotal, IVA, Total FROM Pedido WHERE PedidoId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetallePedidoId, p.Codigo, p.Nombre, '', d.Cantidad, d.PrecioUnitario, 0, 0, d.Total, 'N'
            FROM DetallePedido d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.PedidoId = _ComprobanteId;
    WHEN 'Remision' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, RemisionId, '', Serie, Numero, '', FechaEmision, TerceroId, Notas, Referencia, 0, 0, 0 FROM Remision WHERE RemisionId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleRemisionId, p.Codigo, p.Nombre, '', d.Cantidad, 0, 0, 0, 0, 'N'
            FROM DetalleRemision d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.RemisionId = _ComprobanteId;
    WHEN 'Despacho' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, DespachoId, '', Serie, Numero, '', FechaEmision, TerceroId, Notas, Placa, 0, 0, 0 FROM Despacho WHERE DespachoId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetallDespachoId, d.ComprobanteId, IFNULL(o.Nombre, ''), '', 0, 0, 0, 0, 0, 'N'
            FROM DetalleDespacho d LEFT JOIN Documento o ON o.DocumentoId = d.DocumentoId WHERE d.DespachoId = _ComprobanteId;
    WHEN 'CierreCaja' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, CierreCajaId, '', '', Numero, '', FechaEmision, 0, Notas, '', MontoEfectivo, 0, MontoEfectivo + MontoValoresFisicos FROM CierreCaja WHERE CierreCajaId = _ComprobanteId;
    WHEN 'NotaCreditoVenta' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, NotaCreditoVentaId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Subtotal, IVA, Total FROM NotaCreditoVenta WHERE NotaCreditoVentaId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleNotaCreditoVentaId, p.Codigo, p.Nombre, '', d.Cantidad, d.PrecioUnitario, 0, 0, d.Total, 'N'
            FROM DetalleNotaCreditoVenta d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.NotaCreditoVentaId = _ComprobanteId;
    WHEN 'NotaDebitoVenta' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, NotaDebitoVentaId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Subtotal, IVA, Total FROM NotaDebitoVenta WHERE NotaDebitoVentaId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleNotaDebitoVentaId, IFNULL(c.Codigo, ''), IFNULL(c.Nombre, ''), d.Concepto, 0, 0, 0, 0, d.Monto, 'N'
            FROM DetalleNotaDebitoVenta d LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId WHERE d.NotaDebitoVentaId = _ComprobanteId;
    WHEN 'NotaCreditoCompra' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, NotaCreditoCompraId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Subtotal, IVA, Total FROM NotaCreditoCompra WHERE NotaCreditoCompraId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleNotaCreditoCompraId, p.Codigo, p.Nombre, '', d.Cantidad, d.PrecioUnitario, 0, 0, d.Total, 'N'
            FROM DetalleNotaCreditoCompra d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.NotaCreditoCompraId = _ComprobanteId;
    WHEN 'NotaDebitoCompra' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, NotaDebitoCompraId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Subtotal, IVA, Total FROM NotaDebitoCompra WHERE NotaDebitoCompraId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleNotaDebitoCompraId, IFNULL(c.Codigo, ''), IFNULL(c.Nombre, ''), d.Concepto, 0, 0, 0, 0, d.Monto, 'N'
            FROM DetalleNotaDebitoCompra d LEFT JOIN CuentaContable c ON c.CuentaContableId = d.CuentaContableId WHERE d.NotaDebitoCompraId = _ComprobanteId;
    WHEN 'Proforma' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, ProformaId, '', Serie, Numero, '', FechaEmision, TerceroId, Concepto, Referencia, Subtotal, IVA, Total FROM Proforma WHERE ProformaId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT d.DetalleProformaId, p.Codigo, p.Nombre, '', d.Cantidad, d.PrecioUnitario, 0, 0, d.Total, 'N'
            FROM DetalleProforma d INNER JOIN Producto p ON p.ProductoId = d.ProductoId WHERE d.ProformaId = _ComprobanteId;
    WHEN 'RetencionImpuesto' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, RetencionImpuestoId, '', Serie, Numero, '', FechaEmision, TerceroId, Notas, CONCAT(SerieReferencia, '-', NumeroReferencia),
            TotalRetencionImpuestoRenta, TotalRetencionIVA, Total FROM RetencionImpuesto WHERE RetencionImpuestoId = _ComprobanteId;
    WHEN 'PesoBascula' THEN
        INSERT INTO tmpComprobanteCabecera SELECT _DocumentoId, PesoBasculaId, '', Serie, Numero, '', FechaEmision, TerceroId, Notas, Placa, PesoNeto, 0, Total FROM PesoBascula WHERE PesoBasculaId = _ComprobanteId;
        INSERT INTO tmpComprobanteDetalle SELECT b.PesoBasculaId, p.Codigo, p.Nombre, '', b.PesoNeto, b.PrecioUnitario, 0, 0, b.Total, 'N'
            FROM PesoBascula b INNER JOIN Producto p ON p.ProductoId = b.ProductoId WHERE b.PesoBasculaId = _ComprobanteId;
    ELSE BEGIN END;
    END CASE;
    UPDATE tmpComprobanteCabecera c LEFT JOIN Documento d ON d.DocumentoId = c.DocumentoId
        SET c.NombreDocumento = IFNULL(d.Nombre, ''), c.SerieNumero = IF(c.SerieNumero = '', CONCAT(c.Serie, '-', c.Numero), c.SerieNumero);
END
