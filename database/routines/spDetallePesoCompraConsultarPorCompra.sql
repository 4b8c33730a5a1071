CREATE PROCEDURE `spDetallePesoCompraConsultarPorCompra`(IN _CompraId INT)
BEGIN
    -- The weigh notes of every line of a purchase.
    SELECT p.* FROM DetallePesoCompra p
    INNER JOIN DetalleCompra d ON d.DetalleCompraId = p.DetalleCompraId
    WHERE d.CompraId = _CompraId
    ORDER BY p.DetallePesoCompraId;
END
