CREATE PROCEDURE `spOrdenesCompraConsultar`(IN _OrdenCompraId INT)
BEGIN
    SELECT o.*, o.ValorDescuento AS Descuento, o.PorcentajeImpuesto AS PorcentajeIVA, o.Impuesto AS IVA,
           o.ImpuestoBienes AS IVABienes, o.ImpuestoServicios AS IVAServicios, o.SubtotalServicicos AS SubtotalServicios, o.DescuentoServivcios AS DescuentoServicios
    FROM OrdenCompra o
    WHERE o.OrdenCompraId = _OrdenCompraId;
END
