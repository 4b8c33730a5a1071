CREATE PROCEDURE `spLibroCajaGenerarComprobantesEgresos`(IN _Periodo INT)
BEGIN
    UPDATE LibroCaja l JOIN LibroCaja_Compra x ON x.LibroCajaId = l.LibroCajaId JOIN Compra c ON c.CompraId = x.CompraId
    SET l.Monto = c.Total - c.TotalRetenciones, l.TerceroId = c.TerceroId WHERE DATE_FORMAT(l.FechaEmision, '%Y%m') = _Periodo AND l.EstadoDocumentoId <> 3;
END
