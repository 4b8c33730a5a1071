CREATE PROCEDURE `spOrdenesCompraConsultarPorNumero`(IN _EstablecimientoId INT, IN _Serie VARCHAR(250), IN _Numero INT)
BEGIN
    SELECT o.*, o.ValorDescuento AS Descuento, o.PorcentajeImpuesto AS PorcentajeIVA, o.Impuesto AS IVA,
           o.ImpuestoBienes AS IVABienes, o.ImpuestoServicios AS IVAServicios, o.SubtotalServicicos AS SubtotalServicios, o.DescuentoServivcios AS DescuentoServicios
    FROM OrdenCompra o INNER JOIN PuntoEmision p ON p.PuntoEmisionId = o.PuntoEmisionId
    WHERE p.EstablecimientoId = _EstablecimientoId AND o.Serie = _Serie AND o.Numero = _Numero;
END
