CREATE PROCEDURE `spLibroCajaCorregirTerceroIngresos`(IN _Periodo INT)
BEGIN
    UPDATE LibroCaja l JOIN LibroCaja_Venta x ON x.LibroCajaId = l.LibroCajaId JOIN Venta v ON v.VentaId = x.VentaId
    SET l.TerceroId = v.TerceroId WHERE DATE_FORMAT(l.FechaEmision, '%Y%m') = _Periodo AND l.TerceroId <> v.TerceroId;
END
