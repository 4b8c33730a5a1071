CREATE PROCEDURE `spCertificacionPorTerceroProveedorConsultarPorCertificacion`(IN _CertificacionId INT)
BEGIN
    SELECT p.TerceroProveedorId, p.TerceroId, p.FormaPagoId, p.CuentaContableId, p.SustentoTributarioId, p.TipoProveedorId,
           p.MaximoCredito, p.Balance, p.FechaUltimaTransaccion, p.MontoUltimaTransaccion, p.NumeroUltimaTransaccion, p.ReferenciaUltimaTransaccion,
           p.FechaUltimoPago, p.MontoUltimoPago, p.NumeroUltimoPago, p.PorcentajeInteresMora, p.AutorizacionComprobanteCompra, p.SerieComprobanteCompra,
           p.FechaCaducidadComprobanteCompra, p.FechaInicioRimpe, (p.ModificarFechaInicioRimpe + 0) AS ModificarFechaInicioRimpe, p.CupoMaximoCompra, p.TipoCupoMaximoCompra, p.CupoDisponible, p.Productor
    FROM TerceroProveedor p INNER JOIN Certificacion_TerceroProveedor x ON x.TerceroProveedorId = p.TerceroProveedorId
    WHERE x.CertificacionId = _CertificacionId;
END
