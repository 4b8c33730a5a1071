CREATE PROCEDURE `spLibroCajaConsultarMontoMetodoPagoPorTerceroPorFecha`(IN _TerceroId INT, IN _MetodoPagoId INT, IN _FechaDesde DATETIME, IN _FechaHasta DATETIME)
BEGIN
    -- What the cash vouchers of a third party issued between the two dates carried by one payment method, annulled ones aside.
    SELECT IFNULL(SUM(d.Monto), 0) FROM DetalleLibroCaja d
    INNER JOIN LibroCaja l ON l.LibroCajaId = d.LibroCajaId
    WHERE l.TerceroId = _TerceroId AND d.MetodoPagoId = _MetodoPagoId AND l.EstadoDocumentoId <> 3
      AND DATE(l.FechaEmision) BETWEEN DATE(_FechaDesde) AND DATE(_FechaHasta);
END
