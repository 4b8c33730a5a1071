CREATE PROCEDURE `spComprasConsultarMetodosPagoATS`(IN _CompraId INT)
BEGIN
    -- The annex codes of the payment methods of the cash vouchers that pay the purchase or its payable.
    SELECT DISTINCT m.CodigoATS
    FROM DetalleLibroCaja d
    INNER JOIN LibroCaja l ON l.LibroCajaId = d.LibroCajaId AND l.EstadoDocumentoId <> 3
    INNER JOIN MetodoPago m ON m.MetodoPagoId = d.MetodoPagoId AND m.CodigoATS <> ''
    WHERE d.LibroCajaId IN (SELECT lc.LibroCajaId FROM LibroCaja_Compra lc WHERE lc.CompraId = _CompraId
        UNION SELECT p.LibroCajaId FROM PagoLibroCajaCuentaPorPagar p
            INNER JOIN CuentaPorPagar_Compra cc ON cc.CuentaPorPagarId = p.CuentaPorPagarId WHERE cc.CompraId = _CompraId);
END
