CREATE PROCEDURE `spDetalleReembolsoCompraConsultar`(IN _CompraId INT)
BEGIN
    -- The vouchers a reimbursement purchase pays back, with the name of their kind.
    SELECT d.*, CONCAT(d.Serie, '-', d.Numero) AS SerieNumero, IFNULL(t.Nombre, '') AS TipoComprobanteNombre
    FROM DetalleReembolsoCompra d
    LEFT JOIN TipoComprobante t ON t.TipoComprobanteId = d.TipoComprobanteId
    WHERE d.CompraId = _CompraId
    ORDER BY d.DetalleReembolsoCompraId;
END
