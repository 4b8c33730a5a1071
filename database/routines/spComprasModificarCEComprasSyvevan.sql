CREATE PROCEDURE `spComprasModificarCEComprasSyvevan`(IN _Periodo INT)
BEGIN
    UPDATE LibroCaja l JOIN LibroCaja_Compra x ON x.LibroCajaId = l.LibroCajaId JOIN Compra c ON c.CompraId = x.CompraId
    SET l.FechaEmision = c.FechaEmision, l.TerceroId = c.TerceroId
    WHERE DATE_FORMAT(c.FechaEmision, '%Y%m') = _Periodo;
END
