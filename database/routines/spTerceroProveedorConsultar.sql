CREATE PROCEDURE `spTerceroProveedorConsultar`(IN _TerceroProveedorId INT)
BEGIN
    SELECT p.TerceroProveedorId, p.TerceroId, p.FormaPagoId, p.CuentaContableId, p.SustentoTributarioId, p.TipoProveedorId,
           p.MaximoCredito, p.Balance, p.FechaUltimaTransaccion, p.MontoUltimaTransaccion, p.NumeroUltimaTransaccion, p.ReferenciaUltimaTransaccion,
           p.FechaUltimoPago, p.MontoUltimoPago, p.NumeroUltimoPago, p.PorcentajeInteresMora, p.AutorizacionComprobanteCompra, p.SerieComprobanteCompra,
           p.FechaCaducidadComprobanteCompra, p.FechaInicioRimpe, (p.ModificarFechaInicioRimpe + 0) AS ModificarFechaInicioRimpe, p.CupoMaximoCompra, p.TipoCupoMaximoCompra, p.CupoDisponible, p.Productor
    FROM TerceroProveedor p
    WHERE p.TerceroProveedorId = _TerceroProveedorId;
END
