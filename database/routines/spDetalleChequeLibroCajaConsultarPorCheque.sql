CREATE PROCEDURE `spDetalleChequeLibroCajaConsultarPorCheque`(IN _DetalleLibroCajaId INT)
BEGIN
    -- The cheque line of a link whose cheque side is the given line.
    SELECT c.DetalleLibroCajaId AS DetalleLibroCajaChequeId, c.FechaEmision, c.FechaVencimiento, c.NumeroDocumento, c.Titular, IFNULL(b.Nombre, '') AS NombreBanco,
           c.Monto, IFNULL(c.Concepto, '') AS Concepto, 0 AS Seleccionado
    FROM DetalleLibroCaja c
    INNER JOIN LibroCaja l ON l.LibroCajaId = c.LibroCajaId
    LEFT JOIN Banco b ON b.BancoId = c.BancoId
    INNER JOIN DetalleChequeLibroCaja x ON x.DetalleLibroCajaChequeId = c.DetalleLibroCajaId
    WHERE x.DetalleLibroCajaChequeId = _DetalleLibroCajaId;
END
