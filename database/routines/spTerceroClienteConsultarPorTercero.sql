CREATE PROCEDURE `spTerceroClienteConsultarPorTercero`(IN _TerceroId INT)
BEGIN
    SELECT c.TerceroClienteId, c.TerceroId, c.ListaVentaId, c.FormaPagoId, c.CuentaContableId, c.ZonaVentaId,
           c.VendedorId, c.MaximoCredito, c.Balance, c.FechaUltimaTransaccion, c.MontoUltimaTransaccion, c.NumeroUltimaTransaccion,
           c.ReferenciaUltimaTransaccion, c.FechaUltimoPago, c.MontoUltimoPago, c.NumeroultimoPago, c.TipoDescuento, c.PorcentajeInteresMora
    FROM TerceroCliente c
    WHERE c.TerceroId = _TerceroId;
END
